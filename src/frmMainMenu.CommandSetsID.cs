/*
 * Rebuilds the scanner command and data pickers on the main form whenever the selected ID or
 * command changes, and stores the chosen bytes in the form's shared g_iID, g_iCMD and g_iData
 * fields. Each handler maps a combo box's display text back to an enum member. It does this by
 * finding the text's position among the enum names and then taking the value at that same position
 * in the enum's values. cmbID_SelectedIndexChanged fills cmbCMD with the command lists that apply
 * to the chosen ID. vCommandSetsLengthsUI and vCommandSetsCodeCommonUI then set up cmbData, the
 * two number boxes and the prefix/suffix button for the chosen command. vShowDataNum is the shared
 * helper that switches the panel into numeric-entry mode.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Turns the ID picked in cmbID into a byte and fills cmbCMD with that ID's command names.
        /// Display text uses spaces where the enum names use underscores, so every lookup and every
        /// added item converts between the two forms. After the lists are built it refreshes the
        /// command preview through vShowCommandStream, which runs even when no ID matched.
        /// </summary>
        private void cmbID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Position of the selected text among the ID_TEXT names. If nothing matches, the loop
            // ends with this equal to the name count, so the value loop below never hits it and
            // cmbCMD, cmbData and g_iID stay as they were.
            int iIDTextIndex = 0;
            foreach (string strIDName in Enum.GetNames(typeof(ID_TEXT)))
            {
                // For example, a display text " 0xB1" becomes "_0xB1", which is the member name
                // ID_TEXT._0xB1.
                if (cmbID.Text.Replace(' ', '_') == strIDName)
                {
                    break;
                }
                iIDTextIndex++;
            }
            int iIDTextEnumIndex = 0;
            // Enum.GetNames and Enum.GetValues both return members ordered by value, so the i-th
            // value belongs to the i-th name found above. Unboxing each value straight to byte
            // requires ID_TEXT to have byte as its underlying type; any other type throws
            // InvalidCastException here.
            foreach (byte iID in Enum.GetValues(typeof(ID_TEXT)))
            {
                if (iIDTextEnumIndex == iIDTextIndex)
                {
                    // Both lists are cleared so that items from the previously selected ID do not
                    // mix into the new one. cmbData is refilled later, once a command is chosen.
                    cmbCMD.Items.Clear();
                    cmbData.Items.Clear();

                    // The first switch adds the ID's own command set and picks its default
                    // command. The second switch appends the length commands for some symbologies,
                    // and the third appends the prefix/suffix and truncate commands. Items
                    // therefore appear in that order in cmbCMD.
                    switch (iID)
                    {
                        case (byte)ID_TEXT._0x0C:
                            foreach (string str in Enum.GetNames(typeof(CMD_0C_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            // Each default is found by looking up a literal member name, so the
                            // result is that name with underscores turned to spaces, here
                            // "Update". If the name is missing from the enum, IndexOf returns -1
                            // and the indexer throws IndexOutOfRangeException, so renaming an enum
                            // member also needs the literal changed.
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_0C_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_0C_TEXT)), "Update")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0x0E:
                            foreach (string str in Enum.GetNames(typeof(CMD_0E_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            // The default name "_0x0D" becomes " 0x0D" with a leading space. The
                            // conversion back to underscores when matching restores it exactly.
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_0E_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_0E_TEXT)), "_0x0D")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xA0:
                            foreach (string str in Enum.GetNames(typeof(CMD_A0_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_A0_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A0_TEXT)), "Ack")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xA1:
                            foreach (string str in Enum.GetNames(typeof(CMD_A1_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            // "Factory_Default" is shown as "Factory Default".
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_A1_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A1_TEXT)), "Factory_Default")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xA2:
                            foreach (string str in Enum.GetNames(typeof(CMD_A2_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            // The default is chosen from CMD_A2_TEXT before the JAN commands are
                            // appended, so the JAN names follow the A2 names in the list and are
                            // never the default.
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_A2_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A2_TEXT)), "Decode_Information")].Replace('_', ' ');

                            foreach (string str in Enum.GetNames(typeof(CMD_A2_JAN_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            break;
                        // 0xB0 uses the shared readable-settings command set. The third switch
                        // also excludes it from the prefix/suffix and truncate additions.
                        case (byte)ID_TEXT._0xB0:
                            foreach (string str in Enum.GetNames(typeof(CMD_READABLE_UPC_EAN_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_READABLE_UPC_EAN_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_READABLE_UPC_EAN_TEXT)), "Readable_Settings")].Replace('_', ' ');
                            break;
                        // From 0xB1 onward each symbology ID has its own command enum, and most of
                        // them default to a member literally named "Readable".
                        case (byte)ID_TEXT._0xB1:
                            foreach (string str in Enum.GetNames(typeof(CMD_UPCA_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_UPCA_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_UPCA_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB2:
                            foreach (string str in Enum.GetNames(typeof(CMD_UPCE_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_UPCE_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_UPCE_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB3:
                            foreach (string str in Enum.GetNames(typeof(CMD_EAN8_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_EAN8_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_EAN8_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB4:
                            foreach (string str in Enum.GetNames(typeof(CMD_EAN13_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_EAN13_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_EAN13_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB5:
                            foreach (string str in Enum.GetNames(typeof(CMD_CODE128_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CODE128_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CODE128_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB6:
                            foreach (string str in Enum.GetNames(typeof(CMD_CODE39_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CODE39_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CODE39_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB7:
                            foreach (string str in Enum.GetNames(typeof(CMD_CODE93_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CODE93_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CODE93_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB8:
                            foreach (string str in Enum.GetNames(typeof(CMD_CODE32_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CODE32_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CODE32_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xB9:
                            foreach (string str in Enum.GetNames(typeof(CMD_CODE11_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CODE11_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CODE11_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xBA:
                            foreach (string str in Enum.GetNames(typeof(CMD_CODABAR_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CODABAR_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CODABAR_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xBB:
                            foreach (string str in Enum.GetNames(typeof(CMD_PLESSEY_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_PLESSEY_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_PLESSEY_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xBC:
                            foreach (string str in Enum.GetNames(typeof(CMD_MSI_PLESSEY_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            // This enum's default member is "MSI_Readable" rather than "Readable",
                            // shown as "MSI Readable".
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_MSI_PLESSEY_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_MSI_PLESSEY_TEXT)), "MSI_Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xBD:
                            foreach (string str in Enum.GetNames(typeof(CMD_I25_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_I25_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_I25_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xBE:
                            foreach (string str in Enum.GetNames(typeof(CMD_IATA25_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_IATA25_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_IATA25_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xBF:
                            foreach (string str in Enum.GetNames(typeof(CMD_M25_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_M25_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_M25_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD0:
                            foreach (string str in Enum.GetNames(typeof(CMD_S25_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_S25_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_S25_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD1:
                            foreach (string str in Enum.GetNames(typeof(CMD_PHA_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_PHA_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_PHA_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD2:
                            foreach (string str in Enum.GetNames(typeof(CMD_RSS14_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_RSS14_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_RSS14_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD3:
                            foreach (string str in Enum.GetNames(typeof(CMD_RSSEXP_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_RSSEXP_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_RSSEXP_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD4:
                            foreach (string str in Enum.GetNames(typeof(CMD_RSSLIM_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_RSSLIM_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_RSSLIM_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD5:
                            foreach (string str in Enum.GetNames(typeof(CMD_CCA_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CCA_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CCA_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD6:
                            foreach (string str in Enum.GetNames(typeof(CMD_CCB_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CCB_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CCB_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD7:
                            foreach (string str in Enum.GetNames(typeof(CMD_CCC_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_CCC_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_CCC_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD8:
                            foreach (string str in Enum.GetNames(typeof(CMD_PDF417_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_PDF417_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_PDF417_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xD9:
                            foreach (string str in Enum.GetNames(typeof(CMD_MICRO_PDF417_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_MICRO_PDF417_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_MICRO_PDF417_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xDA:
                            foreach (string str in Enum.GetNames(typeof(CMD_DATA_MATRIX_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_DATA_MATRIX_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_DATA_MATRIX_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xDB:
                            foreach (string str in Enum.GetNames(typeof(CMD_QR_MICRO_QR_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            // Here the default is "QR_Readable", shown as "QR Readable".
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_QR_MICRO_QR_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_QR_MICRO_QR_TEXT)), "QR_Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xDC:
                            foreach (string str in Enum.GetNames(typeof(CMD_MICRO_QR_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_MICRO_QR_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_MICRO_QR_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xDD:
                            foreach (string str in Enum.GetNames(typeof(CMD_AXTEC_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_AXTEC_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_AXTEC_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                        case (byte)ID_TEXT._0xDE:
                            foreach (string str in Enum.GetNames(typeof(CMD_MAXICODE_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            cmbCMD.Text = Enum.GetNames(typeof(CMD_MAXICODE_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_MAXICODE_TEXT)), "Readable")].Replace('_', ' ');
                            break;
                    }
                    // Only these eight IDs get the length commands appended after their own list.
                    // For example, 0xB5 ends up with the CODE128 names, then the length names,
                    // then the prefix/suffix and truncate names from the next switch.
                    switch (iID)
                    {
                        case (byte)ID_TEXT._0xB5:
                        case (byte)ID_TEXT._0xB6:
                        case (byte)ID_TEXT._0xB7:
                        case (byte)ID_TEXT._0xBA:
                        case (byte)ID_TEXT._0xBD:
                        case (byte)ID_TEXT._0xB9:
                        case (byte)ID_TEXT._0xBC:
                        case (byte)ID_TEXT._0xBF:
                            foreach (string str in Enum.GetNames(typeof(CMD_SET_LENGTHS_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            break;
                    }
                    // The six IDs listed here get no extra commands. Every other ID, including any
                    // that had no case in the first switch, receives the prefix/suffix and
                    // truncate command names.
                    switch (iID)
                    {
                        case (byte)ID_TEXT._0x0C:
                        case (byte)ID_TEXT._0x0E:
                        case (byte)ID_TEXT._0xA0:
                        case (byte)ID_TEXT._0xA1:
                        case (byte)ID_TEXT._0xA2:
                        case (byte)ID_TEXT._0xB0:
                            break;
                        default:
                            foreach (string str in Enum.GetNames(typeof(CMD_PERFIX_SUFFIX_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            foreach (string str in Enum.GetNames(typeof(CMD_TRUNCATE_RETURN_TEXT)))
                            {
                                cmbCMD.Items.Add(str.Replace('_', ' '));
                            }
                            break;
                    }
                    // g_iID is updated only when a match was found. The break then stops the value
                    // loop once the selected member has been handled.
                    g_iID = iID;
                    break;
                }
                iIDTextEnumIndex++;
            }
            vShowCommandStream();
        }

        /// <summary>
        /// Puts the data area into numeric-entry mode for one or two bytes. It disables cmbData and
        /// the prefix/suffix button, resets both number boxes to zero and rebuilds g_iData to hold
        /// that many bytes. Any count other than 1 or 2 leaves g_iData null and nudDataNum2's
        /// enabled state unchanged.
        /// </summary>
        private void vShowDataNum(byte iShowNum)
        {
            cmbData.Enabled = false;
            btnDataPerfixSufix.Enabled = false;
            // The button text is cleared so it no longer shows prefix/suffix data left from a
            // previous command.
            btnDataPerfixSufix.Text = "";
            nudDataNum1.Enabled = true;

            // Both boxes are zeroed before g_iData is filled from them, so a freshly built array
            // always starts as zeros, for example {0x00} for one byte or {0x00, 0x00} for two.
            nudDataNum1.Value = 0x00;
            nudDataNum2.Value = 0x00;
            // g_iData is dropped first, so that a count other than 1 or 2 leaves no stale array
            // behind.
            g_iData = null;
            if (iShowNum == 1)
            {
                // With one value the second box is turned off so only nudDataNum1 can be edited.
                nudDataNum2.Enabled = false;
                g_iData = new byte[1];
                g_iData[0] = (byte)nudDataNum1.Value;
            }
            else if (iShowNum == 2)
            {
                // Two values enable both boxes. Byte 0 comes from nudDataNum1 and byte 1 from
                // nudDataNum2.
                nudDataNum2.Enabled = true;
                g_iData = new byte[2];
                g_iData[0] = (byte)nudDataNum1.Value;
                g_iData[1] = (byte)nudDataNum2.Value;
            }
        }

        /// <summary>
        /// Sets up the data area for the length commands that cmbID_SelectedIndexChanged appends
        /// for some symbologies. It uses the same position-based name-to-value lookup as the ID
        /// handler. If cmbCMD.Text is not one of the CMD_SET_LENGTHS_TEXT names, nothing is cleared
        /// and g_iCMD is left unchanged.
        /// </summary>
        private void vCommandSetsLengthsUI()
        {
            int iCMDTextIndex = 0;
            foreach (string str in Enum.GetNames(typeof(CMD_SET_LENGTHS_TEXT)))
            {
                if (cmbCMD.Text.Replace(' ', '_') == str)
                {
                    break;
                }
                iCMDTextIndex++;
            }
            int iCMDTextEnumIndex = 0;
            // As with the ID lookup, this relies on GetNames and GetValues sharing their order and
            // on the enum having byte as its underlying type.
            foreach (byte iCMD in Enum.GetValues(typeof(CMD_SET_LENGTHS_TEXT)))
            {
                if (iCMDTextEnumIndex == iCMDTextIndex)
                {
                    // cmbData is emptied for every matched command. In the numeric cases it stays
                    // empty, because vShowDataNum disables it instead of filling it.
                    cmbData.Items.Clear();

                    switch (iCMD)
                    {
                        // A read-back command offers the DATA_GET_TEXT choices and selects "Get".
                        case (byte)CMD_SET_LENGTHS_TEXT.Get_Set_Lengths:
                            foreach (string str in Enum.GetNames(typeof(DATA_GET_TEXT)))
                            {
                                cmbData.Items.Add(str.Replace('_', ' '));
                            }
                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                            break;
                        // One length value is entered through nudDataNum1, giving a one-byte
                        // g_iData.
                        case (byte)CMD_SET_LENGTHS_TEXT.Set_1_Length:
                            vShowDataNum(1);
                            break;
                        // Both of these commands take two values, so they share the two-byte
                        // numeric layout.
                        case (byte)CMD_SET_LENGTHS_TEXT.Set_2_Lengths:
                        case (byte)CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete:
                            vShowDataNum(2);
                            break;
                        case (byte)CMD_SET_LENGTHS_TEXT.Get_Mode:
                            foreach (string str in Enum.GetNames(typeof(DATA_SETS_LENGTH_TEXT)))
                            {
                                cmbData.Items.Add(str.Replace('_', ' '));
                            }
                            // The length-mode list defaults to "Any_Lengths", shown as "Any
                            // Lengths".
                            cmbData.Text = Enum.GetNames(typeof(DATA_SETS_LENGTH_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_SETS_LENGTH_TEXT)), "Any_Lengths")].Replace('_', ' ');
                            break;
                    }
                    // The matched command byte is stored for later use by the form.
                    g_iCMD = iCMD;
                    break;
                }
                iCMDTextEnumIndex++;
            }
        }

        /// <summary>
        /// Sets up the data area for the commands shared by most symbology IDs: prefix/suffix and
        /// truncate/return. It runs two independent lookups, one over CMD_PERFIX_SUFFIX_TEXT and
        /// one over CMD_TRUNCATE_RETURN_TEXT, on every call. Only the enum whose names contain
        /// cmbCMD.Text acts; if both contained it, the second pass would overwrite g_iCMD and
        /// cmbData.
        /// </summary>
        private void vCommandSetsCodeCommonUI()
        {
            // The name position is counted the same way as in the other handlers, so an unmatched
            // text leaves this at the name count and the value loop does nothing.
            int iCMDTextIndex = 0;
            foreach (string str in Enum.GetNames(typeof(CMD_PERFIX_SUFFIX_TEXT)))
            {
                if (cmbCMD.Text.Replace(' ', '_') == str)
                {
                    break;
                }
                iCMDTextIndex++;
            }
            int iCMDTextEnumIndex = 0;
            foreach (byte iCMD in Enum.GetValues(typeof(CMD_PERFIX_SUFFIX_TEXT)))
            {
                if (iCMDTextEnumIndex == iCMDTextIndex)
                {
                    cmbData.Items.Clear();

                    switch (iCMD)
                    {
                        // Both read-back commands share the DATA_GET_TEXT choices, with "Get"
                        // selected.
                        case (byte)CMD_PERFIX_SUFFIX_TEXT.Get_Perfix:
                        case (byte)CMD_PERFIX_SUFFIX_TEXT.Get_Suffix:
                            foreach (string str in Enum.GetNames(typeof(DATA_GET_TEXT)))
                            {
                                cmbData.Items.Add(str.Replace('_', ' '));
                            }
                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                            break;
                        // Setting a prefix or suffix moves data entry to btnDataPerfixSufix.
                        // cmbData and both number boxes are disabled and zeroed, and the button
                        // gets its starting caption from EZCommand.g_strDataBtnTextInit.
                        case (byte)CMD_PERFIX_SUFFIX_TEXT.Set_Perfix:
                        case (byte)CMD_PERFIX_SUFFIX_TEXT.Set_Suffix:
                            cmbData.Enabled = false;
                            btnDataPerfixSufix.Enabled = true;
                            btnDataPerfixSufix.Text = EZCommand.g_strDataBtnTextInit;
                            nudDataNum1.Enabled = false;
                            nudDataNum2.Enabled = false;
                            nudDataNum1.Value = 0x00;
                            nudDataNum2.Value = 0x00;
                            g_iData = null;
                            // The prefix/suffix data buffer is always four bytes, and the loop
                            // leaves all four at 0x00 until the button supplies real data.
                            g_iData = new byte[4];
                            for (int i = 0; i < g_iData.Length; i++)
                                g_iData[i] = 0x00;
                            break;
                    }
                    // g_iCMD is set only when this first lookup matched. Otherwise it keeps its
                    // value for the truncate pass below to replace or leave alone.
                    g_iCMD = iCMD;
                    break;
                }
                iCMDTextEnumIndex++;
            }

            // The index must be reset to zero here, because the first pass left it at either the
            // matched position or the prefix/suffix name count.
            iCMDTextIndex = 0;
            foreach (string str in Enum.GetNames(typeof(CMD_TRUNCATE_RETURN_TEXT)))
            {
                if (cmbCMD.Text.Replace(' ', '_') == str)
                {
                    break;
                }
                iCMDTextIndex++;
            }
            iCMDTextEnumIndex = 0;
            foreach (byte iCMD in Enum.GetValues(typeof(CMD_TRUNCATE_RETURN_TEXT)))
            {
                if (iCMDTextEnumIndex == iCMDTextIndex)
                {
                    // cmbData is cleared only when a truncate command matched. A prefix/suffix
                    // match above is therefore not undone by this pass.
                    cmbData.Items.Clear();

                    switch (iCMD)
                    {
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Get_Truncate_Return:
                            foreach (string str in Enum.GetNames(typeof(DATA_GET_TEXT)))
                            {
                                cmbData.Items.Add(str.Replace('_', ' '));
                            }
                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                            break;
                        // Setting truncate/return offers the DATA_TRUNCATE_RETURN_TEXT choices,
                        // with "Disable" selected by default.
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Set_Truncate_Return:
                            foreach (string str in Enum.GetNames(typeof(DATA_TRUNCATE_RETURN_TEXT)))
                            {
                                cmbData.Items.Add(str.Replace('_', ' '));
                            }
                            cmbData.Text = Enum.GetNames(typeof(DATA_TRUNCATE_RETURN_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_TRUNCATE_RETURN_TEXT)), "Disable")].Replace('_', ' ');
                            break;
                        // Each of these four commands takes a single value in nudDataNum1, giving
                        // a one-byte g_iData.
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Set_Truncate_Return_Length:
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Set_Truncate_Start:
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Set_Truncate_End:
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Set_Truncate_Clear:
                            vShowDataNum(1);
                            break;
                        // Sum and subtraction take two values, so both number boxes are enabled
                        // and g_iData holds two bytes.
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Set_Truncate_Sum:
                        case (byte)CMD_TRUNCATE_RETURN_TEXT.Set_Truncate_Subtraction:
                            vShowDataNum(2);
                            break;
                    }
                    // The truncate command byte replaces whatever g_iCMD held, including any value
                    // set by the prefix/suffix pass earlier in this call.
                    g_iCMD = iCMD;
                    break;
                }
                iCMDTextEnumIndex++;
            }
        }
    }
}
