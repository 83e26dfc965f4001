/*
 * One-row panel whose drop-down is filled from whatever enum type the host sets in EnumSampleEdge.
 * Until a type is set, the list is empty and SampleEdge reads null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
    /// <summary>Sampling edge choice among the members of EnumSampleEdge.</summary>
    public class SampleEdgeControl : UserControl
    {
        private ComboBox box = ControlRows.EnumCombo(null);

        public SampleEdgeControl()
        {
            Size = new Size(340, 34);
            ControlRows.AddRow(this, "Sampling edge", box, 6, 120, 180);
        }

        public Type EnumSampleEdge { get { return box.Tag as Type; } set { ControlRows.Fill(box, value); } }

        public Enum SampleEdge
        {
            get { return box.SelectedItem as Enum; }
            // A value that is not in the list clears the selection instead of keeping the previous
            // one.
            set { box.SelectedIndex = value == null ? -1 : box.Items.IndexOf(value); }
        }
    }
}
