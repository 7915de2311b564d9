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
            // On .NET Framework the base method places the calendar in the grid's editing panel and
            // shows it. Mono's text box cell would put a text box in place of the calendar instead,
            // so there it is not called. An empty cell opens the calendar on today.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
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
