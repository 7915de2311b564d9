/*
 * A date picker that the grid can host as the editor of a calendar cell. Changing its date raises
 * a dirty flag and tells the grid the current cell is dirty, so the grid commits the date when
 * editing ends. The grid reads the date back as a short date string and may write a string back,
 * which is parsed into Value.
 */
using System;
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Date picker that the grid places over a calendar cell while it is edited.
    /// </summary>
    public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        /// <summary>
        /// Set by OnValueChanged; the grid reads and resets it through EditingControlValueChanged.
        /// </summary>
        private bool _valueChanged;

        public CalendarEditingControl()
        {
            // Short format keeps the picker's text in the same shape as the ToShortDateString
            // value it reports.
            Format = DateTimePickerFormat.Short;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Tells the grid the cell has changed, so the new date is committed when editing ends.
            _valueChanged = true;
            // The calendar cell sets Value before it assigns the grid, so during that first change
            // there is no grid to notify.
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }

        #region IDataGridViewEditingControl Members

        public object EditingControlFormattedValue
        {
            // Uses the current culture's short date pattern.
            get { return Value.ToShortDateString(); }
            set
            {
                // Values that are not strings are ignored; a string DateTime.Parse cannot read
                // throws FormatException.
                if (value is string)
                    Value = DateTime.Parse((string)value);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the font is copied; the style's colours are not applied to the picker.
            Font = dataGridViewCellStyle.Font;
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // The arrow, paging and date keys move within the picker; other keys go to the grid.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    // For any other key, the picker takes it only when the grid does not want it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            // The picker's size does not depend on its date, so the grid never needs to move it.
            get { return false; }
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged
        {
            get { return _valueChanged; }
            set { _valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        #endregion
    }
}
