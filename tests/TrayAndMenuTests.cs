/*
 * Checks the window, the tray icon and the menus of Form1. The tests cover minimizing to the tray
 * and restoring, a minimized start through the program's own Main, the WiFi update command, the
 * fixed texts of the menu items, and exit from the settings menu. The exit test runs the program
 * in its own mono process. Xdotool runs xdotool and returns what it prints, which is how visible
 * windows and clicks are handled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AIDA64DisplayControlCenter.Tests
{
    public class TrayAndMenuTests
    {
        [Fact]
        public void Minimizing_goes_to_the_tray_and_a_double_click_brings_the_window_back()
        {
            using (var app = new FormDriver())
            {
                NotifyIcon tray = app.Get<NotifyIcon>("notifyIcon1");
                // Hidden first, so the assertion below shows that minimizing made the icon
                // visible.
                tray.Visible = false;

                app.Form.WindowState = FormWindowState.Minimized;
                FormDriver.Pump(1000);
                Assert.False(app.Form.ShowInTaskbar);
                Assert.True(tray.Visible);

                app.Call("notifyIcon1_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                FormDriver.Pump(500);
                Assert.True(app.Form.ShowInTaskbar);
                Assert.Equal(FormWindowState.Normal, app.Form.WindowState);
            }
        }

        [Fact]
        public void Start_minimized_toggles_its_tick_and_a_saved_tick_starts_in_the_tray()
        {
            System.Drawing.Size normalStart;
            using (var app = new FormDriver())
            {
                // The size of a normal start, against which the window restored from the tray is
                // compared.
                normalStart = app.Form.Size;
                ToolStripMenuItem item = app.Get<ToolStripMenuItem>("启动时最小化ToolStripMenuItem");
                app.Call("启动时最小化ToolStripMenuItem_Click");
                Assert.True(item.Checked);
                app.Call("启动时最小化ToolStripMenuItem_Click");
                Assert.False(item.Checked);
            }

            // The next start, through the program's own Main: its window must stay off the screen,
            // and a double-click on the tray icon must bring it back whole, as a normal start shows it.
            FormDriver.Save(settings => settings.StartMini = true);
            // Each starts at a value its assertion rejects, so the test fails if the look tick
            // never runs.
            string onScreen = null;
            bool inTaskbar = true;
            System.Drawing.Size restored = System.Drawing.Size.Empty;
            // A WinForms timer ticks on the message loop that Main's Application.Run pumps, so
            // this runs inside the started program, and only once, since the tick stops its timer.
            var look = new Timer { Interval = 1500 };
            look.Tick += (s, e) =>
            {
                look.Stop();
                // Prints the ids of visible windows whose name matches AIDA64; empty output means
                // no such window is on screen.
                onScreen = Xdotool("search --onlyvisible --name AIDA64");
                Form1 form = Application.OpenForms.OfType<Form1>().Single();
                inTaskbar = form.ShowInTaskbar;
                typeof(Form1).GetMethod("notifyIcon1_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                FormDriver.Pump(1000);
                restored = form.Size;
                // FormClosed ends Main's loop, so the Invoke below returns and the assertions run.
                form.Close();
            };
            look.Start();
            // Program is an internal static class with a private Main, so Main is reached by
            // reflection. It blocks until the form closes.
            typeof(Form1).Assembly.GetType("AIDA64DisplayControlCenter.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.False(inTaskbar);
            Assert.Equal("", onScreen);
            Assert.Equal(normalStart, restored);
        }

        static string Xdotool(string arguments)
        {
            var start = new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process xdotool = Process.Start(start))
            {
                // Output is read to its end before WaitForExit, so a full pipe cannot stall
                // xdotool while the test waits.
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void Wifi_update_sends_the_ssid_and_password_only_when_both_are_filled()
        {
            using (var board = new Board())
            using (var app = new FormDriver())
            {
                app.OpenPort(board.Port);
                app.Get<Timer>("timer1").Stop();
                app.Get<TextBox>("tbSSID").Text = "home";

                // With only the SSID filled, a message is shown and nothing is sent, as the log
                // check below confirms.
                app.Call("更新ToolStripMenuItem_Click");
                Assert.Equal(new[] { "请先填写WiFi名和密码" }, app.Messages);

                app.Get<TextBox>("tbPassword").Text = "secret";
                app.Call("更新ToolStripMenuItem_Click");
                // The SSID and the password are joined by # inside a single ?OTAUpdate=...!
                // command.
                Assert.Equal("?OTAUpdate=home#secret!", board.Text());

                // With the port closed, the update is expected to show the port error.
                app.Call("btnOpenCOM_Click");
                app.Call("更新ToolStripMenuItem_Click");
                Assert.Equal("串口连接出错", app.Messages.Last());
            }
        }

        [Fact]
        public void The_menu_items_show_their_messages()
        {
            using (var app = new FormDriver())
            {
                app.Call("开机自启ToolStripMenuItem_Click");
                app.Call("捐助ToolStripMenuItem_Click");
                app.Call("开源地址ToolStripMenuItem_Click");
                app.Call("版本号ToolStripMenuItem_Click");

                // Each handler opens exactly one message box, in the order of the calls; three
                // texts are checked by their start only.
                Assert.Equal(4, app.Messages.Count);
                Assert.StartsWith("未完成，自己创建个快捷方式", app.Messages[0]);
                Assert.StartsWith("作者：示例作者。", app.Messages[1]);
                Assert.StartsWith("还在开发中...", app.Messages[2]);
                Assert.Equal("v0.1", app.Messages[3]);
            }
        }

        [Fact]
        public void Exit_in_the_settings_menu_saves_the_settings_and_ends_the_program()
        {
            string folder = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            // A fresh XDG_DATA_HOME makes the program write its user.config under this folder,
            // where the check at the end looks for it.
            string data = Path.Combine(Path.GetTempPath(), "data-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("mono", "AIDA64DisplayControlCenter.exe") { WorkingDirectory = folder, UseShellExecute = false };
            start.EnvironmentVariables["XDG_DATA_HOME"] = data;
            FormDriver.Pump(500); // lets the windows of the tests before go, so only the program's is found
            using (Process program = Process.Start(start))
            {
                try
                {
                    // A user's clicks on 设置, then on 退出 below it.
                    Xdotool("search --sync --onlyvisible --name AIDA64 " +
                        "mousemove --window %1 33 16 click 1 sleep 1 mousemove --window %1 62 93 click 1");

                    // Exit code 0 within 20 seconds shows that the menu's exit ended the program
                    // normally.
                    Assert.True(program.WaitForExit(20000));
                    Assert.Equal(0, program.ExitCode);
                }
                finally
                {
                    // Kills a program the clicks did not close, so a failed run leaves no window
                    // behind for later tests.
                    if (!program.HasExited) program.Kill();
                }
            }
            // Exactly one user.config under the data folder shows that the settings were saved on
            // exit.
            Assert.Single(Directory.GetFiles(data, "user.config", SearchOption.AllDirectories));
            Directory.Delete(data, true);
        }
    }
}
