/*
 * Fills the serial-port dialog with the port names found on this machine and the names of the
 * Parity, StopBits and _NewLine enums, then shows the values of the first device. OK parses every
 * box and stores the results in that device object, with the width box mapped to TcpPort. Cancel
 * leaves the device unchanged.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    /// <summary>
    /// Edits the indicator port, Program.cnf.Devices[0]. OK writes the values into it and returns
    /// DialogResult.OK; the caller saves the settings file. The display reads them when it is
    /// opened next.
    /// </summary>
    public partial class frmSettiing : Form
    {
        public frmSettiing()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmSettiing_Load);
        }

        void frmSettiing_Load(object sender, EventArgs e)
        {
            try
            {
                cbo_port.Items.AddRange(SerialPort.GetPortNames());
                cbo_parity.Items.AddRange(Enum.GetNames(typeof(Parity)));
                cbo_stopbits.Items.AddRange(Enum.GetNames(typeof(StopBits)));
                // Parity, stop bits and line ending are drop-down lists, so only these enum names
                // can be chosen.
                cbo_newline.Items.AddRange(Enum.GetNames(typeof(_NewLine)));

                // An exception from here on is caught below; the lists above are already filled,
                // but later boxes stay blank.
                var d = Program.cnf.Devices[0];
                cbo_port.Text = d.Comport;
                cbo_baudrate.Text = d.Buadrate.ToString();
                cbo_databits.Text = d.Databits.ToString();
                // The enum's ToString gives the same names as Enum.GetNames, so the matching list
                // item is selected.
                cbo_parity.Text = d.parity.ToString();
                cbo_stopbits.Text = d.stopbits.ToString();
                cbo_newline.Text = d.NewLine.ToString();
                txt_timeout.Text = d.Timeout.ToString();
                txt_width.Text = d.TcpPort.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Every value is read before any is stored, so a wrong entry changes nothing.
                int baudrate = Convert.ToInt32(cbo_baudrate.Text);
                int databits = Convert.ToInt32(cbo_databits.Text);
                // Enum.Parse is case-sensitive here; an empty selection throws ArgumentException
                // and the dialog stays open.
                var parity = (Parity)Enum.Parse(typeof(Parity), cbo_parity.Text);
                var stopbits = (StopBits)Enum.Parse(typeof(StopBits), cbo_stopbits.Text);
                var newline = (_NewLine)Enum.Parse(typeof(_NewLine), cbo_newline.Text);
                // Convert.ToInt32 throws FormatException on empty or non-numeric text such as
                // "1.5".
                int timeout = Convert.ToInt32(txt_timeout.Text);
                int width = Convert.ToInt32(txt_width.Text);

                var d = Program.cnf.Devices[0];
                // The port is stored as typed, with no parsing, so any text, even empty, is
                // accepted.
                d.Comport = cbo_port.Text;
                d.Buadrate = baudrate;
                d.Databits = databits;
                d.parity = parity;
                d.stopbits = stopbits;
                d.NewLine = newline;
                d.Timeout = timeout;
                d.TcpPort = width;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
