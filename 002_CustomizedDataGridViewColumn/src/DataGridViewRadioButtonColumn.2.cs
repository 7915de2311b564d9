using System;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using System.Drawing.Text;


namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Carries the column and row of the radio-button cell whose state changed.
    /// </summary>
    public class DataGridViewRadioButtonCheckedChangedEventArgs : EventArgs
    {
        public DataGridViewRadioButtonCheckedChangedEventArgs(int columnIndex, int rowIndex)
        {
            ColumnIndex = columnIndex;
            RowIndex = rowIndex;
        }

        public int ColumnIndex { get; private set; }

        public int RowIndex { get; private set; }
    }

    /// <summary>
    /// Both handler types share the same argument class, so a subscriber gets the cell position
    /// either way.
    /// </summary>
    public delegate void RadioButtonClickedHandler(object sender, DataGridViewRadioButtonCheckedChangedEventArgs e);

    public delegate void RadioButtonCheckedChangedHandler(object sender, DataGridViewRadioButtonCheckedChangedEventArgs e);
}
