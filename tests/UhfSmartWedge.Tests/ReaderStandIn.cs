/*
 * Runs the reader.py script behind socat, which links a pty at PortName to the script's own pty,
 * in a fresh temporary folder holding the data file and the control path through which Press
 * triggers it. The constructor waits for both paths, and Dispose stops socat before removing the
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UhfSmartWedge.Tests
{
    /// <summary>
    /// The reader stand-in of stubs/reader on a pty made by socat, with its data and trigger control.
    /// </summary>
    public sealed class ReaderStandIn : IDisposable
    {
        public const string Barcode = "5012345678900";
        public const string FirstEpc = "48656C6C6F";
        public const string SecondEpc = "576F726C64";
        /// <summary>
        /// One barcode line and two tag lines, each an EPC then its data, so tests can predict what
        /// a read or an inventory types.
        /// </summary>
        public const string Data = "barcode " + Barcode + "\ntag " + FirstEpc + " 576F726C6421\ntag " + SecondEpc + " 0041004200\n";

        /// <summary>
        /// A new GUID per instance, so readers in separate tests never share a port or control
        /// path.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;

        public ReaderStandIn(int maximumPower = 29)
        {
            Directory.CreateDirectory(folder);
            string data = Path.Combine(folder, "data.txt");
            File.WriteAllText(data, Data);
            PortName = Path.Combine(folder, "port");
            Control = Path.Combine(folder, "control");

            string script = Path.Combine(RepositoryFolder(), "stubs", "reader", "reader.py");
            string reader = string.Format("python3 {0} --data {1} --control {2} --max-power {3}", script, data, Control, maximumPower);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + PortName + " EXEC:'" + reader + "',pty,raw,echo=0") { UseShellExecute = false });
            // Waits at most ten seconds; the constructor returns either way.
            Program.WaitUntil(() => File.Exists(PortName) && File.Exists(Control));
        }

        public string PortName { get; private set; }

        public string Control { get; private set; }

        /// <summary>
        /// Presses the trigger, "single" or "double".
        /// </summary>
        public void Press(string press)
        {
            // FileMode.Open needs the control path to exist already, which the constructor waited
            // for.
            using (StreamWriter writer = new StreamWriter(new FileStream(Control, FileMode.Open, FileAccess.Write)))
            {
                writer.WriteLine(press);
            }
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            Thread.Sleep(100);
            Directory.Delete(folder, true);
        }

        private static string RepositoryFolder()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // The first step only drops BaseDirectory's trailing separator; with no stubs in any
            // ancestor, GetDirectoryName reaches null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder);
            }

            return folder;
        }
    }
}
