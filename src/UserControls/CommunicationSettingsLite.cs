using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
    /// <summary>Link settings: Ethernet (IP, port) or RS-232 (serial port, e.g. COM1 under Windows).</summary>
    public class CommunicationSettingsLite : UserControl
    {
        public enum EnumCommunicationTypeEx { Ethernet, RS232 }

        private RadioButton ethernet = new RadioButton();
        private RadioButton rs232 = new RadioButton();
        private TextBox ip = new TextBox();
        private NumericUpDown port = new NumericUpDown();
        private TextBox serial = new TextBox();
        private TextBox rs485 = new TextBox();

        public CommunicationSettingsLite()
        {
            Size = new Size(340, 150);
            ethernet.Text = "Ethernet";
            ethernet.SetBounds(6, 6, 100, 22);
            ethernet.Checked = true;
            ethernet.CheckedChanged += delegate { UpdateEnabled(); };
            rs232.Text = "RS-232";
            rs232.SetBounds(120, 6, 100, 22);
            Controls.Add(ethernet);
            Controls.Add(rs232);
            port.Minimum = 1;
            port.Maximum = 65535;
            port.Value = 7775;
            ip.Text = "127.0.0.1";
            serial.Text = "/dev/ttyS0";
            ControlRows.AddRow(this, "IP address", ip, 36, 120, 180);
            ControlRows.AddRow(this, "Port", port, 64, 120, 180);
            ControlRows.AddRow(this, "Serial port", serial, 92, 120, 180);
            ControlRows.AddRow(this, "RS-485 address", rs485, 120, 120, 180);
            UpdateEnabled();
        }

        /// <summary>
        /// Enables the IP address and port only for Ethernet and the serial name only for RS-232;
        /// the RS-485 address box is left enabled in both modes.
        /// </summary>
        private void UpdateEnabled()
        {
            ip.Enabled = ethernet.Checked;
            port.Enabled = ethernet.Checked;
            serial.Enabled = !ethernet.Checked;
        }

        public EnumCommunicationTypeEx CommunicationType
        {
            get { return ethernet.Checked ? EnumCommunicationTypeEx.Ethernet : EnumCommunicationTypeEx.RS232; }
            set
            {
                ethernet.Checked = value == EnumCommunicationTypeEx.Ethernet;
                // rs232 is set explicitly to the opposite of ethernet, so both buttons match value
                // whichever one was checked before.
                rs232.Checked = !ethernet.Checked;
            }
        }

        public string IPAddress { get { return ip.Text; } set { ip.Text = value; } }

        /// <summary>
        /// Clamped to 1–65535 before it is assigned, so an out-of-range port is cut to the nearest
        /// limit instead of making NumericUpDown throw.
        /// </summary>
        public int PortNumber { get { return (int)port.Value; } set { port.Value = Math.Max(1, Math.Min(65535, value)); } }

        public string SerialPortName { get { return serial.Text; } set { serial.Text = value; } }

        /// <summary>
        /// The text is trimmed on read, so spaces typed around the address never reach a caller.
        /// </summary>
        public string RS485Address { get { return rs485.Text.Trim(); } set { rs485.Text = value; } }
    }
}
