/*
 * Fetches a grayscale frame from the scanner over the spShowImg serial port, shows it, saves it as
 * a BMP, and checks the magic number of a firmware or config file picked for update. vGetImageCmd
 * frames a request with SSI_Write. spShowImg_DataReceived then runs on the port's thread and
 * gathers pixel bytes in aryImgBuf: either a size header followed by pixels, or a fixed 1280x720
 * frame for one model. When iBytesSum reaches iFrameSize it hands InvokeShowImage to the UI
 * thread, which draws through LockBitmap, clears the counters and may request the next frame. The
 * counters, flags and buffers are form fields shared by both threads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Scan_Utility
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Byte offsets inside a packet: length at 0, source at 1, extended ID at 2, extended
        /// command at 3, payload from 4. They are used both to build requests and to read replies.
        /// </summary>
        public enum SSI : byte
        {
            LENGTH,
            SOURCE,
            ExID,
            ExCMD,
            DATA
        }

        /// <summary>
        /// Gives byte-level access to a Bitmap. LockBits copies Width*Height*(Depth/8) bytes from
        /// Scan0 into Pixels, GetPixel and SetPixel work on that copy, and UnlockBits writes it
        /// back. Calls must come in that order, because Depth, Width and Pixels are only set by
        /// LockBits.
        /// </summary>
        public class LockBitmap
        {
            byte[] _pixels;
            public byte[] Pixels
            {
                get { return _pixels; }
                set { _pixels = value; }
            }

            int _depth;
            public int Depth
            {
                get { return _depth; }
                private set { _depth = value; }
            }

            int _width;
            public int Width
            {
                get { return _width; }
                private set { _width = value; }
            }

            int _height;
            public int Height
            {
                get { return _height; }
                private set { _height = value; }
            }

            /// <summary>
            /// bitmapData and Iptr are kept from LockBits so UnlockBits writes to the same memory
            /// and releases the same lock.
            /// </summary>
            Bitmap source = null;
            IntPtr Iptr = IntPtr.Zero;
            BitmapData bitmapData = null;
 
            public LockBitmap(Bitmap source)
            {
                this.source = source;
            }

            /// <summary>
            /// Lock bitmap data
            /// </summary>
            public void LockBits()
            {
                try
                {
                    // Get width and height of bitmap
                    Width = source.Width;
                    Height = source.Height;

                    // get total locked pixels count
                    int PixelCount = Width * Height;

                    // Create rectangle to lock
                    Rectangle rect = new Rectangle(0, 0, Width, Height);
                    
                    // get source bitmap pixel format size
                    Depth = System.Drawing.Image.GetPixelFormatSize(source.PixelFormat);
                    
                    // Check if bpp (Bits Per Pixel) is 8, 24, or 32
                    if (Depth != 8 && Depth != 24 && Depth != 32)
                    {
                        throw new ArgumentException("Only 8, 24 and 32 bpp images are supported.");
                    }

                    // Lock bitmap and return bitmap data
                    bitmapData = source.LockBits(rect, ImageLockMode.ReadWrite,
                                                 source.PixelFormat);

                    // create byte array to copy pixel values
                    int step = Depth / 8;
                    // Example: a 640x360 bitmap at 32 bpp gives 640*360*4 = 921600 bytes.
                    Pixels = new byte[PixelCount * step];
                    // Scan0 is kept so UnlockBits can copy back to the locked memory; the lock
                    // uses the bitmap's own pixel format, so the bytes keep its layout.
                    Iptr = bitmapData.Scan0;
                    
                    // Copy data from pointer to array
                    Marshal.Copy(Iptr, Pixels, 0, Pixels.Length);
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Unlock bitmap data
            /// </summary>
            public void UnlockBits()
            {
                // Changes made with SetPixel reach the bitmap only through this copy back, which
                // must happen before the unlock.
                try
                {
                    // Copy data from byte array to pointer
                    Marshal.Copy(Pixels, 0, Iptr, Pixels.Length);

                    // Unlock bitmap data
                    source.UnlockBits(bitmapData);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Get the color of the specified pixel
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public Color GetPixel(int x, int y)
            {
                Color clr = Color.Empty;

                // Get color components count
                int cCount = Depth / 8;

                // Get start index of the specified pixel
                int i = ((y * Width) + x) * cCount;

                // i is the first byte of pixel (x, y) in row-major order. For Width 640 at 32 bpp,
                // pixel (2, 1) gives ((1*640)+2)*4 = 2568. A start past the last whole pixel
                // throws.
                if (i > Pixels.Length - cCount)
                    throw new IndexOutOfRangeException();

                if (Depth == 32) // For 32 bpp get Red, Green, Blue and Alpha
                {
                    // Each pixel is held as B, G, R, then A, so the bytes are read in that order.
                    byte b = Pixels[i];
                    byte g = Pixels[i + 1];
                    byte r = Pixels[i + 2];
                    byte a = Pixels[i + 3];
                    clr = Color.FromArgb(a, r, g, b);
                }
                if (Depth == 24) // For 24 bpp get Red, Green and Blue
                {
                    byte b = Pixels[i];
                    byte g = Pixels[i + 1];
                    byte r = Pixels[i + 2];
                    clr = Color.FromArgb(r, g, b);
                }
                if (Depth == 8)
                // For 8 bpp get color value (Red, Green and Blue values are the same)
                {
                    // The single byte is used for all three channels, giving a gray.
                    byte c = Pixels[i];
                    clr = Color.FromArgb(c, c, c);
                }
                return clr;
            }

            /// <summary>
            /// Set the color of the specified pixel
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <param name="color"></param>
            public void SetPixel(int x, int y, Color color)
            {
                // Get color components count
                int cCount = Depth / 8;

                // Get start index of the specified pixel
                int i = ((y * Width) + x) * cCount;

                // Writes the same B, G, R, A order that GetPixel reads. There is no bounds check
                // here, so an index past Pixels throws from the array itself.
                if (Depth == 32) // For 32 bpp set Red, Green, Blue and Alpha
                {
                    Pixels[i] = color.B; 
                    Pixels[i + 1] = color.G;
                    Pixels[i + 2] = color.R;
                    Pixels[i + 3] = color.A;
                }
                if (Depth == 24) // For 24 bpp set Red, Green and Blue
                {
                    Pixels[i] = color.B;
                    Pixels[i + 1] = color.G;
                    Pixels[i + 2] = color.R;
                }
                if (Depth == 8)
                // For 8 bpp set color value (Red, Green and Blue values are the same)
                {
                    Pixels[i] = color.B;
                }
            }
        }

        /// <summary>
        /// Kind of update file accepted by btnBrowse_Click and stored in gFileType.
        /// </summary>
        private enum UpdateFileType
        {
            NONE,
            FW,
            CONFIG,
        }

        /// <summary>
        /// Passed to BeginInvoke so InvokeShowImage runs on the UI thread rather than the serial
        /// port's event thread.
        /// </summary>
        private delegate void delegateShowImage();
        private delegate void delegateShowUI();
        private delegate void delegateShowUpdateDataCnt(int DataCnt);

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dg = new OpenFileDialog();
            dg.Filter = "*.config *.fw|*.config;*.fw";
            if (dg.ShowDialog() == DialogResult.OK)
            {
                // BinaryReader reads the first four bytes as a little-endian uint, which is then
                // compared with the known magic numbers.
                BinaryReader tempFile = new BinaryReader(File.Open(dg.FileName, FileMode.Open));
                if (tempFile.BaseStream.CanRead)
                {
                    // A file shorter than its four-byte magic number has none: it is a format error.
                    uint iRead = (tempFile.BaseStream.Length >= 4) ? tempFile.ReadUInt32() : 0;
                    // IndexOf matches the extension anywhere in the path, and the .fw test runs
                    // first, so a name containing both strings is checked as firmware. Each magic
                    // number is accepted as is or XORed with ENCRYPT_MAGIC_NUMBER, except
                    // DECODE_IMG_MAGIC_NUMBER, which is accepted only as is.
                    if (dg.FileName.IndexOf(".fw") > 0)
                    {
                        // check firmware file
                        if (((iRead ^ ENCRYPT_MAGIC_NUMBER) == MDC_FW_MAGIC_NUMBER)
                            || iRead == MDC_FW_MAGIC_NUMBER
                            || ((iRead ^ ENCRYPT_MAGIC_NUMBER) == KERNEL_IMG_MAGIC_NUMBER)
                            || (iRead == KERNEL_IMG_MAGIC_NUMBER)
                            || (iRead == DECODE_IMG_MAGIC_NUMBER))
                        {
                            // gFileType and tbFileName change only on a match, so a rejected file
                            // leaves the earlier choice in place.
                            gFileType = UpdateFileType.FW;
                            tbFileName.Text = dg.FileName;
                        }
                        else
                            MessageBox.Show("File Format Error !");
                    }
                    else if (dg.FileName.IndexOf(".config") > 0)
                    {
                        if (((iRead ^ ENCRYPT_MAGIC_NUMBER) == DEV_CONFIG_MAGIC_NUMBER)
                            || (iRead == DEV_CONFIG_MAGIC_NUMBER))
                        {
                            gFileType = UpdateFileType.CONFIG;
                            tbFileName.Text = dg.FileName;
                        }
                        else
                            MessageBox.Show("File Format Error !");
                    }
                }
                // The reader is closed whether or not the file matched.
                tempFile.Close();
            }
        }

        #region .........................Show Image UI.............................

        /// <summary>
        /// Builds and writes one packet: length byte, 0x57 source byte, ID, CMD, Data, then a
        /// 16-bit checksum with the high byte first. The length counts every byte before the
        /// checksum, so the packet is iLength + 2 bytes long. Data must hold at most 251 bytes for
        /// the length to fit in a byte.
        /// </summary>
        private void SSI_Write(byte ID, byte CMD, byte[] Data)
        {
            byte iLength = (byte)(Data.Length + 4);
            byte[] sendBuf = new byte[iLength + 2];
            sendBuf[(byte)SSI.LENGTH] = iLength;
            sendBuf[(byte)SSI.SOURCE] = 0x57;
            sendBuf[(byte)SSI.ExID] = ID;
            sendBuf[(byte)SSI.ExCMD] = CMD;
            int i;
            int checksum = 0;

            for (i = 0; i < Data.Length; i++)
            {
                sendBuf[(byte)SSI.DATA + i] = Data[i];
                checksum += Data[i];
            }

            // The checksum is 0x10000 minus the sum of all bytes before it, so that sum plus the
            // checksum is 0 modulo 0x10000. Example: length 5, source 0x57, ID 0x0D, CMD 0x01 and
            // Data {0x06} sum to 0x70, which gives 0xFF90, sent as 0xFF then 0x90.
            checksum = 0x10000 - sendBuf[(byte)SSI.LENGTH] - sendBuf[(byte)SSI.SOURCE] - sendBuf[(byte)SSI.ExID] - sendBuf[(byte)SSI.ExCMD] - checksum;
            sendBuf[iLength] = (byte)(checksum >> 8);
            sendBuf[iLength + 1] = (byte)(checksum & 0xFF);

            // When the port is closed nothing is sent and no error is raised.
            if (spShowImg.IsOpen)
                spShowImg.Write(sendBuf, 0, sendBuf.Length);
        }

        /// <summary>
        /// Sends the image request and disables both buttons until InvokeShowImage enables them
        /// again. Does nothing while the port is closed.
        /// </summary>
        private void vGetImageCmd()
        {
            if (spShowImg.IsOpen)
            {
                btnGetImage.Enabled = false;
                btnSaveImage.Enabled = false;

                byte bID = 0x0D;
                byte bCMD = 0x01;
                
                byte[] aryData = new byte[1];

                // For one model in clsUI.ModelNameText, the frame is fixed here at 1280x720 and
                // the buffer is sized to it. bGetImgforClient then makes the receive handler store
                // every byte as pixels. Other models leave bGetImage false, so their first reply
                // is read as a size header.
                if (clsUI.UIModel == 1 &&
                    clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra (Synenex)")])
                {
                    bGetImgforClient = true;

                    iWidth = 1280;
                    iHeight = 720;
                    iFrameSize = iWidth * iHeight;
                    aryImgBuf = null;
                    aryImgBuf = new byte[iFrameSize];

                    aryData[0] = 0x04;
                }
                else
                {
                    aryData[0] = 0x06;
                }

                // Stale bytes are dropped before sending, so the receive handler starts from the
                // reply to this request.
                spShowImg.DiscardOutBuffer();
                spShowImg.DiscardInBuffer();
                SSI_Write(bID, bCMD, aryData);
            }
        }

        private void btnGetImage_Click(object sender, EventArgs e)
        {
            vGetImageCmd();
        }
                
        /// <summary>
        /// Runs on the UI thread once a whole frame is in aryImgBuf. Frames wider than 1000 pixels
        /// are shown at half size. The buttons move beside the picture, the frame is drawn, and the
        /// counters are cleared for the next frame.
        /// </summary>
        private void InvokeShowImage()
        {
            if (g_bmp != null)
                g_bmp.Dispose();
            g_bmp = null;

            if (iWidth > 1000)
            {
                picShowImage.Size = new System.Drawing.Size(iWidth / 2, iHeight / 2);
            }
            else
            {
                picShowImage.Size = new System.Drawing.Size(iWidth, iHeight);
            }
            btnGetImage.Location = new System.Drawing.Point(picShowImage.Location.X + picShowImage.Size.Width + 9, picShowImage.Location.Y);
            btnSaveImage.Location = new System.Drawing.Point(picShowImage.Location.X + picShowImage.Size.Width + 9, btnGetImage.Location.Y + btnGetImage.Size.Height + 6);

            // Lets the resize and the button moves take effect before the picture box is drawn on.
            Application.DoEvents();

            // A Bitmap made from a width and height alone is 32 bpp, so LockBitmap takes its
            // 4-byte path.
            g_bmp = new System.Drawing.Bitmap(picShowImage.Size.Width, picShowImage.Size.Height);
            lockbmp = null;
            lockbmp = new LockBitmap(g_bmp);

            // The loop samples the source at a step of iWidth / displayed width, so drawing
            // happens only when the picture box is no larger than the frame.
            if ((picShowImage.Size.Height <= iHeight) && (picShowImage.Size.Width <= iWidth))
            {
                lockbmp.LockBits();
                for (int j = 0; j < picShowImage.Size.Height; j++)
                {
                    for (int i = 0; i < picShowImage.Size.Width; i++)
                    {
                        // Each displayed pixel takes the last source pixel of its step-by-step
                        // block. Example: 1280x720 shown at 640x360 gives a step of 2, so (0, 0)
                        // reads index 1 + 1*1280 = 1281. At full size the step is 1 and the index
                        // is i + j*iWidth.
                        int c = Convert.ToInt32(aryImgBuf[(i * (iWidth / picShowImage.Size.Width) + (iWidth / picShowImage.Size.Width - 1)) + ((j * (iHeight / picShowImage.Size.Height) + (iHeight / picShowImage.Size.Height - 1)) * iWidth)]);
                        lockbmp.SetPixel(i, j, Color.FromArgb(c, c, c));
                    }
                }
                lockbmp.UnlockBits();
                
                paintEvent = null;
                paintEvent = new PaintEventArgs(picShowImage.CreateGraphics(), ClientRectangle);
                paintEvent.Graphics.DrawImage(g_bmp, 0, 0);
                paintEvent.Graphics.Dispose();
            }

            #region ....Clear Buffer....
            // Resetting iBytesSum lets the next frame fill aryImgBuf from index 0.
            iBytes = 0;
            aryReadBuf = null;
            iBytesSum = 0;
            #endregion

            btnGetImage.Enabled = true;
            btnSaveImage.Enabled = true;
            // With continuous mode checked the next request goes out at once, so frames keep
            // coming until it is unchecked.
            if (chkContinueShowImage.Checked)
                vGetImageCmd();
        }

        /// <summary>
        /// Runs on the serial port's event thread, so it only fills buffers and counters and leaves
        /// drawing to InvokeShowImage.
        /// </summary>
        private void spShowImg_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (clsUI.UIModel == 1 &&
                clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra (Synenex)")])
            {
                if (bGetImgforClient)
                {
                    iBytes = spShowImg.BytesToRead;
                    // Bytes beyond the frame are not stored: only the room left in aryImgBuf is
                    // read and the rest of the input is discarded. Example: with 921000 of 921600
                    // stored and 1000 waiting, 600 are read and 400 dropped.
                    if ((iBytesSum + iBytes) > aryImgBuf.Length)
                    {
                        iBytes = aryImgBuf.Length - iBytesSum;
                        spShowImg.Read(aryImgBuf, iBytesSum, iBytes);
                        spShowImg.DiscardInBuffer();
                    }
                    else
                    {
                        spShowImg.Read(aryImgBuf, iBytesSum, iBytes);
                    }
                    iBytesSum += iBytes;
                    // The flag is cleared before handing over, so later bytes are not added to a
                    // frame that is being drawn.
                    if (iBytesSum >= iFrameSize)
                    {
                        bGetImgforClient = false;
                        picShowImage.BeginInvoke(new delegateShowImage(InvokeShowImage));
                    }
                }
            }
            else
            {
                #region .... Get Image Function .....
                if (bGetImage)
                {
                    #region .... Get Image Data ......
                    iBytes = spShowImg.BytesToRead;
                    if ((iBytesSum + iBytes) > aryImgBuf.Length)
                    {
                        iBytes = aryImgBuf.Length - iBytesSum;
                        spShowImg.Read(aryImgBuf, iBytesSum, iBytes);
                        spShowImg.DiscardInBuffer();
                    }
                    else
                    {
                        spShowImg.Read(aryImgBuf, iBytesSum, iBytes);
                    }
                    iBytesSum += iBytes;
                    if (iBytesSum >= iFrameSize)
                    {
                        bGetImage = false;
                        picShowImage.BeginInvoke(new delegateShowImage(InvokeShowImage));
                    }
                    #endregion
                }
                else
                {
                    #region .... Get Image Answer ......

                    // Without bGetImage, incoming bytes are read as the reply to the request. The
                    // reply must be at least 8 bytes long, enough to reach the height field, and
                    // carry ExID 0x0D and ExCMD 0x01, the same pair vGetImageCmd sends.
                    iBytes = spShowImg.BytesToRead;

                    if (iBytes > 0)
                    {
                        aryReadBuf = null;
                        aryReadBuf = new byte[iBytes];

                        spShowImg.Read(aryReadBuf, 0, iBytes);

                        if ((iBytes >= 8) &&
                            (aryReadBuf[(byte)SSI.ExID] == 0x0D) &&
                            (aryReadBuf[(byte)SSI.ExCMD] == 0x01))
                        {
                            // Width and height are big-endian 16-bit values in bytes 4 to 7; for
                            // example 0x02 0x80 and 0x01 0xE0 give 640 x 480, a frame of 307200
                            // bytes. A zero side, or a product above int.MaxValue, is ignored and
                            // the handler keeps waiting for a header.
                            int iRespWidth = (aryReadBuf[4] << 8) + aryReadBuf[5];
                            int iRespHeight = (aryReadBuf[6] << 8) + aryReadBuf[7];
                            long lFrameSize = (long)iRespWidth * iRespHeight;

                            if (iRespWidth > 0 && iRespHeight > 0 && lFrameSize <= int.MaxValue)
                            {
                                bGetImage = true;
                                iWidth = iRespWidth;
                                iHeight = iRespHeight;
                                iFrameSize = (int)lFrameSize;
                                aryImgBuf = null;
                                aryImgBuf = new byte[iFrameSize];
                                // aryReadBuf[0] counts the bytes before the checksum, so the whole
                                // reply is that count plus 2. Bytes read past it are the start of
                                // the pixel data; they go to the front of aryImgBuf, capped at its
                                // length.
                                int iHeaderLen = aryReadBuf[0] + 2;
                                if (iBytes > iHeaderLen)
                                {
                                    iBytesSum = Math.Min(iBytes - iHeaderLen, aryImgBuf.Length);
                                    for (int i = 0; i < iBytesSum; i++)
                                    {
                                        aryImgBuf[i] = aryReadBuf[i + iHeaderLen];
                                    }
                                }
                            }
                        }
                    }
                    
                    #endregion
                }
                #endregion
            }
        }

        /// <summary>
        /// Redraws the last frame at full size from aryImgBuf, one byte per pixel at i + j*iWidth,
        /// then offers to save it as a BMP. It uses whatever aryImgBuf, iWidth and iHeight hold, so
        /// a frame must have been received first.
        /// </summary>
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            picSaveImage.Size = new System.Drawing.Size(iWidth, iHeight);

            if (g_bmpSave != null)
                g_bmpSave.Dispose();
            g_bmpSave = null;
            g_bmpSave = new System.Drawing.Bitmap(picSaveImage.Size.Width, picSaveImage.Size.Height);
            lockbmpSave = null;
            lockbmpSave = new LockBitmap(g_bmpSave);

            if ((picSaveImage.Size.Height <= iHeight) && (picSaveImage.Size.Width <= iWidth))
            {
                lockbmpSave.LockBits();
                for (int j = 0; j < picSaveImage.Size.Height; j++)
                {
                    for (int i = 0; i < picSaveImage.Size.Width; i++)
                    {
                        int c = Convert.ToInt32(aryImgBuf[i + j * iWidth]);
                        lockbmpSave.SetPixel(i, j, Color.FromArgb(c, c, c));
                    }
                }
                lockbmpSave.UnlockBits();

                paintEventSave = null;
                paintEventSave = new PaintEventArgs(picSaveImage.CreateGraphics(), ClientRectangle);
                paintEventSave.Graphics.DrawImage(g_bmpSave, 0, 0);
                paintEventSave.Graphics.Dispose();
            }
                        
            SaveFileDialog bmpDialog = new SaveFileDialog();
            bmpDialog.Filter = "BMP|*.bmp";
                       
            bmpDialog.Title = "Save Image";
            bmpDialog.ShowDialog();

            // FileName is empty when the dialog is cancelled, and then nothing is saved.
            if (bmpDialog.FileName != "")
            g_bmpSave.Save(bmpDialog.FileName, ImageFormat.Bmp);
        }

        #endregion

    }
}
