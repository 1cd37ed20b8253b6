/*
 * Enables or disables the main menu's setting controls from the capability flags in clsDeviceData
 * and converts prefix/suffix text to and from the byte codes kept in DecoderConfig. preSetUI calls
 * InitialObject first, then copies each flag onto its control. Next come a few fixed exceptions:
 * by model name, by clsUI.UIType and by a bit of iVersionCheck. It hides whole tab pages by
 * clearing their Parent. The transfer methods share one display format: plain characters mixed
 * with key names in 「」 brackets. GetPrefixSuffixBytes and GetPrefixSuffixChars translate between
 * that format and four-byte codes, and String2byte stores the codes into the prefix and suffix
 * arrays.
 */
#region Import Namespaces
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Security.Principal;
#endregion Import Namespaces

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        #region UI subroutines

        /// <summary>
        /// Most flags map one-to-one onto Enabled, so a control's state depends only on the device
        /// data read before this call. Controls that no line below sets keep whatever InitialObject
        /// left them with.
        /// </summary>
        public void preSetUI()
        {
            InitialObject();

            chkMobilePhoneScanSupport.Enabled = clsDeviceData.bMobilePhoneScanSupportEn;
            // The standby and delay controls are only ever switched on here, never off. Outside
            // this UIType, model and phone-scan case, they keep their earlier state.
            if (clsUI.UIType == 0)
            {
                // Array.IndexOf returns -1 if "Z-8082" is not in ModelNameText, and indexing with
                // -1 throws. The list must contain that text.
                if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")])
                {
                    // This reads the Enabled value set just above from bMobilePhoneScanSupportEn,
                    // so it has to follow that assignment.
                    if (chkMobilePhoneScanSupport.Enabled)
                    {
                        cmbStandbyTime.Enabled = true;
                        lblStandbyTime.Enabled = true;
                        cmbDelayTime.Enabled = true;
                        lblDelayTime.Enabled = true;
                    }
                }
            }
            rdoTriggerMode.Enabled = clsDeviceData.bTriggerModeEn;
            rdoPresentationMode.Enabled = clsDeviceData.bPresentationModeEn;
            rdoContinueMode.Enabled = clsDeviceData.bContinueModeEn;
            rdoAutoScanMode.Enabled = clsDeviceData.bAutoScanModeEn;

            rdoHighResolutionMode.Enabled = clsDeviceData.bHighResolutionModeEn;

            rdoMotionMode.Enabled = clsDeviceData.bMotionModeEn;

            rdoPhoneMode.Enabled = clsDeviceData.bPhoneModeEn;

            rdoIdMode.Enabled = clsDeviceData.bIdModeEn;
            // Bit value 8 of iVersionCheck is required on top of the device flag. For example, 12
            // & 8 = 8 keeps ID mode as flagged, while 4 & 8 = 0 disables it.
            if ((iVersionCheck & 8) != 8)
                rdoIdMode.Enabled = false;
            rdoClientMode.Enabled = clsDeviceData.bClientModeEn;
            rdoClientMode.Text = clsDeviceData.strClientMode;

            lblBehaviorSetting.Enabled = clsDeviceData.bBehaviorSettingEn;

            cmbBehaviorSetting.Enabled = clsDeviceData.bBehaviorSettingEn;

            rdoBeepLength10msec.Enabled = clsDeviceData.bBeepLength10msecEn;


            rdoBeepFreqMedium.Enabled = clsDeviceData.bBeepFreqMediumEn;


            grpPowerUp.Enabled = clsDeviceData.bBeepPowerUpEn;


            grpVolume.Enabled = clsDeviceData.bBeepVolumeEn;


            rdoHeaderNone.Enabled = clsDeviceData.bHeaderEn;
            rdoHeaderRightCtrl.Enabled = clsDeviceData.bHeaderEn;


            rdoAimAlwaysOff.Enabled = clsDeviceData.bAimAlwaysOffEn;
            rdoAimAlwaysOn.Enabled = clsDeviceData.bAimAlwaysOnEn;
            rdoAimAuto.Enabled = clsDeviceData.bAimAutoEn;


            rdoTermiCharLF.Enabled = clsDeviceData.bTermiCharLfEn;


            grpPhoneMode.Enabled = clsDeviceData.bZ8072PhoneModeEn;
            rdoPhoneModeDisable.Enabled = clsDeviceData.bZ8072PhoneModeEn;
            rdoPhoneModeEnable.Enabled = clsDeviceData.bZ8072PhoneModeEn;

            // On Z-8182 the two LED phone-mode options are off whatever bZ8072PhoneModeEn says.
            // Every other model follows the flag.
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
            {
                rdoPhoneModeLEDOffEnable.Enabled = false;
                rdoPhoneModeLEDLowEnable.Enabled = false;
            }
            else
            {
                rdoPhoneModeLEDOffEnable.Enabled = clsDeviceData.bZ8072PhoneModeEn;
                rdoPhoneModeLEDLowEnable.Enabled = clsDeviceData.bZ8072PhoneModeEn;
            }


            grpPhoneKey.Enabled = clsDeviceData.bZ8072PhoneKeyEn;
            chkPhoneKeyEnable.Enabled = clsDeviceData.bZ8072PhoneKeyEn;


            cmbUsbOutputSpeed.Enabled = clsDeviceData.bUSBOutputSpeedEn;

            grpPersianArabicEncode.Enabled = clsDeviceData.bPersianArabicEncodingEn;
            rdoUTF8.Enabled = clsDeviceData.bPersianArabicEncodingEn;
            rdoISO8859_6.Enabled = clsDeviceData.bPersianArabicEncodingEn;
            rdoCP1256.Enabled = clsDeviceData.bPersianArabicEncodingEn;

            chkEnAUX.Enabled = clsDeviceData.bAuxEn;

            // Setting Parent to null takes the page out of its TabControl without disposing it.
            // The prefix/suffix page is removed unconditionally.
            tabPrefixSuffix.Parent = null;

            // The truncate/return page is removed only when the device lacks the feature. Nothing
            // here puts it back.
            if (!clsDeviceData.bTruncateReturnEn) tabTruncateReturn.Parent = null;

            chkJANCodeEnable.Enabled = clsDeviceData.bJANCodeEnableEn;

            panelDataRedundantUPCA.Enabled = clsDeviceData.bDataRedundantUPCAEn;
            panelDataRedundantEAN8.Enabled = clsDeviceData.bDataRedundantEAN8En;
            panelDataRedundantEAN13.Enabled = clsDeviceData.bDataRedundantEAN13En;
            panelDataRedundantC128.Enabled = clsDeviceData.bDataRedundantC128En;
            panelDataRedundantC39.Enabled = clsDeviceData.bDataRedundantC39En;
            panelDataRedundantC93.Enabled = clsDeviceData.bDataRedundantC93En;
            panelDataRedundantCBAR.Enabled = clsDeviceData.bDataRedundantCBAREn;
            panelDataRedundantI25.Enabled = clsDeviceData.bDataRedundantI25En;
            panelDataRedundantPDF417.Enabled = clsDeviceData.bDataRedundantPDF417En;

            pnlUPCALeadingCharacter.Enabled = clsDeviceData.bUPCALeadingCharacterEn;
            panelMatrix2of5OptionalChecksum.Enabled = clsDeviceData.bMatrix2of5OptionalChecksumEn;
            panelStraight2of5OptionalChecksum.Enabled = clsDeviceData.bStaight2of5OptionalChecksumEn;

            rdoUpperCase.Enabled = clsDeviceData.bCapsCaseEn;
            rdoLowerCase.Enabled = clsDeviceData.bCapsCaseEn;
            rdoOverride.Enabled = clsDeviceData.bCapsCaseEn;

            grpFunctionKeyExtended.Enabled = clsDeviceData.bFuncKeyExtEn;

            chkGS1128AIMIDEnable.Enabled = clsDeviceData.bGS1128AIMIDEnableEn;
            chkGS12DAIMIDEnable.Enabled = clsDeviceData.bGS12DAIMIDEnableEn;

            grpJanpaneseEncoding.Enabled = clsDeviceData.bJanpaneseEncodingEnableEn;
            chkJanpaneseEncodingEnable.Enabled = clsDeviceData.bJanpaneseEncodingEnableEn;


            // UIType 0 drops the command-sets page. Any other value leaves it in place and makes
            // it the selected page of tabOutline.
            if (clsUI.UIType == 0)
                tabCommandSets.Parent = null;
            else
                tabOutline.SelectedIndex = tabOutline.TabPages.IndexOf(tabCommandSets);
        }
        #endregion UI subroutines

        #region Other subroutines
        #region Key Data & Prefix/Suffix transfer methods
        /// <summary>
        /// Builds the code bytes left to right, one byte per plain character or per bracketed key
        /// name. Unused slots stay 0. A fifth entry indexes past the array and throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] GetPrefixSuffixBytes(string strPrefixSuffix)
        {
            byte[] bTemp = new byte[4]; //Following config file format, only 4 bytes HEX data is available.
            int iCount = 0;
            bool bInKeyName = false;
            string strKeyName = "";


            for (int i = 0; i < strPrefixSuffix.Length; i++)
            {
                string c = strPrefixSuffix.Substring(i, 1);

                // An opening bracket only switches to name collection. The name's characters
                // gather in strKeyName until the closing bracket.
                if (c == "「")
                {
                    bInKeyName = true;
                }
                else if (bInKeyName)
                {
                    if (c == "」")
                    {
                        bInKeyName = false;

                        if (strKeyName.Substring(0, 1) == "F")
                        {
                            // Splitting "F12" on 'F' gives "" and "12", so the second part is the
                            // number and F12 becomes 0x7F + 12 = 0x8B. A bare "F" leaves an empty
                            // part and int.Parse throws.
                            string[] aryKeyParts = strKeyName.Split('F');
                            bTemp[iCount] = (byte)(0x7F + int.Parse(aryKeyParts[1]));
                        }
                        else
                        {
                            int iFind;
                            // This searches the names from Insert through Enter in
                            // PrefixSuffixText. If nothing matches, iFind ends one past Enter.
                            // With Enter at position 15, no branch below matches, so the byte
                            // stays 0 while iCount still advances.
                            for (iFind = Array.IndexOf(frmPSKeyboard.PrefixSuffixText, Keys.Insert.ToString()); iFind <= Array.IndexOf(frmPSKeyboard.PrefixSuffixText, "Enter"); iFind++)
                            {
                                if (strKeyName == frmPSKeyboard.PrefixSuffixText[iFind])
                                {
                                    break;
                                }
                            }
                            // Turns the array index into a 1-based position counted from Insert,
                            // so Insert itself is position 1.
                            iFind = iFind - Array.IndexOf(frmPSKeyboard.PrefixSuffixText, Keys.Insert.ToString()) + 0x01;

                            // Positions 1 to 8 map to 0x10 to 0x17; for example, the third name
                            // after Insert's start gives 0x0F + 3 = 0x12. Positions 9 to 15 take
                            // the fixed codes below.
                            if (iFind <= 0x08) bTemp[iCount] = (byte)(0x0F + iFind);
                            if (iFind == 0x09) bTemp[iCount] = 0x09;		//[Tab]
                            if (iFind == 0x0A) bTemp[iCount] = 0x08;		//[Back]
                            if (iFind == 0x0B) bTemp[iCount] = 0x1A;		//[Shift]
                            if (iFind == 0x0C) bTemp[iCount] = 0x1B;		//[Esc]
                            if (iFind == 0x0D) bTemp[iCount] = 0x1C;		//[PageUp]
                            if (iFind == 0x0E) bTemp[iCount] = 0x1D;		//[PageDown]
                            if (iFind == 0x0F) bTemp[iCount] = 0x0D;		//[Enter]
                        }

                        iCount++;
                        strKeyName = "";
                    }
                    else
                    {
                        strKeyName += c;
                    }
                }
                else
                {
                    // A character outside ASCII encodes to several UTF-8 bytes, and only the first
                    // is stored.
                    bTemp[iCount] = Encoding.UTF8.GetBytes(c)[0];
                    iCount++;
                }
            }
            return bTemp;
        }
        /// <summary>
        /// Reverses GetPrefixSuffixBytes byte by byte. 0x80 to 0x8B become 「F1」 to 「F12」, 0x10 to
        /// 0x17 become bracketed names from PrefixSuffixText, and the listed control codes become
        /// their key names. Every other byte, including 0 padding, is appended as its raw
        /// character.
        /// </summary>
        private string GetPrefixSuffixChars(byte[] bytes)
        {
            string strPrefixSuffix = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] > 0x7F && bytes[i] <= (0x7F + 0x0C))
                {
                    // For example, 0x82 gives 0x82 - 0x7F = 3, so "「F3」".
                    strPrefixSuffix += "「F" + (bytes[i] - 0x7F) + "」";
                }
                else if (bytes[i] > 0x0F && bytes[i] <= (0x0F + 0x08))
                {
                    // 0x12 - 0x10 = 2 steps past Insert's index, which picks the same name that
                    // position 3 encodes.
                    strPrefixSuffix += "「" + frmPSKeyboard.PrefixSuffixText[bytes[i] - 0x10 + Array.IndexOf(frmPSKeyboard.PrefixSuffixText, Keys.Insert.ToString())] + "」";
                }
                else if (bytes[i] == 0x09) strPrefixSuffix += "「" + Keys.Tab.ToString() + "」";		//[Tab]
                else if (bytes[i] == 0x08) strPrefixSuffix += "「" + Keys.Back.ToString() + "」";		//[Back]
                else if (bytes[i] == 0x1A) strPrefixSuffix += "「" + Keys.Shift.ToString() + "」";		//[Shift]
                else if (bytes[i] == 0x1B) strPrefixSuffix += "「" + Keys.Escape.ToString() + "」";		//[Esc]
                else if (bytes[i] == 0x1C) strPrefixSuffix += "「" + Keys.Prior.ToString() + "」";		//[PageUp]
                else if (bytes[i] == 0x1D) strPrefixSuffix += "「PageDown」";		//[PageDown]
                else if (bytes[i] == 0x0D) strPrefixSuffix += "「Enter」";		//[Enter]
                else strPrefixSuffix += Convert.ToChar(bytes[i]);
            }
            return strPrefixSuffix;
        }

        /// <summary>
        /// des picks a slot five bytes wide, and four bytes are written from des * 5, so des = 2
        /// fills indexes 10 to 13. All four bytes are copied, so zero padding clears any longer old
        /// value. An empty string leaves its array untouched.
        /// </summary>
        private void String2byte(string Prestr, string Sufstr, int des)
        {
            if (Prestr.Length != 0)
            {
                byte[] bTemp = GetPrefixSuffixBytes(Prestr);
                for (int i = 0; i < bTemp.Length; i++)
                    DecoderConfig.config_Prefix[des * 5 + i] = bTemp[i];
            }
            if (Sufstr.Length != 0)
            {
                byte[] bTemp = GetPrefixSuffixBytes(Sufstr);
                for (int i = 0; i < bTemp.Length; i++)
                    DecoderConfig.config_Suffix[des * 5 + i] = bTemp[i];
            }
        }
        #endregion Key Data & Prefix/Suffix transfer methods

        #region Hardware Device Test subroutines

        #endregion Hardware Device Test subroutines

        #endregion Other subroutines
    }
}
