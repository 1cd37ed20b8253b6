using System;
using System.IO;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// The model profiles and the config packing that every connect, Apply and file job rests on.
    /// </summary>
    public class DataTests
    {
        [Fact]
        public void vCreateModel_FillsTheChosenModelsProfile()
        {
            foreach (string strModel in clsUI.ModelNameText)
            {
                clsModelFactory.vCreateModel(strModel);
                Assert.Equal(strModel, clsDeviceData.strModelName);
                Assert.Contains(clsDeviceData.strModelNameUpdate, clsUI.ModelNameUpdate);
                Assert.Contains(clsDeviceData.strModelNameDevice, clsUI.ModelNameDevice);
                // The config block holds at least every fixed field (offsets 0 to 451).
                Assert.True(clsDeviceData.iConfigSize >= 452, strModel);
            }
            clsModelFactory.vCreateModel("Z-5652 Ultra");
            Assert.Equal(576, clsDeviceData.iConfigSize);
        }

        [Fact]
        public void SetDefault_PacksAndReadsBackUnchanged()
        {
            foreach (string strModel in clsUI.ModelNameText)
            {
                clsModelFactory.vCreateModel(strModel);
                config cfgDefault = new config(0, 3);
                cfgDefault.SetDefault();
                cfgDefault.Items2ALL();
                Assert.Equal((byte)clsDeviceData.configReadableCodes, cfgDefault.config_All[32]);

                config cfgRead = new config(0, 3);
                cfgRead.SetArrayToConfig((byte[])cfgDefault.config_All.Clone());
                cfgRead.Items2ALL();
                Assert.Equal(cfgDefault.config_All, cfgRead.config_All);
            }
        }

        [Fact]
        public void SaveConfigFile_LoadsBackWithLoadConfigFile()
        {
            clsModelFactory.vCreateModel("Z-5652 Plus");
            config cfgSaved = new config(0, 3);
            cfgSaved.SetDefault();
            cfgSaved.Items2ALL();
            cfgSaved.config_All[367] ^= 1;          // beeper on/off, not a default any more
            cfgSaved.SetArrayToConfig((byte[])cfgSaved.config_All.Clone());
            string strFile = Path.GetTempFileName();
            cfgSaved.SaveConfigFile(strFile);

            byte[] aryFile = File.ReadAllBytes(strFile);
            Assert.Equal(config.DEV_CONFIG_MAGIC_NUMBER, BitConverter.ToUInt32(aryFile, 0));
            Assert.Equal(40 + clsDeviceData.iConfigSize, aryFile.Length);

            config cfgLoaded = new config(0, 3);
            cfgLoaded.LoadConfigFile(strFile);
            cfgLoaded.Items2ALL();
            Assert.Equal(cfgSaved.config_All, cfgLoaded.config_All);
            File.Delete(strFile);
        }
    }
}
