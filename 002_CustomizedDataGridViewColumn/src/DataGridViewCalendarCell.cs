using System;
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Cell holding a DateTime, shown as a short date and edited in place with a calendar.
    /// </summary>
    public class DataGridViewCalendarCell : DataGridViewTextBoxCell
    {
        public DataGridViewCalendarCell()
        {
            Style.Format = "d";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The stock text box cell would put a text box in place of the calendar, so its base
            // method is not called. An empty cell opens the calendar on today.
            CalendarEditingControl control = (CalendarEditingControl)DataGridView.EditingControl;
            object value = GetValue(rowIndex);
            control.Value = value is DateTime ? (DateTime)value : (DateTime)DefaultNewRowValue;
            control.EditingControlDataGridView = DataGridView;
            control.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        public override object DefaultNewRowValue
        {
            get { return DateTime.Now; }
        }
    }
}
