/*
 * Copies the choices on the main menu form into the DecoderConfig fields, changing them in place.
 * The only method walks the form in a fixed order: scan mode and timing, output interface and
 * serial framing, beeper, aiming and LED options, per-symbology flags packed into bytes, the
 * prefix/suffix and truncate grids, length limits, and FNC1/GS and keyboard case bits. Several
 * bytes are shared by more than one section, so each section masks only its own bits. The order of
 * steps matters where a byte is assigned whole before another step sets one of its bits. An early
 * false return leaves every field written up to that point changed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Media;
using System.Timers;

using System.Collections.Concurrent;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Returns true once every section has run. It returns false in two places: for the full UI
        /// on a model other than the Z-8182 when no mode radio and not the client-mode radio is
        /// checked, and when no country code is selected. Bad input more often throws than returns
        /// false. A label missing from its table gives Array.IndexOf -1 and an
        /// IndexOutOfRangeException. Grid cells and up-down texts go through Int32.Parse.
        /// </summary>
        private bool Setting2Config()
        {
            // Debug.WriteLine is compiled in only when DEBUG is defined, so release builds log
            // nothing here.
            Debug.WriteLine("Setting2Config()");

            // Work mode is chosen only for the full UI; with any other UI type WORK_MODE keeps the
            // value it already holds.
            if(clsUI.UIType == clsUI.UIsetting.All)
            {
                // Indexing ModelNameText by the IndexOf of a name gives back that same name, so
                // this compares with the literal and also requires the name to be in the table; a
                // missing name makes IndexOf return -1 and the index throw.
                if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")])
                {
                    if (chkMobilePhoneScanSupport.Checked) DecoderConfig.WORK_MODE = 0x08;
                    else DecoderConfig.WORK_MODE = 0x09;
                }
                // The Z-8182 has its own numbering: presentation 0x01, continue 0x02, auto scan
                // 0x03, motion 0x05. Trigger mode has no entry, and with none of these checked
                // WORK_MODE is left unchanged.
                if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
                {
                    if (rdoPresentationMode.Checked) DecoderConfig.WORK_MODE = 0x01;
                    else if (rdoContinueMode.Checked) DecoderConfig.WORK_MODE = 0x02;
                    else if (rdoAutoScanMode.Checked) DecoderConfig.WORK_MODE = 0x03;
                    else if (rdoMotionMode.Checked) DecoderConfig.WORK_MODE = 0x05;
                }
                else
                {
                    // Every other model uses the wider table, where auto scan is 0x08 rather than
                    // 0x03 and motion 0x0A rather than 0x05. With no mode checked, the client-mode
                    // radio is the one accepted case of leaving WORK_MODE unchanged; otherwise the
                    // method stops with false before any later field is written.
                    if (rdoTriggerMode.Checked) DecoderConfig.WORK_MODE = 0x00;
                    else if (rdoPresentationMode.Checked) DecoderConfig.WORK_MODE = 0x01;
                    else if (rdoContinueMode.Checked) DecoderConfig.WORK_MODE = 0x02;
                    else if (rdoAutoScanMode.Checked) DecoderConfig.WORK_MODE = 0x08;
                    else if (rdoHighResolutionMode.Checked) DecoderConfig.WORK_MODE = 0x09;
                    else if (rdoMotionMode.Checked) DecoderConfig.WORK_MODE = 0x0a;
                    else if (rdoPhoneMode.Checked) DecoderConfig.WORK_MODE = 0x0B;
                    else if (rdoIdMode.Checked) DecoderConfig.WORK_MODE = 0x0C;
                    else if (!rdoClientMode.Checked) return false;
                }
            }

            // For this model only, IMAGE_SIZE follows the chosen mode. Trigger, high-resolution
            // and ID mode give 3; continuous, auto-scan, motion and phone mode give 0.
            // Presentation mode, or no mode, leaves the value unchanged.
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra")])
            {
                if (rdoTriggerMode.Checked) DecoderConfig.IMAGE_SIZE = 3;
                else if (rdoContinueMode.Checked) DecoderConfig.IMAGE_SIZE = 0;
                else if (rdoAutoScanMode.Checked) DecoderConfig.IMAGE_SIZE = 0;
                else if (rdoHighResolutionMode.Checked) DecoderConfig.IMAGE_SIZE = 3;
                else if (rdoMotionMode.Checked) DecoderConfig.IMAGE_SIZE = 0;
                else if (rdoPhoneMode.Checked) DecoderConfig.IMAGE_SIZE = 0;
                else if (rdoIdMode.Checked) DecoderConfig.IMAGE_SIZE = 3;
            }

            // The combo position indexes the parallel value table, so combo items and
            // aryStandbyTimeVal entries must stay in the same order; -1 or a position past the
            // table's end leaves STANDBY_TIME as it was.
            if (cmbStandbyTime.SelectedIndex >= 0 && cmbStandbyTime.SelectedIndex < clsDeviceData.aryStandbyTimeVal.Length)
                DecoderConfig.STANDBY_TIME = clsDeviceData.aryStandbyTimeVal[cmbStandbyTime.SelectedIndex];

            // Same bounded lookup for DELAY_TIME against aryDelayTimeVal.
            if (cmbDelayTime.SelectedIndex >= 0 && cmbDelayTime.SelectedIndex < clsDeviceData.aryDelayTimeVal.Length)
                DecoderConfig.DELAY_TIME = clsDeviceData.aryDelayTimeVal[cmbDelayTime.SelectedIndex];

            // For these five combos the item position itself is the stored byte, so reordering the
            // items changes the values written; -1 (nothing selected) skips the assignment.
            if (cmbContinueModeBehavior.SelectedIndex != -1)
            DecoderConfig.EXPOSURE_TYPE = (byte)cmbContinueModeBehavior.SelectedIndex;
            if (cmbBehaviorSetting.SelectedIndex != -1) DecoderConfig.RSV17 = (byte)cmbBehaviorSetting.SelectedIndex;
            if (cmbSensibilityMain.SelectedIndex != -1) DecoderConfig.IMG_DFF = (byte)cmbSensibilityMain.SelectedIndex;
            if (cmbSensibilitySecondary.SelectedIndex != -1) DecoderConfig.RSV3 = (byte)cmbSensibilitySecondary.SelectedIndex;
            if (cmbGain.SelectedIndex != -1) DecoderConfig.RSV6 = (byte)cmbGain.SelectedIndex;
            // With neither USB radio checked the serial code 0 is written, so OUTPUT_MODE is
            // always assigned.
            if (rdoUSBVCOM.Checked) DecoderConfig.OUTPUT_MODE = 2; // USBVCOM
            else DecoderConfig.OUTPUT_MODE = rdoUSBKeyboard.Checked ? (byte)(1) : (byte)(0); // USBKeyboard : RS232


            // Serial settings are packed into RS232 only when UIType equals 0. The baud rate
            // occupies the low 20 bits and the framing fields sit above it.
            if (clsUI.UIType == 0)
            {
                // Masking with 0xFFF00000 clears bits 0-19 before the parsed baud text is added.
                // Because those bits are zero, the addition acts as an OR for any value below
                // 1,048,576; e.g. text 9600 puts 0x2580 in the low bits. A SelectedIndex of -1
                // throws IndexOutOfRangeException here.
                DecoderConfig.RS232 = (DecoderConfig.RS232 & 0xFFF00000L) + Convert.ToInt32(clsUI.BaudRateText[cmbRS232BaudRate.SelectedIndex]);

                // Framing fields are written only when bit 0 of iVersionCheck is set; otherwise
                // bits 20-25 keep their previous contents.
                if((iVersionCheck & 0x01) == 1)
                {
                    // Each framing index takes two bits: data bits at 20-21, parity at 22-23, stop
                    // bits at 24-25, each cleared by its mask first. A data-bit index of 1 adds 1
                    // << 20 = 0x100000; an index above 3 would reach into the next field.
                    DecoderConfig.RS232 = (DecoderConfig.RS232 & 0xFFCFFFFFL) + (cmbRS232DataBit.SelectedIndex << 20);
                    DecoderConfig.RS232 = (DecoderConfig.RS232 & 0xFF3FFFFFL) + (cmbRS232ParityCheck.SelectedIndex << 22);
                    DecoderConfig.RS232 = (DecoderConfig.RS232 & 0xFCFFFFFFL) + (cmbRS232StopBit.SelectedIndex << 24);
                }
            }
            
            // Assigning bit 0 afresh clears every other beeper bit, so the power-up and volume
            // bits below start from zero on each call.
            DecoderConfig.BEEPER_ON = (byte)(rdoBeeperOn.Checked ? 1 : 0);

            // Bit 1 marks the power-up beep.
            if (rdoBeepPowerUpOn.Checked) DecoderConfig.BEEPER_ON |= 0x02;

            // Volume uses bits 2-3: high sets bit 3 (8), medium sets bit 2 (4), and any other
            // choice leaves both clear.
            if (rdoBeepVolumeHigh.Checked) DecoderConfig.BEEPER_ON |= 8;
            else if (rdoBeepVolumeMedium.Checked) DecoderConfig.BEEPER_ON |= 1 << 2;

            // The 10 msec length is offered only for the Z-8182. The chain below replaces it only
            // if one of the other length radios is checked.
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
            {
                // The label's position in clsUI.BeepTimeType selects the value in
                // clsDeviceData.aryBeepTimeVal, so both arrays must keep the same order;
                // frequencies below pair BeepFreqType with aryBeepFreqVal the same way.
                if (rdoBeepLength10msec.Checked) DecoderConfig.BEEP_DURATION = clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "10 msec")];
            }

            // If no length radio matches, BEEP_DURATION keeps its previous value; the frequency
            // chain behaves the same way.
            if (rdoBeepLength50msec.Checked) DecoderConfig.BEEP_DURATION = clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "50 msec")];
            else if (rdoBeepLength100msec.Checked) DecoderConfig.BEEP_DURATION = clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "100 msec")];
            else if (rdoBeepLength150msec.Checked) DecoderConfig.BEEP_DURATION = clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "150 msec")];
            else if (rdoBeepLength200msec.Checked) DecoderConfig.BEEP_DURATION = clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "200 msec")];

            if (rdoBeepFreqLow.Checked) DecoderConfig.BEEP_FREQ = clsDeviceData.aryBeepFreqVal[Array.IndexOf(clsUI.BeepFreqType, "Low")];
            else if (rdoBeepFreqHigh.Checked) DecoderConfig.BEEP_FREQ = clsDeviceData.aryBeepFreqVal[Array.IndexOf(clsUI.BeepFreqType, "High")];
            else if (rdoBeepFreqMedium.Checked) DecoderConfig.BEEP_FREQ = clsDeviceData.aryBeepFreqVal[Array.IndexOf(clsUI.BeepFreqType, "Medium")];

            // Bit 6 of the shared keyboard byte is the header flag: None clears it and Right Ctrl
            // sets it, leaving the other bits alone.
            if (rdoHeaderNone.Checked) DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b10111111;
            else if (rdoHeaderRightCtrl.Checked) DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b01000000;

            // Aiming and illumination share one encoding: auto 0, always on 1, any other choice 2.
            if (rdoAimAuto.Checked) DecoderConfig.AIMING = 0x00;
            else DecoderConfig.AIMING = rdoAimAlwaysOn.Checked ? (byte)0x01 : (byte)0x02;

            if (rdoIllumAuto.Checked) DecoderConfig.ILLUMINATION = 0x00;
            else DecoderConfig.ILLUMINATION = rdoIllumAlwaysOn.Checked ? (byte)0x01 : (byte)0x02;

            // The power LED gets only two codes, auto 0 and otherwise 2.
            if (rdoPowerLEDAuto.Checked) DecoderConfig.POWER_LED = 0x00;
            else DecoderConfig.POWER_LED = 0x02;

            // Terminator codes 0-4 follow the order None, CR+LF, CR, Tab, LF; with none checked
            // TERM_CHAR is unchanged.
            if (rdoTermiCharNone.Checked) DecoderConfig.TERM_CHAR = 0x00;
            else if (rdoTermiCharCRLF.Checked) DecoderConfig.TERM_CHAR = 0x01;
            else if (rdoTermiCharCR.Checked) DecoderConfig.TERM_CHAR = 0x02;
            else if (rdoTermiCharTab.Checked) DecoderConfig.TERM_CHAR = 0x03;
            else if (rdoTermiCharLF.Checked) DecoderConfig.TERM_CHAR = 0x04;

            // Phone mode codes 0-3; with none checked PHONE_MODE_ENABLE is unchanged.
            if (rdoPhoneModeDisable.Checked) DecoderConfig.PHONE_MODE_ENABLE = 0x00;
            else if (rdoPhoneModeEnable.Checked) DecoderConfig.PHONE_MODE_ENABLE = 0x01;
            else if (rdoPhoneModeLEDOffEnable.Checked) DecoderConfig.PHONE_MODE_ENABLE = 0x02;
            else if (rdoPhoneModeLEDLowEnable.Checked) DecoderConfig.PHONE_MODE_ENABLE = 0x03;
            if (chkPhoneKeyEnable.Checked) DecoderConfig.PHONE_KEY_ENABLE = 0x01;
            else DecoderConfig.PHONE_KEY_ENABLE = 0x00;

            // Item position maps straight to the keymap byte, except the "Alt Mode" item of
            // strCountryCode, which is written as 0x63 wherever it sits in the list. Without a
            // selection the method returns false, and all fields written above keep their new
            // values.
            if (cmbCountryCode.SelectedIndex != -1)
            {
                if (cmbCountryCode.SelectedIndex == Array.IndexOf(strCountryCode, "Alt Mode"))
                    DecoderConfig.USB_KEYMAP = 0x63;
                else
                    DecoderConfig.USB_KEYMAP = (byte)cmbCountryCode.SelectedIndex;
            }
            else return false;

            // RSV14 is assigned whole here (0x00, 0x0A or 0x14, all with bit 0 clear), so the
            // Japanese encoding flag OR-ed into bit 0 further down must come after this step.
            if (rdoUTF8.Checked) DecoderConfig.RSV14 = 0x00;
            else if (rdoISO8859_6.Checked) DecoderConfig.RSV14 = 0xa;
            else if (rdoCP1256.Checked) DecoderConfig.RSV14 = 0x14;

            /* Start of Readable Symbology Control*/
            DecoderConfig.ReadableCodes = 0x00;
            // Each barcode type sets bit idx of ReadableCodes, zeroed just above. The last entry
            // of BarcodeTypeText is never visited. Types in the first half read the Enable column
            // at row idx. The rest read Enable2 at row idx minus the position of "Matrix 2 of 5",
            // so that type maps to Enable2 row 0. If that name sat at position 10, idx 12 would
            // read Enable2 row 2. A null cell makes the (bool) cast throw.
            for (int idx = 0; idx < clsUI.BarcodeTypeText.Length - 1; idx++)
            {
                if (idx < clsUI.BarcodeTypeText.Length / 2)
                {
                    if ((bool)dgvReadableSymbology[Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Enable"), idx].Value)
                        DecoderConfig.ReadableCodes |= 1 << idx;
                }
                else
                {
                    if ((bool)dgvReadableSymbology[Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Enable2"), idx - Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5")].Value)
                        DecoderConfig.ReadableCodes |= 1 << idx;
                }
            }
            /* End of Readable Symbology Control*/

            /* Start of UPC/EAN */
            DecoderConfig.UPC_EAN_ADDON = (byte)(rdoUPCEAN_Q1_1.Checked ? 0x1 : 0x0);
            // Each symbology byte here is rebuilt from its first radio (bit 0) and then OR-ed with
            // one bit per further option, so unchecked options end up clear; UPC-A with Q1_1 and
            // Q3_1 checked gives 0x1 | 0x4 = 0x05.
            DecoderConfig.UPC_A = (byte)(rdoUPCA_Q1_1.Checked ? 0x1 : 0x0);
            if (rdoUPCA_Q2_1.Checked) DecoderConfig.UPC_A |= 0x2;
            if (rdoUPCA_Q3_1.Checked) DecoderConfig.UPC_A |= 0x4;
            if (rdoUPCA_Q4_2.Checked) DecoderConfig.UPC_A |= 0x8;

            // This byte is shared by UPC-A redundancy (bits 6-7), Interleaved 2 of 5 redundancy
            // (bits 4-5) and Code 128 redundancy (bits 0-1). Each section clears only its own pair
            // before OR-ing in the combo index, so index 2 here becomes 0b10000000. Bits 2-3 are
            // not written in this method.
            if (cmbDataRedundantUPCA.SelectedIndex != -1)
            {
                DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 &= 0b00111111; // reset 7, 8 bit
                DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 |= (byte)(cmbDataRedundantUPCA.SelectedIndex << 6);
            }

            DecoderConfig.UPC_E = (byte)(rdoUPCE_Q1_1.Checked ? 0x1 : 0x0);
            if (rdoUPCE_Q2_1.Checked) DecoderConfig.UPC_E |= 0x2;
            if (rdoUPCE_Q3_1.Checked) DecoderConfig.UPC_E |= 0x4;

            DecoderConfig.EAN_8 = (byte)(rdoEAN8_Q1_1.Checked ? 0x1 : 0x0);
            if (rdoEAN8_Q2_1.Checked) DecoderConfig.EAN_8 |= 0x2;

            // EAN-8 redundancy occupies bits 2-3 of its byte; index 1 gives 0b00000100, and the
            // other bits are not touched in this method.
            if (cmbDataRedundantEAN8.SelectedIndex != -1)
            {
                DecoderConfig.DATAREDUNDANTEAN8_UPCE_22 &= 0b11110011; // reset 3, 4 bit
                DecoderConfig.DATAREDUNDANTEAN8_UPCE_22 |= (byte)(cmbDataRedundantEAN8.SelectedIndex << 2);
            }

            DecoderConfig.EAN_13 = (byte)(rdoEAN13_Q1_1.Checked ? 0x1 : 0x0);
            if (rdoEAN13_Q2_1.Checked) DecoderConfig.EAN_13 |= 0x2;
            if (rdoEAN13_Q3_1.Checked) DecoderConfig.EAN_13 |= 0x4;

            // RSV15 holds only the JAN flag, 1 or 0.
            DecoderConfig.RSV15 = (byte)(chkJANCodeEnable.Checked ? 0x1 : 0x0);

            // The separator item position is stored as is.
            if (cmbSeparator.SelectedIndex != -1) DecoderConfig.RSV13 = (byte)cmbSeparator.SelectedIndex;

            // ary starts empty and is reused as scratch space by the length section further down.
            byte[] ary = new byte[] { };

            // Only the first byte of the text in the Encoding.Default code page is kept, so a
            // character that encodes to more than one byte contributes just its first byte; empty
            // text leaves RSV16 unchanged.
            if (tbFreeChar.Text != "")
            {
                ary = System.Text.Encoding.Default.GetBytes(tbFreeChar.Text);
                DecoderConfig.RSV16 = ary[0];
            }

            DecoderConfig.DATAREDUNDANT_EAN13 = (byte)(cmbDataRedundantEAN13.SelectedIndex);
            /* End of UPC/EAN */

            /* Start of Code 128 */
            if (cmbDataRedundantC128.SelectedIndex != -1)
            {
                // Code 128 redundancy goes in bits 0-1 and is OR-ed unshifted, so the index must
                // stay below 4 to remain within those two bits.
                DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 &= 0b11111100; // reset 1, 2 bit
                DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 |= (byte)cmbDataRedundantC128.SelectedIndex; ;
            }
            /* End of Code 128 */

            /* Start of Code 39 */
            DecoderConfig.CODE_39 = (byte)(rdoCode39_Q1_1.Checked ? 0x1 : 0x0);
            // Q3_2 sets 0xC, bits 2 and 3, which includes the bit Q3_1 sets.
            if (rdoCode39_Q2_1.Checked) DecoderConfig.CODE_39 |= 0x2;
            if (rdoCode39_Q3_1.Checked) DecoderConfig.CODE_39 |= 0x4;
            if (rdoCode39_Q3_2.Checked) DecoderConfig.CODE_39 |= 0xC;

            // Code 39 redundancy has a byte of its own and takes the index directly.
            if (cmbDataRedundantC39.SelectedIndex != -1) DecoderConfig.DATAREDUNDANT_C39 = (byte)(cmbDataRedundantC39.SelectedIndex);
            /* End of Code 39 */

            /* Start of Code 93 */
            if (cmbDataRedundantC93.SelectedIndex != -1)
            {
                // This second shared byte holds PDF417 redundancy (bits 6-7), Code 93 redundancy
                // (bits 4-5), Straight 2 of 5 (bits 2-3) and Matrix 2 of 5 (bits 0-1). Only bits
                // 4-5 are replaced here, so index 3 gives 0b00110000.
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b11001111; // reset 5, 6 bit
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 |= (byte)(cmbDataRedundantC93.SelectedIndex << 4);
            }
            /* End of Code 93 */

            /* Start of Code32 TransmitAChar*/
            DecoderConfig.C32_TRANSMIT_A_CHAR = (byte)(rdoC32TransACharEnable.Checked ? 0x01 : 0x00);
            /* End of Code32 TransmitAChar*/

            /* Start of Code 11*/
            DecoderConfig.CODE_11 = (byte)(rdoCode11_Q1_1.Checked ? 0x1 : 0x0);
            // The two Code 11 options are exclusive: bit 1 for Q2_1 or bit 2 for Q2_2, neither
            // otherwise.
            if (rdoCode11_Q2_1.Checked) DecoderConfig.CODE_11 |= 0x2;
            else if (rdoCode11_Q2_2.Checked) DecoderConfig.CODE_11 |= 0x4;
            /* End of Code 11 */

            /* Start of Codabar */
            if (rdoCodabar_Q1_1.Checked)
            {
                // CODABAR is not rebuilt from zero. Q1_1 keeps only bits 2-3 and then sets bit 0,
                // giving low bits 01. Q1_2 ORs in 11 without clearing anything. Q1_3 keeps only
                // bits 2-3, giving 00.
                DecoderConfig.CODABAR &= 0xC;
                DecoderConfig.CODABAR |= 0x1;
            }
            else if (rdoCodabar_Q1_2.Checked) DecoderConfig.CODABAR |= 0x3;
            else if (rdoCodabar_Q1_3.Checked) DecoderConfig.CODABAR &= 0xC;

            // Bit 2 is then set for Q2_1 or cleared for Q2_2 (mask 0xB keeps bits 0, 1 and 3);
            // with neither checked it stays as the step above left it.
            if (rdoCodabar_Q2_1.Checked) DecoderConfig.CODABAR |= 0x4;
            else if (rdoCodabar_Q2_2.Checked) DecoderConfig.CODABAR &= 0xB;

            // Codabar redundancy has its own byte, stored only when a redundancy item is selected.
            if (cmbDataRedundantCBAR.SelectedIndex != -1) DecoderConfig.DATAREDUNDANT_CBAR = (byte)(cmbDataRedundantCBAR.SelectedIndex);
            /* End of Codabar */

            /* Start of MSI */
            DecoderConfig.MSI = (byte)(rdoMSI_Q2_4.Checked ? 0x0: 0x1);
            // Bit 0 is set unless Q2_4 is checked. Q2_1, Q2_2 and Q2_3 each add bit 0 again plus
            // bit 2, 3 or 4 (0x5, 0x9, 0x11). Q1_1 with Q2_2 gives 0x1 | 0x2 | 0x9 = 0x0B.
            if (rdoMSI_Q1_1.Checked) DecoderConfig.MSI |= 0x2;
            if (rdoMSI_Q2_1.Checked) DecoderConfig.MSI |= 0x5;
            else if (rdoMSI_Q2_2.Checked) DecoderConfig.MSI |= 0x9;
            else if (rdoMSI_Q2_3.Checked) DecoderConfig.MSI |= 0x11;
            /* End of MSI */

            /* Start of Int.2-of-5 - chk*/
            DecoderConfig.I25 = (byte)(rdoInterleaved2of5_Q1_1.Checked ? 0x1 : 0x0);
            // Q1_2 sets bits 0 and 1 together, and Q2_2 adds bit 2.
            if (rdoInterleaved2of5_Q1_2.Checked) DecoderConfig.I25 |= 0x3;
            if (rdoInterleaved2of5_Q2_2.Checked) DecoderConfig.I25 |= 0x4;

            if (cmbDataRedundantI25.SelectedIndex != -1)
            {
                // Index 1 lands as 0b00010000, between the UPC-A bits above and the Code 128 bits
                // below.
                DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 &= 0b11001111; // reset 5, 6 bit
                DecoderConfig.DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112 |= (byte)(cmbDataRedundantI25.SelectedIndex << 4);
            }
            /* End of Int.2-of-5 */

            /* Start of Matrix 2 of 5 */
            if (rdoMatrix2of5_Q1_3.Checked) DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b11111100;
            else if (rdoMatrix2of5_Q1_1.Checked)
            {
                // Matrix 2 of 5 writes bits 0-1 of the PDF417/Code 93 byte: Q1_3 gives 00, Q1_1
                // gives 01, Q1_2 gives 10; with none checked the pair stays as it was.
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b11111100;
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 |= 0b00000001;
            }
            else if (rdoMatrix2of5_Q1_2.Checked)
            {
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b11111100;
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 |= 0b00000010;
            }
            /* End of Matrix 2 of 5 */

            /* Start of Straight 2 of 5 */
            if (rdoStraight2of5_Q1_3.Checked) DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b11110011;
            else if (rdoStraight2of5_Q1_1.Checked)
            {
                // Straight 2 of 5 uses the same scheme one field up, in bits 2-3: 00, 01 (0b0100)
                // or 10 (0b1000).
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b11110011;
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 |= 0b00000100;
            }
            else if (rdoStraight2of5_Q1_2.Checked)
            {
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b11110011;
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 |= 0b00001000;
            }
            /* End of Straight 2 of 5 */

            /* Start of RSS-14 */
            DecoderConfig.RSS_14 = (byte)(rdoRSS14_Q1_1.Checked ? 0x1 : 0x0);
            /* End of RSS-14 */

            /* Start of RSS Expanded */
            DecoderConfig.RSS_EXP = (byte)(rdoRSSExpanded_Q1_1.Checked ? 0x1 : 0x0);
            /* End of RSS Expanded */

            /* Start of PDF417 */
            if (cmbDataRedundantPDF417.SelectedIndex != -1)
            {
                // PDF417 redundancy fills bits 6-7; index 1 gives 0b01000000, and no later step
                // touches this byte.
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 &= 0b00111111; // reset 7, 8 bit
                DecoderConfig.DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222 |= (byte)(cmbDataRedundantPDF417.SelectedIndex << 6);
            }
            /* End of PDF417 */

            /* Start of DataMatrix */
            DecoderConfig.DATA_MATRIX = (byte)(rdoDataMatrix_Q1_1.Checked ? 0x1 : 0x0);
            if (rdoDataMatrix_Q2_1.Checked) DecoderConfig.DATA_MATRIX |= 0x2;
            /* End of DataMatrix */

            /* Start of QR */
            DecoderConfig.QR = (byte)(rdoQRCode_Q1_1.Checked ? 0x1 : 0x0);

            // On the Z-8182 USB_UNICODE carries the USB output speed index and the QR Q2_2 option
            // moves to bit 7 of the keyboard byte. On other models USB_UNICODE holds that QR
            // option as 1 or 0 instead.
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
            {
                DecoderConfig.USB_UNICODE = (byte)(cmbUsbOutputSpeed.SelectedIndex);

                if (rdoQRCode_Q2_2.Checked) DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b10000000;
                else DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b01111111;
            }
            else
            {
                if (rdoQRCode_Q2_2.Checked) DecoderConfig.USB_UNICODE = 1;
                else DecoderConfig.USB_UNICODE = 0;
            }

            DecoderConfig.AZTEC = (byte)(rdoAztec_Q1_1.Checked ? 0x1 : 0x0);
            /* End of QR */

            Array.Clear(DecoderConfig.config_Prefix, 0, DecoderConfig.config_Prefix.Length);
            // Both buffers are zeroed before the loop, so any position not rewritten during this
            // call reads as zero.
            Array.Clear(DecoderConfig.config_Suffix, 0, DecoderConfig.config_Suffix.Length);
            // Thirty rows are read. Grid row 0 is skipped, so entry idx comes from row idx + 1 of
            // each grid.
            for (int idx = 0; idx < 30; idx++)
            {
                string string_Prefix = "";
                string string_Suffix = "";

                // A null cell leaves the prefix text empty.
                if (dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), idx + 1].Value != null)
                {
                    string tempPrefix = dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), idx + 1].Value.ToString();
                    string changePrefix = tempPrefix.Replace("_", " ");
                    // string_Prefix is still empty at this point, so both branches produce the
                    // cell text with every underscore turned into a space; "AB_C" becomes "AB C".
                    if (changePrefix != string_Prefix)
                        string_Prefix = changePrefix;
                    else string_Prefix = tempPrefix;
                }

                if (dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), idx + 1].Value != null)
                {
                    string tempSuffix = dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), idx + 1].Value.ToString();
                    string changeSuffix = tempSuffix.Replace("_", " ");
                    // The suffix follows the same rule as the prefix.
                    if (changeSuffix != string_Suffix)
                        string_Suffix = changeSuffix;
                    else string_Suffix = tempSuffix;
                }

                // String2byte receives both texts with the row index, once per row, after the
                // buffers were cleared above.
                String2byte(string_Prefix, string_Suffix, idx);

                // Three bytes per row: the position of the Formula text in clsUI.FormulaText, then
                // Number1 and Number2; for idx 2 they land at 6, 7 and 8. A null cell or
                // non-numeric text throws instead of returning false, and the byte cast keeps only
                // the low eight bits, so 300 becomes 44.
                DecoderConfig.config_DataTruncateReturn[3 * idx] = (byte)Array.IndexOf(clsUI.FormulaText, dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), idx + 1].Value.ToString());
                DecoderConfig.config_DataTruncateReturn[3 * idx + 1] = (byte)Int32.Parse(dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), idx + 1].Value.ToString());
                DecoderConfig.config_DataTruncateReturn[3 * idx + 2] = (byte)Int32.Parse(dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), idx + 1].Value.ToString());
            }

            // config_Length holds four bytes per symbology: 0-3 Code 128, 4-7 Code 39, 8-11 Code
            // 93, 12-15 Codabar, 16-19 Interleaved 2 of 5, 20-23 Code 11, 24-27 MSI, 28-31 Matrix
            // 2 of 5. It is cleared first so that only the pair picked by each rule combo is
            // non-zero.
            Array.Clear(DecoderConfig.config_Length, 0, DecoderConfig.config_Length.Length);
            // Rule index 0 or 1 writes min and max into the first pair, and -1 falls into that
            // branch too since it is <= 1. Index 2 writes the second pair. Any higher index leaves
            // all four bytes zero.
            if (cmbLengthRuleCode128.SelectedIndex <= 1)
            {
                // BitConverter.GetBytes gives the int's bytes in machine order, so ary[0] is the
                // low byte on a little-endian machine: 20 is stored as 20, 300 as 44. Non-numeric
                // up-down text throws FormatException.
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode128.Text));
                DecoderConfig.config_Length[0] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();                
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode128.Text));
                DecoderConfig.config_Length[1] = ary[0];
            }
            else if (cmbLengthRuleCode128.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode128.Text));
                DecoderConfig.config_Length[2] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode128.Text));
                DecoderConfig.config_Length[3] = ary[0];
            }

            // Code 39 follows the same rule, writing bytes 4-5 or 6-7.
            if (cmbLengthRuleCode39.SelectedIndex <= 1)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode39.Text));
                DecoderConfig.config_Length[4] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode39.Text));
                DecoderConfig.config_Length[5] = ary[0];
            }
            else if (cmbLengthRuleCode39.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode39.Text));
                DecoderConfig.config_Length[6] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode39.Text));
                DecoderConfig.config_Length[7] = ary[0];
            }

            // Code 93 writes bytes 8-9 or 10-11.
            if (cmbLengthRuleCode93.SelectedIndex <= 1)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode93.Text));
                DecoderConfig.config_Length[8] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode93.Text));
                DecoderConfig.config_Length[9] = ary[0];
            }
            else if (cmbLengthRuleCode93.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode93.Text));
                DecoderConfig.config_Length[10] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode93.Text));
                DecoderConfig.config_Length[11] = ary[0];
            }

            // Codabar writes bytes 12-13 or 14-15.
            if (cmbLengthRuleCodabar.SelectedIndex <= 1)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCodabar.Text));
                DecoderConfig.config_Length[12] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCodabar.Text));
                DecoderConfig.config_Length[13] = ary[0];
            }
            else if (cmbLengthRuleCodabar.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCodabar.Text));
                DecoderConfig.config_Length[14] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCodabar.Text));
                DecoderConfig.config_Length[15] = ary[0];
            }

            // Interleaved 2 of 5 writes bytes 16-17 or 18-19.
            if (cmbLengthRuleInterleaved2of5.SelectedIndex <= 1)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinInterleaved2of5.Text));
                DecoderConfig.config_Length[16] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxInterleaved2of5.Text));
                DecoderConfig.config_Length[17] = ary[0];
            }
            else if (cmbLengthRuleInterleaved2of5.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinInterleaved2of5.Text));
                DecoderConfig.config_Length[18] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxInterleaved2of5.Text));
                DecoderConfig.config_Length[19] = ary[0];
            }

            // Code 11 writes bytes 20-21 or 22-23.
            if (cmbLengthRuleCode11.SelectedIndex <= 1)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode11.Text));
                DecoderConfig.config_Length[20] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode11.Text));
                DecoderConfig.config_Length[21] = ary[0];
            }
            else if (cmbLengthRuleCode11.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinCode11.Text));
                DecoderConfig.config_Length[22] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxCode11.Text));
                DecoderConfig.config_Length[23] = ary[0];
            }

            // MSI writes bytes 24-25 or 26-27.
            if (cmbLengthRuleMSI.SelectedIndex <= 1)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinMSI.Text));
                DecoderConfig.config_Length[24] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxMSI.Text));
                DecoderConfig.config_Length[25] = ary[0];
            }
            else if (cmbLengthRuleMSI.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinMSI.Text));
                DecoderConfig.config_Length[26] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxMSI.Text));
                DecoderConfig.config_Length[27] = ary[0];
            }

            // Matrix 2 of 5 uses the last group, bytes 28-29 or 30-31.
            if (cmbLengthRuleMatrix2of5.SelectedIndex <= 1)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinMatrix2of5.Text));
                DecoderConfig.config_Length[28] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxMatrix2of5.Text));
                DecoderConfig.config_Length[29] = ary[0];
            }
            else if (cmbLengthRuleMatrix2of5.SelectedIndex == 2)
            {
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMinMatrix2of5.Text));
                DecoderConfig.config_Length[30] = ary[0];
                ary = Enumerable.Repeat((byte)0, 1).ToArray();
                ary = BitConverter.GetBytes(Int32.Parse(dudLengthMaxMatrix2of5.Text));
                DecoderConfig.config_Length[31] = ary[0];
            }

            // AIM_ID is none 0, AIM 1, and 2 for any other choice, so this field is always
            // written.
            if (rdoTransCodeNone.Checked) DecoderConfig.AIM_ID = 0;
            else if (rdoTransCodeAIM.Checked) DecoderConfig.AIM_ID = 1;
            else DecoderConfig.AIM_ID = 2;

            // Bit 0 of RSV14 is the Japanese encoding flag, set or cleared here without disturbing
            // the code page value written earlier.
            if (chkJanpaneseEncodingEnable.Checked) DecoderConfig.RSV14 |= 0x1;
            else DecoderConfig.RSV14 &= 0xFE;

            // SPECIAL_FUNC bits written in this method: 0 alpha key, 1 aux key emulation, 2 FNC1,
            // 3 GS, 4 FNC1 numeric keypad, 5 GS numeric keypad. Only bits 2 and 3 are also cleared
            // when their box is unchecked.
            if (chkEnFN1.Checked) DecoderConfig.SPECIAL_FUNC |= 1 << 2; // EN_FNC1
            else DecoderConfig.SPECIAL_FUNC &= 0xFB;

            DecoderConfig.RSV19 = (byte)(chkGS1128AIMIDEnable.Checked ? 0x1 : 0x0);

            // The FNC1 key comes from SubstitutionValue for the first combo and from
            // CombinationValue for the other two. Each lookup is bounds-checked, so -1 leaves its
            // field unchanged.
            if (cmbFN1_1.SelectedIndex >= 0 && cmbFN1_1.SelectedIndex < clsUI.SubstitutionValue.Length)
                DecoderConfig.FNC1_CHAR = clsUI.SubstitutionValue[cmbFN1_1.SelectedIndex]; // FNC1_CHAR

            if (cmbFN1_2.SelectedIndex >= 0 && cmbFN1_2.SelectedIndex < clsUI.CombinationValue.Length)
                DecoderConfig.FNC1_CHAR_2 = clsUI.CombinationValue[cmbFN1_2.SelectedIndex];

            if (cmbFN1_3.SelectedIndex >= 0 && cmbFN1_3.SelectedIndex < clsUI.CombinationValue.Length)
                DecoderConfig.FNC1_CHAR_3 = clsUI.CombinationValue[cmbFN1_3.SelectedIndex];

            // Modifier bits go on top of the key just looked up, and only for enabled radios. None
            // clears bits 8 and 10 (mask 0xFAFF), Ctrl sets bit 8 (0x100), Alt sets bit 10
            // (0x400). A value of 0x21 with Ctrl becomes 0x121.
            if (rdoFN1None.Enabled && rdoFN1None.Checked) DecoderConfig.FNC1_CHAR &= 0b1111101011111111;
            if (rdoFN1Ctrl.Enabled && rdoFN1Ctrl.Checked) DecoderConfig.FNC1_CHAR |= 0x100;
            if (rdoFN1Alt.Enabled && rdoFN1Alt.Checked) DecoderConfig.FNC1_CHAR |= 0x400;

            /* FNC1 Numerickeypad */
            if (chkEnFN1Numerickeypad.Checked) DecoderConfig.SPECIAL_FUNC |= 0x10; 

            /* Special Function_GS */
            if (chkEnGS.Checked) DecoderConfig.SPECIAL_FUNC |= 0x08; else DecoderConfig.SPECIAL_FUNC &= 0xF7;

            DecoderConfig.RSV18 = (byte)(chkGS12DAIMIDEnable.Checked ? 0x1 : 0x0);

            // The GS key and its modifiers use the same tables and bit layout as FNC1 above.
            if (cmbGS_1.SelectedIndex >= 0 && cmbGS_1.SelectedIndex < clsUI.SubstitutionValue.Length) 
                DecoderConfig.GS_CHAR = clsUI.SubstitutionValue[cmbGS_1.SelectedIndex];

            if (cmbGS_2.SelectedIndex >= 0 && cmbGS_2.SelectedIndex < clsUI.CombinationValue.Length)
                DecoderConfig.GS_CHAR_2 = clsUI.CombinationValue[cmbGS_2.SelectedIndex];

            if (cmbGS_3.SelectedIndex >= 0 && cmbGS_3.SelectedIndex < clsUI.CombinationValue.Length)
                DecoderConfig.GS_CHAR_3 = clsUI.CombinationValue[cmbGS_3.SelectedIndex];

            if (rdoGSNone.Enabled && rdoGSNone.Checked) DecoderConfig.GS_CHAR &= 0b1111101011111111;
            if (rdoGSCtrl.Enabled && rdoGSCtrl.Checked) DecoderConfig.GS_CHAR |= 0x100;
            if (rdoGSAlt.Enabled && rdoGSAlt.Checked) DecoderConfig.GS_CHAR |= 0x400;

            /* GS Numerickeypad */
            if (chkEnGSNumerickeypad.Checked) DecoderConfig.SPECIAL_FUNC |= 0x20;

            /* Alpha Key */
            if (lblJPOS.Text == "Enable") DecoderConfig.SPECIAL_FUNC |= 0x1;
            
            /* Enable Aux Key Emulation */
            if (chkEnAUX.Checked) DecoderConfig.SPECIAL_FUNC |= 0x2;

            // The keyboard byte after this step holds: bit 0 caps lock, bit 1 function key
            // mapping, bit 3 function key extension, bits 4-5 case handling, bit 6 header, bit 7
            // the Z-8182 QR option. Bit 2 is not written in this method. Caps lock off clears bit
            // 0 and bits 4-5.
            if (rdoCapsLockOff.Checked)
            {
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11111110;
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11001111;

            }
            else if (rdoCapsLockOn.Checked)
            {
                // Caps lock on sets bit 0 and clears the case bits.
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b00000001;
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11001111;
            }
            else if (rdoUpperCase.Checked)
            {
                // The mask 0b11001110 clears caps lock (bit 0) and the case bits, and keeps the
                // header bit from the header radios and the Z-8182 QR bit written earlier.
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11001110;
                // Case codes in bits 4-5 are upper 01, lower 10 and override 11, and all three
                // clear caps lock.
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b00010000;
            }
            else if (rdoLowerCase.Checked)
            {
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11001110;
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b00100000;
            }
            else if (rdoOverride.Checked)
            {
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11001110;
                DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b00110000;
            }

            {
                // Bit 1, function key mapping, is always either set or cleared.
                if (rdoFunctionKeyMappingEnable.Checked) DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b00000010;
                else DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11111101;
            }

            {
                // Bit 3, extended function keys, is likewise always set or cleared.
                if (rdoFunctionKeyExtendedEnable.Checked) DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 |= 0b00001000;
                else DecoderConfig.USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111 &= 0b11110111;
            }


            // Reached only after every section above has written its fields.
            return true;
        }


    }
}
