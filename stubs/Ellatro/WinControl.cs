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

    /// <summary>Shows a value kept per second, in the per-second or the per-minute unit.</summary>
    public class UnitViewer : UserControl
    {
        private readonly Label label = new Label();
        private readonly string perSecondUnit;
        private readonly string perMinuteUnit;
        private double value;
        protected bool perSecond = true;

        protected UnitViewer(string perSecondUnit, string perMinuteUnit)
        {
            this.perSecondUnit = perSecondUnit;
            this.perMinuteUnit = perMinuteUnit;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(label);
            SetPerSecond(true);
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; SetPerSecond(perSecond); }
        }

        public string UnitText => perSecond ? perSecondUnit : perMinuteUnit;

        public string DisplayText => label.Text;

        protected void SetPerSecond(bool isPerSecond)
        {
            perSecond = isPerSecond;
            double shown = perSecond ? value : value * 60;
            label.Text = shown.ToString("0.###", CultureInfo.InvariantCulture) + " " + UnitText;
        }
    }

    public class VelocityViewer : UnitViewer
    {
        public VelocityViewer() : base("rps", "rpm") { }

        public bool IsRPS { get { return perSecond; } set { SetPerSecond(value); } }
    }

    public class AccelerationViewer : UnitViewer
    {
        public AccelerationViewer() : base("rps/s", "rpm/s") { }

        public bool IsRPSS { get { return perSecond; } set { SetPerSecond(value); } }
    }

    /// <summary>Edits a value kept per second, shown in the per-second or the per-minute unit, capped by Maximum.</summary>
    public class UnitEditor : UserControl
    {
        private readonly NumericUpDown numeric = new NumericUpDown();
        private readonly Label unitLabel = new Label();
        private readonly string perSecondUnit;
        private readonly string perMinuteUnit;
        private double value;
        private double maximum;
        protected bool perSecond = true;
        private bool updating;

        protected UnitEditor(string perSecondUnit, string perMinuteUnit, double maximum)
        {
            this.perSecondUnit = perSecondUnit;
            this.perMinuteUnit = perMinuteUnit;
            this.maximum = maximum;
            numeric.DecimalPlaces = 3;
            numeric.Dock = DockStyle.Fill;
            unitLabel.Dock = DockStyle.Right;
            unitLabel.AutoSize = true;
            unitLabel.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(numeric);
            Controls.Add(unitLabel);
            numeric.ValueChanged += Numeric_ValueChanged;
            SetPerSecond(true);
        }

        public double Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(value, maximum)); SetPerSecond(perSecond); }
        }

        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Value = this.value; }
        }

        public string UnitText => perSecond ? perSecondUnit : perMinuteUnit;

        protected void SetPerSecond(bool isPerSecond)
        {
            perSecond = isPerSecond;
            double factor = perSecond ? 1 : 60;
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
                value = (double)numeric.Value / (perSecond ? 1 : 60);
            }
        }
    }

    public class VelocityEditor : UnitEditor
    {
        public VelocityEditor() : base("rps", "rpm", 100) { }

        public bool IsRPS { get { return perSecond; } set { SetPerSecond(value); } }
    }

    public class AccelerationEditor : UnitEditor
    {
        public AccelerationEditor() : base("rps/s", "rpm/s", 3000) { }

        public bool IsRPSS { get { return perSecond; } set { SetPerSecond(value); } }
    }
}
