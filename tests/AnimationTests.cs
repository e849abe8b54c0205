/*
 * Checks the animation mode of Form1 against the bytes a Board logs. Frames are built with Frame
 * and compared with rows built by Packed. The tests expect two ?GifShow=0! commands first. Each
 * frame is then sent as 0xaa 0x55 followed by 1024 packed bytes, and 0xaa 0x22 closes the stream.
 * Playing is ended by unticking, by closing the port, by losing the Board or by an empty folder
 * path.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AIDA64DisplayControlCenter.Tests
{
    public class AnimationTests
    {
        /// <summary>
        /// The command the form is expected to send twice when the animation box is ticked, before
        /// any frame.
        /// </summary>
        static readonly byte[] GifShow = Encoding.ASCII.GetBytes("?GifShow=0!");

        /// <summary>A grey (200) frame on black with the given white part.</summary>
        static Bitmap Frame(int width, Rectangle grey)
        {
            Bitmap frame = new Bitmap(width, 64);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.Black);
                // A grey of 200 turns white in the binarized preview, while the black around it
                // stays black.
                g.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 200)), grey);
            }
            return frame;
        }

        /// <summary>1024 bytes: each 16-byte row of the board repeats the given bytes.</summary>
        static byte[] Packed(params byte[] row)
        {
            // Pads the row with zeros to 16 bytes and repeats it for 64 rows, so Packed(0x01) is
            // 0x01 and 15 zeros, 64 times. A row longer than 16 bytes gives a negative array size
            // and throws.
            return Enumerable.Repeat(row.Concat(new byte[16 - row.Length]), 64).SelectMany(r => r).ToArray();
        }

        [Fact]
        public void Ticking_plays_the_folder_in_name_order_and_unticking_stops_it()
        {
            string folder = Path.Combine(Path.GetTempPath(), "frames-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // b.png is written before a.png, so only name order can put the one-column frame
            // first.
            Frame(128, new Rectangle(0, 0, 64, 64)).Save(Path.Combine(folder, "b.png"), ImageFormat.Png);
            Frame(128, new Rectangle(0, 0, 1, 64)).Save(Path.Combine(folder, "a.png"), ImageFormat.Png);
            try
            {
                using (var board = new Board())
                using (var app = new FormDriver())
                {
                    app.Get<RadioButton>("rbCostom").Checked = true;
                    app.Get<TextBox>("tbSelectedPath").Text = folder;
                    app.OpenPort(board.Port);
                    CheckBox showGif = app.Get<CheckBox>("cbShowGIF");
                    // Controls may then be touched only on the thread that made them, as on Windows.
                    Control.CheckForIllegalCrossThreadCalls = true;

                    showGif.Checked = true;
                    // A background thread cannot keep the process alive once the form closes.
                    Assert.True(app.Get<System.Threading.Thread>("thread").IsBackground);
                    // Traced: a.png lights column 0 only, which packs as 0x01 in the first byte of
                    // each row, so the leftmost pixel is the low bit. b.png lights columns 0 to
                    // 63, which are the first 8 bytes of each row, each 0xff.
                    byte[] expected = GifShow.Concat(GifShow)
                        .Concat(new byte[] { 0xaa, 0x55 }).Concat(Packed(0x01))
                        .Concat(new byte[] { 0xaa, 0x55 }).Concat(Packed(0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff))
                        .Concat(new byte[] { 0xaa, 0x22 }).ToArray();
                    // Received waits for at least this many bytes and Take compares only that
                    // prefix, so a later pass over the folder cannot fail the test.
                    Assert.Equal(expected, board.Received(expected.Length).Take(expected.Length));
                    Bitmap preview = (Bitmap)app.Get<PictureBox>("BinaryzatedImg").BackgroundImage;
                    // Both frames are grey at the top-left corner and black at the bottom-right,
                    // so these pixels hold for whichever frame the preview shows.
                    Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), preview.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), preview.GetPixel(127, 63).ToArgb());

                    showGif.Checked = false;
                    byte[] log = board.Received();
                    Assert.Equal(new byte[] { 0xaa, 0x22 }, log.Skip(log.Length - 2));
                    Assert.True(app.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                    Assert.True(app.Get<Timer>("timer1").Enabled);
                    Assert.True(app.Get<Timer>("timer2").Enabled);

                    // Closing the port while it plays stops the animation before the port closes.
                    showGif.Checked = true;
                    FormDriver.Pump(300);
                    app.Call("btnOpenCOM_Click");
                    FormDriver.Pump(500);
                    Assert.False(showGif.Checked);
                    Assert.False(app.Get<System.Threading.Thread>("thread").IsAlive);
                    Assert.False(app.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                    log = board.Received();
                    Assert.Equal(new byte[] { 0xaa, 0x22 }, log.Skip(log.Length - 2));
                }
            }
            finally
            {
                // The flag is static, so it is put back for later tests, and the folder is deleted
                // even when an assertion fails.
                Control.CheckForIllegalCrossThreadCalls = false;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void An_empty_custom_path_ends_the_worker_at_once()
        {
            using (var board = new Board())
            using (var app = new FormDriver())
            {
                app.Get<RadioButton>("rbCostom").Checked = true;
                app.OpenPort(board.Port);

                app.Get<CheckBox>("cbShowGIF").Checked = true;

                // With no byte target, Received returns once the log stops growing. Only the two
                // commands arrive: no frame and no closing pair.
                Assert.Equal(GifShow.Concat(GifShow), board.Received());
            }
        }

        [Fact]
        public void Losing_the_board_while_it_plays_unticks_the_animation_and_the_readings_warn_once()
        {
            // Not in a using: the Board is disposed in the middle of the test to cut the port
            // while frames stream.
            var board = new Board();
            using (MemoryMappedFile share = Sensors.Publish("<temp><id>TCPU</id><label>CPU</label><value>45</value></temp>"))
            using (var app = new FormDriver())
            {
                app.Get<RadioButton>("rbBili").Checked = true;
                app.Tick("cbTCPU");
                app.OpenPort(board.Port);
                app.Get<Timer>("timer1").Stop();
                CheckBox showGif = app.Get<CheckBox>("cbShowGIF");

                showGif.Checked = true;
                // 3000 bytes is nearly three frames, so the animation is surely playing when the
                // Board goes.
                board.Received(3000);
                board.Dispose();
                FormDriver.Pump(1000);
                Assert.False(showGif.Checked);
                Assert.Single(app.Messages);

                app.Call("timer1_Tick");
                app.Call("timer1_Tick");
                // Two more ticks add only one message, so the port error is shown once and not on
                // every tick.
                Assert.Equal(2, app.Messages.Count);
                Assert.Equal("串口连接出错", app.Messages[1]);
            }
        }

        [Fact]
        public void A_frame_of_the_wrong_size_shows_its_message_once_and_is_still_sent()
        {
            using (var board = new Board())
            using (var app = new FormDriver())
            {
                app.OpenPort(board.Port);
                app.Get<Timer>("timer1").Stop();

                // A 136-pixel-wide frame goes straight into the conversion. The form is expected
                // to warn once and still send the 0xaa 0x55 pair with its 1024 packed bytes.
                app.Form.Gray2Binaryzation(Form1.Img2Gray(Frame(136, new Rectangle(0, 0, 68, 64))));

                Assert.Equal(new[] { "图片分辨率必须为128x64！" }, app.Messages);
                Assert.Equal(1026, board.Received(1026).Length);
            }
        }
    }
}
