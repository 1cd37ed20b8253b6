/*
 * Builds, sends and checks framed commands on the scanner's serial port, and drives a
 * firmware-file upload over the same port. The numeric boxes fill g_iData, the Send handler turns
 * the combo text into a command byte and writes Length + 'W' + ID + CMD + data + checksum, and
 * DataReceived sorts each incoming burst into checked replies, ACK/NAK, upload handshake strings
 * or plain text. DataReceived runs on the serial event thread, so it hands list updates to the
 * Invoke methods through BeginInvoke, and these share aryReceive, strShowMsg and the upload state
 * fields with it. The define keeps the Debug.WriteLine trace in this file compiled.
 */
#define DEBUG
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace Scan_Utility
{
	public partial class frmMainMenu : System.Windows.Forms.Form
	{
		private void nudDataNum1_ValueChanged(object sender, System.EventArgs e)
		{
			// The explicit cast drops any fraction of the box's decimal value.
			g_iData[0]=(byte)nudDataNum1.Value;
			vShowCommandStream();
		}
		
		private void nudDataNum2_ValueChanged(object sender, System.EventArgs e)
		{
			g_iData[1]=(byte)nudDataNum2.Value;
			vShowCommandStream();
		}
		
		private void btnSend_Click(object sender, System.EventArgs e)
		{
			// Finds the position of the combo text among the enum names; when nothing matches, the
			// index ends equal to the name count.
			int iIDIndex					= 0;
			
			foreach (string strIDName in Enum.GetNames(typeof(ID_TEXT)))
			{
				if (cmbID.Text.Replace(' ', '_') == strIDName)
					break;
				iIDIndex++;
			}
			
			int iIDCount					= 0;
			// Update command
			foreach (byte iIDValue in Enum.GetValues(typeof(ID_TEXT)))
			{
				if (iIDCount == iIDIndex)
				{
					switch (iIDValue)
					{
						// Only ID 0x0C has a command list here; for other IDs g_iCMD keeps its
						// previous value.
						case (byte)ID_TEXT._0x0C:
							int iCMDIndex					= 0;
							
							foreach (string strCMDName in Enum.GetNames(typeof(CMD_0C_TEXT)))
							{
								if (cmbCMD.Text.Replace(' ', '_') == strCMDName)
									break;
								iCMDIndex++;
							}
							
							int iCMDCount					= 0;
							foreach (byte iCMDValue in Enum.GetValues(typeof(CMD_0C_TEXT)))
							{
								if (iCMDCount == iCMDIndex)
								{
									switch (iCMDValue)
									{
										case (byte)CMD_0C_TEXT.Update:
											// When the file is missing the handler shows a message
											// and returns without sending anything.
											if (null != tbFileName.Text && "" != tbFileName.Text && File.Exists(tbFileName.Text))
											{
												// A file left open by an update that never completed is closed first.
												if (null != bfile)
													bfile.Close();
												bfile						= new BinaryReader(File.Open(tbFileName.Text, FileMode.Open));
												if (bfile.BaseStream.CanRead == true )
												{
													// The header size comes from the existing fw_header
													// array, and fw_length is what remains after it: a
													// 40-byte header in a 10280-byte file gives 10240.
													fw_header				= bfile.ReadBytes(fw_header.Length);
													fw_length				= (int)(bfile.BaseStream.Length - fw_header.Length);
													
													btnSend.Enabled			= false;
													btnBrowse.Enabled		= false;
													tbFileName.Enabled		= false;
												}
											}
											else
											{
												MessageBox.Show("The update file is not exist !");
												return;
											}
											break;
									}
									
									// Every matched command is stored, not only Update.
									g_iCMD			= iCMDValue;
									
									break;
								}
								else iCMDCount++;
							}
							break;
					}
				}
			}
			
			// Command format: Length(1byte) + 'W' + ID + CMD + Data(>0byte) + checksum
			byte CMD_Length					= (byte)(g_iData.Length + 4);				// data行的的長度
			byte[] CMD_Format				= new byte[CMD_Length + 2];					// 資料字串 = 指令長度 + 指令格式各1byte, 其餘由data的行數加上ID、CMD、data(2bytes) = CMD_Length。
			CMD_Format[0]					= CMD_Length;
			CMD_Format[1]					= (byte)'W';
			CMD_Format[2]					= g_iID;
			CMD_Format[3]					= g_iCMD;
			int CMD_sum						= 0;
			for (int k = 0; k < g_iData.Length; k++)
			{
				CMD_Format[4 + k]			= g_iData[k];
				CMD_sum						+= g_iData[k];
			}
			// The bytes before the checksum plus the checksum add up to 0x10000. With 6, 'W'
			// (0x57), 0x0C, 0x01, 0x02 and 0x03 the sum is 0x6F, so the checksum is 0xFF91, sent
			// high byte first.
			CMD_sum							= 0x10000 - CMD_Format[0] - CMD_Format[1] - CMD_Format[2] - CMD_Format[3] - CMD_sum;
			CMD_Format[CMD_Length]			= (byte)(CMD_sum >> 8);
			CMD_Format[CMD_Length + 1]		= (byte)(CMD_sum & 0xFF);
			
			// Drops any bytes still waiting to go out, so the new frame is not appended to them.
			EZCommand.spt.DiscardOutBuffer();
			EZCommand.spt.Write(CMD_Format, 0, CMD_Format.Length);
		}
		
		public void DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			if (EZCommand.spt.BytesToRead	> 0)
			{
				aryReceive					= null;
				aryReceive					= new byte[EZCommand.spt.BytesToRead];
				
				EZCommand.spt.Read(aryReceive, 0, aryReceive.Length);
				// Each event is handled as one whole message, and bytes that came after the read
				// are dropped.
				EZCommand.spt.DiscardInBuffer();
				
				// A checked reply has the send layout, where the first byte is the total length
				// minus the two checksum bytes.
				if (aryReceive[0] == aryReceive.Length - 2)
				{
					for (int i = 0; i < aryReceive.Length; i++)
						Debug.WriteLine("aryReceive[" + i + "] = 0x" + ((int)(aryReceive[i])).ToString("x"));
					
					int dataSum		= 0;
					
					// checksum
					for (int i = 0; i < aryReceive[0] - 4; i++)
						dataSum		+= aryReceive[4 + i];
					dataSum			= 0x10000 - aryReceive[0] - aryReceive[1] - aryReceive[2] - aryReceive[3] - dataSum;
					
					// Compares the received big-endian checksum pair with the one recomputed the
					// same way as in btnSend_Click.
					if (((aryReceive[aryReceive[0]] << 8) + aryReceive[aryReceive[0] + 1]) == dataSum)
					{
						if (aryReceive[1] == 'R')
						{
							if (aryReceive[2] == g_iID)
							{
								if (aryReceive[3] == g_iCMD)
								{
									vCheckCommand(aryReceive);
								}
								else
								{
									// ID, CMD and the first data byte are packed into one 24-bit
									// value, and each is taken back out with a shift and a mask.
									MessageBox.Show("Send Comamnd ==> ID:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 16 & 0xFF, 16).ToUpper()) + ", CMD:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 8 & 0xFF, 16).ToUpper()) + ", Data:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] & 0xFF, 16).ToUpper()) + " return CMD fail !");
								}
							}
							else
							{
								MessageBox.Show("Send Comamnd ==> ID:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 16 & 0xFF, 16).ToUpper()) + ", CMD:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 8 & 0xFF, 16).ToUpper()) + ", Data:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] & 0xFF, 16).ToUpper()) + " return ID fail !");
							}
						}
						else
						{
							MessageBox.Show("Send Comamnd ==> ID:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 16 & 0xFF, 16).ToUpper()) + ", CMD:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 8 & 0xFF, 16).ToUpper()) + ", Data:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] & 0xFF, 16).ToUpper()) + " return source fail !");
						}
					}
					else
					{
						MessageBox.Show("Send Comamnd ==> ID:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 16 & 0xFF, 16).ToUpper()) + ", CMD:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] >> 8 & 0xFF, 16).ToUpper()) + ", Data:" + EZCommand.strShowHexFormat(Convert.ToString((g_iID << 16) + (g_iCMD << 8) + g_iData[0] & 0xFF, 16).ToUpper()) + " return checksum fail !");
					}
				}
				else if (aryReceive[0] == 'R')
				{
					if (aryReceive[2] == 0xEC)
						strShowMsg		= "ACK";
					else if (aryReceive[2] == 0xE0)
						strShowMsg		= "NAK";
					
					lstMsg.BeginInvoke(new delegateShowUI(InvokeShowMsg));
				}
				else
				{
					// Anything else is turned into a string byte by byte and compared with the
					// upload handshake strings.
					strUpdateCmd					= "";
					
					for (int i = 0; i < aryReceive.Length; i++)
						strUpdateCmd				+= (System.Convert.ToChar(aryReceive[i]));
					
					if (strUpdateCmd == szClientSync)
					{
						// A client sync restarts the upload state at step 0 with no bytes sent.
						iUpdateStep					= 0;
						iSendDataBytes				= 0;
						EZCommand.spt.Write(szHostSync);
						
						lstMsg.BeginInvoke(new delegateShowUI(InvokeStartUpdate));
					}
					else if (strUpdateCmd == szEcho)
					{
						// Each echo moves the upload on one step. For fw_length 2500, step 1 sends
						// 1024, 1024, then 452 and moves to step 2, and the next echo sends the
						// end string.
						if (0 == iUpdateStep)
						{
							iUpdateStep				= 1;
							// Exactly 40 header bytes are written whatever fw_header's length is.
							EZCommand.spt.Write(fw_header, 0, 40);
						}
						else if (1 == iUpdateStep)
						{
							fw_data					= bfile.ReadBytes(1024);
							// The test uses the count before this block, so the block that reaches
							// the end is the last one sent.
							if (fw_length - iSendDataBytes <= 1024)
								iUpdateStep			= 2;
							
							// Only what ReadBytes returned is written: the last block of a file
							// may be shorter than 1024 bytes.
							EZCommand.spt.Write(fw_data, 0, fw_data.Length);
							iSendDataBytes			+= fw_data.Length;
							lstMsg.BeginInvoke(new delegateShowUpdateDataCnt(InvokeStartUpdateDataCnt), iSendDataBytes);
						}
						else if (2 == iUpdateStep)
						{
							EZCommand.spt.Write(szHostEnd);
						}
					}
					else if (strUpdateCmd == szComplete)
					{
						// The file is closed on the UI thread together with the list update.
						lstMsg.BeginInvoke(new delegateShowUI(InvokeFileClose));
					}
					else
					{
						// Text that matches no handshake string is shown as console output.
						lstMsg.BeginInvoke(new delegateShowUI(InvokeDecodeData));
					}
				}
			}
		}
		
		private void InvokeShowMsg()
		{
			if (null != strShowMsg)
			{
				if (strShowMsg.Length > 0)
				{
					// The list is cleared once it holds over 1000 items, before the new line is
					// added.
					if (lstMsg.Items.Count > 1000)
						lstMsg.Items.Clear();
					
					lstMsg.Items.Add(strShowMsg);
					lstMsg.SelectedIndex	= lstMsg.Items.Count - 1;
					strShowMsg				= "";
				}
			}
			
			// Keeps the last item selected even when nothing was added.
			if (lstMsg.SelectedIndex != lstMsg.Items.Count - 1)
				lstMsg.SelectedIndex		= lstMsg.Items.Count - 1;
		}
		
		private void InvokeStartUpdate()
		{
			lstMsg.Items.Add("Start Update");
			lstMsg.SelectedIndex	= lstMsg.Items.Count - 1;
		}
		
		private void InvokeStartUpdateDataCnt(int DataCnt)
		{
			// Progress is reported in whole blocks of 1024 bytes, so a partial final block is
			// rounded down.
			lstMsg.Items.Add("Update Data " + DataCnt / 1024 + " KB");
			lstMsg.SelectedIndex	= lstMsg.Items.Count - 1;
		}
		
		private void InvokeFileClose()
		{
			bfile.Close();
			lstMsg.Items.Clear();
		}
		
		/// <summary>
		/// Builds lines in strShowMsg, skipping CR and writing a line at each LF. Text after the
		/// last LF stays in strShowMsg and starts the next burst's first line.
		/// </summary>
		private void InvokeDecodeData()
		{
			bool	get_enter_char	= false;
			
			for (int i = 0; i < aryReceive.Length; i++)
			{
				if (aryReceive[i] != 0x0A && aryReceive[i] != 0x0D)
					strShowMsg		+= System.Convert.ToChar(aryReceive[i]);
				else if (aryReceive[i] == 0x0A)
				{
					get_enter_char	= true;
					if (null != strShowMsg)
					{
						if (strShowMsg.Length > 0)
						{
							if (lstMsg.Items.Count > 1000)
								lstMsg.Items.Clear();
							
							lstMsg.Items.Add(strShowMsg);
							lstMsg.SelectedIndex	= lstMsg.Items.Count - 1;
							strShowMsg				= "";
						}
					}
					
					if (lstMsg.SelectedIndex != lstMsg.Items.Count - 1)
						lstMsg.SelectedIndex		= lstMsg.Items.Count - 1;
				}
			}
			
			// A burst with no LF at all is shown as a single line.
			if (!get_enter_char)
			{
				lstMsg.Items.Add(strShowMsg);
				lstMsg.SelectedIndex	= lstMsg.Items.Count - 1;
				strShowMsg				= "";
			}
		}
		
		private void btnClear_Click(object sender, EventArgs e)
		{
			// Clears only the list; pending text in strShowMsg is kept.
			lstMsg.Items.Clear();
		}
	}
}
