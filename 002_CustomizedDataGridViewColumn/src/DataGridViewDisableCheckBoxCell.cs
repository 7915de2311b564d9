/*
 * A check box cell that keeps its own checked and enabled flags instead of using the cell value,
 * draws the glyph itself, and tracks whether the mouse is over the content to show a hot look.
 * Clicks and double clicks toggle the flag only while enabled and report through OnCheckedChanged.
 * Mouse move and mouse leave update the hot flag that Paint reads. Clone copies both flags so
 * cells made from the column template keep them.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace CustomizedDataGridViewColumn
{
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        #region CheckBox Properties, Event

        /// <summary>
        /// Raised with the owning grid as sender, both when Checked is assigned and when a click
        /// toggles the cell.
        /// </summary>
        public event DisableCheckBoxCheckedChangedHandler	OnCheckedChanged;

        /// <summary>
        /// True while the pointer is inside the content bounds; only Paint reads it, to pick the
        /// hot glyph.
        /// </summary>
        private bool _hotState = false;

        private bool _checked;
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                // Assigning fires the event even if the new value equals the old one.
                _checked = value;
                if (OnCheckedChanged != null)
                    OnCheckedChanged(DataGridView, new DataGridViewCellEventArgs(ColumnIndex, RowIndex));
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

        #endregion CheckBox Properties

        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell newCell = (DataGridViewDisableCheckBoxCell)base.Clone();

            newCell._enabled = _enabled;
            newCell._checked = _checked;

            return newCell;
        }

        public DataGridViewDisableCheckBoxCell()
        {
            // New cells start enabled and unchecked.
            _enabled = true;
            _checked = false;
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (_enabled)
            {
                // Toggles the private field directly, so the Checked setter and its event are
                // bypassed; the event is raised once below instead.
                if (_checked)
                    _checked = false;
                else
                    _checked = true;
                
                if (OnCheckedChanged != null)
                {
                    OnCheckedChanged(DataGridView, new DataGridViewCellEventArgs(ColumnIndex, RowIndex));
                    DataGridView.InvalidateCell(this);
                }
            }

            // EndEdit runs on every click, enabled or not, so the grid commits and leaves edit
            // mode before the base handling runs.
            DataGridView.EndEdit();
            base.OnContentClick(e);
        }

        protected override void OnContentDoubleClick(DataGridViewCellEventArgs e)
        {
            // A double click goes through the same toggle path as a single click.
            OnContentClick(e);
            base.OnContentDoubleClick(e);
        }

        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            // ContentBounds and the event's X and Y are both relative to the cell; the hot flag is
            // set when the point falls inside, edges included.
            int x = ContentBounds.X;
            int right = ContentBounds.Right;
            int y = ContentBounds.Y;
            int bottom = ContentBounds.Bottom;

            if (e.X >= x && e.X <= right && e.Y >= y && e.Y <= bottom)
                _hotState = true;
            else
                _hotState = false;

            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(int rowIndex)
        {
            // Leaving the cell clears the hot flag and asks for a repaint so the glyph returns to
            // its normal look.
            _hotState = false;
            DataGridView.InvalidateCell(this);

            base.OnMouseLeave(rowIndex);
        }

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
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            CheckBoxState state = CheckBoxState.UncheckedNormal;

            cellStyle.SelectionBackColor = SystemColors.Window;
            cellStyle.SelectionForeColor = SystemColors.Window;

            // Disabled cells get a menu-coloured background and grey text before the background is
            // filled.
            if (!_enabled)
            {
                cellStyle.BackColor = SystemColors.Menu;
                cellStyle.ForeColor = SystemColors.GrayText;
            }

            SolidBrush backBrush = new SolidBrush(cellStyle.BackColor);
            graphics.FillRectangle(backBrush, cellBounds);
            backBrush.Dispose();

            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // Places the glyph's corner 7 pixels left of and above the cell centre; a 100 by 20
            // cell at (0,0) puts it at (43,3).
            Point checkBoxLocation = new Point(cellBounds.X + cellBounds.Width / 2 - 7, cellBounds.Y + cellBounds.Height / 2 - 7);

            // Exactly one of the six conditions holds; disabled cells ignore the hot flag.
            if (_enabled && _checked && _hotState)
                state = CheckBoxState.CheckedHot;

            if (_enabled && _checked && !_hotState)
                state = CheckBoxState.CheckedNormal;

            if (_enabled && !_checked && _hotState)
                state = CheckBoxState.UncheckedHot;

            if (_enabled && !_checked && !_hotState)
                state = CheckBoxState.UncheckedNormal;

            if (!_enabled && _checked)
                state = CheckBoxState.CheckedDisabled;

            if (!_enabled && !_checked)
                state = CheckBoxState.UncheckedDisabled;

            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation, state);
        }
    }

    /// <summary>
    /// Handler signature for OnCheckedChanged; it reuses the grid's own cell event arguments.
    /// </summary>
    public delegate void DisableCheckBoxCheckedChangedHandler(object sender, DataGridViewCellEventArgs e);
}
