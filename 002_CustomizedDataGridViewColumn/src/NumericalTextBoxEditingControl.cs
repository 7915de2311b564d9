/*
 * Turns a TextBox into a DataGridView editing control that rewrites its text as a formatted number
 * after every change. OnTextChanged calls NormalTextToNumericString, which drops characters that
 * are not allowed, groups integer digits with the Discriminant, cuts the fraction to DecimalNumber
 * digits and keeps an optional exponent. It then writes the result back and moves the caret by the
 * net count of characters removed or inserted before it. Setting any formatting option reformats
 * the current text at once. The grid receives the text, separators included, as the formatted
 * value.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomizedDataGridViewColumn
{
    public class NumericalTextBoxEditingControl : TextBox, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        private int _rowIndex;
        private bool _negative;
        private bool _dot;
        private bool _exponent;
        /// <summary>
        /// Most fractional digits kept after the '.'; at zero, NormalTextToNumericString never
        /// accepts a '.'.
        /// </summary>
        private int _decimalNumber;
        private bool _textChanged = false;
        /// <summary>
        /// Net caret shift built up during one reformat: minus one for each character dropped
        /// before the caret, plus one for each separator inserted before it.
        /// </summary>
        private int _cursorPositionPlus;
        private char _discriminant = '/';

        /// <summary>
        /// Defaults allow a leading minus, a decimal point and an exponent, with at most 4
        /// fractional digits.
        /// </summary>
        public NumericalTextBoxEditingControl()
        {
            _decimalNumber = 4;
            _negative = true;
            _dot = true;
            _exponent = true;
        }

        public NumericalTextBoxEditingControl(int DecimalNumber)
        {
            _decimalNumber = DecimalNumber;
            _negative = true;
            _dot = true;
            _exponent = true;
        }

        public int DecimalNumber
        {
            get { return _decimalNumber; }
            // Calling OnTextChanged reformats the existing text under the new setting, for example
            // shortening the fraction when the limit drops.
            set { _decimalNumber = value; this.OnTextChanged(new System.EventArgs()); }
        }

        public bool Negative
        {
            get { return _negative; }
            set { _negative = value; this.OnTextChanged(new System.EventArgs()); }
        }

        public bool Dot
        {
            get { return _dot; }
            set { _dot = value; this.OnTextChanged(new System.EventArgs()); }
        }

        public bool Exponent
        {
            get { return _exponent; }
            set { _exponent = value; this.OnTextChanged(new System.EventArgs()); }
        }
        /// <summary>
        /// The group separator written between groups of three integer digits.
        /// </summary>
        public char Discriminant
        {
            get { return _discriminant; }
            set { _discriminant = value; this.OnTextChanged(new System.EventArgs()); }
        }

        /// <summary>
        /// Text with the group separators stripped, keeping only digits, '-', '.' and 'e', so
        /// "-1/234.5" gives "-1234.5".
        /// </summary>
        public string NumericalText
        {
            get
            {
                string stringreturn = "";
                for (int i = 0; i < this.Text.Length; i++)
                {
                    if (char.IsDigit(this.Text[i]) || this.Text[i] == '-' || this.Text[i] == '.' || this.Text[i] == 'e')
                        stringreturn += this.Text[i];
                }
                return stringreturn;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            // Backs EditingControlValueChanged so the grid knows the cell was edited.
            _textChanged = true;
            // Outside a grid there is no cell to mark as changed.
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            _cursorPositionPlus = 0;
            int cursorposition = this.SelectionStart;
            string numerictext = NormalTextToNumericString();
            // The shift is copied to a local before Text is assigned, because the assignment
            // raises TextChanged again when the text differs and re-enters this method, which
            // resets the field.
            int cursorpositionplus = _cursorPositionPlus;
            this.Text = numerictext;
            this.SelectionStart = cursorposition + cursorpositionplus;
            base.OnTextChanged(e);
        }

        protected string NormalTextToNumericString()
        {
            string input = this.Text, stringreturn = "", stringtemp = "";

            // Lower-casing lets an upper-case 'E' count as the exponent marker.
            for (int i = 0; i < input.Length; i++)
                stringreturn += char.ToLower(input[i]);

            int digitcount = 0;
            for (int i = 0; i < stringreturn.Length; i++)
            {
                // A minus is kept only as the very first character, when Negative allows it, or
                // directly after the 'e' for a negative exponent.
                if (_negative == true && stringreturn[i] == '-' && i == 0)
                    stringtemp += stringreturn[i];
                else if (stringreturn[i] == '-' && stringtemp.IndexOf('e') >= 0 && stringtemp.Length == stringtemp.IndexOf('e') + 1)
                    stringtemp += stringreturn[i];
                else if (char.IsDigit(stringreturn[i]))
                {
                    stringtemp += stringreturn[i];
                    // Fractional digits left of the caret are counted; each beyond DecimalNumber
                    // will be cut later, so the caret moves back one for it.
                    if (stringtemp.IndexOf('.') > -1 && stringtemp.IndexOf('e') < 0 && i < this.SelectionStart)
                    {
                        digitcount++;
                        if (digitcount > _decimalNumber && i < this.SelectionStart)
                            _cursorPositionPlus--;
                    }
                }
                else
                    if (_dot == true && _decimalNumber > 0 && stringreturn[i] == '.' && stringtemp.IndexOf('.') < 0
                        && (stringtemp.IndexOf('e') < 0 || stringtemp.Length < stringtemp.IndexOf('e')))
                    stringtemp += stringreturn[i];
                else
                    if (_exponent == true && stringreturn[i] == 'e' && stringtemp.IndexOf('e') < 0
                        && stringtemp.Length >= stringtemp.IndexOf('.') + 1)
                    stringtemp += stringreturn[i];
                else
                    if (i < this.SelectionStart)
                    _cursorPositionPlus--;
            }

            string integerPart = "";
            int integerlength = stringtemp.IndexOf('.') >= 0 ? stringtemp.IndexOf('.') :
                stringtemp.IndexOf('e') >= 0 ? stringtemp.IndexOf('e') : stringtemp.Length;
            for (int i = 0; i < integerlength; i++)
            {
                // Collects the integer part, keeping digits and at most one minus.
                if (char.IsDigit(stringtemp[i]) || (stringtemp[i] == '-' && integerPart.IndexOf('-') < 0))
                    integerPart += stringtemp[i];
            }

            string decimalPart = "";
            if (stringtemp.IndexOf('.') >= 0)
            {
                for (int i = stringtemp.IndexOf('.') + 1; i < (stringtemp.IndexOf('e') >= 0 ? stringtemp.IndexOf('e') : stringtemp.Length); i++)
                {
                    if (char.IsDigit(stringtemp[i]))
                        decimalPart += stringtemp[i];
                }
            }

            // Walks the integer part right to left, inserting the Discriminant after every third digit unless
            // the next character is the minus sign. For example, "12345" gives "12/345" and "-123"
            // stays "-123".
            string result = "";
            int count = 0;
            for (int i = integerPart.Length - 1; i >= 0; i--)
            {
                result += integerPart[i];
                count++;
                if (count == 3 && i > 0 && integerPart[i - 1] != '-')
                {
                    // A separator inserted left of the caret pushes the caret right by one,
                    // undoing the drop of the old separator at that spot.
                    if (i - _cursorPositionPlus < this.SelectionStart)
                        _cursorPositionPlus++;
                    result += _discriminant;
                    count = 0;
                }
            }

            // The grouped digits were appended right to left, so the string is reversed into
            // reading order.
            char[] stringtempreverse = result.ToCharArray();
            System.Array.Reverse(stringtempreverse);
            result = new string(stringtempreverse);

            // Example with DecimalNumber 4 and the caret at the end of "1234.56789": the fifth
            // fractional digit sets the shift to -1, the separator after "1" brings it back to 0,
            // and the result "1/234.5678" leaves the caret at 10, the end.
            if (stringtemp.IndexOf('.') >= 0)
            {
                result += '.';
                for (int i = 0; i < DecimalNumber && i < decimalPart.Length; i++)
                    result += decimalPart[i];
            }

            if (stringtemp.IndexOf('e') >= 0)
            {
                result += 'e';
                // The exponent's characters are copied as filtered above: an optional minus and
                // then digits.
                for (int i = stringtemp.IndexOf('e') + 1; i < stringtemp.Length; i++)
                    result += stringtemp[i];
            }

            return result;
        }

        #region IDataGridViewEditingControl Members

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the cell font is applied; colours and alignment of the cell style are not used.
            this.Font = dataGridViewCellStyle.Font;
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return _textChanged;
            }
            set
            {
                _textChanged = value;
            }
        }

        public int EditingControlRowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
            }
        }

        public object EditingControlFormattedValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                // The grid must pass a string here; the assignment goes through OnTextChanged, so
                // the value is reformatted as it arrives.
                this.Text = (string)value;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return _dataGridView;
            }
            set
            {
                _dataGridView = value;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Caret and paging keys stay with the text box while editing; Next and Prior are Page
            // Down and Page Up.
            switch( key & Keys.KeyCode )
            {
                case Keys.Left :
                case Keys.Right :
                case Keys.Home :
                case Keys.End :
                case Keys.Up :
                case Keys.Down :
                case Keys.Next :
                case Keys.Prior :
                    return true;
                default :
                    // Any other key goes to the control only when the grid does not claim it.
                    return !dataGridViewWantsInputKey;
            }
        }

        #endregion
    }
}
