/*
 * Checks that settings round-trip through Form1. FormDriver's callback writes the values into
 * Properties.Settings.Default before the form is shown, and the test checks that the controls show
 * them. The test then changes some controls and disposes the driver, which closes the form. Reload
 * reads the stored file again, so the asserts see what closing wrote.
 */
using System.Windows.Forms;
using Xunit;

namespace AIDA64DisplayControlCenter.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Load_restores_the_saved_settings_and_closing_saves_the_changes()
        {
            using (var app = new FormDriver(settings =>
            {
                settings.TCPU = true;
                settings.SGPU1CLK = true;
                settings.badapple = true;
                settings.SSID = "home";
                settings.Password = "secret";
                settings.BaudRate = 1;
                settings.playSpeed = 40;
                settings.StartMini = true;
            }))
            {
                Assert.True(app.Get<CheckBox>("cbTCPU").Checked);
                Assert.True(app.Get<CheckBox>("cbSGPU1CLK").Checked);
                Assert.False(app.Get<CheckBox>("cbFCPU").Checked);
                Assert.True(app.Get<RadioButton>("rbBadapple").Checked);
                Assert.Equal("home", app.Get<TextBox>("tbSSID").Text);
                Assert.Equal("secret", app.Get<TextBox>("tbPassword").Text);
                // BaudRate is an index into cbBaudRate, and index 1 shows 115200.
                Assert.Equal("115200", app.Get<ComboBox>("cbBaudRate").Text);
                Assert.Equal(40, app.Get<NumericUpDown>("numericUpDown2").Value);
                Assert.True(app.Get<ToolStripMenuItem>("启动时最小化ToolStripMenuItem").Checked);

                app.Get<CheckBox>("cbTCPU").Checked = false;
                app.Get<CheckBox>("cbVCPU").Checked = true;
                app.Get<RadioButton>("rbCostom").Checked = true;
                app.Get<TextBox>("tbSSID").Text = "office";
                app.Get<ComboBox>("cbBaudRate").SelectedIndex = 0;
                app.Get<NumericUpDown>("numericUpDown2").Value = 20;
                app.Call("启动时最小化ToolStripMenuItem_Click");
            }

            Properties.Settings saved = Properties.Settings.Default;
            saved.Reload();
            // Settings left alone, such as SGPU1CLK and Password, must survive the save. Ticking
            // rbCostom clears badapple and sets custom, and one click on the menu item turns
            // StartMini off.
            Assert.False(saved.TCPU);
            Assert.True(saved.VCPU);
            Assert.True(saved.SGPU1CLK);
            Assert.False(saved.badapple);
            Assert.True(saved.custom);
            Assert.Equal("office", saved.SSID);
            Assert.Equal("secret", saved.Password);
            Assert.Equal(0, saved.BaudRate);
            Assert.Equal(20, saved.playSpeed);
            Assert.False(saved.StartMini);
        }
    }
}
