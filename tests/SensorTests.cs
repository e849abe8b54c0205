/*
 * Checks how Form1 reads sensors and sends them. Sensors.Publish puts a reading text under the
 * shared memory name, the wanted boxes are ticked and the port is opened on a Board. timer1_Tick
 * and timer2_Tick are then called by reflection while timer1 is stopped, so every tick is one the
 * test made. The Board's log is compared as text with ?id=value! commands. Other tests cover
 * opening and closing the port, a port that fails to reopen, and shared memory that is missing.
 */
using System.Globalization;
using System.IO.MemoryMappedFiles;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace AIDA64DisplayControlCenter.Tests
{
    public class SensorTests
    {
        /// <summary>
        /// Readings in the tag layout of AIDA64. Each id matches a checkbox name with cb in front,
        /// as cbSCPUCLK for SCPUCLK.
        /// </summary>
        const string Readings =
            "<sys><id>SCPUCLK</id><label>CPU Clock</label><value>3600</value></sys>" +
            "<sys><id>SCPUUTI</id><label>CPU Utilization</label><value>12</value></sys>" +
            "<temp><id>TCPU</id><label>CPU</label><value>45</value></temp>" +
            "<duty><id>DCPU</id><label>CPU Fan Duty</label><value>40</value></duty>" +
            "<pwr><id>PCPUPKG</id><label>CPU Package</label><value>44.5</value></pwr>";

        [Fact]
        public void Opening_needs_a_port_and_locks_the_baud_rate_until_closed()
        {
            using (var board = new Board())
            using (var app = new FormDriver())
            {
                Button open = app.Get<Button>("btnOpenCOM");
                // With nothing chosen in cbCOM, the click must only warn and leave the button in
                // its opening state.
                app.Call("btnOpenCOM_Click");
                Assert.Equal(new[] { "请先选择串口" }, app.Messages);
                Assert.Equal("打开串口", open.Text);

                app.OpenPort(board.Port);
                Assert.Equal("关闭串口", open.Text);
                // While the port is open, the baud rate is locked and the animation box and timer1
                // are on. Closing the port reverses all three.
                Assert.False(app.Get<ComboBox>("cbBaudRate").Enabled);
                Assert.True(app.Get<CheckBox>("cbShowGIF").Enabled);
                Assert.True(app.Get<Timer>("timer1").Enabled);

                app.Call("btnOpenCOM_Click");
                Assert.Equal("打开串口", open.Text);
                Assert.True(app.Get<ComboBox>("cbBaudRate").Enabled);
                Assert.False(app.Get<CheckBox>("cbShowGIF").Enabled);
                Assert.False(app.Get<Timer>("timer1").Enabled);

                // Opened again at baud index 1, the animation box is expected to stay disabled.
                app.OpenPort(board.Port, 1);
                Assert.Equal("关闭串口", open.Text);
                Assert.False(app.Get<CheckBox>("cbShowGIF").Enabled);
            }
        }

        [Fact]
        public void Each_tick_sends_the_ticked_reading_in_the_board_format()
        {
            // AIDA64 writes a decimal point whatever the locale; here the locale's is a comma.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (MemoryMappedFile share = Sensors.Publish(Readings))
                using (var board = new Board())
                using (var app = new FormDriver())
                {
                    app.Tick("cbSCPUCLK");
                    app.OpenPort(board.Port);
                    app.Get<Timer>("timer1").Stop();

                    app.Call("timer1_Tick");
                    app.Get<CheckBox>("cbSCPUCLK").Checked = false;
                    app.Tick("cbPCPUPKG");
                    app.Call("timer1_Tick");

                    // Worked: SCPUCLK 3600 is sent as 3.60, which is 3600 divided by 1000 with two
                    // decimals and a point in spite of the comma locale. PCPUPKG 44.5 is sent as
                    // 44, with its fraction dropped. The second tick sends only the box still
                    // ticked.
                    Assert.Equal("?SCPUCLK=3.60!?PCPUPKG=44!", board.Text());
                    Assert.Equal("连接状态：已连接", app.Get<Label>("lbConnectState").Text);
                    Assert.Empty(app.Messages);
                }
            }
            finally
            {
                // CurrentCulture would otherwise carry into the tests that follow, so it is put
                // back even on failure.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void A_port_that_is_not_open_is_tried_once_a_tick_until_it_opens()
        {
            using (MemoryMappedFile share = Sensors.Publish(Readings))
            using (var board = new Board())
            using (var app = new FormDriver())
            {
                app.Tick("cbTCPU");
                app.OpenPort(board.Port);
                app.Get<Timer>("timer1").Stop();
                SerialPort port = app.Get<SerialPort>("serialPort1");
                // Once closed and pointed at a path that does not exist, the port cannot be
                // reopened by the next tick.
                port.Close();
                port.PortName = board.Port + ".gone";

                // Gives the port back later, so that a tick that waits for it ends too.
                using (new System.Threading.Timer(s => port.PortName = board.Port, null, 3000, System.Threading.Timeout.Infinite))
                {
                    app.Call("timer1_Tick");
                    Assert.False(port.IsOpen);
                    Assert.Equal("连接状态：未连接", app.Get<Label>("lbConnectState").Text);
                    Assert.Equal(new[] { "诶呀，连接断开了" }, app.Messages);
                    // Waits past the 3000 ms after which the one-shot timer restores the port
                    // name.
                    FormDriver.Pump(3500);
                }
                // The two ticks after the name returns are expected to log one ?TCPU=45! and no
                // new message.
                app.Call("timer1_Tick");
                app.Call("timer1_Tick");
                Assert.Equal("?TCPU=45!", board.Text());
                Assert.Single(app.Messages);
            }
        }

        [Fact]
        public void Without_the_shared_memory_it_warns_once_and_sends_nothing()
        {
            using (var board = new Board())
            using (var app = new FormDriver())
            {
                app.Tick("cbTCPU");
                app.OpenPort(board.Port);
                app.Get<Timer>("timer1").Stop();

                // The second tick adds no message, and nothing reaches the Board.
                app.Call("timer1_Tick");
                app.Call("timer1_Tick");

                Assert.Equal(new[] { "请开启AIDA64内存共享功能！" }, app.Messages);
                Assert.Equal("", board.Text());
            }
        }

        [Fact]
        public void Timer2_moves_to_the_next_ticked_reading_and_wraps_at_the_end()
        {
            using (MemoryMappedFile share = Sensors.Publish(Readings))
            using (var board = new Board())
            using (var app = new FormDriver())
            {
                app.Tick("cbSCPUUTI", "cbTCPU");
                app.OpenPort(board.Port);
                app.Get<Timer>("timer1").Stop();

                // Trace: timer1 sends the current reading SCPUUTI and timer2 moves on to TCPU.
                // timer1 sends TCPU, then timer2 wraps past the last ticked box back to SCPUUTI.
                // The unticked SCPUCLK is skipped.
                app.Call("timer1_Tick");
                app.Call("timer2_Tick");
                app.Call("timer1_Tick");
                app.Call("timer2_Tick");
                app.Call("timer1_Tick");
                Assert.Equal("?SCPUUTI=12!?TCPU=45!?SCPUUTI=12!", board.Text());

                NumericUpDown seconds = app.Get<NumericUpDown>("numericUpDown1");
                // Seconds become milliseconds, so 3 gives 3000. A value of 0 is expected to give
                // 5, since a WinForms Timer takes no interval below 1.
                seconds.Value = 3;
                Assert.Equal(3000, app.Get<Timer>("timer2").Interval);
                seconds.Value = 0;
                Assert.Equal(5, app.Get<Timer>("timer2").Interval);
            }
        }
    }
}
