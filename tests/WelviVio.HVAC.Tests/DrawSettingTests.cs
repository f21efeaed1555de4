/*
 * Checks that the drawing-settings dialog saves what TELLEZADrawSetting reads later, and that the
 * settings file offers valid choices. xUnit creates a new instance for each test, so the
 * constructor points XDG_CONFIG_HOME at a fresh folder for every test, and Dispose restores the
 * old value and deletes that folder. The round-trip test edits the dialog's private m_setting
 * object, presses OK and reads a new TELLEZADrawSetting, then reopens the dialog and cancels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WelviVio.HVAC.Tests
{
    // 焓湿图绘制设置：对话框保存的即 TELLEZADrawSetting 读到的
    public class DrawSettingTests : IDisposable
    {
        private readonly string m_config = Path.Combine(Path.GetTempPath(), "WelviVioTests-" + Guid.NewGuid().ToString("N"));
        private readonly string m_oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public DrawSettingTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_config);   // the user's settings file in a folder of the test's
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_oldConfig);
            if (Directory.Exists(m_config)) Directory.Delete(m_config, true);
        }

        /// <summary>
        /// Finds a dialog button by its caption and clicks it; First throws if no button has that
        /// text.
        /// </summary>
        private static void Press(Form form, string text) =>
            form.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

        [Fact]
        public void Ok_SavesEveryPartAndTheTab_Cancel_SavesNothing()
        {
            using (FormTELLEZADrawSetting form = new FormTELLEZADrawSetting())
            {
                form.Show();
                // The form's working copy: the changes made to it here are what OK saves.
                TELLEZADrawSetting s = ScreenTests.Field<TELLEZADrawSetting>(form, "m_setting");
                Assert.Equal(0, ScreenTests.Field<TabControl>(form, "m_tabControl").SelectedIndex);
                s.tellezaDrawRange.MaxTemperature = 40;
                s.tellezaDrawRange.MinMoistureContent = 2;
                s.tellezaDrawStyle.IsothermColor = "紫色";
                s.tellezaDrawStyle.StatePointSize = 8;
                s.tellezaStatePointTagContent.Density = false;
                s.tellezaStatePointTagContent.SpecificVolume = true;
                s.tellezaUnitAccuracy.PressureUnit = "kPa";
                s.tellezaUnitAccuracy.DensityPrecision = "0.00";
                s.tellezaAbbreviationSet.Enthalpy = "i";
                s.TELLEZADrawData.BarometricPressure = 90000;
                s.TELLEZADrawData.DrawEnthalpyLine = false;
                s.TELLEZADrawData.InRelativeHumidityWinter = 45.5;
                // Tab 3 is chosen so the saved tab can be checked both on reading and on
                // reopening.
                ScreenTests.Field<TabControl>(form, "m_tabControl").SelectedIndex = 3;
                Press(form, "确定");
            }

            // A new TELLEZADrawSetting reads what was saved: edited values come back, and
            // untouched ones keep their defaults (−30, 蓝色, ρ, 25).
            TELLEZADrawSetting read = new TELLEZADrawSetting();
            Assert.Equal(3, read.tabPage);
            Assert.Equal(40, read.tellezaDrawRange.MaxTemperature);
            Assert.Equal(2, read.tellezaDrawRange.MinMoistureContent);
            Assert.Equal(-30, read.tellezaDrawRange.MinTemperature);
            Assert.Equal("紫色", read.tellezaDrawStyle.IsothermColor);
            Assert.Equal("蓝色", read.tellezaDrawStyle.IsohygroscopicLineColor);
            Assert.Equal(8, read.tellezaDrawStyle.StatePointSize);
            Assert.False(read.tellezaStatePointTagContent.Density);
            Assert.True(read.tellezaStatePointTagContent.SpecificVolume);
            Assert.Equal("kPa", read.tellezaUnitAccuracy.PressureUnit);
            Assert.Equal("0.00", read.tellezaUnitAccuracy.DensityPrecision);
            Assert.Equal("i", read.tellezaAbbreviationSet.Enthalpy);
            Assert.Equal("ρ", read.tellezaAbbreviationSet.Density);
            Assert.Equal(90000, read.TELLEZADrawData.BarometricPressure);
            Assert.False(read.TELLEZADrawData.DrawEnthalpyLine);
            Assert.Equal(45.5, read.TELLEZADrawData.InRelativeHumidityWinter);
            Assert.Equal(25, read.TELLEZADrawData.InDryBulbTemp);

            using (FormTELLEZADrawSetting form = new FormTELLEZADrawSetting())
            {
                form.Show();
                Assert.Equal(3, ScreenTests.Field<TabControl>(form, "m_tabControl").SelectedIndex);   // opens on the saved tab
                ScreenTests.Field<TELLEZADrawSetting>(form, "m_setting").tellezaDrawRange.MaxTemperature = 50;
                // Cancel discards the change to 50, so the saved 40 stays.
                Press(form, "取消");
            }
            Assert.Equal(40, new TELLEZADrawSetting().tellezaDrawRange.MaxTemperature);
        }

        [Fact]
        public void SettingFile_GivesTheChoices()
        {
            Dictionary<string, List<string>> info = new TELLEZADrawSettingXML().GetSettingInfo();
            Assert.Contains("紫色", info["IsothermColor"]);
            // The choice lists are keyed by property name, e.g. IsothermColor, with seven keys
            // ending in Color.
            Assert.Equal(7, info.Keys.Count(k => k.EndsWith("Color")));
            Assert.Contains("kPa", info["PressureUnit"]);
            Assert.Equal(new[] { "0", "0.0", "0.00", "0.000" }, info["DensityPrecision"]);
            // each default of the settings is one of its choices
            TELLEZAUnitAccuracy defaults = new TELLEZAUnitAccuracy();
            // Each public property of TELLEZAUnitAccuracy is cast to string and looked up by its
            // name, so a property that is not a string, or one with no list in the file, makes
            // this test throw.
            foreach (var p in typeof(TELLEZAUnitAccuracy).GetProperties())
                Assert.Contains((string)p.GetValue(defaults), info[p.Name]);
        }
    }
}
