using System;
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// DataGridView calendar column.
    /// </summary>
    public class DataGridViewCalendarColumn : DataGridViewColumn
    {      
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DataGridViewCalendarColumn"/> class.
        /// </summary>
        public DataGridViewCalendarColumn()
            : base(new DataGridViewCalendarCell())
        {
        }

        /// <summary>
        /// Gets or sets the cell template.
        /// </summary>
        /// <exception cref="InvalidCastException">Value is not null and
        /// not a <see cref="DataGridViewCalendarCell"/>.
        /// </exception>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // A template is accepted only when it is a calendar cell or derives from one; null
                // clears the template.
                if (value != null
                    && !typeof(DataGridViewCalendarCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }

                base.CellTemplate = value;
            }
        }
    }
}
