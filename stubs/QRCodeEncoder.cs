// Stand-in for the ThoughtWorks.QRCode library (QRCodeEncoder), which is not served as a package.
// It keeps just the members that frmMainMenu.QRcodeEncode uses and hands the encoding on to the
// QRCoder package.
using System;
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { BYTE }
        public enum ERROR_CORRECTION { L }

        // QRCoder picks the mode from the text; text with characters outside the alphanumeric
        // set (such as '_') is encoded in byte mode.
        public ENCODE_MODE QRCodeEncodeMode { get; set; }
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }
        // Pixels per module.
        public int QRCodeScale { get; set; }
        public int QRCodeVersion { get; set; }

        /// <summary>
        /// Returns the symbol (with its 4-module quiet zone) as black and white squares of
        /// QRCodeScale pixels.
        /// </summary>
        public Bitmap Encode(string content)
        {
            QRCodeGenerator.ECCLevel eccLevel = (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), QRCodeErrorCorrect.ToString());
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, eccLevel, false, false, QRCodeGenerator.EciMode.Default, QRCodeVersion))
            {
                int iModules = data.ModuleMatrix.Count;
                Bitmap bmp = new Bitmap(iModules * QRCodeScale, iModules * QRCodeScale);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    for (int y = 0; y < iModules; y++)
                        for (int x = 0; x < iModules; x++)
                            if (data.ModuleMatrix[y][x])
                                g.FillRectangle(Brushes.Black, x * QRCodeScale, y * QRCodeScale, QRCodeScale, QRCodeScale);
                }
                return bmp;
            }
        }
    }
}
