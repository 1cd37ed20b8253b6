/*
 * Turns the text chosen in cmbData into the data bytes of the command being built, stores them in
 * the shared g_iData array, and then calls vShowCommandStream. The handler tries the DATA_*_TEXT
 * enums one after another, then the substitution and combination tables of clsUI. The first group
 * whose names contain the converted text supplies the bytes, so the order of the groups decides
 * which value a text gets when it appears in more than one group. Some groups accept a match only
 * while cmbCMD shows a particular command, and the level group depends on the ID chosen in cmbID.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;

namespace Scan_Utility
{
	public partial class frmMainMenu : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each enum group runs in two passes. The first pass finds the position of the matching
		/// name. The second pass walks the enum values to that same position. This works because
		/// Enum.GetNames and Enum.GetValues list members in the same order, so position n in one
		/// list is the same member as position n in the other.
		/// </summary>
		private void cmbData_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// While cmbData is disabled, selection changes are ignored completely: g_iData is left
			// unchanged and the stream is not redrawn.
			if(cmbData.Enabled)
			{
				// If no name matches, the loop ends with Index equal to the number of names. The
				// value pass then never reaches Count == Index, so control falls through to the
				// next group.
				int Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_0C_TEXT)))
				{
					// Display texts use spaces where the enum names use underscores. For example,
					// a choice shown as "A B" is compared as "A_B". The comparison is exact and
					// case-sensitive.
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				int Count = 0;
				// Each boxed enum value is unboxed straight to Byte. This only works while the
				// enum's underlying type is byte; any other underlying type makes the foreach
				// throw InvalidCastException.
				foreach(Byte Value in Enum.GetValues(typeof(DATA_0C_TEXT)))
				{
					if(Count == Index)
					{
						// A fresh one-byte array replaces g_iData, so bytes left from a longer
						// earlier value, such as a three-byte baud rate, do not carry over.
						g_iData = new Byte[1];
						g_iData[0] = Value;
						// g_iData is assigned before vShowCommandStream is called.
						vShowCommandStream();
						// Returning here means no later group is consulted, even if its names
						// contain the same text.
						return;
					}
					Count++;
				}

				// Index and Count must be reset before every group. Otherwise the position from
				// the previous search would be reused against a different enum.
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_0D_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_0D_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_ACK_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_ACK_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_SCAN_CTRL_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_SCAN_CTRL_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_SAVE_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_SAVE_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_GET_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_GET_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_FACTORY_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_FACTORY_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_ENABLE_DISABLE_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_SCAN_MODE_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_SCAN_MODE_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_LED_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_LED_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_BEEP_TIME_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_BEEP_TIME_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_BEEP_FREQ_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_BEEP_FREQ_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_RS232_BAUD_RATE_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				// This enum is read as int, not Byte, because its values need more than one byte.
				// Its underlying type must therefore be int for the unboxing to succeed.
				foreach(int Value in Enum.GetValues(typeof(DATA_RS232_BAUD_RATE_TEXT)))
				{
					if(Count == Index)
					{
						// The value is split big-endian into its lower three bytes. For example,
						// 0x01C200 becomes 0x01, 0xC2, 0x00. Any bits above the lowest 24 are
						// dropped by the shifts and casts.
						g_iData = new Byte[3];
						g_iData[0] = (Byte)(Value >> 16);
						g_iData[1] = (Byte)(Value >> 8);
						g_iData[2] = (Byte)(Value);
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_RS232_DATA_BIT_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_RS232_DATA_BIT_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_RS232_PARITY_CHECK_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_RS232_PARITY_CHECK_TEXT)))
				{
					if(Count == Index)
					{
						// The right-hand side looks up the RS232_Parity_Check name in CMD_A1_TEXT
						// and turns its underscores into spaces, matching how cmbCMD displays it.
						// A parity text is therefore encoded only while that command is selected;
						// otherwise the search moves on to later groups.
						if(cmbCMD.Text == Enum.GetNames(typeof(CMD_A1_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A1_TEXT)), CMD_A1_TEXT.RS232_Parity_Check.ToString())].Replace('_', ' '))
						{
							g_iData = new Byte[1];
							g_iData[0] = Value;
							vShowCommandStream();
							return;
						}
					}
					else
					{
						// Count advances only while the position has not been reached. Once Count
						// equals Index, every remaining value re-tests the command guard. If the
						// guard is false for all of them, no bytes are written and control
						// continues with the stop-bit group.
						Count++;
					}
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_RS232_STOP_BIT_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_RS232_STOP_BIT_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				// Standby time and same-code delay follow the plain pattern: one byte, taken from
				// the position of the matching name.
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_STANDBY_TIME_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_STANDBY_TIME_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_SAME_CODE_DELAY_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_SAME_CODE_DELAY_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				// The next group depends on cmbID as well as cmbData. The ID text is converted
				// with the same space-to-underscore rule and located in ID_TEXT. If nothing
				// matches, ID_Index ends at the count of names and the switch never runs.
				int ID_Index = 0;
				foreach(String Name in Enum.GetNames(typeof(ID_TEXT)))
				{
					if(cmbID.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					ID_Index++;
				}
				int ID_Count = 0;
				// ID values are also unboxed to Byte, so ID_TEXT must have a byte underlying type.
				foreach(Byte ID_Value in Enum.GetValues(typeof(ID_TEXT)))
				{
					if(ID_Count == ID_Index)
					{
						switch(ID_Value)
						{
							// The level options are looked up only when this ID is
							// selected, and every other ID skips them.
							case (byte)ID_TEXT._0xA1:

								Index = 0;
								foreach(String Name in Enum.GetNames(typeof(DATA_LEVEL_TEXT)))
								{
									if(cmbData.Text.Replace(' ', '_') == Name)
									{
										break;
									}
									Index++;
								}
								Count = 0;
								foreach(Byte Value in Enum.GetValues(typeof(DATA_LEVEL_TEXT)))
								{
									if(Count == Index)
									{
										g_iData = new Byte[1];
										g_iData[0] = Value;
										vShowCommandStream();
										return;
									}
									Count++;
								}
								// When no level name matches, the switch is left without setting
								// g_iData, and the search continues with the terminal character
								// group.
								break;
							default :

								break;
						}
					}
					else
					{
						ID_Count++;
					}
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_TERMINAL_CHAR_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_TERMINAL_CHAR_TEXT)))
				{
					if(Count == Index)
					{
						// The terminal character bytes are used only while cmbCMD shows
						// CMD_A2_TEXT.Terminal_Char with its underscores turned into spaces. The
						// not-found and guard-false cases behave like the parity group above.
						if(cmbCMD.Text == Enum.GetNames(typeof(CMD_A2_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A2_TEXT)), CMD_A2_TEXT.Terminal_Char.ToString())].Replace('_', ' '))
						{
							g_iData = new Byte[1];
							g_iData[0] = Value;
							vShowCommandStream();
							return;
						}
					}
					else
					{
						Count++;
					}
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_USB_SPEED_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_').Replace('.', 'd') == Name)  // 2.0 -> USB_2d0
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_USB_SPEED_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				// The country code and the Japanese encoding groups use the plain one-byte pattern
				// with the space-to-underscore rule.
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_COUNTRY_CODE_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_COUNTRY_CODE_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_JANPANESE_LANGUAGE_ENCODING_SUPPORT_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_JANPANESE_LANGUAGE_ENCODING_SUPPORT_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_PERSIAN_ARABIC_LANGUAGE_ENCODING_SUPPORT_TEXT)))
				{
					// This group turns hyphens, not spaces, into underscores before comparing. A
					// display text such as "A-B" is compared as "A_B", while any spaces in it are
					// kept as they are.
					if(cmbData.Text.Replace('-', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_PERSIAN_ARABIC_LANGUAGE_ENCODING_SUPPORT_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_SYMBOLOGY_READABLE_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_SYMBOLOGY_READABLE_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_DATA_REDUNDANT_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				// The checksum groups (general, C11 and MSI) are searched in that order. The first
				// one whose names contain the text supplies the byte.
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_CHECKSUM_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_CHECKSUM_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_C11_CHECKSUM_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_C11_CHECKSUM_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_MSI_CHECKSUM_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_MSI_CHECKSUM_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_I25_QUIET_ZONE_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_I25_QUIET_ZONE_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}
				
				// The QR UTF-8 group is searched just before the guarded code-ID group, with the
				// same single-byte encoding.
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_QR_UTF8_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_QR_UTF8_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}

				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_TRANSMIT_CODE_ID_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_TRANSMIT_CODE_ID_TEXT)))
				{
					if(Count == Index)
					{
						// The code-ID bytes are accepted only while CMD_A2_TEXT.Transmit_Code_ID
						// is the displayed command.
						if(cmbCMD.Text == Enum.GetNames(typeof(CMD_A2_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A2_TEXT)), CMD_A2_TEXT.Transmit_Code_ID.ToString())].Replace('_', ' '))
						{
							g_iData = new Byte[1];
							g_iData[0] = Value;
							vShowCommandStream();
							return;
						}
					}
					else
					{
						Count++;
					}
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_CAPS_LOCK_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_CAPS_LOCK_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}
				
				// The sets-length and truncate-return groups need no command guard. A match sets
				// one byte and ends the handler.
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_SETS_LENGTH_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_SETS_LENGTH_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_TRUNCATE_RETURN_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_TRUNCATE_RETURN_TEXT)))
				{
					if(Count == Index)
					{
						g_iData = new Byte[1];
						g_iData[0] = Value;
						vShowCommandStream();
						return;
					}
					Count++;
				}
				
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_NONE_CTRL_ALT_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_NONE_CTRL_ALT_TEXT)))
				{
					if(Count == Index)
					{
						// DATA_NONE_CTRL_ALT_TEXT is searched twice. This first pass accepts a
						// match only while FN1_NoneCtrlAlt is the displayed command.
						if(cmbCMD.Text == Enum.GetNames(typeof(CMD_A2_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A2_TEXT)), CMD_A2_TEXT.FN1_NoneCtrlAlt.ToString())].Replace('_', ' '))
						{
							g_iData = new Byte[1];
							g_iData[0] = Value;
							vShowCommandStream();
							return;
						}
					}
					else
					{
						Count++;
					}
				}
				
				// The second pass over the same enum accepts a match only under GS_NoneCtrlAlt.
				// Both passes encode the same byte for the same text; only the command that allows
				// the match differs.
				Index = 0;
				foreach(String Name in Enum.GetNames(typeof(DATA_NONE_CTRL_ALT_TEXT)))
				{
					if(cmbData.Text.Replace(' ', '_') == Name)
					{
						break;
					}
					Index++;
				}
				Count = 0;
				foreach(Byte Value in Enum.GetValues(typeof(DATA_NONE_CTRL_ALT_TEXT)))
				{
					if(Count == Index)
					{
						if(cmbCMD.Text == Enum.GetNames(typeof(CMD_A2_TEXT))[Array.IndexOf(Enum.GetNames(typeof(CMD_A2_TEXT)), CMD_A2_TEXT.GS_NoneCtrlAlt.ToString())].Replace('_', ' '))
						{
							g_iData = new Byte[1];
							g_iData[0] = Value;
							vShowCommandStream();
							return;
						}
					}
					else
					{
						Count++;
					}
				}
				
				// The substitution table is compared against the raw combo text, with no character
				// replacement. SubstitutionText and SubstitutionValue are parallel arrays read at
				// the same index i, so the value array must be at least as long as the text array.
				for(int i = 0; i < clsUI.SubstitutionText.Length; i++)
					if(cmbData.Text == clsUI.SubstitutionText[i])
					{
						g_iData = new Byte[2];
						// Each value becomes two bytes, high byte first. For example, 0x1234
						// becomes 0x12, 0x34. Bits above the low 16 are dropped.
						g_iData[0] = (Byte)(clsUI.SubstitutionValue[i] >> 8);
						g_iData[1] = (Byte)(clsUI.SubstitutionValue[i]);
						vShowCommandStream();
						return;
					}
				
				// Unlike every group above, a combination match ends with break rather than
				// return, so the shared vShowCommandStream call below does the redraw.
				for(int i = 0; i < clsUI.CombinationText.Length; i++)
					if(cmbData.Text == clsUI.CombinationText[i])
					{
						g_iData = new Byte[2];
						g_iData[0] = (Byte)(clsUI.CombinationValue[i] >> 8);
						g_iData[1] = (Byte)(clsUI.CombinationValue[i]);
						break;
					}
				// This call runs whether or not a combination matched. When no group or table
				// matched at all, g_iData keeps whatever it held before this event, and the stream
				// is redrawn from that.
				vShowCommandStream();
			}
		}
	}
}
