using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// The start window: the model box (OK, Cancel, "Choose model type.") and EZ Command's
    /// offline mode.
    /// </summary>
    public class StartMenuTests
    {
        /// <summary>
        /// Runs actAsk and answers the model box it shows: strPick chosen, then drAnswer.
        /// </summary>
        private static void vAnswerModelBox(Action actAsk, string strPick, DialogResult drAnswer)
        {
            using (Timer tmr = clsTestForms.tmrAnswer(frm =>
            {
                if (frm.Text != "Model Type")
                    return false;
                frm.Controls.OfType<ComboBox>().First().SelectedItem = strPick;
                frm.DialogResult = drAnswer;
                return true;
            }))
                actAsk();
        }

        [Fact]
        public void ModelBox_OkTitlesTheStartWindow_ACancelledChangeKeepsTheModel_CancelAtStartCloses()
        {
            frmStartMenu frm = new frmStartMenu();
            vAnswerModelBox(frm.Show, "Z-8082", DialogResult.OK);
            frmAboutBox about = new frmAboutBox();
            string strTitle = about.AssemblyProduct + " " + about.AssemblyVersion + " Z-8082";
            Assert.Equal(strTitle, frm.Text);
            Assert.Equal("Z-8082", clsDeviceData.strModelName);

            // "Choose model type.", another model, then Cancel.
            vAnswerModelBox(() => clsTestForms.objCall(frm, "lblModelType_Click", frm, EventArgs.Empty), "Z-8182", DialogResult.Cancel);
            Assert.Equal(strTitle, frm.Text);
            Assert.Equal("Z-8082", clsTestForms.Get<string>(frm, "strModelName"));
            Assert.Equal("Z-8082", clsDeviceData.strModelName);
            frm.Dispose();

            frmStartMenu frmCancelled = new frmStartMenu();
            vAnswerModelBox(frmCancelled.Show, "Z-8082", DialogResult.Cancel);
            Application.DoEvents();
            Assert.True(frmCancelled.IsDisposed);
        }

        [Fact]
        public void EZCommandOffline_OpensTheMainWindowTitledOffline()
        {
            string strTitle = null;
            clsTestForms.vAsEZCommand(() =>
            {
                frmStartMenu frm = ScannerStandInProcess.frmStartWith("Z-5652 Ultra");
                bool bDevDiff;
                ScannerStandInProcess.frmRunMain(frm, () => clsTestForms.objCall(frm, "lblSkip_Click", frm, EventArgs.Empty), m => strTitle = m.Text, out bDevDiff);
            });

            Assert.StartsWith("EZ Command " + new frmAboutBox().AssemblyVersion + " \t(" + English.OfflineMode + ")", strTitle);
        }
    }
}
