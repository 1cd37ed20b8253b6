/*
 * Turns one reply frame from the device into a readable line in the lstMsg list. vCheckCommand
 * reads byte 2 as a command group and byte 3 as an item within that group, then decodes the data
 * that starts at byte 4. Most items map one byte to an enum member name, with underscores shown as
 * spaces. Some items first combine two or three bytes into a number, a few look the value up in
 * clsUI tables, and the rest pass four bytes to GetPrefixSuffixChars. A reply that passes its
 * item's check writes its text into the strShowMsg field and queues InvokeShowMsg through
 * lstMsg.BeginInvoke; any other group, item or value posts nothing.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Scan_Utility
{
	public partial class frmMainMenu : Form
	{
		/// <summary>
		/// Decodes one reply frame and posts a message only when the frame matches a handled case
		/// and passes that case's value check. It returns nothing and signals nothing for a frame
		/// it does not handle. The caller must pass at least five bytes, and some items read
		/// further. The baud rate and truncate items may reach index 6, the length and
		/// prefix/suffix items index 7, and the text reply of group 0x0E index receive[0]-1. A
		/// shorter array makes the read throw IndexOutOfRangeException.
		/// </summary>
		private void vCheckCommand(byte[] receive)
		{
			// Scratch buffer for the four bytes at indices 4 to 7 that items 0x10 and 0x11 hand to
			// GetPrefixSuffixChars. It is allocated once per call and refilled by whichever branch
			// uses it, so at most one such copy is made per frame.
			byte[] bTemp = new byte[4];

			// Byte 2 selects the command group. This switch has no default, so a group not listed
			// here leaves strShowMsg as it was and queues nothing. The same holds for each inner
			// switch on byte 3.
			switch (receive[2])
			{
				case 0x0E:
					// In group 0x0E only item 0x0D is decoded; every other item in this group is
					// ignored.
					switch (receive[3])
					{
						case 0x0D:
							{
								// receive[0] is used as the frame length. A length of 0x05 leaves
								// exactly one data byte at index 4, and that byte is read as a
								// DATA_SCAN_MODE_TEXT value. Any other length is shown as raw
								// text.
								if (receive[0] == 0x05) // Mode
								{
									strShowMsg = Enum.GetName(typeof(DATA_SCAN_MODE_TEXT), receive[4]).Replace('_', ' ');
								}
								else
								{
									// Decodes receive[0]-4 bytes from index 4 with the system
									// default code page. For example, receive[0] = 0x0A gives six
									// bytes, indices 4 through 9. A receive[0] below 4 gives a
									// negative count, and GetString throws
									// ArgumentOutOfRangeException.
									strShowMsg = System.Text.Encoding.Default.GetString(receive, 4, receive[0] - 4);
								}
								// BeginInvoke queues InvokeShowMsg on the thread that owns lstMsg
								// and returns without waiting. The delegate gets no arguments;
								// strShowMsg, written just above, is the value this method
								// prepares for it.
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
					}
					break;
				case 0xA0:

					break;
				case 0xA1:
					// Each item in group 0xA1 checks the value byte against its own range or set
					// before the enum lookup. A value that fails the check is dropped silently.
					switch (receive[3])
					{
						// Items 0x03 and 0x04 share DATA_LED_TEXT and accept 0 through 2. The
						// message does not say which of the two items replied.
						case 0x03:
						case 0x04:
							{
								// Enum.GetName returns null when no member has the given value,
								// and Replace would then fail on null. This guard limits the
								// lookup to the values this item accepts.
								if (receive[4] <= 2)
								{
									strShowMsg = Enum.GetName(typeof(DATA_LED_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x05:
							{
								// Accepts only 13 and 14. Every DATA_ENABLE_DISABLE_TEXT lookup in
								// this method uses one of these two values, and many items across
								// the groups repeat this exact check.
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x0D:
							{
								if (receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_BEEP_TIME_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x0E:
							{
								if (receive[4] <= 2)
								{
									strShowMsg = Enum.GetName(typeof(DATA_BEEP_FREQ_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x07:
							{
								// The standby item accepts only the nine listed values, not a
								// range. A value such as 2 or 7 therefore posts nothing, even
								// though it lies between accepted values.
								if ((receive[4] == 0) || (receive[4] == 1) || (receive[4] == 3) || (receive[4] == 5) || (receive[4] == 10) || (receive[4] == 15) || (receive[4] == 20) || (receive[4] == 25) || (receive[4] == 30))
								{
									strShowMsg = Enum.GetName(typeof(DATA_STANDBY_TIME_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x08:
							{
								// Only 10, 20, 30 and 40 are accepted. Each test is an exact
								// match, so the order of the tests does not change the result.
								if ((receive[4] == 20) || (receive[4] == 30) || (receive[4] == 40) || (receive[4] == 10))
								{
									strShowMsg = Enum.GetName(typeof(DATA_SAME_CODE_DELAY_TEXT), receive[4]).Replace('_', ' ');
									// This second Replace runs after underscores have already
									// become spaces. It turns every lowercase d left in the name
									// into a dot, not only one of them.
									strShowMsg = strShowMsg.Replace('d', '.');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x0A:
						// Items 0x0A and 0x0C share DATA_LEVEL_TEXT and accept values 0 through 4.
						case 0x0C:
							{
								if (receive[4] <= 4)
								{
									strShowMsg = Enum.GetName(typeof(DATA_LEVEL_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x0F:
							{
								// Bytes 4, 5 and 6 form one big-endian number, highest byte first.
								// For example, 0x01, 0xC2, 0x00 gives 65536 + 49664 + 0 = 115200,
								// and 0x00, 0x25, 0x80 gives 0 + 9472 + 128 = 9600. The sum is
								// rebuilt for each comparison and again for the lookup, and every
								// time it comes from the same three bytes.
								if ((((receive[4] << 16) + (receive[5] << 8) + receive[6]) == 9600) || (((receive[4] << 16) + (receive[5] << 8) + receive[6]) == 19200) || (((receive[4] << 16) + (receive[5] << 8) + receive[6]) == 38400) || (((receive[4] << 16) + (receive[5] << 8) + receive[6]) == 57600) || (((receive[4] << 16) + (receive[5] << 8) + receive[6]) == 115200))
								{
									// The combined number itself, not an index, is the value
									// passed to GetName. The name shown is therefore the member
									// whose value equals that figure.
									strShowMsg = Enum.GetName(typeof(DATA_RS232_BAUD_RATE_TEXT), (receive[4] << 16) + (receive[5] << 8) + receive[6]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
							{
								if (receive[4] <= 1)
								{
									// The data bit, parity and stop bit items follow the same
									// one-byte pattern, with upper bounds of 1, 2 and 1
									// respectively.
									strShowMsg = Enum.GetName(typeof(DATA_RS232_DATA_BIT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x11:
							{
								if (receive[4] <= 2)
								{
									strShowMsg = Enum.GetName(typeof(DATA_RS232_PARITY_CHECK_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x12:
							{
								if (receive[4] <= 1)
								{
									strShowMsg = Enum.GetName(typeof(DATA_RS232_STOP_BIT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				case 0xA2:
					// Group 0xA2 mixes three kinds of decoding: one-byte enum items, two-byte
					// lookups in clsUI tables, and a language item whose meaning depends on the
					// bPALES and bJLES flags.
					switch (receive[3])
					{
						case 0x02:
							{
								if (receive[4] <= 2)
								{
									strShowMsg = Enum.GetName(typeof(DATA_TRANSMIT_CODE_ID_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x03:
							{
								if (receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_TERMINAL_CHAR_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x04:
							{
								if (receive[4] <= 1)
								{
									strShowMsg = Enum.GetName(typeof(DATA_USB_SPEED_TEXT), receive[4]).Replace('_', ' ');
									// As with the delay item, every lowercase d left after the
									// underscore swap becomes a dot.
									strShowMsg = strShowMsg.Replace('d', '.');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x05:
							{
								// Country codes accept the run 0 through 24 plus the single value
								// 99. Anything from 25 to 98, or above 99, is dropped.
								if (receive[4] <= 24 || receive[4] == 99)
								{
									strShowMsg = Enum.GetName(typeof(DATA_COUNTRY_CODE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x06:
							{
								// The two flags are checked in order. When bPALES is set, the
								// bJLES branch is never tried, and when neither flag is set this
								// item posts nothing.
								if (bPALES)
								{
									// Under bPALES, the values 0, 10 and 20 are looked up in
									// DATA_PERSIAN_ARABIC_LANGUAGE_ENCODING_SUPPORT_TEXT.
									if ((receive[4] == 0) || (receive[4] == 10) || (receive[4] == 20))
									{
										strShowMsg = Enum.GetName(typeof(DATA_PERSIAN_ARABIC_LANGUAGE_ENCODING_SUPPORT_TEXT), receive[4]).Replace('_', ' ');
										// For value 10 only, the spaces that replaced underscores
										// are turned into hyphens. That name therefore shows
										// hyphens where its underscores were, while 0 and 20 keep
										// spaces.
										if (receive[4] == 10)
											strShowMsg = strShowMsg.Replace(' ', '-');
										lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
									}
									else if ((receive[4] == 0) || (receive[4] == 1))
									{
										// This lookup is reached only for value 1, because 0 is
										// already taken by the test above. Value 1 is then named
										// from DATA_JANPANESE_LANGUAGE_ENCODING_SUPPORT_TEXT, and
										// any other value posts nothing.
										strShowMsg = Enum.GetName(typeof(DATA_JANPANESE_LANGUAGE_ENCODING_SUPPORT_TEXT), receive[4]).Replace('_', ' ');
										lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
									}
								}
								else if (bJLES)
								{
									if ((receive[4] == 0) || (receive[4] == 1))
									{
										// Under bJLES the byte is a 0 or 1 flag. Adding 13 moves
										// it onto the 13 and 14 used for DATA_ENABLE_DISABLE_TEXT
										// elsewhere, so 0 becomes 13 and 1 becomes 14.
										strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), (receive[4] + 13)).Replace('_', ' ');
										lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
									}
									else
									{
										// Any other value falls back to the name for 13, the same
										// text a 0 flag produces. Under bJLES this item therefore
										// posts a message for every byte value.
										strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), (byte)13).Replace('_', ' ');
										lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
									}
								}
								break;
							}
						case 0x07:
							{
								if (receive[4] <= 4)
								{
									strShowMsg = Enum.GetName(typeof(DATA_CAPS_LOCK_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						// Eight items in this group share one enable/disable handler. Which item
						// replied is not part of the text, so their messages read the same.
						case 0x08:
						case 0x09:
						case 0x0A:
						case 0x0E:
						case 0x0F:
						case 0x10:
						case 0x14:
						case 0x15:
							{
								if ((receive[4] == 13) || (receive[4] == 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x0B:
						case 0x11:
							{
								// Bytes 4 and 5 form a big-endian 16-bit number; for example, 0x01
								// and 0x2C give 256 + 44 = 300. That number is searched for in
								// clsUI.SubstitutionValue, and the entry at the same index of
								// clsUI.SubstitutionText is shown. SubstitutionText must be at
								// least as long as SubstitutionValue for this read.
								for (int i = 0; i < clsUI.SubstitutionValue.Length; i++)
								{
									// There is no break after a match, so the loop always runs to
									// the end. Every index whose value equals the number sets
									// strShowMsg and queues its own display. If no entry matches,
									// nothing is posted.
									if (((receive[4] << 8) + receive[5]) == clsUI.SubstitutionValue[i])
									{
										strShowMsg = clsUI.SubstitutionText[i];
										lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
									}
								}
								break;
							}
						case 0x0C:
						case 0x0D:
						case 0x12:
						case 0x13:
							{
								// Uses the same scheme against clsUI.CombinationValue and
								// clsUI.CombinationText, shared by items 0x0C, 0x0D, 0x12 and
								// 0x13.
								for (int i = 0; i < clsUI.CombinationValue.Length; i++)
								{
									if (((receive[4] << 8) + receive[5]) == clsUI.CombinationValue[i])
									{
										strShowMsg = clsUI.CombinationText[i];
										lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
									}
								}
								break;
							}
						case 0x16:
						case 0x17:
							{
								// Accepts 0, 1 and 4 only. Values 2 and 3 are dropped even though
								// they lie between accepted ones.
								if ((receive[4] == 0) || (receive[4] == 1) || (receive[4] == 4))
								{
									strShowMsg = Enum.GetName(typeof(DATA_NONE_CTRL_ALT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				case 0xB0:
					switch (receive[3])
					{
						case 0x01:
							{
								// Accepts two separate pairs, 1 and 2, and 13 and 14, all looked
								// up in DATA_SYMBOLOGY_READABLE_TEXT rather than the
								// enable/disable enum.
								if ((receive[4] == 1) || (receive[4] == 2) || (receive[4] == 13) || (receive[4] == 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_SYMBOLOGY_READABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Groups 0xB1 and 0xB2 share one item table: four on/off items, the
				// DATA_DATA_REDUNDANT_TEXT item at 0x05, the four-byte item at 0x10 and 0x11, and
				// the truncate item at 0x20.
				case 0xB1:
				case 0xB2:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
						case 0x03:
						case 0x04:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x05:
							{
								// A byte is never negative, so the receive[4] >= 0 test always
								// holds. The item in effect accepts 0 through 3.
								if (receive[4] >= 0 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								// Copies bytes 4 to 7 into bTemp. Unlike the enum items, no value
								// check is made, so this item always posts whatever text
								// GetPrefixSuffixChars returns.
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									// Truncate values 0 to 6 are shifted by 33 to find the member,
									// so 0 looks up value 33 and 6 looks up 39.
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									// Values 1 to 4 append one parameter from receive[5], values 5
									// and 6 append two from receive[5] and receive[6], and 0 shows
									// the name alone. Bytes are appended in decimal. For
									// receive[4] = 5, receive[5] = 2 and receive[6] = 3, the text
									// is the name for value 38 followed by " 2 3".
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xB3 reuses the 0xB1 handlers with a shorter on/off range, 0x01 to 0x03,
				// and moves the redundancy item to 0x04.
				case 0xB3:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
						case 0x03:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x04:
							{
								if (receive[4] >= 0 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xB4 has the same item layout as groups 0xB1 and 0xB2.
				case 0xB4:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
						case 0x03:
						case 0x04:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x05:
							{
								if (receive[4] >= 0 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Groups 0xB5 and 0xB7 share one on/off item, redundancy at 0x02, the four-byte
				// and truncate items, and also the 0x30 length item.
				case 0xB5:
				case 0xB7:
					switch (receive[3])
					{
						case 0x01:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if (receive[4] >= 0 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));

								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x30:
							{
								// The length item is read in priority order. Nonzero bytes 4 and 5
								// give two lengths; otherwise nonzero bytes 6 and 7 give a range;
								// otherwise a nonzero byte 4 gives one length; otherwise the
								// Get_Mode name is shown. For example, bytes 4 to 7 of 8, 12, 0, 0
								// append " 8 And 12", and 0, 0, 4, 20 append " 4 ~ 20".
								if (receive[4] != 0 && receive[5] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_2_Lengths).Replace('_', ' ');
									strShowMsg += " " + receive[4] + " And " + receive[5];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[6] != 0 && receive[7] != 0)
								{
									// Reached when byte 4 or byte 5 is zero. Bytes 8, 0, 4, 20
									// still land here as the range 4 ~ 20, because this test comes
									// before the single-length case.
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete).Replace('_', ' ');
									strShowMsg += " " + receive[6] + " ~ " + receive[7];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[4] != 0)
								{
									// Byte 5 is zero here, and at most one of bytes 6 and 7 is
									// nonzero. A lone nonzero byte 6 or 7 is not included in the
									// text.
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_1_Length).Replace('_', ' ');
									strShowMsg = strShowMsg + " " + receive[4];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else
								{
									// Reached when byte 4 is zero and bytes 6 and 7 are not both
									// nonzero, for example all four bytes zero. No numbers are
									// appended.
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Get_Mode).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xB6 has three on/off items, a DATA_CHECKSUM_TEXT item at 0x04, redundancy
				// at 0x05, and the shared four-byte, truncate and length items.
				case 0xB6:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
						case 0x03:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x04:
							{
								// The checksum item starts at 1, so a 0 byte is dropped here,
								// while the redundancy item below accepts 0.
								if (receive[4] >= 1 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_CHECKSUM_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x05:
							{
								if (receive[4] >= 0 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x30:
							{
								if (receive[4] != 0 && receive[5] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_2_Lengths).Replace('_', ' ');
									strShowMsg += " " + receive[4] + " And " + receive[5];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[6] != 0 && receive[7] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete).Replace('_', ' ');
									strShowMsg += " " + receive[6] + " ~ " + receive[7];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[4] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_1_Length).Replace('_', ' ');
									strShowMsg = strShowMsg + " " + receive[4];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Get_Mode).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xB8 has two on/off items plus the four-byte and truncate items, and no
				// length item.
				case 0xB8:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xB9 looks up its checksum item at 0x03 in DATA_C11_CHECKSUM_TEXT instead
				// of DATA_CHECKSUM_TEXT. The accepted range, 1 to 3, is the same.
				case 0xB9:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x03:
							{
								if (receive[4] >= 1 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_C11_CHECKSUM_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x30:
							{
								if (receive[4] != 0 && receive[5] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_2_Lengths).Replace('_', ' ');
									strShowMsg += " " + receive[4] + " And " + receive[5];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[6] != 0 && receive[7] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete).Replace('_', ' ');
									strShowMsg += " " + receive[6] + " ~ " + receive[7];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[4] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_1_Length).Replace('_', ' ');
									strShowMsg = strShowMsg + " " + receive[4];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Get_Mode).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xBA puts its on/off items at 0x01 and 0x03, the checksum at 0x02 and
				// redundancy at 0x04, then the shared items.
				case 0xBA:
					switch (receive[3])
					{
						case 0x01:
						case 0x03:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if (receive[4] >= 1 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_CHECKSUM_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x04:
							{
								if (receive[4] >= 0 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x30:
							{
								if (receive[4] != 0 && receive[5] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_2_Lengths).Replace('_', ' ');
									strShowMsg += " " + receive[4] + " And " + receive[5];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[6] != 0 && receive[7] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete).Replace('_', ' ');
									strShowMsg += " " + receive[6] + " ~ " + receive[7];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[4] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_1_Length).Replace('_', ' ');
									strShowMsg = strShowMsg + " " + receive[4];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Get_Mode).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Ten groups share a small table: one on/off item at 0x01, the four-byte item at
				// 0x10 and 0x11, and truncate at 0x20. Any other item in these groups posts
				// nothing.
				case 0xBB:
				case 0xBE:
				case 0xD1:
				case 0xD4:
				case 0xD5:
				case 0xD6:
				case 0xD7:
				case 0xD9:
				case 0xDC:
				case 0xDE:
					switch (receive[3])
					{
						case 0x01:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// The checksum item of group 0xBC accepts 1 through 4 and looks them up in
				// DATA_MSI_CHECKSUM_TEXT. That is one value more than the DATA_CHECKSUM_TEXT items
				// accept.
				case 0xBC:
					switch (receive[3])
					{
						case 0x01:
						case 0x03:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if (receive[4] >= 1 && receive[4] <= 4)
								{
									strShowMsg = Enum.GetName(typeof(DATA_MSI_CHECKSUM_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x30:
							{
								if (receive[4] != 0 && receive[5] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_2_Lengths).Replace('_', ' ');
									strShowMsg += " " + receive[4] + " And " + receive[5];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[6] != 0 && receive[7] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete).Replace('_', ' ');
									strShowMsg += " " + receive[6] + " ~ " + receive[7];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[4] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_1_Length).Replace('_', ' ');
									strShowMsg = strShowMsg + " " + receive[4];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Get_Mode).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xBD adds a DATA_I25_QUIET_ZONE_TEXT item at 0x03 with values 1 or 2.
				// Redundancy sits at 0x04, alongside on/off, checksum and the shared items.
				case 0xBD:
					switch (receive[3])
					{
						case 0x01:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if (receive[4] >= 1 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_CHECKSUM_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x03:
							{
								if (receive[4] >= 1 && receive[4] <= 2)
								{
									strShowMsg = Enum.GetName(typeof(DATA_I25_QUIET_ZONE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x04:
							{
								if (receive[4] >= 0 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x30:
							{
								// Byte 6 is read whenever the first test fails, but byte 7 only
								// when byte 6 is nonzero. The && operator stops the evaluation as
								// soon as the result is known.
								if (receive[4] != 0 && receive[5] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_2_Lengths).Replace('_', ' ');
									strShowMsg += " " + receive[4] + " And " + receive[5];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[6] != 0 && receive[7] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete).Replace('_', ' ');
									strShowMsg += " " + receive[6] + " ~ " + receive[7];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[4] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_1_Length).Replace('_', ' ');
									strShowMsg = strShowMsg + " " + receive[4];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Get_Mode).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xBF has one on/off item, the checksum at 0x02, and the four-byte,
				// truncate and length items, with no redundancy item.
				case 0xBF:
					switch (receive[3])
					{
						case 0x01:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if (receive[4] >= 1 && receive[4] <= 3)
								{
									strShowMsg = Enum.GetName(typeof(DATA_CHECKSUM_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									// Only values 5 and 6 read index 6, and values 1 to 4 read
									// index 5 only. Value 0 needs nothing past index 4.
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x30:
							{
								if (receive[4] != 0 && receive[5] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_2_Lengths).Replace('_', ' ');
									strShowMsg += " " + receive[4] + " And " + receive[5];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[6] != 0 && receive[7] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_Lengths_for_Discrete).Replace('_', ' ');
									strShowMsg += " " + receive[6] + " ~ " + receive[7];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else if (receive[4] != 0)
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Set_1_Length).Replace('_', ' ');
									strShowMsg = strShowMsg + " " + receive[4];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								else
								{
									strShowMsg = Enum.GetName(typeof(CMD_SET_LENGTHS_TEXT), CMD_SET_LENGTHS_TEXT.Get_Mode).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xD0 has the on/off and checksum items plus the four-byte and truncate
				// items, but no length or redundancy item.
				case 0xD0:
					switch (receive[3])
					{
						case 0x01:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if ((receive[4] >= 1) && (receive[4] <= 3))
								{
									strShowMsg = Enum.GetName(typeof(DATA_CHECKSUM_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Groups 0xD2 and 0xD3 share two on/off items with the four-byte and truncate
				// items.
				case 0xD2:
				case 0xD3:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xD8 has one on/off item and the redundancy item at 0x02, then the shared
				// items.
				case 0xD8:
					switch (receive[3])
					{
						case 0x01:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x02:
							{
								if ((receive[4] >= 0 && receive[4] <= 3))
								{
									strShowMsg = Enum.GetName(typeof(DATA_DATA_REDUNDANT_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xDA has three on/off items, 0x01 to 0x03, then the shared items.
				case 0xDA:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
						case 0x03:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				case 0xDB:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						// Group 0xDB adds item 0x03, which accepts only 1 or 2 and looks them up
						// in DATA_QR_UTF8_TEXT. A 0 byte is dropped.
						case 0x03:
							{
								if ((receive[4] >= 1 && receive[4] <= 2))
								{
									strShowMsg = Enum.GetName(typeof(DATA_QR_UTF8_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
				// Group 0xDD has two on/off items with the four-byte and truncate items, and
				// nothing else.
				case 0xDD:
					switch (receive[3])
					{
						case 0x01:
						case 0x02:
							{
								if ((receive[4] >= 13) && (receive[4] <= 14))
								{
									strShowMsg = Enum.GetName(typeof(DATA_ENABLE_DISABLE_TEXT), receive[4]).Replace('_', ' ');
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
						case 0x10:
						case 0x11:
							{
								for (int i = 0; i < bTemp.Length; i++)
									bTemp[i] = receive[4 + i];
								strShowMsg = GetPrefixSuffixChars(bTemp);
								lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								break;
							}
						case 0x20:
							{
								if (receive[4] <= 6)
								{
									// As in every other group, truncate values 0 to 6 name members
									// 33 to 39, with up to two decimal parameters appended.
									strShowMsg = Enum.GetName(typeof(CMD_TRUNCATE_RETURN_TEXT), receive[4] + 33).Replace('_', ' ');
									if (receive[4] >= 0x01 && receive[4] <= 0x04)
										strShowMsg += " " + receive[5];
									else if (receive[4] >= 0x05 && receive[4] <= 0x06)
										strShowMsg += " " + receive[5] + " " + receive[6];
									lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
								}
								break;
							}
					}
					break;
			}
		}
	}
}
