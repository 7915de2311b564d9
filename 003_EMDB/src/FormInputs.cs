using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NumericalTextBoxes;

namespace EMDB
{
    /// <summary>
    /// Dialog that lays out one labelled input per entry of an estimate, loaded from the values
    /// it is given. OK writes them back, marks the estimate calculated where one is named and
    /// returns DialogResult.OK; Close leaves the values alone.
    /// </summary>
    public class FormInputs : Form
    {
        private const int InputLeft = 300;
        private readonly List<Action> _writers = new List<Action>();
        private readonly Panel _panel = new Panel();
        private int _top = 8;
        private int _width = InputLeft + 80;

        protected FormInputs(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            _panel.AutoScroll = true;
            Controls.Add(_panel);
        }

        /// <summary>
        /// A whole number of groups or atoms.
        /// </summary>
        protected void Count(string text, double[] values, int index)
        {
            Count(text, () => values[index], value => values[index] = value);
        }
        protected void Count(string text, int[] values, int index)
        {
            Count(text, () => values[index], value => values[index] = (int)value);
        }

        /// <summary>
        /// A yes or no question, stored as 1 or 0.
        /// </summary>
        protected void Flag(string text, double[] values, int index)
        {
            Flag(text, () => values[index], value => values[index] = value);
        }
        protected void Flag(string text, int[] values, int index)
        {
            Flag(text, () => values[index], value => values[index] = (int)value);
        }

        /// <summary>
        /// One of several codes, the first of which is given; an entry whose code matches none
        /// of them keeps its value.
        /// </summary>
        protected void Choice(string text, double[] values, int index, int first, params string[] names)
        {
            Choice(text, () => values[index], value => values[index] = value, first, names);
        }
        protected void Choice(string text, int[] values, int index, int first, params string[] names)
        {
            Choice(text, () => values[index], value => values[index] = (int)value, first, names);
        }

        private void Count(string text, Func<double> get, Action<double> set)
        {
            NumericalTextBox box = new NumericalTextBox();
            box.DecimalNumber = 0;
            box.Discriminant = ',';
            box.Dot = false;
            box.Exponent = false;
            box.Negative = false;
            box.MinCheck = true;
            box.MinValue = 0;
            box.Width = 60;
            box.TextAlign = HorizontalAlignment.Center;
            box.Text = get().ToString(CultureInfo.InvariantCulture);
            _writers.Add(() => set(box.NumericalText));
            AddRow(text, box);
        }

        private void Flag(string text, Func<double> get, Action<double> set)
        {
            CheckBox box = new CheckBox();
            box.Checked = get() == 1;
            box.Width = 20;
            _writers.Add(() => set(box.Checked ? 1 : 0));
            AddRow(text, box);
        }

        private void Choice(string text, Func<double> get, Action<double> set, int first, string[] names)
        {
            // Each choice has its own container, so its radio buttons uncheck only each other.
            Panel group = new Panel();
            group.Size = new Size(0, 22);
            RadioButton[] buttons = new RadioButton[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                buttons[i] = new RadioButton();
                buttons[i].Text = names[i];
                buttons[i].SetBounds(group.Width, 0, TextRenderer.MeasureText(names[i], Font).Width + 24, 22);
                buttons[i].Checked = get() == first + i;
                group.Controls.Add(buttons[i]);
                group.Width += buttons[i].Width;
            }
            _writers.Add(() =>
            {
                for (int i = 0; i < buttons.Length; i++)
                {
                    if (buttons[i].Checked)
                        set(first + i);
                }
            });
            AddRow(text, group);
        }

        private void AddRow(string text, Control input)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = false;
            label.SetBounds(8, _top + 3, InputLeft - 12, 18);
            input.Location = new Point(InputLeft, _top);
            _panel.Controls.Add(label);
            _panel.Controls.Add(input);
            _width = Math.Max(_width, InputLeft + input.Width + 24);
            _top += 28;
        }

        /// <summary>
        /// Adds OK and Close under the inputs; OK sets Calculated on the estimate given, if any.
        /// </summary>
        protected void Finish(Variable estimate)
        {
            Button ok = new Button();
            ok.Text = "OK";
            ok.Click += (sender, e) =>
            {
                foreach (Action write in _writers)
                    write();
                if (!ReferenceEquals(estimate, null))
                    estimate.Calculated = true;
                DialogResult = DialogResult.OK;
                Close();
            };
            Button close = new Button();
            close.Text = "Close";
            close.Click += (sender, e) => Close();

            _panel.SetBounds(0, 0, _width, Math.Min(_top, 560));
            ok.Location = new Point(_width - 2 * close.Width - 18, _panel.Bottom + 8);
            close.Location = new Point(_width - close.Width - 12, _panel.Bottom + 8);
            Controls.Add(ok);
            Controls.Add(close);
            AcceptButton = ok;
            ClientSize = new Size(_width, close.Bottom + 8);
        }
    }
}
