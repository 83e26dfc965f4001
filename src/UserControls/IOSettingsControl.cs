/*
 * Twelve rows, each a label plus a drop-down, for eight inputs followed by four outputs. The
 * option list of each row comes from an enum type that the host assigns at run time, and a row
 * stays hidden until it has a type. A right-hand column holds a speed box beside input 5 and three
 * tach drop-downs beside outputs 1–3. UpdateExtras shows or hides these from the rows' types and
 * current choices. ControlRows, shared by all the panels, builds each label-and-field row and
 * fills drop-downs with enum members, keeping the enum type in the box's Tag so it can be read
 * back later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
    /// <summary>IO panel: a label + option list row per input 1-8 (rows 0-7) and output 1-4 (rows 8-11).</summary>
    public class IOSettingsControl : UserControl
    {
        /// <summary>
        /// Indexes 0–7 are inputs 1–8 and indexes 8–11 are outputs 1–4; the label and the box at
        /// the same index form one row.
        /// </summary>
        private Label[] labels = new Label[12];
        private ComboBox[] boxes = new ComboBox[12];
        /// <summary>
        /// tachBoxes[i] sits beside output i+1, which is row 8+i; output 4 has no tach box.
        /// </summary>
        private ComboBox[] tachBoxes = new ComboBox[3];
        /// <summary>
        /// Its maximum of 10000 is set in the constructor, and its minimum stays at NumericUpDown's
        /// default of 0.
        /// </summary>
        private NumericUpDown speed5 = new NumericUpDown();

        public IOSettingsControl()
        {
            AutoScroll = true;
            Size = new Size(560, 340);
            speed5.Maximum = 10000;
            AddExtra(speed5, 4);
            for (int i = 0; i < 3; i++)
            {
                tachBoxes[i] = ControlRows.EnumCombo(typeof(TachOutOption));
                AddExtra(tachBoxes[i], 8 + i);
            }
            // The extras are built before the rows. While boxes[11] is still null, UpdateExtras
            // returns early, so the SetType calls and selection events that fire during this loop
            // never read rows that have not been created yet.
            for (int i = 0; i < 12; i++)
            {
                boxes[i] = ControlRows.EnumCombo(null);
                boxes[i].SelectedIndexChanged += delegate { UpdateExtras(); };
                // Rows are 26 pixels apart starting at y=8. Captions run "Input 1" to "Input 8",
                // then "Output 1" to "Output 4"; for example, i=8 gives 8-7 = 1.
                labels[i] = ControlRows.AddRow(this, i < 8 ? "Input " + (i + 1) : "Output " + (i - 7), boxes[i], 8 + i * 26, 200, 230);
                // A null type empties the list and hides the row until the host sets the matching
                // EnumInputOptionN or EnumOutputOptionN.
                SetType(i, null);
            }
        }

        private void AddExtra(Control control, int row)
        {
            // Uses the same 8 + row * 26 formula as the rows, so an extra lines up with its row;
            // for example, row 4 gives y=112, the height of input 5. At x=450 it sits just right
            // of the field, which ends at 210 + 230 = 440.
            control.SetBounds(450, 8 + row * 26, 90, 21);
            Controls.Add(control);
        }

        private Type TypeAt(int row)
        {
            // Tag holds whatever type ControlRows.Fill last stored, so this is null while the row
            // is hidden.
            return boxes[row].Tag as Type;
        }

        private void SetType(int row, Type type)
        {
            ControlRows.Fill(boxes[row], type);
            // Fill preselects the first member, so the selection is cleared here; a newly typed
            // row starts with no option chosen, and OptionAt returns null until the host or the
            // user picks one.
            boxes[row].SelectedIndex = -1;
            boxes[row].Visible = type != null;
            labels[row].Visible = type != null;
            // Called directly because the speed box depends on the row's type. The type can change
            // without any selection change, for example when the list is and stays empty.
            UpdateExtras();
        }

        private Enum OptionAt(int row)
        {
            return boxes[row].SelectedItem as Enum;
        }

        private void SetOption(int row, Enum value)
        {
            // A value that is not in the list, such as a member of another enum type, gives
            // IndexOf -1 and so clears the selection. ControlRows.Select, by contrast, would keep
            // the old choice.
            boxes[row].SelectedIndex = value == null ? -1 : boxes[row].Items.IndexOf(value);
        }

        private TachOutOption TachAt(int i)
        {
            // The cast relies on a selection being present. The tach boxes are filled from
            // TachOutOption at creation with the first member preselected, and SetTach never
            // clears them.
            return (TachOutOption)tachBoxes[i].SelectedItem;
        }

        private void SetTach(int i, TachOutOption value)
        {
            ControlRows.Select(tachBoxes[i], value);
        }

        /// <summary>Speed box follows input 5's row; tach box N shows while output N selects "TachOut".</summary>
        private void UpdateExtras()
        {
            // This guard is only false during construction; see the loop in the constructor.
            if (boxes[11] == null)
            {
                return;
            }
            // The speed box follows whether input 5 has an option type at all, not which option is
            // chosen.
            speed5.Visible = TypeAt(4) != null;
            for (int i = 0; i < 3; i++)
            {
                Enum option = OptionAt(8 + i);
                // The match is by member name, so any output enum with a member named TachOut
                // shows the tach box, whatever that member's numeric value is.
                tachBoxes[i].Visible = option != null && option.ToString() == "TachOut";
            }
        }

        public Type EnumInputOption1 { get { return TypeAt(0); } set { SetType(0, value); } }
        public Type EnumInputOption2 { get { return TypeAt(1); } set { SetType(1, value); } }
        public Type EnumInputOption3 { get { return TypeAt(2); } set { SetType(2, value); } }
        public Type EnumInputOption4 { get { return TypeAt(3); } set { SetType(3, value); } }
        public Type EnumInputOption5 { get { return TypeAt(4); } set { SetType(4, value); } }
        public Type EnumInputOption6 { get { return TypeAt(5); } set { SetType(5, value); } }
        public Type EnumInputOption7 { get { return TypeAt(6); } set { SetType(6, value); } }
        public Type EnumInputOption8 { get { return TypeAt(7); } set { SetType(7, value); } }
        public Type EnumOutputOption1 { get { return TypeAt(8); } set { SetType(8, value); } }
        public Type EnumOutputOption2 { get { return TypeAt(9); } set { SetType(9, value); } }
        public Type EnumOutputOption3 { get { return TypeAt(10); } set { SetType(10, value); } }
        public Type EnumOutputOption4 { get { return TypeAt(11); } set { SetType(11, value); } }

        public Enum InputOption1 { get { return OptionAt(0); } set { SetOption(0, value); } }
        public Enum InputOption2 { get { return OptionAt(1); } set { SetOption(1, value); } }
        public Enum InputOption3 { get { return OptionAt(2); } set { SetOption(2, value); } }
        public Enum InputOption4 { get { return OptionAt(3); } set { SetOption(3, value); } }
        public Enum InputOption5 { get { return OptionAt(4); } set { SetOption(4, value); } }
        public Enum InputOption6 { get { return OptionAt(5); } set { SetOption(5, value); } }
        public Enum InputOption7 { get { return OptionAt(6); } set { SetOption(6, value); } }
        public Enum InputOption8 { get { return OptionAt(7); } set { SetOption(7, value); } }
        public Enum OutputOption1 { get { return OptionAt(8); } set { SetOption(8, value); } }
        public Enum OutputOption2 { get { return OptionAt(9); } set { SetOption(9, value); } }
        public Enum OutputOption3 { get { return OptionAt(10); } set { SetOption(10, value); } }
        public Enum OutputOption4 { get { return OptionAt(11); } set { SetOption(11, value); } }

        public string InputOption1Name { get { return labels[0].Text; } set { labels[0].Text = value; } }
        public string InputOption2Name { get { return labels[1].Text; } set { labels[1].Text = value; } }
        public string InputOption3Name { get { return labels[2].Text; } set { labels[2].Text = value; } }
        public string InputOption4Name { get { return labels[3].Text; } set { labels[3].Text = value; } }
        public string InputOption5Name { get { return labels[4].Text; } set { labels[4].Text = value; } }
        public string InputOption6Name { get { return labels[5].Text; } set { labels[5].Text = value; } }
        public string InputOption7Name { get { return labels[6].Text; } set { labels[6].Text = value; } }
        public string InputOption8Name { get { return labels[7].Text; } set { labels[7].Text = value; } }
        public string OutputOption1Name { get { return labels[8].Text; } set { labels[8].Text = value; } }
        public string OutputOption2Name { get { return labels[9].Text; } set { labels[9].Text = value; } }
        public string OutputOption3Name { get { return labels[10].Text; } set { labels[10].Text = value; } }
        public string OutputOption4Name { get { return labels[11].Text; } set { labels[11].Text = value; } }

        /// <summary>
        /// Greys out only input 7's drop-down; its label is left as it is.
        /// </summary>
        public bool InputOption7Enabled { get { return boxes[6].Enabled; } set { boxes[6].Enabled = value; } }

        /// <summary>Speed the drive changes to when input 5 switches speed.</summary>
        public int ChangeSpeed5 { get { return (int)speed5.Value; } set { speed5.Value = Math.Max(0, Math.Min(10000, value)); } }

        public TachOutOption TachOutOption1 { get { return TachAt(0); } set { SetTach(0, value); } }
        public TachOutOption TachOutOption2 { get { return TachAt(1); } set { SetTach(1, value); } }
        public TachOutOption TachOutOption3 { get { return TachAt(2); } set { SetTach(2, value); } }

        /// <summary>
        /// Each of these returns the tach drop-down itself, so a caller gets the whole control
        /// rather than a colour value.
        /// </summary>
        public Control ITachOut1BackColor { get { return tachBoxes[0]; } }
        public Control ITachOut2BackColor { get { return tachBoxes[1]; } }
        public Control ITachOut3BackColor { get { return tachBoxes[2]; } }
    }

    /// <summary>Layout helpers shared by the user controls.</summary>
    internal static class ControlRows
    {
        /// <summary>
        /// Places the label at x=6 and the field 10 pixels to its right, both 21 pixels high at the
        /// same y. The label is returned so the caller can later hide or rename it along with its
        /// field.
        /// </summary>
        public static Label AddRow(Control parent, string caption, Control field, int y, int labelWidth, int fieldWidth)
        {
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.SetBounds(6, y, labelWidth, 21);
            field.SetBounds(labelWidth + 10, y, fieldWidth, 21);
            parent.Controls.Add(label);
            parent.Controls.Add(field);
            return label;
        }

        /// <summary>
        /// DropDownList style stops users from typing free text, so SelectedItem is always a listed
        /// member or null; passing a null type gives an empty box.
        /// </summary>
        public static ComboBox EnumCombo(Type type)
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            Fill(box, type);
            return box;
        }

        /// <summary>Lists the enum's members and selects the first; Tag keeps the type.</summary>
        public static void Fill(ComboBox box, Type type)
        {
            // Tag is set even when type is null, so TypeAt can tell an empty row from a filled
            // one.
            box.Tag = type;
            box.Items.Clear();
            if (type != null)
            {
                foreach (object v in Enum.GetValues(type))
                {
                    box.Items.Add(v);
                }
            }
            // Items follow the order Enum.GetValues returns. An enum with no members leaves
            // nothing selected, because index -1 is used when the list is empty.
            box.SelectedIndex = box.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>Selects the item equal to value, if listed.</summary>
        public static void Select(ComboBox box, object value)
        {
            // IndexOf compares items with Equals, so a boxed enum matches only a member of the
            // same type and value; a value that is not listed leaves the selection unchanged.
            int index = box.Items.IndexOf(value);
            if (index >= 0)
            {
                box.SelectedIndex = index;
            }
        }
    }
}
