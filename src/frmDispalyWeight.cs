/*
 * Shows a single always-on-top window that reads weight frames from the scale serial port set in
 * Program.cnf.Devices[0], parses them with WeightSDK, colours the value by stability and forwards
 * it to a second serial port. Load configures and opens serialPort1 and starts timer1; each 45 ms
 * tick starts backgroundWorker1 if it is idle, and its DoWork runs processweight. processweight
 * blocks on ReadLine, trims each frame according to the configured newline mode, parses it, tracks
 * stability, calls SentPLC and marshals label updates to the UI thread through Invoke. Run creates
 * the window on first call and returns the label text, Exit closes it, and FormClosing clears the
 * shared instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using StaticWeightSystem.Class;
namespace StaticWeightSystem
{
    public partial class frmDispalyWeight : Form
    {
        /// <summary>
        /// The one shared window; null until Run first creates it and null again once FormClosing
        /// runs, so the next Run builds a fresh window.
        /// </summary>
        static frmDispalyWeight instance;
        /// <summary>
        /// Only the first call creates and shows the window, owned by own, with own's icon and the
        /// given unit text; every call returns the label text, so callers get a string. Position is
        /// the top-right of the primary screen, 5 px in: with a 1920 px screen and a 316 px wide
        /// window, x = 1920 - 316 - 5 = 1599.
        /// </summary>
        public static Object Run(Form own,string unit="กก")
        {
            if (instance == null)
            {
                instance = new frmDispalyWeight();
                instance.Icon = own.Icon;
                instance.lbl_unit.Text = unit;
                instance.Show(own);


                int w = Screen.PrimaryScreen.Bounds.Width;
                instance.Location = new Point(w - instance.Width - 5, 5);
            }
          // The error text written by processweight is reported as "0" so callers never receive it
          // as a weight.
          if(instance.lbl_weight.Text=="- Error -")return "0";
          else
            return instance.lbl_weight.Text;
        }

        /// <summary>
        /// Closing raises FormClosing, which resets instance; calling Exit with no window open does
        /// nothing.
        /// </summary>
        public static void Exit()
        {
            
            if (instance != null)
              instance.Close();
        }

        /// <summary>
        /// Parser for one trimmed frame; its Value result is later passed to Convert.ToInt64, so a
        /// result that cannot be converted throws and the pass shows "- Error -".
        /// </summary>
        WeightSDK.Weight wei = new WeightSDK.Weight(WeightSDK.mode.cs);
        /// <summary>
        /// Accumulator used only by serialPort1_DataReceived; cleared at the start of each event.
        /// </summary>
        string vdata = string.Empty;
        public frmDispalyWeight()
        {
            InitializeComponent();
            // TopMost keeps the weight display above other windows while the application runs.
            this.TopMost = true;
            this.TopLevel = true;
            this.Load += new EventHandler(frmDispalyWeight_Load);
            this.FormClosing += new FormClosingEventHandler(frmDispalyWeight_FormClosing);
           
          
        }
      
        private void frmDispalyWeight_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Detaches the receive handler and clears the shared instance before the window goes
            // away.
            serialPort1.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
            instance = null;
        }
        Random rnd_weight = new Random();
        Stopwatch EventTimeOut = new Stopwatch();
        Stopwatch EventTimeStable = new Stopwatch();
        /// <summary>
        /// Seconds processweight waits for a long enough line; replaced by the device Timeout
        /// setting on load.
        /// </summary>
        double dTimeOut = 10;
        /// <summary>
        /// Minimum length of a line that ends the read loop; shorter lines are read past.
        /// </summary>
        int buffer_len = 7;
        /// <summary>
        /// Exact length a frame must have to be parsed; loaded from the device's TcpPort setting.
        /// </summary>
        int lenFormat = 14;
        /// <summary>
        /// Previous weight, compared with each new one to decide stability.
        /// </summary>
        Object old_swei = 0;
        bool IsStable = false;
        /// <summary>
        /// Set once a PLC write fails and never cleared within this class, so later weights are no
        /// longer sent for the life of this window.
        /// </summary>
        bool IsPLCError = false;
        void frmDispalyWeight_Load(object sender, EventArgs e)
        {
            // Spins until the window handle exists, since the worker's Invoke calls need a handle
            // to marshal onto.
            while (!this.IsHandleCreated) { }

            serialPort1.PortName = Program.cnf.Devices[0].Comport;
            serialPort1.BaudRate = Program.cnf.Devices[0].Buadrate;

            serialPort1.DataBits = Program.cnf.Devices[0].Databits;
            serialPort1.Parity = Program.cnf.Devices[0].parity;
            serialPort1.StopBits = Program.cnf.Devices[0].stopbits;
            serialPort1.Handshake = Handshake.None;
            serialPort1.ReadTimeout = 5000;
            ushort newline = (ushort)Program.cnf.Devices[0].NewLine;

            // In Lr mode lines are read up to LF; the frame is then cut by fixed position.
            if (Program.cnf.Devices[0].NewLine == _NewLine.Lr)
            {
                //    {0x0A} : 0x0A;10 (LF) (\n)
                newline = (ushort)_NewLine.Lf;
            }
            // ReadLine in processweight ends each line at this single character.
            serialPort1.NewLine = Convert.ToChar(newline).ToString();
            dTimeOut = Convert.ToDouble(Program.cnf.Devices[0].Timeout);
            lenFormat = Program.cnf.Devices[0].TcpPort;
            try
            {
                // timer1 starts only when this call opened the port; if Open throws, the message
                // is shown and no polling ever begins.
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                    timer1.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ไม่สามารถเปิด พอร์ตสือสารได้", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            }

        }
        /// <summary>
        /// Reads at least 50 characters, splits them on the port's NewLine and parses only the last
        /// piece, which may be a partial frame.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = sender as SerialPort;
                if (e.EventType == System.IO.Ports.SerialData.Chars)
                {
                    vdata = string.Empty;
                    while (vdata.Length < 50)
                    {
                        int c = sp.ReadByte();
                        // ReadByte waits for the first byte, which starts vdata. The Read call
                        // then returns what is already buffered.
                        vdata += Convert.ToChar(c);
                        Byte[] buffer = new Byte[sp.ReadBufferSize];
                        int bt = sp.Read(buffer, 0, buffer.Length);
                        vdata += Encoding.ASCII.GetString(buffer, 0, bt);


                    }
                    
                    string sSoure = vdata;
                    string[] searr = sSoure.Split(new Char[] { Convert.ToChar(sp.NewLine) });
                    // The text after the final separator; for "a\nb\nc" this is "c".
                    string sTmp = searr[searr.Length-1];
                        if (Program.cnf.Devices[0].NewLine == _NewLine.LfCr)
                        {
                            // Needs at least 8 characters; a shorter piece throws and the empty
                            // catch drops the event.
                            sTmp = sTmp.Substring(sTmp.Length - 8,8);
                            sTmp += "\r\n";
                        }
                        else if (Program.cnf.Devices[0].NewLine == _NewLine.Lr)
                        {
                            // Takes 6 characters starting at index 5, so the piece must be at
                            // least 11 long.
                            sTmp = sTmp.Substring(5, 6);
                            sTmp += "\r\n";
                        }
                      object sWei=  wei.Value(sTmp);
                        
                        
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                
                                lbl_weight.Text = string.Format("{0}", sWei);
                            }));
                        }
                        else
                        {
                            lbl_weight.Text = string.Format("{0}", sWei);
                        }
                }
            }
            catch (Exception)
            {
            }
        
        
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // IsBusy keeps passes from overlapping; ticks that arrive while a blocking read is
                // still running are skipped.
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
            catch 
            {
               
            }
          
        }
        /// <summary>
        /// One read-parse-display pass. ReadLine can block up to the 5000 ms ReadTimeout, which
        /// then raises the TimeoutException handled at the end.
        /// </summary>
        private void processweight()
        {
            try
            {
                    if (serialPort1.IsOpen)
                    {
                        string sSoure = string.Empty;
                        // Keeps reading until a line of at least buffer_len characters arrives or
                        // dTimeOut seconds have passed since the first line of the pass; with
                        // dTimeOut 10, a scale sending only short lines ends in the timeout
                        // branch.
                        while (sSoure.Length < buffer_len)
                        {
                            sSoure = serialPort1.ReadLine();
                            if (!EventTimeOut.IsRunning)
                                EventTimeOut.Start();
                            if (EventTimeOut.Elapsed.TotalSeconds > dTimeOut)
                            {
                                break;
                            }

                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {

                                    textBox1.Text = string.Format("{0}", sSoure);
                                }));
                            }
                            else
                            {
                                textBox1.Text = string.Format("{0}", sSoure);
                            }
                            // Lets pending window messages run while the loop continues.
                            Application.DoEvents();

                        }
                        // The loop ended on length, not time; resetting the stopwatch makes the
                        // next pass time itself from zero.
                        if (EventTimeOut.Elapsed.TotalSeconds < dTimeOut)
                        {
                            EventTimeOut.Reset();
                            // ReadLine has already removed the NewLine character, so the frame is
                            // the piece before the last '\r': "abc\rdef" gives "abc". Lowercasing
                            // lets the later removal of "k" and "g" catch upper-case units.
                            string[] searr = sSoure.Split(new Char[] { '\r' });
                            if (searr.Length > 1)
                            {
                                string sTmp = searr[searr.Length - 2].ToLower();

                                this.Invoke(new MethodInvoker(() => textBox1.Text = string.Format("12==>{0},{1},{2}", sSoure, sTmp.Length, lenFormat)));
                                // Frames of any other length are skipped with the label left
                                // unchanged.
                                if (sTmp.Length == lenFormat)
                                {
                                switch (Program.cnf.Devices[0].NewLine)
                                {
                                    case _NewLine.NewLine:
                                        break;

                                    // Strips CR, LF, spaces and the letters k and g, then appends
                                    // CRLF: " +12.50kg" becomes "+12.50\r\n".
                                    case _NewLine.CrLf:
                                        sTmp = sTmp.Replace("\r", string.Empty);
                                        sTmp = sTmp.Replace("\n", string.Empty);
                                        sTmp = sTmp.Replace(" ", string.Empty);
                                        sTmp = sTmp.Replace("k", string.Empty);
                                        sTmp = sTmp.Replace("g", string.Empty);
                                        sTmp += "\r\n";
                                        break;

                                    // Keeps the last 8 characters and appends CRLF and a fixed
                                    // digit suffix.
                                    case _NewLine.LfCr:
                                        sTmp = sTmp.Substring(sTmp.Length - 8, 8);
                                        sTmp += "\r\n14121979";
                                        break;
                                    case _NewLine.Lf:
                                        break;

                                    case _NewLine.Cr:
                                        sTmp = sTmp.Replace("\r", string.Empty);
                                        sTmp = sTmp.Replace("\n", string.Empty);
                                        sTmp = sTmp.Replace(" ", string.Empty);
                                        sTmp = sTmp.Replace("k", string.Empty);
                                        sTmp = sTmp.Replace("g", string.Empty);
                                        sTmp += "\r\n";
                                        break;

                                    case _NewLine.Lr:
                                        // Keeps 6 characters starting at index 5, as in the
                                        // receive handler.
                                        sTmp = sTmp.Substring(5, 6);
                                        sTmp += "\r\n";
                                        break;

                                    default:
                                        break;
                                }
                                    this.Invoke(new MethodInvoker(() => textBox1.Text = string.Format("1==>{0}", sTmp)));
                                    object sWei = wei.Value(sTmp);
                                    this.Invoke(new MethodInvoker(() => textBox1.Text = string.Format("2==>{0}", sTmp)));
                                    // Readings are compared after Convert.ToInt64. A change clears
                                    // IsStable and resets the stopwatch; the next equal reading
                                    // starts it again, and once equal readings have lasted over
                                    // 3000 ms the value counts as stable and shows in lime instead
                                    // of red.
                                    if (Convert.ToInt64(sWei) == Convert.ToInt64(old_swei))
                                    {
                                        if (!EventTimeStable.IsRunning) EventTimeStable.Start();
                                        old_swei = sWei;
                                    }
                                    else
                                    {
                                        IsStable = false;
                                        old_swei = sWei;
                                        EventTimeStable.Reset();
                                    }
                                    if (EventTimeStable.Elapsed.TotalMilliseconds > 3000)
                                    {
                                        old_swei = sWei;
                                        IsStable = true;
                                    }
                                    if(!IsPLCError)
                                       SentPLC( string.Format("{0:0000000}\r\n",Convert.ToInt64(sWei)));
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(() =>
                                        {

                                            lbl_weight.Text = string.Format("{0}", sWei);
                                            
                                            if (IsStable)
                                            {
                                                lbl_weight.ForeColor = Color.Lime;
                                            }
                                            else
                                            {
                                                lbl_weight.ForeColor = Color.Red;
                                            }

                                        }));
                                    }
                                    else
                                    {
                                        lbl_weight.Text = string.Format("{0}", sWei);
                                        if (IsStable)
                                        {
                                            lbl_weight.ForeColor = Color.Lime;
                                        }
                                        else
                                        {
                                            lbl_weight.ForeColor = Color.Red;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A line without '\r' is an error; discarding buffered input makes
                                // the next pass start on fresh data.
                                this.Invoke(new MethodInvoker(() => lbl_weight.Text = "- Error -"));
                                serialPort1.DiscardInBuffer();
                            }
                        }
                        else
                        {
                            // On timeout the pass stops timer1 and warns once; nothing in this
                            // class starts timer1 again, so polling stays stopped.
                            EventTimeOut.Reset();
                            serialPort1.DiscardInBuffer();
                            this.Invoke(new MethodInvoker(() =>
                            {
                                timer1.Stop();

                                lbl_weight.Text = "- Error -";
                                MessageBox.Show("กรุณาตรวจสอบสัญาญจากเครื่องชั่ง", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }));

                        }

                    }
                
                
            }
            catch (TimeoutException ex)
            {
                // ReadLine exceeded ReadTimeout: the same stop, error text and warning as a
                // timeout in the loop, plus an entry in the activity log.
                this.Invoke(new MethodInvoker(() =>
                {
                    timer1.Stop();
                    Program.ActivityLog.log(libLogs.emLogId.eUser, libLogs.emLogType.Error, ex.Message);
                    lbl_weight.Text = "- Error -";
                    MessageBox.Show("กรุณาตรวจสอบสัญาญจากเครื่องชั่ง", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }));
            }
            catch (Exception)
            {
                // A pass that fails shows the error instead of keeping the last weight.
                this.Invoke(new MethodInvoker(() => lbl_weight.Text = "- Error -"));
            }
        }

        /// <summary>
        /// Opens serialPort2 (COM5 from the designer) on first use with a 100 ms write timeout; any
        /// failure to open or write sets IsPLCError, which stops later sends.
        /// </summary>
        private void SentPLC(string weight)
        {
            try
            {

                if (!serialPort2.IsOpen)
                {
                    serialPort2.WriteTimeout = 100;
                    serialPort2.Open();
                }
                if (serialPort2.IsOpen)
                {
                    serialPort2.WriteLine(weight);
                }
            }
            catch 
            {
                IsPLCError=true;
            }
        }

        private void lbl_weight_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The pass runs on the worker thread, so the blocking ReadLine does not hold up the
            // window; processweight hands every change of a control to the UI thread.
            processweight();
        }
    }
}
