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
        /// not assignable from <see cref="DataGridViewCalendarCell"/>.
        /// </exception>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // A template is accepted only when its type is a calendar cell or one of its base
                // types; null clears the template.
                if (value != null
                    && !value.GetType().IsAssignableFrom(typeof(DataGridViewCalendarCell)))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }

                base.CellTemplate = value;
            }
        }
    }
}
