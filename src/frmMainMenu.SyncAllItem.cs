/*
 * Fills the settings form from the DecoderConfig snapshot. It uses lookup tables in clsUI and
 * clsDeviceData to turn device bytes into combo indexes, radio choices, grid cells and label text.
 * The work runs top to bottom through one method: work mode and timing combos, host interface and
 * RS-232 framing, beeper, option-tab switches and character set. It then handles per-symbology bit
 * flags, the prefix/suffix and truncate grids, length rules, FNC1 and GS substitutions, and last
 * the status labels. Several DecoderConfig bytes pack fields for different controls, so one byte
 * is read in more than one place with different masks. Order matters in places: SetReadable runs
 * before the length pickers are reset and decoded, some results depend on iVersionCheck and the
 * connected model name, and each length-rule test can override the one before it.
 */
using System;
using System.Windows.Forms;
using InfinityScanUtility.Cores;
using System.Text;

namespace Scan_Utility
{
    public partial class frmMainMenu
    {
        /// <summary>
        /// Copies the decoder settings last read from the device (DecoderConfig) into every control
        /// on the settings screen. When bFactory is true, the output-mode radios and the image
        /// panel are left as they are; everything else is still overwritten. Most values are
        /// decoded from bit fields, so each step must keep the same mask and shift as the code that
        /// packs the bytes when writing settings back.
        /// </summary>
        private void SyncAllItem(bool bFactory)
        {
            // Work-mode radios are touched only when the UI type is All. For the Inside model
            // every device goes through vWorkModeUISetting. Euro and APAC each force client mode
            // for one named device and pass every other device to vWorkModeUISetting.
            if (clsUI.UIType == clsUI.UIsetting.All)
            {
                if (clsUI.UIModel == clsUI.nUIModel.Inside)
                {
                    vWorkModeUISetting();
                }
                else if (clsUI.UIModel == clsUI.nUIModel.Euro)
                {
                    switch (clsDeviceData.strModelNameDevice)
                    {
                        // The when clause compares against the ModelNameDevice element found by
                        // looking up the same literal. The case therefore matches exactly when the
                        // connected device name equals that entry.
                        case object _ when clsDeviceData.strModelNameDevice == clsUI.ModelNameDevice[Array.IndexOf(clsUI.ModelNameDevice, "Z-5652 Ultra_En")]:
                            rdoClientMode.Checked = true;
                            break;
                        default:
                            vWorkModeUISetting();
                            break;
                    }
                }
                else if (clsUI.UIModel == clsUI.nUIModel.APAC)
                {
                    switch (clsDeviceData.strModelNameDevice)
                    {
                        // Same pattern as the Euro branch, using the APAC device name.
                        case object _ when clsDeviceData.strModelNameDevice == clsUI.ModelNameDevice[Array.IndexOf(clsUI.ModelNameDevice, "Z-5652 Ultra_To")]:
                            rdoClientMode.Checked = true;
                            break;
                        default:
                            vWorkModeUISetting();
                            break;
                    }
                }
            }

            // Array.IndexOf returns -1 when the stored time is not in aryStandbyTimeVal. Since -1
            // still passes the Count test, SelectedIndex becomes -1 and the combo shows no
            // selection rather than a wrong one. The delay time below behaves the same way.
            if (Array.IndexOf(clsDeviceData.aryStandbyTimeVal, DecoderConfig.STANDBY_TIME) < cmbStandbyTime.Items.Count)
                cmbStandbyTime.SelectedIndex = Array.IndexOf(clsDeviceData.aryStandbyTimeVal, DecoderConfig.STANDBY_TIME);
            if (Array.IndexOf(clsDeviceData.aryDelayTimeVal, DecoderConfig.DELAY_TIME) < cmbDelayTime.Items.Count)
                cmbDelayTime.SelectedIndex = Array.IndexOf(clsDeviceData.aryDelayTimeVal, DecoderConfig.DELAY_TIME);
            // These bytes are used directly as combo indexes, so their numeric order must match
            // each combo's item order. A value at or beyond Items.Count leaves the previous
            // selection in place.
            if (DecoderConfig.EXPOSURE_TYPE < cmbContinueModeBehavior.Items.Count)
                cmbContinueModeBehavior.SelectedIndex = DecoderConfig.EXPOSURE_TYPE;
            if (DecoderConfig.RSV17 < cmbBehaviorSetting.Items.Count)
                cmbBehaviorSetting.SelectedIndex = DecoderConfig.RSV17;

            // IMG_DFF, RSV3 and RSV6 feed main sensitivity, secondary sensitivity and gain. For
            // example, RSV6 = 2 selects the third gain item when the combo holds at least three
            // items.
            if (DecoderConfig.IMG_DFF < cmbSensibilityMain.Items.Count)
                cmbSensibilityMain.SelectedIndex = DecoderConfig.IMG_DFF;
            if (DecoderConfig.RSV3 < cmbSensibilitySecondary.Items.Count)
                cmbSensibilitySecondary.SelectedIndex = DecoderConfig.RSV3;
            if (DecoderConfig.RSV6 < cmbGain.Items.Count)
                cmbGain.SelectedIndex = DecoderConfig.RSV6;

            // A factory reset keeps whichever interface the user is connected through, so the
            // output mode is not taken from the defaults. pnlShowImage is usable only for VCOM.
            if (bFactory == false)
            {
                // Only the three known host modes change the radios. Any other OUTPUT_MODE value
                // leaves the previous radio and the image panel state untouched.
                switch (DecoderConfig.OUTPUT_MODE)
                {
                    case (byte)Hostmode.RS232:
                        rdoRS232.Checked = true;
                        pnlShowImage.Enabled = false;
                        break;
                    case (byte)Hostmode.USBKBW:
                        rdoUSBKeyboard.Checked = true;
                        pnlShowImage.Enabled = false;
                        break;
                    case (byte)Hostmode.USBVCOM:
                        rdoUSBVCOM.Checked = true;
                        pnlShowImage.Enabled = true;
                        break;
                }
            }

            // The low 20 bits (mask 1048575, 0xFFFFF) hold the baud rate as a plain number,
            // matched as text against BaudRateText. For example, RS232 = 0x01002580 gives 9600,
            // looked up as "9600". A rate missing from the table yields index -1 and clears the
            // selection.
            cmbRS232BaudRate.SelectedIndex = Array.IndexOf(clsUI.BaudRateText, (DecoderConfig.RS232 & 1048575).ToString());
            // Data bits, parity and stop bits are decoded only when bit 0 of iVersionCheck is set.
            // Otherwise those three combos keep their current selection.
            if ((iVersionCheck & 1) == 1)
            {
                // Each field is two bits wide: bits 20-21 data bits, 22-23 parity, 24-25 stop
                // bits. With RS232 = 0x01002580, data bits and parity resolve to index 0 and stop
                // bits to index 1.
                cmbRS232DataBit.SelectedIndex = (int)((DecoderConfig.RS232 >> 20) & 0x03);
                cmbRS232ParityCheck.SelectedIndex = (int)((DecoderConfig.RS232 >> 22) & 0x03);
                cmbRS232StopBit.SelectedIndex = (int)((DecoderConfig.RS232 >> 24) & 0x03);
            }

            // BEEPER_ON packs several flags: bit 0 switches the beeper, bit 1 the power-up beep,
            // and bits 2-3 hold the volume.
            if ((DecoderConfig.BEEPER_ON & 0x01) == 0x00)
            {
                rdoBeeperOff.Checked = true;
            }
            else
            {
                rdoBeeperOn.Checked = true;
            }

            if ((DecoderConfig.BEEPER_ON & 0x02) == 0x00)
            {
                rdoBeepPowerUpOff.Checked = true;
            }
            else
            {
                rdoBeepPowerUpOn.Checked = true;
            }


            // Volume is the two-bit field at bits 2-3: 0 is low, 1 medium, 2 high. For BEEPER_ON =
            // 0x0B (1011b) the field is 2, so High is chosen. A field value of 3 checks no volume
            // radio.
            if (((DecoderConfig.BEEPER_ON >> 2) & 0x03) == 0)
                rdoBeepVolumeLow.Checked = true;
            else if (((DecoderConfig.BEEPER_ON >> 2) & 0x03) == 1)
                rdoBeepVolumeMedium.Checked = true;

            // This test stands apart from the chain above, but it covers the only remaining value,
            // so the outcome is the same as an else-if.
            if (((DecoderConfig.BEEPER_ON >> 2) & 0x03) == 2)
                rdoBeepVolumeHigh.Checked = true;


            // The 10 msec length is matched only for the Z-8182 model. The other lengths are
            // matched for every model.
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
            {
                if (DecoderConfig.BEEP_DURATION == clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "10 msec")])
                    rdoBeepLength10msec.Checked = true;
            }

            // BEEP_DURATION is compared with the device value stored at each label's position in
            // BeepTimeType, so aryBeepTimeVal and BeepTimeType must stay index-aligned. A duration
            // that matches none of them leaves all length radios as they were.
            if (DecoderConfig.BEEP_DURATION == clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "50 msec")])
                rdoBeepLength50msec.Checked = true;
            else if (DecoderConfig.BEEP_DURATION == clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "100 msec")])
                rdoBeepLength100msec.Checked = true;
            else if (DecoderConfig.BEEP_DURATION == clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "150 msec")])
                rdoBeepLength150msec.Checked = true;
            else if (DecoderConfig.BEEP_DURATION == clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "200 msec")])
                rdoBeepLength200msec.Checked = true;




            // Frequency uses the same label-to-value lookup through BeepFreqType and
            // aryBeepFreqVal. An unmatched value checks no frequency radio.
            if (DecoderConfig.BEEP_FREQ == clsDeviceData.aryBeepFreqVal[Array.IndexOf(clsUI.BeepFreqType, "Low")])
                rdoBeepFreqLow.Checked = true;
            else if (DecoderConfig.BEEP_FREQ == clsDeviceData.aryBeepFreqVal[Array.IndexOf(clsUI.BeepFreqType, "Medium")])
                rdoBeepFreqMedium.Checked = true;
            else if (DecoderConfig.BEEP_FREQ == clsDeviceData.aryBeepFreqVal[Array.IndexOf(clsUI.BeepFreqType, "High")])
                rdoBeepFreqHigh.Checked = true;

            // Bit 6 of the USB flags byte chooses between no header and a Right Ctrl header.
            if (((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 >> 6) & 0x01) == 0)
                rdoHeaderNone.Checked = true;
            else if (((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 >> 6) & 0x01) == 1)
                rdoHeaderRightCtrl.Checked = true;


            //option tab
            switch (DecoderConfig.AIMING)
            {
                // AIMING and ILLUMINATION share the AMRcovery values. An unknown byte checks none
                // of the three radios in either group.
                case (byte)AMRcovery.Auto:
                    rdoAimAuto.Checked = true;

                    break;
                case (byte)AMRcovery.AlwaysOn:
                    rdoAimAlwaysOn.Checked = true;

                    break;
                case (byte)AMRcovery.AlwaysOff:
                    rdoAimAlwaysOff.Checked = true;

                    break;
            }

            switch (DecoderConfig.ILLUMINATION)
            {
                case (byte)AMRcovery.Auto:
                    rdoIllumAuto.Checked = true;

                    break;
                case (byte)AMRcovery.AlwaysOn:
                    rdoIllumAlwaysOn.Checked = true;

                    break;
                case (byte)AMRcovery.AlwaysOff:
                    rdoIllumAlwaysOff.Checked = true;

                    break;
            }

            // Power LED has only two radios, so every value other than Auto is shown as Always
            // Off.
            if (DecoderConfig.POWER_LED == (byte)AMRcovery.Auto)
                rdoPowerLEDAuto.Checked = true;
            else
                rdoPowerLEDAlwaysOff.Checked = true;

            // TERM_CHAR picks one of five terminators. An unmatched value leaves the current radio
            // checked.
            switch (DecoderConfig.TERM_CHAR)
            {
                case (byte)TerminationCharacterSelect.None:
                    rdoTermiCharNone.Checked = true;
                    break;
                case (byte)TerminationCharacterSelect.CR_LF:
                    rdoTermiCharCRLF.Checked = true;
                    break;
                case (byte)TerminationCharacterSelect.CR:
                    rdoTermiCharCR.Checked = true;
                    break;
                case (byte)TerminationCharacterSelect.Tab:
                    rdoTermiCharTab.Checked = true;
                    break;
                case (byte)TerminationCharacterSelect.LF:
                    rdoTermiCharLF.Checked = true;
                    break;
            }

            // Phone mode maps four values onto four radios; any other value changes nothing.
            switch (DecoderConfig.PHONE_MODE_ENABLE)
            {
                case (byte)PhoneModeEnable.Disable:
                    rdoPhoneModeDisable.Checked = true;
                    break;
                case (byte)PhoneModeEnable.Enable:
                    rdoPhoneModeEnable.Checked = true;
                    break;
                case (byte)PhoneModeEnable.LEDOffEnable:
                    rdoPhoneModeLEDOffEnable.Checked = true;
                    break;
                case (byte)PhoneModeEnable.LEDLowEnable:
                    rdoPhoneModeLEDLowEnable.Checked = true;
                    break;
            }

            // Only the exact Enable value ticks the box; every other byte clears it.
            if (DecoderConfig.PHONE_KEY_ENABLE == (byte)PhoneKeyEnable.Enable)
            {
                chkPhoneKeyEnable.Checked = true;
            }
            else
            {
                chkPhoneKeyEnable.Checked = false;
            }

            // The Alt numpad mode value has its own entry, found by its label in strCountryCode.
            // Every other USB_KEYMAP value is used directly as the combo index, so keymap numbers
            // must follow the order of the country list.
            if (DecoderConfig.USB_KEYMAP == (byte)USBKeyboardInputMode.AltNumpadMode)
                cmbCountryCode.SelectedIndex = Array.IndexOf(strCountryCode, "Alt Mode");
            else
                cmbCountryCode.SelectedIndex = DecoderConfig.USB_KEYMAP;

            // RSV14 is compared without bit 0, the Japanese encoding flag that is tested below and
            // shares the byte with the character set.
            switch (DecoderConfig.RSV14 & 0xFE)
            {
                // A CharacterSet value is selected when the upper seven bits of RSV14 equal it. An
                // unknown set falls to default and leaves the three radios unchanged.
                case (byte)CharacterSet.UTF8:
                    rdoUTF8.Checked = true;
                    break;
                case (byte)CharacterSet.ISO:
                    rdoISO8859_6.Checked = true;
                    break;
                case (byte)CharacterSet.CP:
                    rdoCP1256.Checked = true;
                    break;
                default:
                    break;
            }


            //Readable tab
            SetReadable();

            // Every length picker starts at index 99, which under the 99 - n mapping used below
            // stands for length 0. A field that the decoded rule does not fill therefore shows 0
            // instead of a value left over from an earlier sync.
            dudLengthMaxCode128.SelectedIndex = 99;
            dudLengthMaxCode39.SelectedIndex = 99;
            dudLengthMaxCode93.SelectedIndex = 99;
            dudLengthMaxCode11.SelectedIndex = 99;
            dudLengthMaxCodabar.SelectedIndex = 99;
            dudLengthMaxMSI.SelectedIndex = 99;
            dudLengthMaxInterleaved2of5.SelectedIndex = 99;
            dudLengthMaxMatrix2of5.SelectedIndex = 99;


            dudLengthMinCode128.SelectedIndex = 99;
            dudLengthMinCode39.SelectedIndex = 99;
            dudLengthMinCode93.SelectedIndex = 99;
            dudLengthMinCode11.SelectedIndex = 99;
            dudLengthMinCodabar.SelectedIndex = 99;
            dudLengthMinMSI.SelectedIndex = 99;
            dudLengthMinInterleaved2of5.SelectedIndex = 99;
            dudLengthMinMatrix2of5.SelectedIndex = 99;


            /**************UPC/EAN Settings*******/
            rdoUPCEAN_Q1_1.Checked = (DecoderConfig.UPC_EAN_ADDON & Convert.ToByte(DecoderFunction.Indentification)) > 0 ? true : false;
            // Each option is a pair of radios assigned separately, one for the set bit and one for
            // the clear bit, so exactly one of the pair ends up true for any input.
            rdoUPCEAN_Q1_2.Checked = (DecoderConfig.UPC_EAN_ADDON & Convert.ToByte(DecoderFunction.Indentification)) == 0 ? true : false;

            // UPC_A bits 0-2 map straight onto the question 1-3 pairs, where _1 means the bit is
            // set.
            rdoUPCA_Q1_1.Checked = (DecoderConfig.UPC_A & 0x01) > 0 ? true : false;
            rdoUPCA_Q1_2.Checked = (DecoderConfig.UPC_A & 0x01) == 0 ? true : false;

            rdoUPCA_Q2_1.Checked = (DecoderConfig.UPC_A & 0x02) > 0 ? true : false;
            rdoUPCA_Q2_2.Checked = (DecoderConfig.UPC_A & 0x02) == 0 ? true : false;

            rdoUPCA_Q3_1.Checked = (DecoderConfig.UPC_A & 0x04) > 0 ? true : false;
            rdoUPCA_Q3_2.Checked = (DecoderConfig.UPC_A & 0x04) == 0 ? true : false;

            // Question 4 is read inverted: a set 0x08 bit checks the _2 radio and a clear bit
            // checks _1.
            rdoUPCA_Q4_1.Checked = (DecoderConfig.UPC_A & 0x08) > 0 ? false : true;
            rdoUPCA_Q4_2.Checked = (DecoderConfig.UPC_A & 0x08) == 0 ? false : true;

            // Bits 6-7 of this packed redundancy byte hold the UPC-A level; for example, 0x80
            // gives (0x80 >> 6) & 3 = 2. Bits 4-5 (I25) and bits 0-1 (Code 128) are read later
            // from the same byte.
            if (((DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 >> 6) & 0x03) < cmbDataRedundantUPCA.Items.Count)
                cmbDataRedundantUPCA.SelectedIndex = (DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 >> 6) & 0x03;

            // UPC_E bits 0-2 follow the same rule as UPC_A, where a set bit checks _1.
            rdoUPCE_Q1_1.Checked = (DecoderConfig.UPC_E & 0x01) > 0 ? true : false;
            rdoUPCE_Q1_2.Checked = (DecoderConfig.UPC_E & 0x01) == 0 ? true : false;

            rdoUPCE_Q2_1.Checked = (DecoderConfig.UPC_E & 0x02) > 0 ? true : false;
            rdoUPCE_Q2_2.Checked = (DecoderConfig.UPC_E & 0x02) == 0 ? true : false;

            rdoUPCE_Q3_1.Checked = (DecoderConfig.UPC_E & 0x04) > 0 ? true : false;
            rdoUPCE_Q3_2.Checked = (DecoderConfig.UPC_E & 0x04) == 0 ? true : false;

            rdoEAN8_Q1_1.Checked = (DecoderConfig.EAN_8 & 0x01) > 0 ? true : false;
            rdoEAN8_Q1_2.Checked = (DecoderConfig.EAN_8 & 0x01) == 0 ? true : false;

            rdoEAN8_Q2_1.Checked = (DecoderConfig.EAN_8 & 0x02) > 0 ? true : false;
            rdoEAN8_Q2_2.Checked = (DecoderConfig.EAN_8 & 0x02) == 0 ? true : false;

            // EAN-8 redundancy sits in bits 2-3; for example, 0x08 gives index 2.
            if (((DecoderConfig.DATAREDUNDANTEAN8_UPCE_22 >> 2) & 0x03) < cmbDataRedundantEAN8.Items.Count)
                cmbDataRedundantEAN8.SelectedIndex = (DecoderConfig.DATAREDUNDANTEAN8_UPCE_22 >> 2) & 0x03;

            rdoEAN13_Q1_1.Checked = (DecoderConfig.EAN_13 & 0x01) > 0 ? true : false;
            rdoEAN13_Q1_2.Checked = (DecoderConfig.EAN_13 & 0x01) == 0 ? true : false;

            rdoEAN13_Q2_1.Checked = (DecoderConfig.EAN_13 & 0x02) > 0 ? true : false;
            rdoEAN13_Q2_2.Checked = (DecoderConfig.EAN_13 & 0x02) == 0 ? true : false;

            rdoEAN13_Q3_1.Checked = (DecoderConfig.EAN_13 & 0x04) > 0 ? true : false;
            rdoEAN13_Q3_2.Checked = (DecoderConfig.EAN_13 & 0x04) == 0 ? true : false;

            // Only bit 0 of RSV15 is used for the JAN code box.
            chkJANCodeEnable.Checked = (DecoderConfig.RSV15 & 0x01) == 0x01 ? true : false;

            if (DecoderConfig.RSV13 < cmbSeparator.Items.Count)
                cmbSeparator.SelectedIndex = DecoderConfig.RSV13;

            // RSV16 holds one free character, shown through ASCII decoding. The .NET ASCII
            // encoding turns any byte above 0x7F into '?', so such a byte is not shown as stored.
            byte[] b = { DecoderConfig.RSV16 };
            tbFreeChar.Text = System.Text.Encoding.ASCII.GetString(b);

            // DATAREDUNDANT_EAN13 is applied without the Items.Count check used for the other
            // redundancy combos, so it must already be a valid index for this combo.
            cmbDataRedundantEAN13.SelectedIndex = DecoderConfig.DATAREDUNDANT_EAN13;

            // Code 128 redundancy is the low two bits of the same byte whose bits 6-7 gave UPC-A.
            if ((DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 & 0x03) < cmbDataRedundantC128.Items.Count)
                cmbDataRedundantC128.SelectedIndex = DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 & 0x03;

            /******************Symbology Tab Setting********************/

            rdoCode39_Q1_1.Checked = (DecoderConfig.CODE_39 & 0x01) > 0 ? true : false;
            // CODE_39 bits 0 and 1 feed questions 1 and 2 as set/clear pairs.
            rdoCode39_Q1_2.Checked = (DecoderConfig.CODE_39 & 0x01) == 0 ? true : false;

            rdoCode39_Q2_1.Checked = (DecoderConfig.CODE_39 & 0x02) > 0 ? true : false;
            rdoCode39_Q2_2.Checked = (DecoderConfig.CODE_39 & 0x02) == 0 ? true : false;

            // Question 3 reads bits 2-3. For CODE_39 = 0x05 only _1 is true, and for 0x01 both
            // tests fail so _3 is checked. For 0x0D both tests pass, and _1 and _2 are both
            // assigned true.
            rdoCode39_Q3_1.Checked = ((DecoderConfig.CODE_39 & 0x04) == 0x04) ? true : false;
            rdoCode39_Q3_2.Checked = ((DecoderConfig.CODE_39 & 0x0C) == 0x0C) ? true : false;
            if (rdoCode39_Q3_1.Checked == false && rdoCode39_Q3_2.Checked == false) { rdoCode39_Q3_3.Checked = true; }

            if (DecoderConfig.DATAREDUNDANT_C39 < cmbDataRedundantC39.Items.Count)
                cmbDataRedundantC39.SelectedIndex = DecoderConfig.DATAREDUNDANT_C39;

            // C93 redundancy is bits 4-5 of the checksum byte. The low nibble of that byte holds
            // the Matrix and Straight 2 of 5 check modes read further down.
            if (((DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 >> 4) & 0x03) < cmbDataRedundantC93.Items.Count)
                cmbDataRedundantC93.SelectedIndex = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 >> 4) & 0x03;

            // The A-character radios compare the whole byte: only the Indentification value
            // enables and only zero disables. Any other value checks neither radio.
            rdoC32TransACharEnable.Checked = (DecoderConfig.C32_TRANSMIT_A_CHAR == (byte)DecoderFunction.Indentification) ? true : false;
            rdoC32TransACharDisable.Checked = (DecoderConfig.C32_TRANSMIT_A_CHAR == 0) ? true : false;

            // CODE_11 bit 0 enables the symbology; when it is clear, Q1 _2 and Q2 _3 are both
            // checked. Bits 1 and 2 select Q2 _1 and _2.
            rdoCode11_Q1_1.Checked = (DecoderConfig.CODE_11 & 0x01) == 0x01 ? true : false;
            rdoCode11_Q1_2.Checked = (DecoderConfig.CODE_11 & 0x01) == 0 ? true : false;
            rdoCode11_Q2_3.Checked = (DecoderConfig.CODE_11 & 0x01) == 0 ? true : false;
            rdoCode11_Q2_1.Checked = (DecoderConfig.CODE_11 & 0x02) == 0x02 ? true : false;
            rdoCode11_Q2_2.Checked = (DecoderConfig.CODE_11 & 0x04) == 0x04 ? true : false;

            // Codabar Q1 checks _1 when bit 0 is set, _2 when bit 1 is set (the low two bits
            // exceed 1), and _3 when bit 0 is clear. For CODABAR = 0x03 both _1 and _2 are
            // assigned true. Bit 2 drives Q2.
            rdoCodabar_Q1_1.Checked = (DecoderConfig.CODABAR & 0x01) == 0x01 ? true : false;
            rdoCodabar_Q1_2.Checked = (DecoderConfig.CODABAR & 0x03) > 0x01 ? true : false;
            rdoCodabar_Q1_3.Checked = (DecoderConfig.CODABAR & 0x01) == 0 ? true : false;

            rdoCodabar_Q2_1.Checked = (DecoderConfig.CODABAR & 0x04) == 0x04 ? true : false;
            rdoCodabar_Q2_2.Checked = (DecoderConfig.CODABAR & 0x04) == 0 ? true : false;

            if (DecoderConfig.DATAREDUNDANT_CBAR < cmbDataRedundantCBAR.Items.Count)
                cmbDataRedundantCBAR.SelectedIndex = DecoderConfig.DATAREDUNDANT_CBAR;

            // MSI bit 1 drives Q1. Q2 needs bit 0 plus one of bits 2, 3 or 4, and _4 is checked
            // when bit 0 is clear. For MSI = 0x09 only the 0x09 test passes, so _2 is chosen.
            rdoMSI_Q1_1.Checked = (DecoderConfig.MSI & 0x02) == 0x02 ? true : false;
            rdoMSI_Q1_2.Checked = (DecoderConfig.MSI & 0x02) == 0 ? true : false;
            rdoMSI_Q2_1.Checked = (DecoderConfig.MSI & 0x05) == 0x05 ? true : false;
            rdoMSI_Q2_2.Checked = (DecoderConfig.MSI & 0x09) == 0x09 ? true : false;
            rdoMSI_Q2_3.Checked = (DecoderConfig.MSI & 0x11) == 0x11 ? true : false;
            rdoMSI_Q2_4.Checked = (DecoderConfig.MSI & 0x01) == 0 ? true : false;

            // I25 Q1 checks _1 when bit 0 is set, _2 when bits 0 and 1 are both set, and _3 when
            // bit 0 is clear. Q2 is bit 2, where _1 means the bit is clear.
            rdoInterleaved2of5_Q1_1.Checked = (DecoderConfig.I25 & 0x01) == 0x01 ? true : false;
            rdoInterleaved2of5_Q1_3.Checked = (DecoderConfig.I25 & 0x01) == 0 ? true : false;
            rdoInterleaved2of5_Q1_2.Checked = (DecoderConfig.I25 & 0x03) == 0x03 ? true : false;
            rdoInterleaved2of5_Q2_1.Checked = (DecoderConfig.I25 & 0x04) == 0 ? true : false;
            rdoInterleaved2of5_Q2_2.Checked = (DecoderConfig.I25 & 0x04) > 0 ? true : false;

            // I25 redundancy is bits 4-5 of the byte that also carries UPC-A and Code 128
            // redundancy.
            if (((DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 >> 4) & 0x03) < cmbDataRedundantI25.Items.Count)
                cmbDataRedundantI25.SelectedIndex = (DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 >> 4) & 0x03;

            // The low two bits hold the Matrix 2 of 5 mode as 0, 1 or 2. The value 3 checks none
            // of the three radios.
            rdoMatrix2of5_Q1_3.Checked = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 & 0x03) == 0 ? true : false;
            rdoMatrix2of5_Q1_1.Checked = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 & 0x03) == 0x01 ? true : false;
            rdoMatrix2of5_Q1_2.Checked = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 & 0x03) == 0x02 ? true : false;

            // Straight 2 of 5 uses bits 2-3 of the same byte, compared unshifted as 0x00, 0x04 and
            // 0x08.
            rdoStraight2of5_Q1_3.Checked = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 & 0x0C) == 0 ? true : false;
            rdoStraight2of5_Q1_1.Checked = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 & 0x0C) == 0x04 ? true : false;
            rdoStraight2of5_Q1_2.Checked = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 & 0x0C) == 0x08 ? true : false;

            // RSS and the 2D symbologies below each use bit 0 as their enable flag.
            rdoRSS14_Q1_1.Checked = (DecoderConfig.RSS_14 & 0x01) == 0x01 ? true : false;
            rdoRSS14_Q1_2.Checked = (DecoderConfig.RSS_14 & 0x01) == 0 ? true : false;

            rdoRSSExpanded_Q1_1.Checked = (DecoderConfig.RSS_EXP & 0x01) == 0x01 ? true : false;
            rdoRSSExpanded_Q1_2.Checked = (DecoderConfig.RSS_EXP & 0x01) == 0 ? true : false;

            // PDF417 redundancy is bits 6-7 of the checksum byte; for example, 0xC0 gives index 3.
            if (((DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 >> 6) & 0x03) < cmbDataRedundantPDF417.Items.Count)
                cmbDataRedundantPDF417.SelectedIndex = (DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 >> 6) & 0x03;

            rdoDataMatrix_Q1_1.Checked = (DecoderConfig.DATA_MATRIX & 0x01) == 0x01 ? true : false;
            rdoDataMatrix_Q1_2.Checked = (DecoderConfig.DATA_MATRIX & 0x01) == 0 ? true : false;

            // Data Matrix Q2 is bit 1 of the same byte.
            rdoDataMatrix_Q2_1.Checked = ((DecoderConfig.DATA_MATRIX & 0x02) > 0) ? true : false;
            rdoDataMatrix_Q2_2.Checked = ((DecoderConfig.DATA_MATRIX & 0x02) == 0) ? true : false;

            rdoQRCode_Q1_1.Checked = ((DecoderConfig.QR & 0x01) == 0x01) ? true : false;
            rdoQRCode_Q1_2.Checked = ((DecoderConfig.QR & 0x01) == 0) ? true : false;

            // The USB_UNICODE byte is read two ways. On the Z-8182 it is the USB output speed
            // index, and QR Q2 comes from bit 7 of the USB flags byte, read inverted so a set bit
            // checks _2. On other models QR Q2 only depends on whether USB_UNICODE is zero.
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
            {
                cmbUsbOutputSpeed.SelectedIndex = DecoderConfig.USB_UNICODE;
                rdoQRCode_Q2_1.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x80) != 0) ? false : true;
                rdoQRCode_Q2_2.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x80) == 0) ? false : true;
            }
            else
            {
                rdoQRCode_Q2_1.Checked = (DecoderConfig.USB_UNICODE == 0) ? true : false;
                rdoQRCode_Q2_2.Checked = (DecoderConfig.USB_UNICODE != 0) ? true : false;
            }

            rdoAztec_Q1_1.Checked = ((DecoderConfig.AZTEC & 0x01) == 0x01) ? true : false;
            rdoAztec_Q1_2.Checked = ((DecoderConfig.AZTEC & 0x01) == 0) ? true : false;



            /****************Prefix/Suffix Settings****************/


            string strPrefix = "";
            // Each group below tracks a run: the last value seen and how many consecutive entries
            // matched it. A count of 30 after the loop means every entry is identical.
            string strTempPrefix = "";
            int preNum = 0;

            string strSuffix = "";
            string strTempSuffix = "";
            int sufNum = 0;

            string strFormula = "";
            string strTempFormula = "";
            int formulaNum = 0;
            // The two truncate numbers use the same run tracking. Both start at 0, so a leading
            // zero counts as a match and still yields a count of 1 for the first entry.
            byte btNumber1 = 0;
            byte btTempNumber1 = 0;
            int numNum1 = 0;
            byte btNumber2 = 0;
            byte btTempNumber2 = 0;
            int numNum2 = 0;

            // The loop covers 30 entries and writes entry i to grid row i + 1. Row 0 is the
            // summary row, filled after the loop.
            for (int i = 0; i < 30; i++)
            {
                // GetPrefixSuffixString turns entry i of the raw prefix or suffix table into
                // display text.
                strTempPrefix = GetPrefixSuffixString(i, DecoderConfig.config_Prefix);
                strTempSuffix = GetPrefixSuffixString(i, DecoderConfig.config_Suffix);

                // strPrefix starts empty and preNum at 0, so an empty first prefix counts as a
                // match and leaves preNum at 1, just as a new value would.
                if (strTempPrefix == strPrefix) { preNum += 1; }
                else
                {
                    strPrefix = strTempPrefix;
                    preNum = 1;
                }

                if (strTempSuffix == strSuffix) { sufNum += 1; }
                else
                {
                    strSuffix = strTempSuffix;
                    sufNum = 1;
                }
                // Columns are found by header text in PrefixSuffixColTableHeaderText, so a header
                // renamed there no longer resolves to its column.
                dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), i + 1].Value = strTempPrefix;
                strTempPrefix = "";
                dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), i + 1].Value = strTempSuffix;
                strTempSuffix = "";

                // config_DataTruncateReturn holds three bytes per entry: formula index, number 1,
                // number 2. For i = 2 these are bytes 6, 7 and 8. The formula byte indexes
                // FormulaText directly.
                strFormula = clsUI.FormulaText[DecoderConfig.config_DataTruncateReturn[3 * i + 0]];
                btNumber1 = DecoderConfig.config_DataTruncateReturn[3 * i + 1];
                btNumber2 = DecoderConfig.config_DataTruncateReturn[3 * i + 2];

                // Unlike the prefix run, the formula run keeps its last value in strTempFormula,
                // because strFormula is cleared after each row is written.
                if (strTempFormula == strFormula) { formulaNum += 1; }
                else
                {
                    strTempFormula = strFormula;
                    formulaNum = 1;
                }
                if (btTempNumber1 == btNumber1) { numNum1 += 1; }
                else
                {
                    btTempNumber1 = btNumber1;
                    numNum1 = 1;
                }
                if (btTempNumber2 == btNumber2) { numNum2 += 1; }
                else
                {
                    btTempNumber2 = btNumber2;
                    numNum2 = 1;
                }

                dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), i + 1].Value = strFormula;
                strFormula = "";
                dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), i + 1].Value = btNumber1;
                btNumber1 = 0;
                dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), i + 1].Value = btNumber2;
                btNumber2 = 0;
            }
            // Row 0 gets a value only when all 30 entries agree. Otherwise it is not written and
            // keeps whatever it showed before.
            if (preNum == 30) { dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), 0].Value = strPrefix; }
            if (sufNum == 30) { dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), 0].Value = strSuffix; }
            if (formulaNum == 30) { dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), 0].Value = strTempFormula; }
            if (numNum1 == 30) { dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), 0].Value = btTempNumber1; }
            if (numNum2 == 30) { dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), 0].Value = btTempNumber2; }

            // config_Length holds four bytes per symbology: min, max and two added lengths. The
            // order is Code 128, Code 39, Code 93, Codabar, I25, Code 11, MSI, Matrix 2 of 5,
            // which differs from the order of the picker resets above.
            int nLengthMin = DecoderConfig.config_Length[0];
            int nLengthMax = DecoderConfig.config_Length[1];
            int nLengthAdd1 = DecoderConfig.config_Length[2];
            int nLengthAdd2 = DecoderConfig.config_Length[3];
            // The rule is index 3 when min and max are both zero, 0 when only min is set, and 1
            // when both are set; a later add-length pair overrides with rule 2. If min is zero but
            // max is not, no branch runs and the rule combo keeps its previous selection.
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleCode128.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleCode128.SelectedIndex = 0;
                // Pickers are ordered so that index 99 - n shows length n; for example, min = 4
                // selects index 95.
                dudLengthMinCode128.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleCode128.SelectedIndex = 1;
                dudLengthMinCode128.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxCode128.SelectedIndex = 99 - nLengthMax;
            }
            // This test passes whenever add2 is positive, since add1 > -1 holds for any
            // non-negative value. Rule 2 then wins and the pickers show the two added lengths
            // instead of min and max.
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleCode128.SelectedIndex = 2;
                dudLengthMinCode128.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxCode128.SelectedIndex = 99 - nLengthAdd2;
            }

 
            // Code 39 uses bytes 4-7 with the same rules as Code 128.
            nLengthMin = DecoderConfig.config_Length[4];
            nLengthMax = DecoderConfig.config_Length[5];
            nLengthAdd1 = DecoderConfig.config_Length[6];
            nLengthAdd2 = DecoderConfig.config_Length[7];
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleCode39.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleCode39.SelectedIndex = 0;
                dudLengthMinCode39.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleCode39.SelectedIndex = 1;
                dudLengthMinCode39.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxCode39.SelectedIndex = 99 - nLengthMax;
            }
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleCode39.SelectedIndex = 2;
                dudLengthMinCode39.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxCode39.SelectedIndex = 99 - nLengthAdd2;
            }

            nLengthMin = DecoderConfig.config_Length[8];
            nLengthMax = DecoderConfig.config_Length[9];
            nLengthAdd1 = DecoderConfig.config_Length[10];
            nLengthAdd2 = DecoderConfig.config_Length[11];
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleCode93.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleCode93.SelectedIndex = 0;
                dudLengthMinCode93.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleCode93.SelectedIndex = 1;
                dudLengthMinCode93.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxCode93.SelectedIndex = 99 - nLengthMax;
            }
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleCode93.SelectedIndex = 2;
                dudLengthMinCode93.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxCode93.SelectedIndex = 99 - nLengthAdd2;
            }

            // Codabar takes bytes 12-15, ahead of I25 at 16-19.
            nLengthMin = DecoderConfig.config_Length[12];
            nLengthMax = DecoderConfig.config_Length[13];
            nLengthAdd1 = DecoderConfig.config_Length[14];
            nLengthAdd2 = DecoderConfig.config_Length[15];
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleCodabar.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleCodabar.SelectedIndex = 0;
                dudLengthMinCodabar.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleCodabar.SelectedIndex = 1;
                dudLengthMinCodabar.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxCodabar.SelectedIndex = 99 - nLengthMax;
            }
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleCodabar.SelectedIndex = 2;
                dudLengthMinCodabar.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxCodabar.SelectedIndex = 99 - nLengthAdd2;
            }

            nLengthMin = DecoderConfig.config_Length[16];
            nLengthMax = DecoderConfig.config_Length[17];
            nLengthAdd1 = DecoderConfig.config_Length[18];
            nLengthAdd2 = DecoderConfig.config_Length[19];
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleInterleaved2of5.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleInterleaved2of5.SelectedIndex = 0;
                dudLengthMinInterleaved2of5.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleInterleaved2of5.SelectedIndex = 1;
                dudLengthMinInterleaved2of5.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxInterleaved2of5.SelectedIndex = 99 - nLengthMax;
            }
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleInterleaved2of5.SelectedIndex = 2;
                dudLengthMinInterleaved2of5.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxInterleaved2of5.SelectedIndex = 99 - nLengthAdd2;
            }

            // Code 11 takes bytes 20-23.
            nLengthMin = DecoderConfig.config_Length[20];
            nLengthMax = DecoderConfig.config_Length[21];
            nLengthAdd1 = DecoderConfig.config_Length[22];
            nLengthAdd2 = DecoderConfig.config_Length[23];
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleCode11.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleCode11.SelectedIndex = 0;
                dudLengthMinCode11.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleCode11.SelectedIndex = 1;
                dudLengthMinCode11.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxCode11.SelectedIndex = 99 - nLengthMax;
            }
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleCode11.SelectedIndex = 2;
                dudLengthMinCode11.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxCode11.SelectedIndex = 99 - nLengthAdd2;
            }

            nLengthMin = DecoderConfig.config_Length[24];
            nLengthMax = DecoderConfig.config_Length[25];
            nLengthAdd1 = DecoderConfig.config_Length[26];
            nLengthAdd2 = DecoderConfig.config_Length[27];
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleMSI.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleMSI.SelectedIndex = 0;
                dudLengthMinMSI.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleMSI.SelectedIndex = 1;
                dudLengthMinMSI.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxMSI.SelectedIndex = 99 - nLengthMax;
            }
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleMSI.SelectedIndex = 2;
                dudLengthMinMSI.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxMSI.SelectedIndex = 99 - nLengthAdd2;
            }

            // Matrix 2 of 5 takes the last group, bytes 28-31.
            nLengthMin = DecoderConfig.config_Length[28];
            nLengthMax = DecoderConfig.config_Length[29];
            nLengthAdd1 = DecoderConfig.config_Length[30];
            nLengthAdd2 = DecoderConfig.config_Length[31];
            if (nLengthMin == 0 && nLengthMax == 0) { cmbLengthRuleMatrix2of5.SelectedIndex = 3; }
            if (nLengthMin > 0 && nLengthMax == 0)
            {
                cmbLengthRuleMatrix2of5.SelectedIndex = 0;
                dudLengthMinMatrix2of5.SelectedIndex = 99 - nLengthMin;
            }
            if (nLengthMin > 0 && nLengthMax > 0)
            {
                cmbLengthRuleMatrix2of5.SelectedIndex = 1;
                dudLengthMinMatrix2of5.SelectedIndex = 99 - nLengthMin;
                dudLengthMaxMatrix2of5.SelectedIndex = 99 - nLengthMax;
            }
            if (nLengthAdd1 > -1 && nLengthAdd2 > 0)
            {
                cmbLengthRuleMatrix2of5.SelectedIndex = 2;
                dudLengthMinMatrix2of5.SelectedIndex = 99 - nLengthAdd1;
                dudLengthMaxMatrix2of5.SelectedIndex = 99 - nLengthAdd2;
            }



            // AIM_ID bit 0 selects AIM code identifiers and bit 1 the factory ones. None is
            // checked only when bit 0 is clear, so a value with only bit 1 set assigns true to
            // both None and Factory.
            rdoTransCodeNone.Checked = (DecoderConfig.AIM_ID & 0x01) == 0x01 ? false : true;
            rdoTransCodeAIM.Checked = (DecoderConfig.AIM_ID & 0x01) == 0x01;
            rdoTransCodeFactory.Checked = (DecoderConfig.AIM_ID & 0x02) == 0x02;

            chkJanpaneseEncodingEnable.Checked = (DecoderConfig.RSV14 & (byte)DecoderFunction.Indentification) == (byte)DecoderFunction.Indentification ? true : false;

            // SPECIAL_FUNC is a flag byte read through RegisterBit2 masks: FNC1 here, then FNC1
            // keypad, GS, GS keypad, JPOS and AUX further down.
            chkEnFN1.Checked = (DecoderConfig.SPECIAL_FUNC & (byte)RegisterBit2.ENABLE_FNC1) > 0 ? true : false;
            // The GS1-128 and GS1 2D AIM ID boxes use the Indentification bit of RSV19 and RSV18
            // respectively.
            chkGS1128AIMIDEnable.Checked = (DecoderConfig.RSV19 & (byte)DecoderFunction.Indentification) == (byte)DecoderFunction.Indentification ? true : false;

            // iFN1Index is declared outside the loop so its final value shows whether a match was
            // found: 39 means none of the first 39 entries matched.
            int iFN1Index = 0;
            for (; iFN1Index < 39; iFN1Index++)
            {
                // Mask 0x02FF keeps bits 0-7 and bit 9 and drops the bit-8 Ctrl flag and the
                // bit-10 Alt flag. This lets the first 39 substitution entries match whatever
                // modifier is set. The modifier is then read back from bit 8 (Ctrl) and bit 10
                // (Alt), and Ctrl takes precedence.
                if ((DecoderConfig.FNC1_CHAR & Convert.ToInt16("0000001011111111", 2)) == clsUI.SubstitutionValue[iFN1Index])
                {
                    // Entries before 39 allow a modifier, so the modifier radios are enabled
                    // before one of them is checked.
                    rdoFN1None.Enabled = true;
                    rdoFN1Alt.Enabled = true;
                    rdoFN1Ctrl.Enabled = true;
                    cmbFN1_1.SelectedIndex = iFN1Index;

                    if ((DecoderConfig.FNC1_CHAR & Convert.ToInt16("0000000100000000", 2)) == Convert.ToInt16("0000000100000000", 2))
                    {
                        rdoFN1Ctrl.Checked = true;
                    }
                    else if ((DecoderConfig.FNC1_CHAR & 0x400) == 0x400)
                    {
                        rdoFN1Alt.Checked = true;
                    }
                    else
                    {
                        rdoFN1None.Checked = true;
                    }
                    break;
                }
            }

            //判斷是否為自定義細項選項最後一個值
            if (iFN1Index == 39)
            {
                // Entries from 39 on are compared with the full FNC1_CHAR, modifier bits included,
                // and carry no separate modifier, so the modifier radios are disabled. If nothing
                // matches here either, cmbFN1_1 keeps its previous selection.
                for (int i = 39; i < clsUI.SubstitutionText.Length; i++)
                {
                    if (DecoderConfig.FNC1_CHAR == clsUI.SubstitutionValue[i])
                    {
                        rdoFN1None.Enabled = false;
                        rdoFN1Alt.Enabled = false;
                        rdoFN1Ctrl.Enabled = false;
                        cmbFN1_1.SelectedIndex = i;
                        break;
                    }
                }
            }

            


            // The second and third FNC1 characters use the CombinationValue table with the same
            // 0x02FF mask and no modifier radios. An unmatched value leaves the combo unchanged.
            for (int i = 0; i < clsUI.CombinationValue.Length; i++)
            {
                if ((DecoderConfig.FNC1_CHAR_2 & Convert.ToInt16("0000001011111111", 2)) == clsUI.CombinationValue[i])
                {
                    cmbFN1_2.SelectedIndex = i;
                    break;
                }
            }

            // The third combination character is decoded only when the device reports
            // bCombinationChar3.
            if (clsDeviceData.bCombinationChar3)
            {
                for (int i = 0; i < clsUI.CombinationValue.Length; i++)
                {
                    if ((DecoderConfig.FNC1_CHAR_3 & Convert.ToInt16("0000001011111111", 2)) == clsUI.CombinationValue[i])
                    {
                        cmbFN1_3.SelectedIndex = i;
                        break;
                    }
                }
            }

            chkEnFN1Numerickeypad.Checked = (DecoderConfig.SPECIAL_FUNC & (byte)RegisterBit2.ENABLE_FNC1_KEYPAD) > 0 ? true : false;
            chkEnGS.Checked = (DecoderConfig.SPECIAL_FUNC & (byte)RegisterBit2.ENABLE_GS) > 0 ? true : false;
            chkGS12DAIMIDEnable.Checked = (DecoderConfig.RSV18 & (byte)DecoderFunction.Indentification) == (byte)DecoderFunction.Indentification ? true : false;
            

            // GS_CHAR is decoded exactly like FNC1_CHAR. A masked search runs over the first 39
            // substitution entries with the modifier taken from bit 8 or bit 10, then an unmasked
            // search covers the rest.
            int iGSIndex = 0;
            for (; iGSIndex < 39; iGSIndex++)
            {
                if ((DecoderConfig.GS_CHAR & Convert.ToInt16("0000001011111111", 2)) == clsUI.SubstitutionValue[iGSIndex])
                {
                    rdoGSNone.Enabled = true;
                    rdoGSAlt.Enabled = true;
                    rdoGSCtrl.Enabled = true;
                    cmbGS_1.SelectedIndex = iGSIndex;
                    if ((DecoderConfig.GS_CHAR & Convert.ToInt16("0000000100000000", 2)) == Convert.ToInt16("0000000100000000", 2))
                    {
                        rdoGSCtrl.Checked = true;
                    }
                    else if ((DecoderConfig.GS_CHAR & 0x400) == 0x400)
                    {
                        rdoGSAlt.Checked = true;
                    }
                    else
                    {
                        rdoGSNone.Checked = true;
                    }
                    break;

                }
            }

            //判斷是否為自定義細項選項最後一個值
            if (iGSIndex == 39)
            {
                for (int i = 39; i < clsUI.SubstitutionText.Length; i++)
                {
                    if (DecoderConfig.GS_CHAR == clsUI.SubstitutionValue[i])
                    {
                        rdoGSNone.Enabled = false;
                        rdoGSAlt.Enabled = false;
                        rdoGSCtrl.Enabled = false;
                        cmbGS_1.SelectedIndex = i;
                        break;
                    }
                }
            }

            // The GS second and third characters mirror the FNC1 combination lookups, including
            // the bCombinationChar3 condition.
            for (int i = 0; i < clsUI.CombinationValue.Length; i++)
            {
                if ((DecoderConfig.GS_CHAR_2 & Convert.ToInt16("0000001011111111", 2)) == clsUI.CombinationValue[i])
                {
                    cmbGS_2.SelectedIndex = i;
                    break;
                }
            }

            if (clsDeviceData.bCombinationChar3)
            {
                for (int i = 0; i < clsUI.CombinationValue.Length; i++)
                {
                    if ((DecoderConfig.GS_CHAR_3 & Convert.ToInt16("0000001011111111", 2)) == clsUI.CombinationValue[i])
                    {
                        cmbGS_3.SelectedIndex = i;
                        break;
                    }
                }
            }
            chkEnGSNumerickeypad.Checked = (DecoderConfig.SPECIAL_FUNC & (byte)RegisterBit2.ENABLE_GS_KEYPAD) > 0 ? true : false;
            // JPOS support is only reported as label text, Enable or Disable.
            if ((DecoderConfig.SPECIAL_FUNC & (byte)RegisterBit2.JPOS_SUPPORT) == (byte)RegisterBit2.JPOS_SUPPORT)
            {
                lblJPOS.Text = "Enable";
            }
            else
            {
                lblJPOS.Text = "Disable";

            }

            // The USB speed flag in the USB flags byte reads as 1.1 when set and 2.0 when clear.
            if ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & (byte)RegisterBit3.USB_SPEED) > 0)
            {
                lblUSBStatus.Text = "1.1";
            }
            else
            {
                lblUSBStatus.Text = "2.0";
            }
            

            chkEnAUX.Checked = (DecoderConfig.SPECIAL_FUNC & (byte)RegisterBit2.ENABLE_AUX) > 0 ? true : false;


            // Bits 4-5 hold a keyboard case mode: 1 upper, 2 lower, 3 override; for example, 0x20
            // gives 2, Lower Case. Only when this field is 0 does bit 0 decide Caps Lock on or
            // off, and the Caps Lock radios are not touched otherwise.
            if ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x30) > 0)
            {
                rdoUpperCase.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x30) >> 4) == 1 ? true : false;
                rdoLowerCase.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x30) >> 4) == 2 ? true : false;
                rdoOverride.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x30) >> 4) == 3 ? true : false;
            }
            else
            {
                rdoCapsLockOn.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x1) > 0) ? true : false;
                rdoCapsLockOff.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x1) == 0) ? true : false;
            }


            // Function key mapping is bit 1 and function key extended is bit 3 of the same USB
            // flags byte.
            rdoFunctionKeyMappingEnable.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x2) > 0) ? true : false;
            rdoFunctionKeyMappingDisable.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x2) == 0) ? true : false;
           

            rdoFunctionKeyExtendedEnable.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x8) == 0x8) ? true : false;
            rdoFunctionKeyExtendedDisable.Checked = ((DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 & 0x8) == 0) ? true : false;
            // Model name and firmware version bytes become label text through Encoding.Default,
            // the platform's default encoding.
            lblModelInfo.Text = System.Text.Encoding.Default.GetString(DecoderConfig.config_ModelName);
            lblFwVersionInfo.Text = System.Text.Encoding.Default.GetString(DecoderConfig.config_FWVersion);
        }
    }
}
