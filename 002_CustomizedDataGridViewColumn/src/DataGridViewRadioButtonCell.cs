using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Draws a centred radio button and keeps Checked and Enabled per cell rather than in the cell
    /// value.
    /// </summary>
    public class DataGridViewRadioButtonCell : DataGridViewTextBoxCell
    {
        #region RadioButton Properties, Event

        public event RadioButtonClickedHandler OnClicked;
        public event RadioButtonCheckedChangedHandler OnCheckedChanged;

        private bool _hotState = false;
        private Point _radioButtonLocation;
        private Size _radioButtonSize;

        private bool _checked;
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                // The event fires on every assignment, even when the value does not change.
                _checked = value;
                if (OnCheckedChanged != null)
                    OnCheckedChanged(DataGridView, new DataGridViewRadioButtonCheckedChangedEventArgs(ColumnIndex, RowIndex));
            }
        }

        private bool _enabled;
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }

        #endregion RadioButton Properties

        /// <summary>
        /// The base clone does not copy these fields, so a row built from the template would lose
        /// them otherwise.
        /// </summary>
        public override object Clone()
        {
            DataGridViewRadioButtonCell newCell = (DataGridViewRadioButtonCell)base.Clone();

            newCell._enabled = _enabled;
            newCell._checked = _checked;

            return newCell;
        }

        #region Instance Members

        private Point _cellLocation = new Point();

        /// <summary>
        /// Initializes a new instance of the <see cref="DataGridViewRadioButtonCell"/> class.
        /// </summary>
        public DataGridViewRadioButtonCell()
        {
            _checked = false;
            _enabled = true;
        }

        #endregion Instance Members

        #region Update Method

        /// <summary>
        /// Handles the MouseClick event on a cell.
        /// </summary>
        /// <param name="e"><see cref="DataGridViewCellMouseEventArgs">DataGridViewCellMouseEventArgs</see> for this event.</param>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Mouse coordinates are relative to the cell, while the stored glyph location is in
            // grid coordinates, so the cell origin from the last paint is added back.
            Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);

            // Hit test against the glyph rectangle saved by Paint; before the first paint it is
            // empty at the origin.
            if (p.X >= _radioButtonLocation.X && p.X <= _radioButtonLocation.X + _radioButtonSize.Width &&
                    p.Y >= _radioButtonLocation.Y && p.Y <=_radioButtonLocation.Y + _radioButtonSize.Height)
            {
                if (_enabled)
                {
                    // Set through the field so this cell raises no OnCheckedChanged; only the
                    // other rows do, via UncheckedOtherRows.
                    _checked = true;
                    UncheckedOtherRows();
                    if (OnClicked != null)
                    {
                        OnClicked(DataGridView, new DataGridViewRadioButtonCheckedChangedEventArgs(ColumnIndex, RowIndex));
                        // The cell is repainted here only when a click handler is attached;
                        // UncheckedOtherRows has already invalidated the whole grid.
                        DataGridView.InvalidateCell(this);
                    }
                }
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// Handles the KeyUp event on a cell.
        /// </summary>
        /// <param name="e"><see cref="KeyEventArgs">KeyEventArgs</see> for this event.</param>
        /// <param name="rowIndex">The row index of the cell that raised the event.</param>
        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            // Space selects the row just like a click, but without any hit test.
            if (e.KeyCode == Keys.Space)
            {
                if (_enabled)
                {
                    _checked = true;
                    UncheckedOtherRows();
                    if (OnClicked != null)
                    { 
                        OnClicked(DataGridView, new DataGridViewRadioButtonCheckedChangedEventArgs(ColumnIndex, RowIndex));
                        DataGridView.InvalidateCell(this);
                    }
                }
            }

            base.OnKeyUp(e, rowIndex);
        }

        /// <summary>
        /// Handles the MouseMove event on a cell.
        /// </summary>
        /// <param name="e"><see cref="DataGridViewCellMouseEventArgs">DataGridViewCellMouseEventArgs</see> for this event.</param>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            // Always starts false, so any move that leaves the pointer over the glyph triggers a
            // repaint.
            bool lastHotState = false;
            Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);

            if (p.X >= _radioButtonLocation.X && p.X <= _radioButtonLocation.X + _radioButtonSize.Width &&
                    p.Y >= _radioButtonLocation.Y && p.Y <= _radioButtonLocation.Y + _radioButtonSize.Height)
                _hotState = true;
            else
                _hotState = false;

            if (lastHotState != _hotState)
            {
                lastHotState = _hotState;
                DataGridView.InvalidateCell(this);
            }
            
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Handles the MouseLeave event on a cell..
        /// </summary>
        /// <param name="rowIndex">The row index of the cell that raised the event.</param>
        protected override void OnMouseLeave(int rowIndex)
        {
            // Once the pointer leaves the cell it is off the glyph, so the cell repaints as not hot.
            _hotState = false;
            DataGridView.InvalidateCell(this);

            base.OnMouseLeave(rowIndex);
        }

        /// <summary>
        /// Clears Checked on every other row of this column, raising OnCheckedChanged for each,
        /// then repaints the grid.
        /// </summary>
        protected void UncheckedOtherRows()
        {
            for (int i = 0; i < DataGridView.RowCount; i++)
            {
                // Assumes every cell in this column is a radio button cell; any other cell type
                // throws an InvalidCastException.
                DataGridViewRadioButtonCell cell = (DataGridViewRadioButtonCell)DataGridView.Rows[i].Cells[ColumnIndex];
                if (i != RowIndex)
                    cell.Checked = false;

            }

            DataGridView.Invalidate();
        }


        #endregion Update Method

        #region Draw Method

        /// <summary>
        /// Paints the cell. This method is called by grid.
        /// </summary>
        /// <param name="graphics">The <see cref="Graphics"/> to paint into.</param>
        /// <param name="clipBounds">The bounds to paint within.</param>
        /// <param name="cellBounds">The bounds of the specific cell.</param>
        /// <param name="rowIndex">The index of the row that is being painted.</param>
        /// <param name="cellState">The new <see cref="DataGridViewElementStates">state</see> of the cell.</param>
        /// <param name="value">The value of the cell.</param>
        /// <param name="formattedValue">The formatted value of the cell.</param>
        /// <param name="errorText">Error text of the cell, if any.</param>
        /// <param name="cellStyle">The <see cref="DataGridViewCellStyle">style</see> of the cell.</param>
        /// <param name="advancedBorderStyle">The <see cref="DataGridViewAdvancedBorderStyle">advanced border style</see> 
        /// of the cell.</param>
        /// <param name="paintParts">One of the <see cref="DataGridViewPaintParts"/> values that indicates what parts of the 
        /// cell need to be painted.</param>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            RadioButtonState state = RadioButtonState.UncheckedNormal;

            // Selection colours are forced to the window colour so a selected row does not show
            // the highlight.
            cellStyle.SelectionBackColor = SystemColors.Window;
            cellStyle.SelectionForeColor = SystemColors.Window;

            if (!_enabled)
            {
                // Disabled cells get a menu-coloured background and grey text.
                cellStyle.BackColor = SystemColors.Menu;
                cellStyle.ForeColor = SystemColors.GrayText;
            }

            SolidBrush backBrush = new SolidBrush(cellStyle.BackColor);
            graphics.FillRectangle(backBrush, cellBounds);
            backBrush.Dispose();

            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            Point radioButtonLocation = new Point();
            // The glyph is centred in the cell; for example a 13 by 13 glyph in a cell at x 100,
            // width 60 lands at x 100 + 30 - 6 = 124.
            Size radioButtonSize = RadioButtonRenderer.GetGlyphSize(graphics, RadioButtonState.UncheckedNormal);
            radioButtonLocation.X = cellBounds.Location.X + cellBounds.Width / 2 - radioButtonSize.Width / 2;
            radioButtonLocation.Y = cellBounds.Location.Y + cellBounds.Height / 2 - radioButtonSize.Height / 2;

            // Saved for the mouse handlers, which receive cell-relative coordinates.
            _cellLocation = cellBounds.Location;
            _radioButtonLocation = radioButtonLocation;
            _radioButtonSize = radioButtonSize;


            if (_enabled && _checked && _hotState)
                state = RadioButtonState.CheckedHot;

            if (_enabled && _checked && !_hotState)
                state = RadioButtonState.CheckedNormal;

            if (_enabled && !_checked && _hotState)
                state = RadioButtonState.UncheckedHot;

            if (_enabled && !_checked && !_hotState)
                state = RadioButtonState.UncheckedNormal;

            // The disabled checks come last, so they override any hot or normal state.
            if (!_enabled && _checked)
                state = RadioButtonState.CheckedDisabled;

            if (!_enabled && !_checked)
                state = RadioButtonState.UncheckedDisabled;

            RadioButtonRenderer.DrawRadioButton(graphics, _radioButtonLocation, state);
        }

        #endregion Draw Method
    }
}
