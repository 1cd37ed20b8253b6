using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Diagnostics;
using System.Threading;

namespace Scan_Utility
{
	//
	// Declare the main body of command class
	//
	public class clsCommand : Form
	{
		#region 宣告 CMD ID
		// Host & Device controller command set
		// No ID
		// ID:0x00 ~ ID:0x0D (Reserved)
		private const byte ID_0E = 0x0E;
		// ID:0x0F ~ ID:0x9F (Reserved)
		// Communicate Command ID (ID:0xA0 ~ ID:0xAF)
		private const byte ID_A0 = 0xA0;
		private const byte ID_A1 = 0xA1;
		private const byte ID_A2 = 0xA2;

		// Barcode types ID (ID:0xB0 ~ ID:0xDF)
		private const byte ID_B0 = 0xB0;
		private const byte ID_UPCA = 0xB1;
		private const byte ID_UPCE = 0xB2;
		private const byte ID_EAN8 = 0xB3;
		private const byte ID_EAN13 = 0xB4;
		private const byte ID_Code128 = 0xB5;
		private const byte ID_Code39 = 0xB6;
		private const byte ID_Code93 = 0xB7;
		private const byte ID_Code32 = 0xB8;
		private const byte ID_Code11 = 0xB9;
		private const byte ID_Codabar = 0xBA; 
		private const byte ID_Plessey = 0xBB;
		private const byte ID_MSI = 0xBC;
		private const byte ID_Interleaved2of5 = 0xBD;
		private const byte ID_IATA2of5 = 0xBE;
		private const byte ID_Matrix2of5 = 0xBF;
		private const byte ID_Straight2of5 = 0xD0;
		private const byte ID_Pharmacode = 0xD1;
		private const byte ID_GS1DataBar14 = 0xD2;
		private const byte ID_GS1DataBarExpanded = 0xD3;
		private const byte ID_GS1DataBarLimited = 0xD4;
		private const byte ID_CCA = 0xD5;
		private const byte ID_CCB = 0xD6;
		private const byte ID_CCC = 0xD7;
		private const byte ID_PDF417 = 0xD8;
		private const byte ID_MicroPDF417 = 0xD9;
		private const byte ID_DataMatrix = 0xDA;
		private const byte ID_QR = 0xDB;
		private const byte ID_MicroQR = 0xDC;
		private const byte ID_AztecQR = 0xDD;
		private const byte ID_MaxiCode = 0xDE;
		// ID:0xE0 ~ ID:0xF7 (Reserved)
		#endregion

		#region 宣告 CMD ID
		// CMD
		private const byte CMD_0D = 0x0D;
		// 72 XX XX FFFF CMD (Scanner device return CMD status)

		// AckReturn (CMD:0x00 ~ CMD:0x00) Support Data: ReadSet (Data0 = Communication Status)
		private const byte CMD_AckReturn = 0x00;

		// ScanControl (CMD:0x01 ~ CMD:0x01) Support Data: Write, ReadWrite, OpenCloseHost, ScanStartStop
		private const byte CMD_ScanControl = 0x01;

		// SaveSetting (CMD:0x08 ~ CMD:0x08) Support Data: Write
		private const byte CMD_SaveSetting = 0x08;

		// FactoryDefault (CMD:0x09 ~ CMD:0x09) Support Data: Write

		// Communication Command Subset (ID:0xA0 ~ ID:0xA2) Application Command Subset (ID:0xB0 ~ ID:0xDF)
		// FactoryDefault (CMD:0x01 ~ CMD:0x01)
		private const byte CMD_FactoryDefault = 0x01;

		// ScanMode (CMD:0x02 ~ CMD:0x02) Support Data: Read, Write
		private const byte CMD_ScanMode = 0x02;

		// AimingLED (CMD:0x03 ~ CMD:0x03) Support Data: Read, Write
		private const byte CMD_AimingLED = 0x03;

		// IlluminationLED (CMD:0x04 ~ CMD:0x04) Support Data: ReadWrite
		private const byte CMD_IlluminationLED = 0x04;

		// Beep (CMD:0x05 ~ CMD:0x05) Support Data: ReadWrite_BeepOn, ReadWrite_BeepTime, ReadWrite_BeepFrequency
		private const byte CMD_Beep = 0x05;

		// DecodeTime (CMD:0x06 ~ CMD:0x06) Support Data: Read, Write
		private const byte CMD_DecodeTime = 0x06;

		// StandbyTime (CMD:0x07 ~ CMD:0x07) Support Data: Read, Write
		private const byte CMD_StandbyTime = 0x07;

		// SameCodeDelay(CMD:0x08 ~ CMD:0x08) Support Data: ReadWrite
		private const byte CMD_SameCodeDelay = 0x08;

		// IlluminationLEDIntensity (CMD:0x09 ~ CMD:0x09)
		private const byte CMD_IlluminationLEDIntensity = 0x09;

		// Sensibility (CMD:0x0A ~ CMD:0x0A) Support Data: Read, Write
		private const byte CMD_Sensibility = 0x0A;

		// ExternalDataRedundantCheck (CMD:0x0B ~ CMD:0x0B) Support Data: ReadWrite
		private const byte CMD_DataRedundantCheck = 0x0B;

		// Gain (CMD:0x0C ~ CMD:0x0C)
		private const byte CMD_Gain = 0x0C;

		// Decode Information Response Setting (ID:0xB0 ~ ID:0xDF)
		// DecodeInfoReporting (CMD:0x01 ~ CMD:0x01)
		private const byte CMD_DecodeInfo = 0x01;

		// TransmitCodeID (CMD:0x02 ~ CMD:0x02) Support Data: ReadableALL ??
		private const byte CMD_TransmitCodeID = 0x02;

		// TerminalCharacter (CMD:0x03) ~ CMD:0x03) All Barcode ID support
		private const byte CMD_TerminalCharacter = 0x03;

		// 1D Barcode Types
		// UPC-A/UPC-E/EAN-8/EAN-13 (ID:0xB1 ~ ID:0xB4)
		// Readable (CMD:0x01) support Data: ReadableAll, UPC_EAN_Supplemental
		private const byte CMD_ReadableAll = 0x01;
		// Support Data: Readable, Enable, Disable
		private const byte CMD_UPCEANSupplementalCode = 0x02;

		// UPC-A (ID:0xB1)
		// Readable (CMD:0x01) All Barcode ID support
		private const byte CMD_Readable = 0x01;
		// StripNumSystem (CMD:0x02)  All Barcode ID support
		private const byte CMD_UPCAStripNumSystem = 0x02;
		// StripCheckDigit (CMD:0x03)  All Barcode ID support
		private const byte CMD_UPCAStripCheckDigit = 0x03;
		// ConversionEAN13 (CMD:0x04) All Barcode ID support
		private const byte CMD_UPCAConversionEAN13 = 0x04;

		// UPC-E (ID:0xB2) All Barcode ID support
		// Readable (CMD:0x01) support Data: ReadableAll ??
		// StripNumSystem (CMD:0x02)
		private const byte CMD_UPCEStripNumSystem = 0x02;
		// StripCheckDigit (CMD:0x03)
		private const byte CMD_UPCEStripCheckDigit = 0x03;
		// ConversionUPCA (CMD:0x04)
		private const byte CMD_UPCEConversionUPCA = 0x04;

		// EAN-8 (ID:0xB3)
		// Readable (CMD:0x01) ReadableAll doesn't support
		// StripNumSystem (CMD:0x02)
		private const byte CMD_EAN8StripNumSystem = 0x02;
		// ConversionEAN13 (CMD:0x03)
		private const byte CMD_EAN8ConversionEAN13 = 0x03;

		// EAN-13 (ID:0xB4)
		// Readable (CMD:0x01) ReadableAll doesn't support
		// StripNumSystem (CMD:0x02)
		private const byte CMD_EAN13StripNumSystem = 0x02;
		// ConversionISBN (CMD:0x03)
		private const byte CMD_EAN13ConversionISBN = 0x03;
		// ConversionISSN (CMD:0x04)
		private const byte CMD_EAN13ConversionISSN = 0x04;

		// 1D barcode symbologies
		// Code39 (CMD:0x02 ~ CMD:0x02) Support Data: Enable, Disable
		private const byte CMD_Code39FullASCIIMode = 0x02;
		// Intercharacter  Code39OutputStartStopChar 
		private const byte CMD_Code39OutputStartStopChar = 0x03;
		// Checksum (CMD:0x04) Code39OptionalChecksum
		private const byte CMD_Code39OptionalChecksum = 0x04;

		// Codabar (ID:0xBA)
		// Readable (CMD:0x01) All Barcode ID support
		// Checksum (CMD:0x02) CodabarOptionalChecksum
		private const byte CMD_CodabarOptionalChecksum = 0x02;
		// Intercharacter
		// StartStopChar (CMD:0x03) CodabarOutputStartStopChar
		private const byte CMD_CodabarOutputStartStopChar = 0x03;

		// MSI (ID:0xBC)
		// Readable (CMD:0x01) All Barcode ID support
		// Checksum (CMD:0x02) MSIOptionalChecksum
		private const byte CMD_MSIOptionalChecksum = 0x02;
		// StripChecksumchar (CMD:0x03) MSIStripChecksumchar
		private const byte CMD_MSIStripChecksumchar = 0x03;

		// Interleaved2of5 (ID:0xBD)
		// Readable (CMD:0x01) All Barcode ID support
		// Checksum (CMD:0x02)  Interleaved2of5OptionalChecksum
		private const byte CMD_Interleaved2of5OptionalChecksum = 0x02;

		// RSS14 (ID:0xD2)
		// Readable (CMD:0x01) ReadableAll ??
		// Type (CMD:0x02)
		private const byte CMD_RSS14Stacked = 0x02;

		// RSSLimited (ID:0xD4)
		// Readable (CMD:0x01) ReadableAll ??

		// RSSExpanded (ID:0xD3)
		// Type (CMD:0x02) ExpandedType
		private const byte CMD_RSS14ExtendedStacked = 0x02;

		// 2D barcode symbologies
		// DataMatrix (CMD:0x03)
		private const byte CMD_DataMatrixRectangular = 0x03;
		#endregion

		#region 宣告 Data
		// Data
		private const byte Data_CommunicationStatus = 0x01;
		private const byte Data_ReadVersion = 0x02;
		private const byte Data_ReadScanMode = 0x03;
		private const byte Data_ReadScanStatus = 0x04;
		private const byte Data_ReadDecodeResult = 0x05;
		private const byte Data_ReadModelName = 0x06;

		// General Data Options
		// Read (Data:0x00)
		private const byte Data_Read = 0x00;
		// Enable (Data:0x0E)
		private const byte Data_Enable = 0x0E;
		// Disable (Data:0x0D)
		private const byte Data_Disable = 0x0D;

		// OpenCloseHost (Data:0x01 ~ Data:0x0) read the return Data
		private const byte Data_AckOpen = 0x01;
		private const byte Data_AckClose = 0x00;

		// ScanControl
		// ScanStart (Data:0x01 ~ Data:0x01) read the return Data
		private const byte Data_ScanStart = 0x01;
		// ScanStop (Data:0x00 ~ Data:0x00) read the return Data
		private const byte Data_ScanStop = 0x00;

		// SaveSetting
		// Data:0x01 ~ Data:0x01
		private const byte Data_SaveSetting = 0x01;

		// FactoryDefault
		// Data:0x0F ~ Data:0x0F
		private const byte Data_FactoryDefault = 0x0F;

		// ScanMode
		// Trigger (Data:0x01) Data:0x01 ~ Data:0x01 read the return Data
		private const byte Data_TriggerMode = 0x01;
		// Auto (Data:0x02) Data:0x02 ~ Data:0x02
		private const byte Data_AutoScanMode = 0x02;
		// Continue (Data:0x03) Data:0x03 ~ Data:0x03
		private const byte Data_ContinueMode = 0x03;

		// AimingLED
		// Off (Data:0x00) Data:0x00 ~ Data:0x00 read the return Data
		private const byte Data_LEDOff = 0x00;
		// Auto (Data:0x01) Data:0x01 ~ Data:0x01
		private const byte Data_LEDAuto = 0x01;
		// On (Data:0x02) Data:0x02 ~ Data:0x02
		private const byte Data_LEDOn = 0x02;

		// Beep
		// BeepOn (Data:0x01) Data:0x01 ~ Data:0x01 read the return Data
		private const byte Data_ReadBeepOn = 0x01;
		// BeepTime (Data:0x02) Data:0x02 ~ Data:0x02 read the return Data
		private const byte Data_ReadBeepTime = 0x02;
		// BeepFreq (Data:0x03) Data:0x03 ~ Data:0x03 read the return Data
		private const byte Data_ReadBeepFrequency = 0x03;

		// DecodeTime
		// Never (Data:0x01) Data:0x01 ~ Data:0x01 read the return Data
		private const byte Data_DecodeTimeNever = 0x01;
		// 5s (Data:0x02) Data:0x02 ~ Data:0x02
		private const byte Data_DecodeTime5s = 0x02;
		// 10s (Data:0x03) Data:0x03 ~ Data:0x03
		private const byte Data_DecodeTime10s = 0x03;

		// StandbyTime
		// Never (Data:0x01) Data: 0x01 ~ Data:0x01 read the return Data.
		private const byte Data_StandbyTimeNever = 0x01;
		// 1s (Data:0x02) Data: 0x02 ~ Data:0x02
		private const byte Data_StandbyTime1s = 0x02;
		// 2s (Data:0x03) Data: 0x03 ~ Data:0x03
		private const byte Data_StandbyTime2s = 0x03;
		// 3s (Data:0x04) Data: 0x04 ~ Data:0x04
		private const byte Data_StandbyTime3s = 0x04;
		// 5s (Data:0x05) Data: 0x05 ~ Data:0x05
		private const byte Data_StandbyTime5s = 0x05;
		// 7s (Data:0x06) Data: 0x06 ~ Data:0x06
		private const byte Data_StandbyTime7s = 0x06;
		// 10s (Data:0x07) Data: 0x07 ~ Data:0x07
		private const byte Data_StandbyTime10s = 0x07;
		// 15s (Data:0x08) Data: 0x08 ~ Data:0x08
		private const byte Data_StandbyTime15s = 0x08;

		// SameCodeDelay
		// never (Data:0x00) Data:0x00 ~ Data:0x00 read the return Data
		private const byte Data_SameCodeDelayNever = 0x00;
		// Always (Data:0x01) Data:0x01 ~ Data:0x01
		private const byte Data_SameCodeDelayAlways = 0x01;
		// 0.1s (Data:0x02) Data:0x02 ~ Data:0x02
		private const byte Data_SameCodeDelay100ms = 0x02;
		// 0.2s (Data:0x03) Data:0x03 ~ Data:0x03
		private const byte Data_SameCodeDelay200ms = 0x03;
		// 0.3s (Data:0x04) Data:0x04 ~ Data:0x04
		private const byte Data_SameCodeDelay300ms = 0x04;
		// 0.5s (Data:0x05) Data:0x05 ~ Data:0x05
		private const byte Data_SameCodeDelay500ms = 0x05;
		// 1.0s (Data:0x06) Data:0x06 ~ Data:0x06
		private const byte Data_SameCodeDelay1s = 0x06;
		// 2.0s (Data:0x07) Data:0x07 ~ Data:0x07
		private const byte Data_SameCodeDelay2s = 0x07;
		// 3.0s (Data:0x08) Data:0x08 ~ Data:0x08
		private const byte Data_SameCodeDelay3s = 0x08;
		// 4.0s (Data:0x09) Data:0x09 ~ Data:0x09
		private const byte Data_SameCodeDelay4s = 0x09;
		// 5.0s (Data:0x0A) Data:0x0A ~ Data:0x0A
		private const byte Data_SameCodeDelay5s = 0x0A;

		// IlluminationLEDIntensity
		// Low (Data:0x01) Data:0x01 ~ Data:0x01
		private const byte Data_IlluminationLEDIntensityLow = 0x01;
		// Medium (Data:0x02) Data:0x02 ~ Data:0x02 read the return Data
		private const byte Data_IlluminationLEDIntensityMedium = 0x02;
		// High (Data:0x03) Data:0x03 ~ Data:0x03
		private const byte Data_IlluminationLEDIntensityHigh = 0x03;

		// Sensibility
		// Low (Data:0x01) Data:0x01 ~ Data:0x01
		private const byte Data_SensibilityLow = 0x01;
		// Medium (Data:0x02) Data:0x02 ~ Data:0x02 read the return Data
		private const byte Data_SensibilityMedium = 0x02;
		// High (Data:0x03) Data:0x03 ~ Data:0x03
		private const byte Data_SensibilityHigh = 0x03;

		// ExternalDataRedundantCheck
		// Off (Data:0x01) Data:0x01 ~ Data:0x01 read the return Data
		private const byte Data_DataRedundantCheckOff = 0x01;
		// Level1(Data:0x02) Data:0x02 ~ Data:0x02
		private const byte Data_DataRedundantCheckLevel1 = 0x02;
		// Level2(Data:0x03) Data:0x03 ~ Data:0x03
		private const byte Data_DataRedundantCheckLevel2 = 0x03;

		// TransmitCodeID
		// None (Data:0x0000) Data: 0x0000 ~ Data: 0x0000 read the return Data
		private const byte Data_TransmitCodeIDNone = 0x00;
		// ISO (Data:0x0001) Data: 0x00 ~ Data: 0x01
		private const byte Data_TransmitCodeIDAIM = 0x01;
		// Factory (Data:0x0002) Data: 0x00 ~ Data: 0x02
		private const byte Data_TransmitCodeIDFactoryStandard = 0x02;

		// TerminalCharacter
		// None (Data:0x01) Data:0x01 ~ Data:0x01 read the return Data
		private const byte Data_TerminalCharacterNone = 0x01;
		// (Data:0x02) Data:0x02 ~ Data:0x02
		private const byte Data_TerminalCharacterCRLF = 0x02;
		// (Data:0x03) Data:0x03 ~ Data:0x03
		private const byte Data_TerminalCharacterCR = 0x03;
		// (Data:0x04) Data:0x04 ~ Data:0x04
		private const byte Data_TerminalCharacterTab = 0x04;

		// Readable
		// AllBarcode (ID:0xB1, CMD:0x01) (ID:0xB2, CMD:0x01) (ID:0xB3, CMD:0x01) (ID:0xB4, CMD:0x01)
		// Data:0x0E ~ Data:0x0E read the return Data
		private const byte Data_ReadableAll = 0x0E;

		// Readable
		// OneDBarcode (ID:0xB1, CMD:0x01) (ID:0xB2, CMD:0x01) (ID:0xB3, CMD:0x01) (ID:0xB4, CMD:0x01)
		// Data:0x01 ~ Data:0x01
		private const byte Data_Readable1DBarcode = 0x01;

		// Readable
		// TwoDBarcode (ID:0xB1, CMD:0x01) (ID:0xB2, CMD:0x01) (ID:0xB3, CMD:0x01) (ID:0xB4, CMD:0x01)
		// Data:0x02 ~ Data:0x02
		private const byte Data_Readable2DBarcode = 0x02;

		// UPC-A/UPC-E/EAN-8/EAN-13
		// UPCEANSupplementalCode (ID:0xB1, CMD:0x02) (ID:0xB2, CMD:0x02) (ID:0xB3, CMD:0x02) (ID:0xB4, CMD:0x02)
		// DisableChecksum (ID:0xB6, CMD:0x04) DisableChecksum Data:0x01 ~ Data:0x01 read the return Data
		private const byte Data_DisableChecksum = 0x01;

		// UPC-E (ID:0xB2)
		// StripNumSystem (ID:0xB2, CMD:0x02) Disable (Data:0x0D) Data:0x00 ~ Data:0x00 read the return Data

		// UPC-A (ID:0xB1) StripCheckDigit (Support Disable = false)
		// StripNumSystem (ID:0xB1, CMD:0x02)  StripCheckDigit (ID:0xB1, CMD:0x03)  UPC-E (ID:0xB2) StripCheckDigit (ID:0xB2, CMD:0x03)
		// Data:0x01 ~ Data:0x01 read the return Data : Don't strip the check digit (Equal to Disable)

		// 1D Barcode Type
		// Code39
		// Checksum (ID:0xB6, CMD:0x04) ChecksumSendCheckChar Data:0x02 ~ Data:0x02
		private const byte Data_ChecksumSendCheckChar = 0x02;
		// Checksum (ID:0xB6, CMD:0x04) ChecksumStripCheckChar Data:0x03 ~ Data:0x03
		private const byte Data_ChecksumStripCheckChar = 0x03;

		// UPC-A (ID:0xB1) StripNumSystem (ID:0xB1, CMD:0x02) (ID:0xB1, CMD:0x03) ConversionEAN13 (ID:0xB1, CMD:0x04) 
		// UPC-E (ID:0xB2) ConversionUPCA (ID:0xB2, CMD:0x04)
		// EAN-8 (ID:0xB3) ConversionEAN13 (ID:0xB3, CMD:0x03)
		// EAN-13 (ID:0xB4) StripNumSystem (ID:0xB4, CMD:0x02) ConversionISBN (ID:0xB4, CMD:0x03) Conversion ConversionISBN (ID:0xB4, CMD:0x04)

		// UPC-A (ID:0xB1)
		// StripCheckDigit (ID:0xB1, CMD:0x03)
		// UPC-E (ID:0xB2)
		// StripCheckDigit (ID:0xB2, CMD:0x03)
		// Data:0x02 ~ Data:0x02 read the return Data -> Strip the check digit

		// MSI Checksum
		// Checksum (ID:0xBC, CMD:0x02)
		// Data:0x01 ~ Data:0x01 read the return Data
		private const byte Data_MSIDisableChecksum = 0x01;
		// Data:0x02 ~ Data:0x02 Mod 10
		private const byte Data_MSIMod10Checksum = 0x02;
		// Data:0x03 ~ Data:0x03 Mod 10 10
		private const byte Data_MSIMod1010Checksum = 0x03;
		// Data:0x04 ~ Data:0x04 Mod 11 10
		private const byte Data_MSIMod1110Checksum = 0x04;
		#endregion
		//=============================
		// Get Key word
		// structure
		public enum SSI : byte
		{
			/// <summary>
			/// These are byte offsets inside a reply frame. Data starts at index 4.
			/// </summary>
			LENGTH = 0,
			SOURCE = 1,
			ExID = 2,
			ExCMD = 3, 
			DATA = 4
		}

		//Data SOURCE
		public enum SOURCE_TEXT : byte
		{
			/// <summary>
			/// The source byte marks the sender: replies carry 0x52 and frames from this host carry
			/// 0x57.
			/// </summary>
			Device = 0x52,	// Console

			HostPC = 0x57	// PC
		}

		// aryReceiveData provide the wanted Data not with CheckSum On off or Source value
		private byte[] aryReceiveData;
		#region 宣告public變數
		public SerialPort spt;
		// Declaration Setting Variable
		// Object Message Value
		private const int WM_USER = 0x0400;
		/// <summary>
		/// These are private window messages that SSI_Write posts to this form's own WndProc.
		/// </summary>
		private const int MSG_PROGESS = WM_USER + 500;
		private const int MSG_CHECKSUM_FAIL = WM_USER + 501;
		private const int MSG_SOURCE_FAIL = WM_USER + 502;
		private const int MSG_ID_FAIL = WM_USER + 503;
		private const int MSG_CMD_FAIL = WM_USER + 504;

		public string g_strDataBtnTextInit = "Press the button, and set data.";
		public int g_iSendDataCnt = 0;
		public int g_iPgbAddValue = 0;
		//===========================
		// for progress bar message
		// Forwarded to the User32 stand-in (stubs/User32.cs): Mono's User32.dll never reaches WndProc.
		public static bool SendMessage(
		IntPtr hwnd, int wMsg, int wParam,
		int lParam) => User32.SendMessage(hwnd, wMsg, wParam, lParam) != 0;

		private ProgressBar pgb;
		#endregion

		public clsCommand(SerialPort spt, ProgressBar pgb)
		{
			this.spt = spt;
			this.pgb = pgb;
		}

		// Communication Command Subset (ID:0xA0 ~ ID:0xA2) Application Command Subset (ID:0xB0 ~ ID:0xDF)
		//AckReturn CMD:0x00
		#region 撰寫 Function
		// GetCommunicationStatus
		// Return:0x00 read Nothing
		// Return:0x01 read Communicaion Status
		public byte iGetCommunicationStatus()
		{
			// 0xFF is the no-reply value. It is returned when no valid frame came back.
			byte iResult = 0xFF;
			byte[] aryData = new byte[1];
			aryData[0] = Data_CommunicationStatus;
			SSI_Write(ID_0E, CMD_0D, aryData);
			if (aryReceiveData != null)
				iResult = aryReceiveData[0];

			return iResult;
		}

		// GetVersion
		public byte[] aryGetVersion()
		{
			byte[] bResult = null;
			byte[] aryData = new byte[1];
			aryData[0] = Data_ReadVersion;
			SSI_Write(ID_0E, CMD_0D, aryData);

			// The result is the whole data part of the reply and not a copy. The next command
			// replaces aryReceiveData with a new array.
			if (aryReceiveData != null)
				bResult = aryReceiveData;

			return bResult;
		}

		// GetScanMode
		public byte iGetScanMode()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];
			aryData[0] = Data_ReadScanMode;
			SSI_Write(ID_0E, CMD_0D, aryData);

			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}

		// GetModelName
		public byte[] aryGetModelName()
		{
			byte[] bResult = null;
			byte[] aryData = new byte[1];
			aryData[0] = Data_ReadModelName;
			SSI_Write(ID_0E, CMD_0D, aryData);

			if (aryReceiveData != null)
				bResult = aryReceiveData;

			return bResult;
		}

		// GetAiming
		public byte iGetAiming()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];
			// The data byte is left at 0, which matches Data_Read (0x00) and so asks the scanner
			// to read this setting.
			SSI_Write(ID_A1, CMD_AimingLED, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}

		// GetIlluminationLED
		public byte iGetIllumination()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];
			SSI_Write(ID_A1, CMD_IlluminationLED, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}

		// GetBeepOn
		public byte iGetBeepOn()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];
			aryData[0] = Data_ReadBeepOn;
			SSI_Write(ID_A1, CMD_Beep, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}

		// GetBeepTime
		public byte[] aryGetBeepTime()
		{
			byte[] bResult = null;
			byte[] aryData = new byte[1];
			aryData[0] = Data_ReadBeepTime;
			SSI_Write(ID_A1, CMD_Beep, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData;

			return bResult;
		}

		// GetBeepFreq
		public byte[] aryGetBeepFreq()
		{
			byte[] bResult = null;
			byte[] aryData = new byte[1];
			aryData[0] = Data_ReadBeepFrequency;
			SSI_Write(ID_A1, CMD_Beep, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData;

			return bResult;
		}

		// GetStandbyTime
		public byte iGetStandbyTime()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];
			SSI_Write(ID_A1, CMD_StandbyTime, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}

		// GetSameCodeDelay
		public byte[] aryGetSameCodeDelay()
		{
			byte[] bResult = null;
			byte[] aryData = new byte[1];

			SSI_Write(ID_A1, CMD_SameCodeDelay, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData;

			return bResult;
		}

		// GetSensibility
		public byte iGetSensibility()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];

			SSI_Write(ID_A1, CMD_Sensibility, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}

		// GetGain
		public byte iGetGain()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];

			SSI_Write(ID_A1, CMD_Gain, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}

		// GetTerminalCharacter
		public byte iGetTerminalCharacter()
		{
			byte bResult = 0xFF;
			byte[] aryData = new byte[1];

			SSI_Write(ID_A2, CMD_TerminalCharacter, aryData);
			if (aryReceiveData != null)
				bResult = aryReceiveData[0];

			return bResult;
		}
		#endregion

		//=========================
		//  Send CMD to Device ID
		private void SSI_Write(byte ID, byte CMD, byte[] Data)
		{
			// calculate total Length
			byte Length = (byte)(Data.Length + 4);

			// reserve array index 0 ~ (Length + 1)
			byte[] raCmd = new byte[Length + 2];

			// array Length
			raCmd[0] = Length;

			// host source
			raCmd[1] = (byte)SOURCE_TEXT.HostPC;

			// ID
			raCmd[2] = ID;

			// Command
			raCmd[3] = CMD;

			// Data
			int iSum = 0;
			// Data fills frame positions 4..Length-1, which leaves exactly the last two bytes for
			// the checksum. Data must not be empty because the error paths read Data[0].
			for (int i = 0; i < Data.Length; i++)
			{
				raCmd[4 + i] = Data[i];
				iSum += Data[i];
			}

			// Check Sum
			iSum = 65536 - raCmd[0] - raCmd[1] - raCmd[2] - raCmd[3] - iSum;
			// Worked example: a 1-byte read of ID 0x0E, CMD 0x0D, Data 0x01 gives a Length of 5,
			// so the sum is 5+0x57+0x0E+0x0D+0x01 = 0x7A and the checksum is 65536-0x7A = 0xFF86,
			// sent as bytes 0xFF, 0x86 (high byte first).
			raCmd[Length] = (byte)(iSum >> 8);
			raCmd[Length + 1] = (byte)(iSum & 255);

			//=============
			// port write & read
			//=====================
			
			spt.DiscardOutBuffer();
			// A reply still left from an earlier command (one that came after its 30 ms wait) is
			// discarded before this write, so it is not read back as the reply to this command.
			spt.DiscardInBuffer();
			spt.Write(raCmd, 0, raCmd.Length);
			// There is a fixed 30 ms wait and no read timeout loop. If the reply has not arrived
			// by then, BytesToRead is 0, aryReceiveData stays null, and the caller sees 0xFF or
			// null.
			Thread.Sleep(30);

			//=======================================
			// for receiveData

			// receiveData for Controller
			aryReceiveData = null;
			// receiveData for Device

			// Checksumming must be "Enable", so the Data structure is [Length]=[0x48]=[LSB]=[MSB]=[CheckSum]
			// 20130228
			if (spt.BytesToRead > 0) // must have [Source]
			{
				// # of bytes in Reveive Buffer

				// Read Device SSI format data
				byte byRead = (byte)spt.ReadByte();

				// if Source not = 0x52 host sent out data not SSI format 
				if (byRead != (byte)SOURCE_TEXT.Device)
				{
					// The first byte is taken as the frame length. The buffer holds Length + 2
					// bytes: Length, Source, ID, CMD, data, and two checksum bytes; at least 6, so
					// that a shorter frame (or noise) still has the header bytes read below. Read
					// may return fewer bytes than asked; the missing bytes stay zero and the
					// checksum test then fails.
					byte[] aryReceive = new byte[Math.Max(byRead, (byte)4) + 2];
					aryReceive[0] = byRead;

					// Read the ReceiveData from device
					int iData = spt.Read(aryReceive, 1, aryReceive.Length - 1);
					// Bytes left after one frame are dropped, so only one frame is handled per
					// command.
					spt.DiscardInBuffer();

					for (int i = 0; i < aryReceive.Length; i++)
						System.Diagnostics.Debug.WriteLine("aryReceive[" + i + "] = 0x" + aryReceive[i].ToString("x"));

					// Checksum turn On/Off
					iData = 0;
					// This uses the same formula as the outgoing frame. The reply's data bytes run
					// from index 4 to Length-1.
					for (int i = 0; i < aryReceive[0] - 4; i++)
						iData += aryReceive[4 + i];

					iData = 65536 - aryReceive[0] - aryReceive[1] - aryReceive[2] - aryReceive[3] - iData;

					// Check Sum
					int iKey;
					// The checksum bytes sit at index Length and Length+1, high byte first. This
					// is the same layout that SSI_Write builds.
					if (iData == ((aryReceive[aryReceive[0]] << 8) + aryReceive[aryReceive[0] + 1]))
					{
						// The checks run in order: checksum, then source, then ID, then CMD. Only
						// the first failure is reported, and each failure leaves aryReceiveData
						// null.
						if (aryReceive[(byte)SSI.SOURCE] == (byte)SOURCE_TEXT.Device)
						{
							if (aryReceive[(byte)SSI.ExID] == ID)
							{
								if (aryReceive[(byte)SSI.ExCMD] == CMD)
								{
									// Only the data bytes are kept here. Length, source, ID, CMD
									// and checksum are all stripped.
									aryReceiveData = new byte[(aryReceive[0] - 4)];
									Array.Copy(aryReceive, 4, aryReceiveData, 0, aryReceiveData.Length);
									// for Factory Used
									g_iSendDataCnt++;
									// Each reply adds one pgb.Step; the total sent is clamped to
									// Maximum.
									g_iPgbAddValue = g_iPgbAddValue + pgb.Step;
									// progress bar
									if (g_iPgbAddValue < pgb.Maximum)
										SendMessage(this.Handle, MSG_PROGESS, g_iPgbAddValue, 0);
									else
										SendMessage(this.Handle, MSG_PROGESS, pgb.Maximum, 0);
								}
								else
								{
									// The ID, CMD and first data byte are packed into one int so
									// they fit in wParam. For example, ID 0xA1, CMD 0x03, Data
									// 0x00 gives 0xA10300. WndProc unpacks them with shifts of 16
									// and 8.
									iKey = (ID << 16) + (CMD << 8) + Data[0];
									SendMessage(this.Handle, MSG_CMD_FAIL, iKey, 0);
								}
							}
							else
							{
								iKey = (ID << 16) + (CMD << 8) + Data[0];
								SendMessage(this.Handle, MSG_ID_FAIL, iKey, 0);
							}
						}
						else
						{
							iKey = (ID << 16) + (CMD << 8) + Data[0];
							SendMessage(this.Handle, MSG_SOURCE_FAIL, iKey, 0);
						}
					}
					else
					{
						iKey = (ID << 16) + (CMD << 8) + Data[0];
						SendMessage(this.Handle, MSG_CHECKSUM_FAIL, iKey, 0);
					}
				}
			}
		}
		//=============================

		// Winproc message Process
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case MSG_PROGESS:
					// The WParam value is the bar's new position: SSI_Write sends its running
					// total, clamped to Maximum.
					pgb.Value = (int)m.WParam;
					// This 500 ms sleep blocks the UI thread for every progress message.
					Thread.Sleep(500);
					break;
				case MSG_CHECKSUM_FAIL:
					// The ID, CMD and Data bytes are unpacked from WParam in the same layout
					// SSI_Write packed them.
					MessageBox.Show("Send Comamnd ==> ID:" +
									// Reverse the value from GetMessage Wparam Int32 to String
									strShowHexFormat(Convert.ToString((int)m.WParam >> 16 & 255, 16).ToUpper()) +
									", CMD:" + strShowHexFormat(Convert.ToString((int)m.WParam >> 8 & 255, 16).ToUpper()) +
									", Data:" + strShowHexFormat(Convert.ToString((int)m.WParam & 255, 16).ToUpper()) +
									" return checksum fail !");
					break;
				case MSG_SOURCE_FAIL:
					MessageBox.Show("Send Comamnd ==> ID:" +
									// Reverse the value from GetMessage Wparam Int32 to String
									strShowHexFormat(Convert.ToString((int)m.WParam >> 16 & 255, 16).ToUpper()) +
									", CMD:" + strShowHexFormat(Convert.ToString((int)m.WParam >> 8 & 255, 16).ToUpper()) +
									", Data:" + strShowHexFormat(Convert.ToString((int)m.WParam & 255, 16).ToUpper()) +
									" return source fail !");
					break;
				case MSG_ID_FAIL:
					MessageBox.Show("Send Comamnd ==> ID:" +
									// Reverse the value from GetMessage Wparam Int32 to String
									strShowHexFormat(Convert.ToString((int)m.WParam >> 16 & 255, 16).ToUpper()) +
									", CMD:" + strShowHexFormat(Convert.ToString((int)m.WParam >> 8 & 255, 16).ToUpper()) +
									", Data:" + strShowHexFormat(Convert.ToString((int)m.WParam & 255, 16).ToUpper()) +
									" return ID fail !");
					break;
				case MSG_CMD_FAIL:
					MessageBox.Show("Send Comamnd ==> ID:" +
									// Reverse the value from GetMessage Wparam Int32 to String
									strShowHexFormat(Convert.ToString((int)m.WParam >> 16 & 255, 16).ToUpper()) +
									", CMD:" + strShowHexFormat(Convert.ToString((int)m.WParam >> 8 & 255, 16).ToUpper()) +
									", Data:" + strShowHexFormat(Convert.ToString((int)m.WParam & 255, 16).ToUpper()) +
									" return CMD fail !");
					break;
			}
			base.WndProc(ref m);
		}

		//====================
		// public method
		public string strShowHexFormat(string data)
		{
			// Single hex digits are padded so that every byte shows as two digits, for example "A"
			// becomes "0xA".
			if (data.Length < 2)
				return "0x0" + data;
			else
				return "0x" + data;
		}
	}
}
