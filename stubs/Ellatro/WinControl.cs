// Stand-in for the maker's ELLATRO.WinControl library: own working code, written from its callers.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    public class MyGroupBox : GroupBox
    {
    }

    public class VelocityViewer : UserControl
    {
        private readonly Label label = new Label();
        private double value;
        private bool isRPS = true;

        public VelocityViewer()
        {
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(label);
            UpdateLabel();
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; UpdateLabel(); }
        }

        public bool IsRPS
        {
            get { return isRPS; }
            set { isRPS = value; UpdateLabel(); }
        }

        public string UnitText => isRPS ? "rps" : "rpm";

        public string DisplayText => label.Text;

        private void UpdateLabel()
        {
            double shown = isRPS ? value : value * 60;
            label.Text = shown.ToString("0.###", CultureInfo.InvariantCulture) + " " + UnitText;
        }
    }

    public class AccelerationViewer : UserControl
    {
        private readonly Label label = new Label();
        private double value;
        private bool isRPSS = true;

        public AccelerationViewer()
        {
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(label);
            UpdateLabel();
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; UpdateLabel(); }
        }

        public bool IsRPSS
        {
            get { return isRPSS; }
            set { isRPSS = value; UpdateLabel(); }
        }

        public string UnitText => isRPSS ? "rps/s" : "rpm/s";

        public string DisplayText => label.Text;

        private void UpdateLabel()
        {
            double shown = isRPSS ? value : value * 60;
            label.Text = shown.ToString("0.###", CultureInfo.InvariantCulture) + " " + UnitText;
        }
    }

    public class VelocityEditor : UserControl
    {
        private readonly NumericUpDown numeric = new NumericUpDown();
        private readonly Label unitLabel = new Label();
        private double value;
        private double maximum = 100;
        private bool isRPS = true;
        private bool updating;

        public VelocityEditor()
        {
            numeric.DecimalPlaces = 3;
            numeric.Dock = DockStyle.Fill;
            unitLabel.Dock = DockStyle.Right;
            unitLabel.AutoSize = true;
            unitLabel.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(numeric);
            Controls.Add(unitLabel);
            numeric.ValueChanged += Numeric_ValueChanged;
            UpdateEditor();
        }

        public double Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(value, maximum)); UpdateEditor(); }
        }

        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; this.value = Math.Max(0, Math.Min(this.value, maximum)); UpdateEditor(); }
        }

        public bool IsRPS
        {
            get { return isRPS; }
            set { isRPS = value; UpdateEditor(); }
        }

        public string UnitText => isRPS ? "rps" : "rpm";

        private void UpdateEditor()
        {
            double factor = isRPS ? 1 : 60;
            updating = true;
            numeric.Maximum = (decimal)(maximum * factor);
            numeric.Value = Math.Min(numeric.Maximum, (decimal)(value * factor));
            updating = false;
            unitLabel.Text = UnitText;
        }

        private void Numeric_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                value = (double)numeric.Value / (isRPS ? 1 : 60);
            }
        }
    }

    public class AccelerationEditor : UserControl
    {
        private readonly NumericUpDown numeric = new NumericUpDown();
        private readonly Label unitLabel = new Label();
        private double value;
        private double maximum = 3000;
        private bool isRPSS = true;
        private bool updating;

        public AccelerationEditor()
        {
            numeric.DecimalPlaces = 3;
            numeric.Dock = DockStyle.Fill;
            unitLabel.Dock = DockStyle.Right;
            unitLabel.AutoSize = true;
            unitLabel.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(numeric);
            Controls.Add(unitLabel);
            numeric.ValueChanged += Numeric_ValueChanged;
            UpdateEditor();
        }

        public double Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(value, maximum)); UpdateEditor(); }
        }

        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; this.value = Math.Max(0, Math.Min(this.value, maximum)); UpdateEditor(); }
        }

        public bool IsRPSS
        {
            get { return isRPSS; }
            set { isRPSS = value; UpdateEditor(); }
        }

        public string UnitText => isRPSS ? "rps/s" : "rpm/s";

        private void UpdateEditor()
        {
            double factor = isRPSS ? 1 : 60;
            updating = true;
            numeric.Maximum = (decimal)(maximum * factor);
            numeric.Value = Math.Min(numeric.Maximum, (decimal)(value * factor));
            updating = false;
            unitLabel.Text = UnitText;
        }

        private void Numeric_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                value = (double)numeric.Value / (isRPSS ? 1 : 60);
            }
        }
    }
}
