using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test drives the one WinForms display, the one settings file and the one shared memory name.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AIDA64DisplayControlCenter.Tests
{
    /// <summary>
    /// A shown Form1 on fresh settings, driven through its own handlers. Every message box it opens
    /// is closed by a timer that ticks inside the box's loop, and its text is kept in Messages.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly List<string> Messages = new List<string>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

        public FormDriver(Action<Properties.Settings> saved = null)
        {
            Save(saved);
            closer.Tick += (s, e) => CloseMessageBoxes();
            closer.Start();
            Form.Show();
            Pump(300);
        }

        /// <summary>Puts the settings as a start finds them: the defaults, then what saved sets.</summary>
        public static void Save(Action<Properties.Settings> saved)
        {
            // Mono's Reset reloads the saved file, so each setting is put back to its default here.
            foreach (SettingsProperty setting in Properties.Settings.Default.Properties)
            {
                Properties.Settings.Default[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType)
                    .ConvertFromInvariantString((string)setting.DefaultValue);
            }
            if (saved != null) saved(Properties.Settings.Default);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Call(string handler, EventArgs e = null)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { Form, e ?? EventArgs.Empty });
        }

        /// <summary>Chooses the port as a user does in the list, then clicks 打开串口.</summary>
        public void OpenPort(string port, int baudIndex = 0)
        {
            ComboBox cbCOM = Get<ComboBox>("cbCOM");
            cbCOM.Items.Add(port);
            cbCOM.Text = port;
            Get<ComboBox>("cbBaudRate").SelectedIndex = baudIndex;
            Call("btnOpenCOM_Click");
        }

        public void Tick(params string[] boxes)
        {
            foreach (string box in boxes) Get<CheckBox>(box).Checked = true;
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
            {
                // Mono's message box draws its text itself and keeps it in this field.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text == null ? box.Text : (string)text.GetValue(box));
                box.Close();
            }
        }

        public void Dispose()
        {
            closer.Dispose();
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>The board stand-in (stubs/board.sh) on a pseudo-terminal of this test's own.</summary>
    sealed class Board : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "board-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;

        public Board()
        {
            Directory.CreateDirectory(folder);
            string script = Path.Combine(Path.GetDirectoryName(typeof(Board).Assembly.Location), "board.sh");
            socat = Process.Start(new ProcessStartInfo("bash", $"\"{script}\" \"{Port}\" \"{Log}\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(50);
        }

        public string Port { get { return Path.Combine(folder, "ttyUSB0"); } }

        string Log { get { return Path.Combine(folder, "board.log"); } }

        /// <summary>What the board has received once its log stops growing, or after atLeast bytes.</summary>
        public byte[] Received(int atLeast = int.MaxValue)
        {
            long seen = -1;
            for (int i = 0; i < 100; i++)
            {
                FormDriver.Pump(50);
                long now = new FileInfo(Log).Length;
                if (now >= atLeast || (now == seen && i >= 4)) break;
                seen = now;
            }
            return File.ReadAllBytes(Log);
        }

        public string Text()
        {
            return Encoding.ASCII.GetString(Received());
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }

    static class Sensors
    {
        /// <summary>Publishes the text as AIDA64 does; the program sees it while the map lives.</summary>
        public static MemoryMappedFile Publish(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            MemoryMappedFile map = MemoryMappedFile.CreateNew("AIDA64_SensorValues", bytes.Length);
            using (MemoryMappedViewAccessor view = map.CreateViewAccessor())
            {
                view.WriteArray(0, bytes, 0, bytes.Length);
            }
            return map;
        }
    }
}
