// Stand-in for the printdot dot/POS printer driver (theenginesoft.net.lprint), a device that
// these machines lack. What the program prints goes, as text, to the file
// "<PrinterName>.prn" in the folder named by the PRINTDOT_DIR environment variable (the working
// folder when it is not set).
using System;
using System.IO;
using System.Text;

namespace theenginesoft.net.lprint
{
    public class printdot
    {
        StreamWriter writer;

        public string PrinterName { get; set; }

        /// <summary>
        /// Starts a print job named doc; false when the printer can't be opened.
        /// </summary>
        public bool Open(string doc)
        {
            try
            {
                string dir = Environment.GetEnvironmentVariable("PRINTDOT_DIR") ?? Directory.GetCurrentDirectory();
                string name = string.IsNullOrEmpty(PrinterName) ? "printdot" : PrinterName;
                foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
                writer = new StreamWriter(Path.Combine(dir, name + ".prn"), true, Encoding.UTF8);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public void Print(string text)
        {
            writer.Write(text);
        }

        public void Close()
        {
            writer.Close();
            writer = null;
        }
    }
}
