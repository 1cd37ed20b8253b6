/*
 * Holds one scanner configuration as separate fields and moves it between three forms: the fields,
 * the flat byte image config_All, and a binary file. SetDefault fills the fields from fixed values
 * and from the static clsDeviceData and clsUI data. SetArrayToConfig unpacks a byte array at fixed
 * offsets, and LoadConfigFile reads the same layout in order from a file after a 40-byte header.
 * Items2ALL packs the fields back into config_All at those offsets, and SaveConfigFile calls it
 * before writing a header, a checksum and the image. The length of config_All, fixed at
 * construction, decides which fields past offset 451 are packed or loaded at all.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Scan_Utility
{
    /// <summary>
    /// Each field has one fixed position in the image. Adding or moving a setting means changing
    /// its field, SetDefault, Items2ALL, LoadConfigFile and SetArrayToConfig together.
    /// LoadConfigFile finds each value by its place in the read order rather than by its offset, so
    /// an out-of-order read shifts every later field.
    /// </summary>
    public class config
    {
		/// <summary>
		/// SaveConfigFile writes this as the first four bytes of every file; LoadConfigFile skips
		/// those bytes with the rest of the header and does not compare them.
		/// </summary>
		public const UInt32 DEV_CONFIG_MAGIC_NUMBER = 0x19771002;
		/// <summary>
		/// Prefix and suffix each reserve CODE_TYPES * EX_STRING_LEN = 30 * 5 = 150 bytes, one
		/// 5-byte slot per code type. This puts the prefix at image offsets 51..200 and the suffix
		/// at 201..350.
		/// </summary>
		public const int CODE_TYPES = 30;
		public const int EX_STRING_LEN = 5; //Prefix & Suffix can be up to 5 chars
		/// <summary>
		/// The byte size of Symbol Length and Set Length for all supported barcode types
		/// </summary>
		public const int SET_LEN_CODE_TYPES = 12;


    	/// <summary>
    	/// The image is sized by clsDeviceData.iConfigSize. In this class only Items2ALL writes it,
    	/// so it stays stale after SetDefault, LoadConfigFile, SetArrayToConfig or any property set
    	/// until Items2ALL runs again.
    	/// </summary>
    	public byte[] config_All;
    	/// <summary>
    	/// Image offsets 0..15. The 16 bytes are copied as they are, with no handling of text
    	/// terminators.
    	/// </summary>
    	public byte[] config_ModelName;
		/// <summary>
		/// Image offsets 16..31, the second 16-byte block right after the model name.
		/// </summary>
		public byte[] config_FWVersion;
		/// <summary>
		/// Int64 in memory, but only the low 32 bits are packed at offsets 32..35, and a file
		/// supplies an unsigned 32-bit value.
		/// </summary>
		private Int64 config_readableCodes;
		/// <summary>
		/// These fifteen single-byte settings, from UPC_A to AZTEC, fill offsets 36 through 50 in
		/// declaration order.
		/// </summary>
		private byte config_UPC_A;
		private byte config_UPC_E;
		private byte config_EAN_8;
		private byte config_EAN_13;
		private byte config_UPC_EAN_ADDON;
    	private byte config_CODE_39;
    	private byte config_CODABAR;
    	private byte config_I25;
    	private byte config_MSI;
    	private byte config_CODE_11;
    	private byte config_RSS14;
    	private byte config_RSSEXP;
    	private byte config_DATA_MATRIX;
		private byte config_QR;
		private byte config_AZTEC;
        public byte[] config_Prefix;
        public byte[] config_Suffix;
    	/// <summary>
    	/// Offsets 351..355 hold AIM_ID, output mode, terminator, power LED and C32TransmitAchar,
    	/// in that order.
    	/// </summary>
    	private byte config_AIM_ID;
    	private byte config_OutputMode;
    	private byte config_TermChar;
    	private byte config_PowerLED;
    	private byte config_C32TransmitAchar;
    	/// <summary>
    	/// Packed as four bytes, low byte first, at 356..359. SetDefault sets either 9600 or 115200
    	/// here.
    	/// </summary>
    	private Int64 config_RS232;//32bit
    	public byte config_USB_KEYMAP;
    	private byte config_USB_UNICODE;
        /// <summary>
        /// Image offset 362. SetDefault sets this to 132 (bits 7 and 2) for one model and to 4 (bit
        /// 2 only) for all others.
        /// </summary>
        private byte config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS;//bit7=Unicode VCP Enable,OR Hader enable, bit6==Caps Lock,-- bit5=CapsLockCharReplacementEnable,bit4=ExtendedKeyEnable, bit3=USB_FullSpeedEnable, 2,1,0=
		private byte config_WorkMode;
		private byte config_CID;
		private byte config_Aiming;
    	private byte config_Illumination;//AKA FlashLB
    	private byte config_BeeperOn;
		/// <summary>
		/// Four bytes at 368..371, with the frequency after it at 372..375. The range in the
		/// comment is not checked anywhere in this class.
		/// </summary>
		private Int64 config_BeepDuration; // 0 - 2000 
		private Int64 config_BeepFreq;    // 0 - 4160 
		private byte config_StandbyTime;
		private byte config_ExposureType;
		/// <summary>
		/// Two bytes at 378..379. It is the only signed 16-bit field, so it is read with ReadInt16
		/// and ToInt16.
		/// </summary>
		private Int16 config_DelayTime;
		private byte config_VoiceOut;
    	/// <summary>
    	/// 48 bytes at 381..428, which places the next field at 429.
    	/// </summary>
    	public byte[] config_Length;// [48];
		private byte config_DataRedundant_EAN13;
    	private byte config_SpecialFunc;
		private byte config_Rsv2;
		private byte config_Rsv3;
		private byte config_Img_diff;
    	private byte config_IR_Warning; //AKA ExpHold
    	private byte config_Rsv6;
		/// <summary>
		/// The FNC1 and GS characters are 16-bit values, two bytes each, low byte first, at
		/// 436..443 for the first two pairs.
		/// </summary>
		private UInt16 config_FNC1;
    	private UInt16 config_GS;
    	private UInt16 config_FNC1_2;
    	private UInt16 config_GS_2;
		private byte config_Rsv13;
		private byte config_Rsv14;
		private byte config_Rsv15;
		private byte config_Rsv16;
		private byte config_Rsv17;
    	private byte config_Debug;
		private byte config_Rsv18;
		private byte config_Rsv19;
        /// <summary>
        /// The third pair is at 452..455, past offset 451, the last offset that every method reads
        /// or writes without checking the length.
        /// </summary>
        private UInt16 config_FNC1_3;
        private UInt16 config_GS_3;

		/// <summary>
		/// Offsets 456, 457 and 458. Each one is transferred only when the image is long enough to
		/// hold it.
		/// </summary>
		private byte config_DataRedundant_C39;//config_Rsv20
		private byte config_DataRedundant_CBAR;//config_Rsv21
		private byte config_ImageSize;//config_Rsv22
		/// <summary>
		/// The constructor allocates 90 bytes for this. It is copied as one block at 459..548,
		/// either in full or not at all.
		/// </summary>
		public byte[] config_DataTruncateReturn;//30 Bytes
		/// <summary>
		/// Offsets 549 and 550.
		/// </summary>
		private byte config_PhoneModeEnable;//config_Rsv23
		private byte config_PhoneKeyEnable;//config_Rsv24

		//<0x227,> MultiBarcodeSet : JIRA RD-1154
		private byte config_MultBarcodeSetENB;
		/// <summary>
		/// These bytes fill 551..571: three settings, then six groups of BCTY, BCLN and BCFC. With
		/// the three bytes after them and config_rsv20, they form one 25-byte block at 551..575.
		/// The block is transferred only when the image reaches 576 bytes.
		/// </summary>
		private byte config_MultBarcodeSetSPT;  //2dCode Disable Contain
		private byte config_MultBarcodeSetENFORCE;
		private byte config_MultBarcodeBCTY1;
		private byte config_MultBarcodeBCLN1;
		private byte config_MultBarcodeBCFC1;
		private byte config_MultBarcodeBCTY2;
		private byte config_MultBarcodeBCLN2;
		private byte config_MultBarcodeBCFC2;
		private byte config_MultBarcodeBCTY3;
		private byte config_MultBarcodeBCLN3;
		private byte config_MultBarcodeBCFC3;
		private byte config_MultBarcodeBCTY4;
		private byte config_MultBarcodeBCLN4;
		private byte config_MultBarcodeBCFC4;
		private byte config_MultBarcodeBCTY5;
		private byte config_MultBarcodeBCLN5;
		private byte config_MultBarcodeBCFC5;
		private byte config_MultBarcodeBCTY6;
		private byte config_MultBarcodeBCLN6;
		private byte config_MultBarcodeBCFC6;
		//0x23C,

		//<0x23D> JIRA RD-1154
		private byte config_DataRedundantPDF417_C93_CheckSumS25_M25_2222;
		/// <summary>
		/// Together with the field above, these three fill offsets 572..574 inside the same 25-byte
		/// block.
		/// </summary>
		private byte config_DataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112;
		private byte config_DataRedundantEAN8_UPCE_22;
		
		//<0x240>
		private byte config_rsv20;

		/// <summary>
		/// The constructor stores connect mode and version flags once. Only SetDefault reads them.
		/// </summary>
		private int iConnectMode;
		private byte iVerCheck;
		
        /// <summary>
        /// Allocates every buffer at its fixed size but leaves all scalar fields at zero. Call
        /// SetDefault, LoadConfigFile or SetArrayToConfig before Items2ALL to get meaningful
        /// values. clsDeviceData.iConfigSize is read only here, so a later change to it does not
        /// resize this image.
        /// </summary>
        public config(int connectMode, byte verCheck)
		{
			iConnectMode = connectMode;
			iVerCheck = verCheck;

			config_All = new byte[clsDeviceData.iConfigSize];
			config_ModelName = new byte[16];
			config_FWVersion = new byte[16];
			config_Prefix = new byte[1 * CODE_TYPES * EX_STRING_LEN];	//[150];
			config_Suffix = new byte[1 * CODE_TYPES * EX_STRING_LEN];	//[150];
			config_Length = new byte[48];

			// 90 bytes, so the guarded block ends at 459 + 90 - 1 = 548.
			config_DataTruncateReturn = new byte[90];
		}

		/// <summary>
		/// Returns and stores the full 64-bit value. Bits above 31 are accepted here but dropped
		/// when Items2ALL packs the image.
		/// </summary>
		public Int64 ReadableCodes
		{
			get { return config_readableCodes; }
			set { config_readableCodes = value; }
		}
		public byte UPC_A
		{
			get { return config_UPC_A; }
			set { config_UPC_A = value; }
		}
		public byte UPC_E
		{
			get { return config_UPC_E; }
			set { config_UPC_E = value; }
		}
		public byte EAN_8
		{
			get { return config_EAN_8; }
			set { config_EAN_8 = value; }
		}
		public byte EAN_13
		{
			get { return config_EAN_13; }
			set { config_EAN_13 = value; }
		}
		public byte UPC_EAN_ADDON
		{
			get { return config_UPC_EAN_ADDON; }
			set { config_UPC_EAN_ADDON = value; }
		}
		public byte CODE_39
		{
			get { return config_CODE_39; }
			set { config_CODE_39 = value; }
		}
		public byte CODABAR
		{
			get { return config_CODABAR; }
			set { config_CODABAR = value; }
		}
		public byte I25
		{
			get { return config_I25; }
			set { config_I25 = value; }
		}
		public byte MSI
		{
			get { return config_MSI; }
			set { config_MSI = value; }
		}
		public byte CODE_11
		{
			get { return config_CODE_11; }
			set { config_CODE_11 = value; }
		}
		public byte RSS_14
		{
			get { return config_RSS14; }
			set { config_RSS14 = value; }
		}
		public byte RSS_EXP
		{
			get { return config_RSSEXP; }
			set { config_RSSEXP = value; }
		}
		public byte DATA_MATRIX
		{
			get { return config_DATA_MATRIX; }
			set { config_DATA_MATRIX = value; }
		}
		public byte QR
		{
			get { return config_QR; }
			set { config_QR = value; }
		}
		public byte AZTEC
		{
			get { return config_AZTEC; }
			set { config_AZTEC = value; }
		}

		public byte AIM_ID
		{
			get { return config_AIM_ID; }
			set { config_AIM_ID = value; }
		}
		public byte OUTPUT_MODE
		{
			get { return config_OutputMode; }
			set { config_OutputMode = value; }
		}
		public byte TERM_CHAR
		{
			get { return config_TermChar; }
			set { config_TermChar = value; }
		}
		public byte POWER_LED
		{
			get { return config_PowerLED; }
			set { config_PowerLED = value; }
		}
		public byte C32_TRANSMIT_A_CHAR
		{
			get { return config_C32TransmitAchar; }
			set { config_C32TransmitAchar = value; }
		}
		/// <summary>
		/// Packed to 32 bits like ReadableCodes. For example, 115200 (0x0001C200) is stored as 00
		/// C2 01 00.
		/// </summary>
		public Int64 RS232
		{
			get { return config_RS232; }
			set { config_RS232 = value; }
		}
		public byte USB_KEYMAP
		{
			get { return config_USB_KEYMAP; }
			set { config_USB_KEYMAP = value; }
		}
		public byte USB_UNICODE
		{
			get { return config_USB_UNICODE; }
			set { config_USB_UNICODE = value; }
		}

		/// <summary>
		/// Reads and writes the bit-flag byte that Items2ALL places at image offset 362.
		/// </summary>
		public byte USB_Unicode_Header_CAPS2_FunKeyExt_FullSpeed_FuncKeyMap_CAPS_1121111
		{
			get { return config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS; }
			set { config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS = value; }
		}
		public byte WORK_MODE
		{
			get { return config_WorkMode; }
			set { config_WorkMode = value; }
		}
		public byte CID
		{
			get { return config_CID; }
			set { config_CID = value; }
		}
		public byte AIMING
		{
			get { return config_Aiming; }
			set { config_Aiming = value; }
		}
		public byte ILLUMINATION
		{
			get { return config_Illumination; }
			set { config_Illumination = value; }
		}
		public byte BEEPER_ON
		{
			get { return config_BeeperOn; }
			set { config_BeeperOn = value; }
		}
		/// <summary>
		/// Held as Int64, but only four bytes reach the image or a file.
		/// </summary>
		public Int64 BEEP_DURATION
		{
			get { return config_BeepDuration; }
			set { config_BeepDuration = value; }
		}
		public Int64 BEEP_FREQ
		{
			get { return config_BeepFreq; }
			set { config_BeepFreq = value; }
		}
		public byte STANDBY_TIME
		{
			get { return config_StandbyTime; }
			set { config_StandbyTime = value; }
		}
		public byte EXPOSURE_TYPE
		{
			get { return config_ExposureType; }
			set { config_ExposureType = value; }
		}
		/// <summary>
		/// A negative value still packs as the two bytes of its two's-complement form; for example,
		/// -1 becomes FF FF.
		/// </summary>
		public Int16 DELAY_TIME
		{
			get { return config_DelayTime; }
			set { config_DelayTime = value; }
		}
		public byte VOICE_OUT
		{
			get { return config_VoiceOut; }
			set { config_VoiceOut = value; }
		}

		public byte DATAREDUNDANT_EAN13
		{
			get { return config_DataRedundant_EAN13; }
			set { config_DataRedundant_EAN13 = value; }
		}
		public byte SPECIAL_FUNC
		{
			get { return config_SpecialFunc; }
			set { config_SpecialFunc = value; }
		}
		/// <summary>
		/// Reserved bytes still have their own offsets (431, 432, 435, 444..448, 450 and 451). They
		/// are packed, loaded and unpacked like any other field, so whatever the device or file
		/// holds there survives a round trip.
		/// </summary>
		public byte RSV2
		{
			get { return config_Rsv2; }
			set { config_Rsv2 = value; }
		}
		public byte RSV3
		{
			get { return config_Rsv3; }
			set { config_Rsv3 = value; }
		}
		public byte IMG_DFF
		{
			get { return config_Img_diff; }
			set { config_Img_diff = value; }
		}
		public byte IR_WARNING
		{
			get { return config_IR_Warning; }
			set { config_IR_Warning = value; }
		}
		public byte RSV6
		{
			get { return config_Rsv6; }
			set { config_Rsv6 = value; }
		}
		/// <summary>
		/// A 16-bit character stored low byte first at 436..437.
		/// </summary>
		public UInt16 FNC1_CHAR
		{
			get { return config_FNC1; }
			set { config_FNC1 = value; }
		}
		public UInt16 GS_CHAR
		{
			get { return config_GS; }
			set { config_GS = value; }
		}
		public UInt16 FNC1_CHAR_2
		{
			get { return config_FNC1_2; }
			set { config_FNC1_2 = value; }
		}
		public UInt16 GS_CHAR_2
		{
			get { return config_GS_2; }
			set { config_GS_2 = value; }
		}
		public byte RSV13
		{
			get { return config_Rsv13; }
			set { config_Rsv13 = value; }
		}
		public byte RSV14
		{
			get { return config_Rsv14; }
			set { config_Rsv14 = value; }
		}
		public byte RSV15
		{
			get { return config_Rsv15; }
			set { config_Rsv15 = value; }
		}
		public byte RSV16
		{
			get { return config_Rsv16; }
			set { config_Rsv16 = value; }
		}
		public byte RSV17
		{
			get { return config_Rsv17; }
			set { config_Rsv17 = value; }
		}
		public byte DEBUG
		{
			get { return config_Debug; }
			set { config_Debug = value; }
		}
		public byte RSV18
		{
			get { return config_Rsv18; }
			set { config_Rsv18 = value; }
		}
		public byte RSV19
		{
			get { return config_Rsv19; }
			set { config_Rsv19 = value; }
		}

		/// <summary>
		/// This value only reaches the image if the image is longer than 452 bytes, and only
		/// completely if it reaches offset 453.
		/// </summary>
		public UInt16 FNC1_CHAR_3
		{
			get { return config_FNC1_3; }
			set { config_FNC1_3 = value; }
		}
		public UInt16 GS_CHAR_3
		{
			get { return config_GS_3; }
			set { config_GS_3 = value; }
		}
		
		public byte DATAREDUNDANT_C39
		{
			get { return config_DataRedundant_C39; }
			set { config_DataRedundant_C39 = value; }
		}
		public byte DATAREDUNDANT_CBAR
		{
			get { return config_DataRedundant_CBAR; }
			set { config_DataRedundant_CBAR = value; }
		}
		public byte IMAGE_SIZE
		{
			get { return config_ImageSize; }
			set { config_ImageSize = value; }
		}

		public byte PHONE_MODE_ENABLE
		{
			get { return config_PhoneModeEnable; }
			set { config_PhoneModeEnable = value; }
		}

		public byte PHONE_KEY_ENABLE
		{
			get { return config_PhoneKeyEnable; }
			set { config_PhoneKeyEnable = value; }
		}
		
		/// <summary>
		/// The MUIT_BARCODE properties expose the bytes at 551..571. Setting them has no effect on
		/// config_All or on a saved file unless the image is at least 576 bytes.
		/// </summary>
		public byte MUIT_BARCODE_SET_ENB
		{
			get { return config_MultBarcodeSetENB; }
			set { config_MultBarcodeSetENB = value; }
		}

		public byte MUIT_BARCODE_SET_SPT
		{
			get { return config_MultBarcodeSetSPT; }
			set { config_MultBarcodeSetSPT = value; }
		}

		public byte MUIT_BARCODE_SET_ENFORCE
		{
			get { return config_MultBarcodeSetENFORCE; }
			set { config_MultBarcodeSetENFORCE = value; }
		}

		public byte MUIT_BARCODE_BCTY1
		{
			get { return config_MultBarcodeBCTY1; }
			set { config_MultBarcodeBCTY1 = value; }
		}

		public byte MUIT_BARCODE_BCLN1
		{
			get { return config_MultBarcodeBCLN1; }
			set { config_MultBarcodeBCLN1 = value; }
		}

		public byte MUIT_BARCODE_BCFC1
		{
			get { return config_MultBarcodeBCFC1; }
			set { config_MultBarcodeBCFC1 = value; }
		}
				public byte MUIT_BARCODE_BCTY2
		{
			get { return config_MultBarcodeBCTY2; }
			set { config_MultBarcodeBCTY2 = value; }
		}

		public byte MUIT_BARCODE_BCLN2
		{
			get { return config_MultBarcodeBCLN2; }
			set { config_MultBarcodeBCLN2 = value; }
		}

		public byte MUIT_BARCODE_BCFC2
		{
			get { return config_MultBarcodeBCFC2; }
			set { config_MultBarcodeBCFC2 = value; }
		}
				public byte MUIT_BARCODE_BCTY3
		{
			get { return config_MultBarcodeBCTY3; }
			set { config_MultBarcodeBCTY3 = value; }
		}

		public byte MUIT_BARCODE_BCLN3
		{
			get { return config_MultBarcodeBCLN3; }
			set { config_MultBarcodeBCLN3 = value; }
		}

		public byte MUIT_BARCODE_BCFC3
		{
			get { return config_MultBarcodeBCFC3; }
			set { config_MultBarcodeBCFC3 = value; }
		}
				public byte MUIT_BARCODE_BCTY4
		{
			get { return config_MultBarcodeBCTY4; }
			set { config_MultBarcodeBCTY4 = value; }
		}

		public byte MUIT_BARCODE_BCLN4
		{
			get { return config_MultBarcodeBCLN4; }
			set { config_MultBarcodeBCLN4 = value; }
		}

		public byte MUIT_BARCODE_BCFC4
		{
			get { return config_MultBarcodeBCFC4; }
			set { config_MultBarcodeBCFC4 = value; }
		}
				public byte MUIT_BARCODE_BCTY5
		{
			get { return config_MultBarcodeBCTY5; }
			set { config_MultBarcodeBCTY5 = value; }
		}

		public byte MUIT_BARCODE_BCLN5
		{
			get { return config_MultBarcodeBCLN5; }
			set { config_MultBarcodeBCLN5 = value; }
		}

		public byte MUIT_BARCODE_BCFC5
		{
			get { return config_MultBarcodeBCFC5; }
			set { config_MultBarcodeBCFC5 = value; }
		}
				public byte MUIT_BARCODE_BCTY6
		{
			get { return config_MultBarcodeBCTY6; }
			set { config_MultBarcodeBCTY6 = value; }
		}

		public byte MUIT_BARCODE_BCLN6
		{
			get { return config_MultBarcodeBCLN6; }
			set { config_MultBarcodeBCLN6 = value; }
		}

		public byte MUIT_BARCODE_BCFC6
		{
			get { return config_MultBarcodeBCFC6; }
			set { config_MultBarcodeBCFC6 = value; }
		}


		public byte DATAREDUNDANTPDF417_C93_CHECKSUMS25_M25_2222
		{
			get { return config_DataRedundantPDF417_C93_CheckSumS25_M25_2222; }
			set { config_DataRedundantPDF417_C93_CheckSumS25_M25_2222 = value; }
		}

		public byte DATAREDUNDANTUPCA_I25_5ADDENDUM_2ADDENDUM_C128_22112
		{
			get { return config_DataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112; }
			set { config_DataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112 = value; }
		}

		public byte DATAREDUNDANTEAN8_UPCE_22
		{
			get { return config_DataRedundantEAN8_UPCE_22; }
			set { config_DataRedundantEAN8_UPCE_22 = value; }
		}

		/// <summary>
		/// The last byte of the 25-byte block, at offset 575. SetDefault sets it to 0x0A.
		/// </summary>
		public byte RSV20
		{
			get { return config_rsv20; }
			set { config_rsv20 = value; }
		}

		/// <summary>
		/// Rebuilds config_All from the fields. Arrays and single bytes are copied to fixed
		/// offsets, and multi-byte values are split low byte first by masking and shifting. Offsets
		/// up to 451 are written without checks, so the image must hold at least 452 bytes. Later
		/// fields are written only when they fit.
		/// </summary>
		public void Items2ALL()
		{
			System.Diagnostics.Debug.WriteLine("Items2ALL");

			// Clearing first means that bytes no field covers, and guarded fields that are
			// skipped, come out as zero rather than keeping an earlier image.
			System.Array.Clear(config_All, 0, config_All.Length);
			System.Array.Copy(config_ModelName, 0, config_All, 0, config_ModelName.Length);
			System.Array.Copy(config_FWVersion, 0, config_All, 16, config_FWVersion.Length);
			// For example, readable codes 0x12345678 pack as 78 56 34 12 at offsets 32..35, and
			// any bits above 31 are masked away.
			config_All[32] = (byte)(255 & config_readableCodes);
			config_All[33] = (byte)((65280 & config_readableCodes) >> 8);
			config_All[34] = (byte)((16711680 & config_readableCodes) >> 16);
			config_All[35] = (byte)((4278190080 & config_readableCodes) >> 24);
			config_All[36] = config_UPC_A;
			config_All[37] = config_UPC_E;
			config_All[38] = config_EAN_8;
			config_All[39] = config_EAN_13;
			config_All[40] = config_UPC_EAN_ADDON;
			config_All[41] = config_CODE_39;
			config_All[42] = config_CODABAR;
			config_All[43] = config_I25;
			config_All[44] = config_MSI;
			config_All[45] = config_CODE_11;
			config_All[46] = config_RSS14;
			config_All[47] = config_RSSEXP;
			config_All[48] = config_DATA_MATRIX;
			config_All[49] = config_QR;
			config_All[50] = config_AZTEC;
			System.Array.Copy(config_Prefix, 0, config_All, 51, config_Prefix.Length);
			// The suffix starts right after the 150-byte prefix: 51 + 150 = 201. It ends at 350,
			// so AIM_ID lands at 351.
			System.Array.Copy(config_Suffix, 0, config_All, 51 + 1 * CODE_TYPES * EX_STRING_LEN, config_Suffix.Length);
			config_All[351] = config_AIM_ID;
			config_All[352] = config_OutputMode;
			config_All[353] = config_TermChar;
			config_All[354] = config_PowerLED;
			config_All[355] = config_C32TransmitAchar;
			// The same four-byte split as readable codes. For example, 9600 (0x2580) packs as 80
			// 25 00 00.
			config_All[356] = (byte)(255 & config_RS232);
			config_All[357] = (byte)((65280 & config_RS232) >> 8);
			config_All[358] = (byte)((16711680 & config_RS232) >> 16);
			config_All[359] = (byte)((4278190080 & config_RS232) >> 24);
			config_All[360] = config_USB_KEYMAP;
			config_All[361] = config_USB_UNICODE;
			config_All[362] = config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS;
			config_All[363] = config_WorkMode;
			config_All[364] = config_CID;
			config_All[365] = config_Aiming;
			config_All[366] = config_Illumination;
			config_All[367] = config_BeeperOn;
			config_All[368] = (byte)(255 & config_BeepDuration);
			config_All[369] = (byte)((65280 & config_BeepDuration) >> 8);
			config_All[370] = (byte)((16711680 & config_BeepDuration) >> 16);
			config_All[371] = (byte)((4278190080 & config_BeepDuration) >> 24);
			config_All[372] = (byte)(255 & config_BeepFreq);
			config_All[373] = (byte)((65280 & config_BeepFreq) >> 8);
			config_All[374] = (byte)((16711680 & config_BeepFreq) >> 16);
			config_All[375] = (byte)((4278190080 & config_BeepFreq) >> 24);

			config_All[376] = config_StandbyTime;
			config_All[377] = config_ExposureType;
			// Only two bytes are stored. The 0xFF00 mask works on the value widened to int, so a
			// negative delay still gives its high byte.
			config_All[378] = (byte)((255 & config_DelayTime));
			config_All[379] = (byte)(((0xFF00 & config_DelayTime) >> 8));
			config_All[380] = config_VoiceOut;
			// The 48 length bytes fill 381..428, which puts the next field at 429.
			System.Array.Copy(config_Length, 0, config_All, 381, config_Length.Length);
			config_All[429] = config_DataRedundant_EAN13;
			config_All[430] = config_SpecialFunc;
			config_All[431] = config_Rsv2;
			config_All[432] = config_Rsv3;
			config_All[433] = config_Img_diff;
			config_All[434] = config_IR_Warning;
			config_All[435] = config_Rsv6;
			// Each 16-bit character is split low byte first; for example, 0x0102 becomes 02 01.
			config_All[436] = (byte)(255 & config_FNC1);
			config_All[437] = (byte)((0xFF00 & config_FNC1) >> 8);
			config_All[438] = (byte)(255 & config_GS);
			config_All[439] = (byte)((0xFF00 & config_GS) >> 8);
			config_All[440] = (byte)(255 & config_FNC1_2);
			config_All[441] = (byte)((0xFF00 & config_FNC1_2) >> 8);
			config_All[442] = (byte)(255 & config_GS_2);
			config_All[443] = (byte)((0xFF00 & config_GS_2) >> 8);
			config_All[444] = config_Rsv13;
			config_All[445] = config_Rsv14;
			config_All[446] = config_Rsv15;
			config_All[447] = config_Rsv16;
			config_All[448] = config_Rsv17;
			config_All[449] = config_Debug;
			config_All[450] = config_Rsv18;
			config_All[451] = config_Rsv19;

			// From here on each write checks the image length by itself. A 453-byte image, for
			// instance, gets only the low byte of FNC1_3 and nothing after it.
			if (452 < config_All.Length)
			config_All[452] = (byte)(255 & config_FNC1_3);
			if (453 < config_All.Length)
			config_All[453] = (byte)((0xFF00 & config_FNC1_3) >> 8);
			if (454 < config_All.Length)
			config_All[454] = (byte)(255 & config_GS_3);
			if (455 < config_All.Length)
			config_All[455] = (byte)((0xFF00 & config_GS_3) >> 8);
			if (456 < config_All.Length)
			config_All[456] = config_DataRedundant_C39;
			if (457 < config_All.Length)
			config_All[457] = config_DataRedundant_CBAR;
			if (458 < config_All.Length)
			config_All[458] = config_ImageSize;

			// The 90-byte block is copied only if its last byte, 548, fits, which needs an image
			// of 549 bytes or more. There is never a partial copy.
			if ((459 + config_DataTruncateReturn.Length - 1) < config_All.Length)
			    System.Array.Copy(config_DataTruncateReturn, 0, config_All, 459, config_DataTruncateReturn.Length);

			// Offsets 549 and 550 each check the length on their own.
			if (549 < config_All.Length)
				config_All[549] = config_PhoneModeEnable;
			if (550 < config_All.Length)
				config_All[550] = config_PhoneKeyEnable;

			//<0x227> jira: RD-1154
			//12 Bytes+12 Bytes+6 Bytes
			if (575 < config_All.Length)
			{
				// The whole block 551..575 is gated by its last offset. An image of 552 to 575
				// bytes therefore gets none of it, unlike the byte-by-byte checks above.
				config_All[551] = config_MultBarcodeSetENB;
				config_All[552] = config_MultBarcodeSetSPT;
				config_All[553] = config_MultBarcodeSetENFORCE;
				config_All[554] = config_MultBarcodeBCTY1;
				config_All[555] = config_MultBarcodeBCLN1;
				config_All[556] = config_MultBarcodeBCFC1;
				config_All[557] = config_MultBarcodeBCTY2;
				config_All[558] = config_MultBarcodeBCLN2;
				config_All[559] = config_MultBarcodeBCFC2;
				config_All[560] = config_MultBarcodeBCTY3;
				config_All[561] = config_MultBarcodeBCLN3;
				config_All[562] = config_MultBarcodeBCFC3;
				config_All[563] = config_MultBarcodeBCTY4;
				config_All[564] = config_MultBarcodeBCLN4;
				config_All[565] = config_MultBarcodeBCFC4;
				config_All[566] = config_MultBarcodeBCTY5;
				config_All[567] = config_MultBarcodeBCLN5;
				config_All[568] = config_MultBarcodeBCFC5;
				config_All[569] = config_MultBarcodeBCTY6;
				config_All[570] = config_MultBarcodeBCLN6;
				config_All[571] = config_MultBarcodeBCFC6;
				config_All[572] = config_DataRedundantPDF417_C93_CheckSumS25_M25_2222;
				config_All[573] = config_DataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112;
				config_All[574] = config_DataRedundantEAN8_UPCE_22;
				config_All[575] = config_rsv20;
			}


		}

		/// <summary>
		/// Resets the settings to defaults. Most symbology and multi-barcode values are fixed
		/// constants, and the prefix, suffix, length and truncate buffers are cleared. Other values
		/// are copied from the clsDeviceData statics as they stand when this runs. It leaves
		/// config_ModelName, config_FWVersion, config_VoiceOut, config_IR_Warning and config_Rsv2
		/// untouched and does not refresh config_All.
		/// </summary>
		public void SetDefault()
		{
			
			config_readableCodes = clsDeviceData.configReadableCodes;
			config_UPC_A = 3;
			config_UPC_E = 3;
			config_EAN_8 = 1;
			config_EAN_13 = 1;
			config_UPC_EAN_ADDON = 0;
			config_CODE_39 = 0;
			config_CODABAR = 0;
			config_I25 = 0;
			config_MSI = 7;
			config_CODE_11 = 4;
			config_RSS14 = 0;
			config_RSSEXP = 0;
			config_DATA_MATRIX = 1;
			
			config_QR = 3;

			config_AZTEC = 1;

			System.Array.Clear(config_Prefix, 0, config_Prefix.Length);
			System.Array.Clear(config_Suffix, 0, config_Suffix.Length);

			config_AIM_ID = 0;

			// RS232 connect mode gets output mode 0 and any other mode gets 1. The terminator
			// choice below reads this value, so these steps must stay in this order.
			if (iConnectMode == (int)clsDefine.CONNECT_MODE.RS232)
				config_OutputMode = 0;  // HID-POS Mode 0
			else
				config_OutputMode = 1;

			//Default None CR for Z8182 
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])	
			{
				// Only for the matched model does the terminator depend on output mode: 2 when
				// output mode is 1, otherwise 1. Every other model gets 1. The lookup requires the
				// literal to be present in clsUI.ModelNameText, because Array.IndexOf returns -1
				// when it is missing and indexing with -1 throws.
				if (config_OutputMode == 1)	//IF USB Serial
					config_TermChar = 2;	//set to CR LF
				else
					config_TermChar = 1;    //set to none
			}
			else
				config_TermChar = 1;

			config_PowerLED = 0;
			// This and the later copies from clsDeviceData take whatever those statics hold at
			// call time. No range check is done here.
			config_C32TransmitAchar = clsDeviceData.configC32TransmitAchar;

			// The bit with value 2 in the version flags selects 9600. For example, verCheck 2 or 3
			// gives 9600, while 0 or 1 gives 115200.
			if ((iVerCheck & 2) == 2)
				config_RS232 = 9600;  // 9600
			else
				config_RS232 = 115200;

			config_USB_KEYMAP = 0;
			config_USB_UNICODE = clsDeviceData.configUsbUnicode;
			// The same model lookup as for the terminator. The matched model gets 128 + 4 = 132,
			// which adds bit 7 to bit 2; all others get 4.
			if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])	//Default new config for Z8182
				config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS = 128 + 4;   //CAPS_LOCK_ON;
			else 
				config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS = 4;   //CAPS_LOCK_ON;

			config_WorkMode =	clsDeviceData.configWorkMode;
			config_CID = clsDeviceData.configCID;
			config_Aiming = clsDeviceData.configAiming;
			config_Illumination = 0;
			config_BeeperOn = clsDeviceData.configBeepOn;

			config_BeepDuration = clsDeviceData.configBeepDuration;
			config_BeepFreq = clsDeviceData.configBeepFreq;
			config_StandbyTime = clsDeviceData.configStandbyTime;
			config_ExposureType = 0;
			config_DelayTime = clsDeviceData.configDelayTime;
			// The cleared length and truncate buffers make every one of those bytes zero in the
			// next image that Items2ALL packs.
			System.Array.Clear(config_Length, 0, config_Length.Length);
			config_DataRedundant_EAN13 = clsDeviceData.configDataRedundantEAN13;
			config_SpecialFunc = clsDeviceData.configSpecialFunc;
			config_Rsv3 = clsDeviceData.configRsv3;
			config_Img_diff = clsDeviceData.configImgDiff;
			config_Rsv6 = clsDeviceData.configRsv6;
			config_FNC1 = clsDeviceData.configFNC1;
			config_GS = clsDeviceData.configGS;
			config_FNC1_2 = clsDeviceData.configFNC1_2;
			config_GS_2 = clsDeviceData.configGS_2;
			config_Rsv13 = clsDeviceData.configRsv13;
			config_Rsv14 = 0;
			config_Rsv15 = 0;
			config_Rsv16 = 0;
			config_Rsv17 = clsDeviceData.configRsv17;
			config_Debug = 0; 
			config_Rsv18 = 0;
			config_Rsv19 = 0;
			config_FNC1_3 = clsDeviceData.configFNC1_3;
			config_GS_3 = clsDeviceData.configGS_3;

			config_DataRedundant_C39 = clsDeviceData.configDataRedundantC39;
			config_DataRedundant_CBAR = clsDeviceData.configDataRedundantCBAR;
			config_ImageSize = clsDeviceData.configImageSize;
			System.Array.Clear(config_DataTruncateReturn, 0, config_DataTruncateReturn.Length);
			config_PhoneModeEnable = 0;
			config_PhoneKeyEnable = 0;


			// All 21 multi-barcode settings start at zero, while the three bytes after them come
			// from clsDeviceData.
			config_MultBarcodeSetENB = 0;
			config_MultBarcodeSetSPT = 0;
			config_MultBarcodeSetENFORCE = 0;
			config_MultBarcodeBCTY1 = 0;
			config_MultBarcodeBCLN1 = 0;
			config_MultBarcodeBCFC1 = 0;
			config_MultBarcodeBCTY2 = 0;
			config_MultBarcodeBCLN2 = 0;
			config_MultBarcodeBCFC2 = 0;
			config_MultBarcodeBCTY3 = 0;
			config_MultBarcodeBCLN3 = 0;
			config_MultBarcodeBCFC3 = 0;
			config_MultBarcodeBCTY4 = 0;
			config_MultBarcodeBCLN4 = 0;
			config_MultBarcodeBCFC4 = 0;
			config_MultBarcodeBCTY5 = 0;
			config_MultBarcodeBCLN5 = 0;
			config_MultBarcodeBCFC5 = 0;
			config_MultBarcodeBCTY6 = 0;
			config_MultBarcodeBCLN6 = 0;
			config_MultBarcodeBCFC6 = 0;
			
			config_DataRedundantPDF417_C93_CheckSumS25_M25_2222 = clsDeviceData.configDataRedundantPDF417_C93_CheckSumS25_M25_2222;
			config_DataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112 = clsDeviceData.configDataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112;
			config_DataRedundantEAN8_UPCE_22 = clsDeviceData.configDataRedundantEAN8_UPCE_22;
			
			// The reserved byte at 575 defaults to the fixed value 0x0A rather than zero.
			config_rsv20 = 0x0A;
		}

        /// <summary>
        /// Fills the fields from a file in the layout SaveConfigFile writes. It skips a 40-byte
        /// header, then reads values in the exact order of the image offsets, with multi-byte
        /// values little-endian as BinaryReader reads them. A missing file leaves everything
        /// unchanged without any message. config_All is not updated, so run Items2ALL afterwards to
        /// get the image.
        /// </summary>
        public void LoadConfigFile(string filename)
        {
            if (System.IO.File.Exists(filename))
            {
                FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                BinaryReader fileReader = new BinaryReader(fileStream);

                // A file that ends before its last field shows the warning, the streams are still
                // closed, and fields already read keep their new values.
                try
                {
			    // 40 = 4 magic bytes + 4 checksum bytes + 32 zero bytes, as SaveConfigFile writes
			    // them. None of these bytes is checked.
			    for(int i = 0; i < 40; i++)
                      fileReader.ReadByte();

                // Read returns fewer bytes at the end of the stream instead of throwing. A short
                // file can therefore leave part of a buffer unchanged before a later ReadByte
                // throws.
                fileReader.Read(config_ModelName, 0, config_ModelName.Length);
                fileReader.Read(config_FWVersion, 0, config_FWVersion.Length);
                // ReadUInt32 is widened into the Int64 field, so the loaded value is never
                // negative.
                config_readableCodes = fileReader.ReadUInt32();
                config_UPC_A = fileReader.ReadByte();
                config_UPC_E = fileReader.ReadByte();
                config_EAN_8 = fileReader.ReadByte();
                config_EAN_13 = fileReader.ReadByte();
                config_UPC_EAN_ADDON = fileReader.ReadByte();
                config_CODE_39 = fileReader.ReadByte();
                config_CODABAR = fileReader.ReadByte();
                config_I25 = fileReader.ReadByte();
                config_MSI = fileReader.ReadByte();
                config_CODE_11 = fileReader.ReadByte();
                config_RSS14 = fileReader.ReadByte();
                config_RSSEXP = fileReader.ReadByte();
                config_DATA_MATRIX = fileReader.ReadByte();
                config_QR = fileReader.ReadByte();
                config_AZTEC = fileReader.ReadByte();
                // Each 150-byte run is taken as a whole, matching offsets 51..200 and 201..350 in
                // the image.
                fileReader.Read(config_Prefix, 0, config_Prefix.Length);
                fileReader.Read(config_Suffix, 0, config_Suffix.Length);
                config_AIM_ID = fileReader.ReadByte();
                config_OutputMode = fileReader.ReadByte();
                config_TermChar = fileReader.ReadByte();
                config_PowerLED = fileReader.ReadByte();
                config_C32TransmitAchar = fileReader.ReadByte();
                config_RS232 = fileReader.ReadUInt32();
                config_USB_KEYMAP = fileReader.ReadByte();
                config_USB_UNICODE = fileReader.ReadByte();
                config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS = fileReader.ReadByte();
                config_WorkMode = fileReader.ReadByte();
                config_CID = fileReader.ReadByte();
                config_Aiming = fileReader.ReadByte();
                config_Illumination = fileReader.ReadByte();
                config_BeeperOn = fileReader.ReadByte();
                config_BeepDuration = fileReader.ReadUInt32();
                config_BeepFreq = fileReader.ReadUInt32();
                config_StandbyTime = fileReader.ReadByte();
                config_ExposureType = fileReader.ReadByte();
                config_DelayTime = fileReader.ReadInt16();
                config_VoiceOut = fileReader.ReadByte();
                fileReader.Read(config_Length, 0, config_Length.Length);
                config_DataRedundant_EAN13 = fileReader.ReadByte();
                config_SpecialFunc = fileReader.ReadByte();
                config_Rsv2 = fileReader.ReadByte();
                config_Rsv3 = fileReader.ReadByte();
                config_Img_diff = fileReader.ReadByte();
                config_IR_Warning = fileReader.ReadByte();
                config_Rsv6 = fileReader.ReadByte();
                config_FNC1 = fileReader.ReadUInt16();
                config_GS = fileReader.ReadUInt16();
                config_FNC1_2 = fileReader.ReadUInt16();
                config_GS_2 = fileReader.ReadUInt16();
                config_Rsv13 = fileReader.ReadByte();
                config_Rsv14 = fileReader.ReadByte();
                config_Rsv15 = fileReader.ReadByte();
                config_Rsv16 = fileReader.ReadByte();
                config_Rsv17 = fileReader.ReadByte();
                config_Debug = fileReader.ReadByte();
                config_Rsv18 = fileReader.ReadByte();
                config_Rsv19 = fileReader.ReadByte();

                    // Which trailing fields are read depends on config_All.Length, not on how long
                    // the file is. Reading in order cannot skip a field, but the thresholds only
                    // rise, so once one check fails every later one fails too and the reads stay
                    // in step with the layout. Each check uses the last offset of its value, for
                    // example 453 for the two-byte FNC1_3.
                    if(453 < config_All.Length)
					    config_FNC1_3 = fileReader.ReadUInt16();
                    if (455 < config_All.Length)
					    config_GS_3 = fileReader.ReadUInt16();
                    if (456 < config_All.Length)
					    config_DataRedundant_C39 = fileReader.ReadByte();
                    if (457 < config_All.Length)
					    config_DataRedundant_CBAR = fileReader.ReadByte();
                    if (458 < config_All.Length)
					    config_ImageSize = fileReader.ReadByte();

                    // Reads the 90-byte block only when the image covers offsets 459..548.
                    if ((459 + config_DataTruncateReturn.Length - 1) < config_All.Length)
					    fileReader.Read(config_DataTruncateReturn, 0, config_DataTruncateReturn.Length);

                    if (549 < config_All.Length)
						config_PhoneModeEnable = fileReader.ReadByte();
                    if (550 < config_All.Length)
						config_PhoneKeyEnable = fileReader.ReadByte();

					//<0x227> jira: RD-1154
					//12 Bytes+12 Bytes+6 Bytes
					if (575 < config_All.Length)
					{
						// Read as one 25-byte run when the image reaches offset 575, matching the
						// single block that Items2ALL writes.
						config_MultBarcodeSetENB = fileReader.ReadByte();   
						config_MultBarcodeSetSPT = fileReader.ReadByte();   
						config_MultBarcodeSetENFORCE = fileReader.ReadByte();   
						config_MultBarcodeBCTY1 = fileReader.ReadByte();    
						config_MultBarcodeBCLN1 = fileReader.ReadByte();    
						config_MultBarcodeBCFC1 = fileReader.ReadByte();    
						config_MultBarcodeBCTY2 = fileReader.ReadByte();    
						config_MultBarcodeBCLN2 = fileReader.ReadByte();    
						config_MultBarcodeBCFC2 = fileReader.ReadByte();    
						config_MultBarcodeBCTY3 = fileReader.ReadByte();    
						config_MultBarcodeBCLN3 = fileReader.ReadByte();    
						config_MultBarcodeBCFC3 = fileReader.ReadByte();    
						config_MultBarcodeBCTY4 = fileReader.ReadByte();    
						config_MultBarcodeBCLN4 = fileReader.ReadByte();    
						config_MultBarcodeBCFC4 = fileReader.ReadByte();    
						config_MultBarcodeBCTY5 = fileReader.ReadByte();    
						config_MultBarcodeBCLN5 = fileReader.ReadByte();    
						config_MultBarcodeBCFC5 = fileReader.ReadByte();    
						config_MultBarcodeBCTY6 = fileReader.ReadByte();    
						config_MultBarcodeBCLN6 = fileReader.ReadByte();    
						config_MultBarcodeBCFC6 = fileReader.ReadByte();    
						config_DataRedundantPDF417_C93_CheckSumS25_M25_2222 = fileReader.ReadByte();   
						config_DataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112 = fileReader.ReadByte();
						config_DataRedundantEAN8_UPCE_22 = fileReader.ReadByte();
						config_rsv20 = fileReader.ReadByte();
					}
				}
                catch (Exception pe)
                {
                    // The exception, usually the end of the stream during a read, is written to
                    // the debug output before the warning is shown.
                    System.Diagnostics.Debug.WriteLine(pe.ToString());
					MessageBox.Show("Please check config file model !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Closing the reader also closes the stream under it, so the second Close has
                // nothing left to close.
                fileReader.Close();
                fileStream.Close();
            }
        }
        /// <summary>
        /// Writes the magic number, a checksum, 32 zero bytes and then the image built by
        /// Items2ALL. The file is therefore 40 + config_All.Length bytes, plus 592 zero bytes for
        /// one particular path. LoadConfigFile skips exactly this 40-byte header.
        /// </summary>
        public void SaveConfigFile(string filename)
        {
            // The old file is deleted first because FileMode.CreateNew throws if the file already
            // exists.
            if(System.IO.File.Exists(filename))
                System.IO.File.Delete(filename);
            using (FileStream writeStream = new FileStream(filename, FileMode.CreateNew))
            {
                BinaryWriter saveWriter = new BinaryWriter(writeStream);
                saveWriter.Write(DEV_CONFIG_MAGIC_NUMBER);

                // This must run before the checksum so the sum covers the current field values
                // rather than an old image.
                Items2ALL();

				// A plain sum of all image bytes as a UInt32. For example, an image whose only
				// nonzero bytes are 3, 1 and 255 sums to 259. The header bytes are not included.
				UInt32 checkSum = 0;
				for (int i = 0; i < config_All.Length; i++)
					checkSum += config_All[i];

				saveWriter.Write(checkSum);

                for (int i = 0; i < 32; i++)
                    saveWriter.Write((byte)0x0);

                saveWriter.Write(config_All);

                // Padding is added only when the path string equals this literal exactly. The same
                // file named through any other spelling of its path gets no padding.
                if (filename == ".\\temp.fw")
                {
                    for (int i = 0; i < 592; i++)
                        saveWriter.Write((byte)0x00);
                }
                // Closing the writer flushes it and closes writeStream. The using block then
                // disposes a stream that is already closed.
                saveWriter.Close();
                writeStream.Close();
            }

        }

        /// <summary>
        /// The inverse of Items2ALL: copies fields out of a byte array at the same offsets and
        /// leaves config_All alone. Offsets up to 451 are read without checks, so an array shorter
        /// than 452 bytes makes a copy or index throw partway through. Later fields are checked
        /// against aryByte's own length.
        /// </summary>
        public void SetArrayToConfig(byte[] aryByte)
        {
            Array.Copy(aryByte, 0, config_ModelName, 0, config_ModelName.Length);
            Array.Copy(aryByte, 16, config_FWVersion, 0, config_FWVersion.Length);
			// BitConverter uses the platform's byte order. On little-endian machines this matches
			// the low-byte-first packing in Items2ALL.
			config_readableCodes = BitConverter.ToInt32(aryByte, 32);
            config_UPC_A = aryByte[36];
            config_UPC_E = aryByte[37];
            config_EAN_8 = aryByte[38];
            config_EAN_13 = aryByte[39];
            config_UPC_EAN_ADDON = aryByte[40];
            config_CODE_39 = aryByte[41];
            config_CODABAR = aryByte[42];
            config_I25 = aryByte[43];
            config_MSI = aryByte[44];
            config_CODE_11 = aryByte[45];
            config_RSS14 = aryByte[46];
            config_RSSEXP = aryByte[47];
            config_DATA_MATRIX = aryByte[48];
            config_QR = aryByte[49];
            config_AZTEC = aryByte[50];
            Array.Copy(aryByte, 51, config_Prefix, 0, config_Prefix.Length);
            // The suffix is read from 51 + 150 = 201, the same offset Items2ALL writes it to.
            Array.Copy(aryByte, 51 + 1 * CODE_TYPES * EX_STRING_LEN, config_Suffix, 0, config_Suffix.Length);
            config_AIM_ID = aryByte[351];
            config_OutputMode = aryByte[352];
            config_TermChar = aryByte[353];
            config_PowerLED = aryByte[354];
            config_C32TransmitAchar = aryByte[355];
            config_RS232 = BitConverter.ToInt32(aryByte, 356);
            config_USB_KEYMAP = aryByte[360];
            config_USB_UNICODE = aryByte[361];
            config_USB_Unicode_Header_CAPS2_EuncKeyExt_FullSpeed_FuncKeyMap_CAPS = aryByte[362];
            config_WorkMode = aryByte[363];
            config_CID = aryByte[364];
            config_Aiming = aryByte[365];
            config_Illumination = aryByte[366];
            config_BeeperOn = aryByte[367];
            config_BeepDuration = BitConverter.ToInt32(aryByte, 368);
            config_BeepFreq = BitConverter.ToInt32(aryByte, 372);
            config_StandbyTime = aryByte[376];
            config_ExposureType = aryByte[377];
            // This signed 16-bit read matches the ReadInt16 in LoadConfigFile and the two bytes
            // packed at 378..379.
            config_DelayTime = BitConverter.ToInt16(aryByte, 378);
            config_VoiceOut = aryByte[380];
            Array.Copy(aryByte, 381, config_Length, 0, config_Length.Length);
			config_DataRedundant_EAN13 = aryByte[429];
            config_SpecialFunc = aryByte[430];
            config_Rsv2 = aryByte[431];
            config_Rsv3 = aryByte[432];
            config_Img_diff = aryByte[433];
            config_IR_Warning = aryByte[434];
            config_Rsv6 = aryByte[435];
            config_FNC1 = BitConverter.ToUInt16(aryByte, 436);
			config_GS = BitConverter.ToUInt16(aryByte, 438);
			config_FNC1_2 = BitConverter.ToUInt16(aryByte, 440);
			config_GS_2 = BitConverter.ToUInt16(aryByte, 442);
            config_Rsv13 = aryByte[444];
            config_Rsv14 = aryByte[445];
            config_Rsv15 = aryByte[446];
            config_Rsv16 = aryByte[447];
            config_Rsv17 = aryByte[448];
            config_Debug = aryByte[449];
            config_Rsv18 = aryByte[450];
            config_Rsv19 = aryByte[451];
            // Each check needs the last byte of the value: ToUInt16 at 452 also reads 453.
            if (aryByte.Length > 453)
                config_FNC1_3 = BitConverter.ToUInt16(aryByte, 452);
            // Any field whose check fails keeps its previous value, from SetDefault or an earlier
            // load, instead of being reset.
            if (aryByte.Length > 455)
                config_GS_3 = BitConverter.ToUInt16(aryByte, 454);
            if (aryByte.Length > 456)
                config_DataRedundant_C39 = aryByte[456];
            if (aryByte.Length > 457)
                config_DataRedundant_CBAR = aryByte[457];
            if (aryByte.Length > 458)
                config_ImageSize = aryByte[458];
            
            // The 90-byte block follows the same all-or-nothing rule: it needs an aryByte.Length
            // of 549 or more.
            if (aryByte.Length > (459 + config_DataTruncateReturn.Length - 1))
                Array.Copy(aryByte, 459, config_DataTruncateReturn, 0, config_DataTruncateReturn.Length);

            if (aryByte.Length > 549)
                config_PhoneModeEnable = aryByte[549];
            if (aryByte.Length > 550)
                config_PhoneKeyEnable = aryByte[550];

			//<0x227> jira: RD-1154
			//12 Bytes+12 Bytes+6 Bytes
            if (aryByte.Length > 575)
			{
				// This needs at least 576 bytes. A shorter array leaves all 25 of these fields
				// unchanged rather than partly updated.
				config_MultBarcodeSetENB = aryByte[551];     
				config_MultBarcodeSetSPT = aryByte[552];     
				config_MultBarcodeSetENFORCE = aryByte[553]; 
				config_MultBarcodeBCTY1 = aryByte[554];      
				config_MultBarcodeBCLN1 = aryByte[555];      
				config_MultBarcodeBCFC1 = aryByte[556];      
				config_MultBarcodeBCTY2 = aryByte[557];      
				config_MultBarcodeBCLN2 = aryByte[558];      
				config_MultBarcodeBCFC2 = aryByte[559];      
				config_MultBarcodeBCTY3 = aryByte[560];      
				config_MultBarcodeBCLN3 = aryByte[561];      
				config_MultBarcodeBCFC3 = aryByte[562];      
				config_MultBarcodeBCTY4 = aryByte[563];      
				config_MultBarcodeBCLN4 = aryByte[564];      
				config_MultBarcodeBCFC4 = aryByte[565];      
				config_MultBarcodeBCTY5 = aryByte[566];      
				config_MultBarcodeBCLN5 = aryByte[567];      
				config_MultBarcodeBCFC5 = aryByte[568];      
				config_MultBarcodeBCTY6 = aryByte[569];      
				config_MultBarcodeBCLN6 = aryByte[570];      
				config_MultBarcodeBCFC6 = aryByte[571];      
				config_DataRedundantPDF417_C93_CheckSumS25_M25_2222 = aryByte[572]; 
				config_DataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112 = aryByte[573];
				config_DataRedundantEAN8_UPCE_22 = aryByte[574];
				config_rsv20 = aryByte[575];
			}
		}

    }
}
