/*
 * Picks the model class that matches a display name and constructs it, so its constructor chain
 * fills the shared clsDeviceData fields. The new object is not kept. Which names are accepted
 * depends on clsUI.UIType.
 */
using System.Windows.Forms;
using Scan_Utility;
using System;

namespace Scan_Utility
{
    class clsModelFactory
    {
        /// <summary>
        /// Tests strModel against each name in order and stops at the first match. An unmatched
        /// name, or a UIType other than 0 or 1, leaves clsDeviceData as it was. Each test first
        /// looks up its own label in ModelNameText, so a label absent from that table throws before
        /// later names are tried.
        /// </summary>
        public static void vCreateModel(string strModel)
        {
            if (clsUI.UIType == 0)
            {
                if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-3272")]) { clsZ3272 fZ3272 = new clsZ3272(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-3272 Plus")]) { clsZ3272P fZ3272P = new clsZ3272P(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-5652")]) { clsZ5652 fZ5652 = new clsZ5652(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")]) { clsZ5652P fZ5652P = new clsZ5652P(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra")]) { clsZ5652U fZ5652U = new clsZ5652U(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8072 Plus")]) { clsZ8072P fZ8072P = new clsZ8072P(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8072 Ultra")]) { clsZ8072U fZ8072U = new clsZ8072U(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8082")]) { clsZ8082 fZ8082 = new clsZ8082(); }
                else if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8182")]) { clsZ8182 fZ8182 = new clsZ8182(); }
            }
            else if (clsUI.UIType == 1)
            {
                // With UIType 1 only the Z-5652 Ultra is accepted, and any other name falls
                // through without a change.
                if (strModel == clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra")]) { clsZ5652U fZ5652U = new clsZ5652U(); }
            }
        }
    }
}
