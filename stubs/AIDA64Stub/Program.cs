// Stand-in for AIDA64, which is not on this machine: it publishes the text of a sensor file in
// AIDA64's format in the shared memory "AIDA64_SensorValues", re-reading the file every second so
// that an edited value shows, and runs the control center in this same process, since under Mono a
// named memory-mapped file is seen only inside the process that made it.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Threading;

namespace AIDA64DisplayControlCenter.Stubs
{
    static class Program
    {
        /// <summary>Kept referenced: once collected, Mono forgets the name.</summary>
        static MemoryMappedFile share;
        static int size;

        /// <summary>AIDA64Stub.exe [sensor file] [program], both relative to the working folder.</summary>
        [STAThread]
        static int Main(string[] args)
        {
            string sensors = Path.GetFullPath(args.Length > 0 ? args[0] : "sensors.xml");
            string program = Path.GetFullPath(args.Length > 1 ? args[1] : "AIDA64DisplayControlCenter.exe");
            Publish(sensors);
            using (new Timer(state => Publish(sensors), null, 1000, 1000))
            {
                AppDomainSetup setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(program) };
                return AppDomain.CreateDomain("AIDA64DisplayControlCenter", null, setup).ExecuteAssembly(program);
            }
        }

        static void Publish(string sensors)
        {
            byte[] text;
            try
            {
                text = File.ReadAllBytes(sensors);
            }
            catch (IOException)
            {
                return; // being saved by an editor: the last text stays until the next second
            }
            if (share == null || text.Length > size)
            {
                if (share != null) share.Dispose();
                share = MemoryMappedFile.CreateNew("AIDA64_SensorValues", text.Length);
                size = text.Length;
            }
            using (MemoryMappedViewAccessor view = share.CreateViewAccessor())
            {
                // The program reads the whole view, so what a longer text left behind is zeroed.
                byte[] all = new byte[view.Capacity];
                text.CopyTo(all, 0);
                view.WriteArray(0, all, 0, all.Length);
            }
        }
    }
}
