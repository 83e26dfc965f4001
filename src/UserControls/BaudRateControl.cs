/*
 * Panel with a baud-rate drop-down and a power-up auto-execute check box, laid out by
 * ControlRows.AddRow. The rate list is a fixed set of five values with 9600 preselected. The check
 * box raises AutoExecuteQProgramChanged on each user click, but not when the AutoExecuteQProgram
 * setter changes it, because assigning Checked does not raise Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
    /// <summary>Power-up baud rate and the Q program auto-execute option.</summary>
    public class BaudRateControl : UserControl
    {
        private Label baudLabel;
        private ComboBox baudBox = new ComboBox();
        private CheckBox autoExecute = new CheckBox();

        public event EventHandler AutoExecuteQProgramChanged;

        public BaudRateControl()
        {
            Size = new Size(340, 64);
            baudBox.DropDownStyle = ComboBoxStyle.DropDownList;
            baudBox.Items.AddRange(new object[] { 9600, 19200, 38400, 57600, 115200 });
            baudBox.SelectedIndex = 0;
            // The returned label is kept so that BaudRateVisible can hide the caption together
            // with the box.
            baudLabel = ControlRows.AddRow(this, "Baud rate", baudBox, 6, 120, 120);
            autoExecute.Text = "Auto-execute Q program on power-up";
            autoExecute.SetBounds(6, 34, 320, 22);
            autoExecute.Click += delegate { AutoExecuteQProgramChanged?.Invoke(this, EventArgs.Empty); };
            Controls.Add(autoExecute);
        }

        public bool BaudRateVisible
        {
            get { return baudLabel.Visible; }
            set
            {
                baudLabel.Visible = value;
                baudBox.Visible = value;
            }
        }

        /// <summary>
        /// DropDownList style and the initial SelectedIndex of 0 mean one of the listed ints is
        /// always selected, so the unboxing cast always has a value to read.
        /// </summary>
        public int BaudRate { get { return (int)baudBox.SelectedItem; } }

        public bool AutoExecuteQProgram { get { return autoExecute.Checked; } set { autoExecute.Checked = value; } }
    }
}
