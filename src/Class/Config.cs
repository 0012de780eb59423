using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;

namespace StaticWeightSystem.Class
{
    /// <summary>
    /// The character code that ends an indicator frame; Lr frames end with LF and carry the
    /// weight at characters 5 to 10.
    /// </summary>
    public enum _NewLine : ushort
    {
        NewLine = 3,
        CrLf = 4,
        LfCr = 5,
        Lf = 10,
        Cr = 13,
        Lr = 1,
    }

    /// <summary>
    /// A serial device: Devices[0] is the weight indicator. TcpPort holds the frame width.
    /// </summary>
    public class Device
    {
        public string Comport { get; set; } = "COM1";
        public int Buadrate { get; set; } = 9600;
        public int Databits { get; set; } = 8;
        public Parity parity { get; set; } = Parity.None;
        public StopBits stopbits { get; set; } = StopBits.One;
        public _NewLine NewLine { get; set; } = _NewLine.Lf;
        public int Timeout { get; set; } = 10;
        public int TcpPort { get; set; } = 11;
    }

    public interface Config_inf
    {
        string ConnectionString { get; set; }
        string PrinterName { get; set; }
        int MarginTop { get; set; }
        int MarginBottom { get; set; }
        int MarginLeft { get; set; }
        int MarginRight { get; set; }
        List<Device> Devices { get; set; }
        Config_inf ReadConfig();
        void SaveConfig();
    }

    /// <summary>
    /// The settings, kept as XML in the file FileName beside the program.
    /// </summary>
    public class Config : Config_inf
    {
        public static string FileName = Path.Combine(Func.AppDirectory, "StaticWeightSystem.config.xml");

        public string ConnectionString { get; set; } = "Data Source=localhost;Initial Catalog=master;User ID=sa;Password=;Connect Timeout=5";
        public string PrinterName { get; set; } = "printdot";
        public int MarginTop { get; set; }
        public int MarginBottom { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
        public List<Device> Devices { get; set; }

        /// <summary>
        /// Loads the saved file into this instance and returns it; without a file the values stay
        /// as they are, with one indicator of the default settings.
        /// </summary>
        public Config_inf ReadConfig()
        {
            if (Devices == null || Devices.Count == 0) Devices = new List<Device> { new Device() };
            if (!File.Exists(FileName)) return this;
            Config c;
            using (var f = File.OpenRead(FileName)) c = (Config)new XmlSerializer(typeof(Config)).Deserialize(f);
            ConnectionString = c.ConnectionString;
            PrinterName = c.PrinterName;
            MarginTop = c.MarginTop;
            MarginBottom = c.MarginBottom;
            MarginLeft = c.MarginLeft;
            MarginRight = c.MarginRight;
            if (c.Devices != null && c.Devices.Count > 0) Devices = c.Devices;
            return this;
        }

        public void SaveConfig()
        {
            using (var f = File.Create(FileName)) new XmlSerializer(typeof(Config)).Serialize(f, this);
        }
    }
}
