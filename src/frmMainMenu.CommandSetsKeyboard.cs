/*
 * Shows a modal keyboard dialog, then converts the prefix/suffix button's changed text into bytes
 * and refreshes the command display.
 */
#region Using directive.

using System;
using System.Collections.Generic;
using System.Windows.Forms;
#endregion

namespace Scan_Utility
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        private void btnDataPerfixSufix_Click(object sender, EventArgs e)
        {
            // Cleared so this form does not stay above the modal dialog; it is set again at the
            // end.
            TopMost = false;
            g_bCmdDataBtnPress = true;

            frmPSKeyboard.ShowDialog();

            // If the text still equals the initial label, nothing was picked, so g_iData is kept.
            if (btnDataPerfixSufix.Text != EZCommand.g_strDataBtnTextInit)
            {
                g_iData = null;
                g_iData = new byte[4];
                for (int i = 0; i < btnDataPerfixSufix.Text.Length; i++)
                {
                    // Only the first "&" is removed.
                    if (btnDataPerfixSufix.Text.Substring(i, 1) == "&")
                    {
                        btnDataPerfixSufix.Text = btnDataPerfixSufix.Text.Remove(i, 1);
                        break;
                    }
                }
                g_iData = GetPrefixSuffixBytes(btnDataPerfixSufix.Text);
                vShowCommandStream();
            }
            TopMost = true;
        }
    }
}
