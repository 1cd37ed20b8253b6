/*
 * Checks two things. Choosing a model through clsModelFactory.vCreateModel must give the same
 * defaults and clsDeviceData fields whatever model was chosen before. The packed default config
 * bytes must survive being read back and packed again.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// The model profiles and the config packing that every connect, Apply and file job rests on.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// The chosen model's factory default bytes and every clsDeviceData field.
        /// </summary>
        private static string strProfile()
        {
            // The profile is the hex of the packed default config, followed by name=value for
            // every public static field of clsDeviceData, with collections other than strings
            // joined by commas. Any value left over from an earlier model therefore shows up as a
            // difference.
            config cfgDefault = new config(0, 3);
            cfgDefault.SetDefault();
            cfgDefault.Items2ALL();
            StringBuilder sb = new StringBuilder(BitConverter.ToString(cfgDefault.config_All));
            foreach (FieldInfo fi in typeof(clsDeviceData).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                object o = fi.GetValue(null);
                sb.Append(' ').Append(fi.Name).Append('=').Append(o is IEnumerable && !(o is string) ? string.Join(",", ((IEnumerable)o).Cast<object>()) : o);
            }
            return sb.ToString();
        }

        [Fact]
        public void vCreateModel_GivesTheSameProfileWhicheverModelWasChosenBefore()
        {
            foreach (string strModel in clsUI.ModelNameText)
            {
                clsModelFactory.vCreateModel(strModel);
                string strFirst = strProfile();
                Assert.Equal(strModel, clsDeviceData.strModelName);
                // The config block holds at least every fixed field (offsets 0 to 451).
                Assert.True(clsDeviceData.iConfigSize >= 452, strModel);
                // Every pair, including a model chosen after itself, must rebuild exactly the
                // first profile.
                foreach (string strBefore in clsUI.ModelNameText)
                {
                    clsModelFactory.vCreateModel(strBefore);
                    clsModelFactory.vCreateModel(strModel);
                    Assert.True(strFirst == strProfile(), strBefore + ", then " + strModel);
                }
            }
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
                // Byte 32 of the packed defaults must hold configReadableCodes.
                Assert.Equal((byte)clsDeviceData.configReadableCodes, cfgDefault.config_All[32]);

                config cfgRead = new config(0, 3);
                // A clone is read so the two config objects share no array; packing the read copy
                // must give the same bytes.
                cfgRead.SetArrayToConfig((byte[])cfgDefault.config_All.Clone());
                cfgRead.Items2ALL();
                Assert.Equal(cfgDefault.config_All, cfgRead.config_All);
            }
        }
    }
}
