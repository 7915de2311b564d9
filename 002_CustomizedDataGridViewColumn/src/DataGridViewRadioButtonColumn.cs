/*
 * Column of radio button cells that exposes the checked row as an index, plus the argument and
 * delegate types the radio cells raise. Cells are looked up in each row by the column's Name.
 */
using System;
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    public class DataGridViewRadioButtonColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewRadioButtonColumn()
        {
            CellTemplate = new DataGridViewRadioButtonCell();
            // Read-only keeps the grid from opening an edit box in these text-box-based cells.
            ReadOnly = true;
        }

        public int CheckedRowIndex
        {
            get
            {
                // Scans every row and keeps the last checked one, so with several checked rows the
                // highest index wins; -1 means none.
                int index = -1;

                for (int i = 0; i < DataGridView.RowCount; i++)
                {
                    if (((DataGridViewRadioButtonCell)DataGridView.Rows[i].Cells[Name]).Checked)
                        index = i;
                }

                return index;
            }

            set
            {
                // Any value below RowCount is accepted; a negative one such as -1 matches no row
                // and unchecks all. Each assignment raises that cell's OnCheckedChanged.
                if (value < DataGridView.RowCount)
                {
                    for (int i = 0; i < DataGridView.RowCount; i++)
                        ((DataGridViewRadioButtonCell)DataGridView.Rows[i].Cells[Name]).Checked = (i == value) ? true : false;
                    DataGridView.Invalidate();
                }
            }
        }
    }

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

    public delegate void RadioButtonClickedHandler(object sender, DataGridViewRadioButtonCheckedChangedEventArgs e);

    public delegate void RadioButtonCheckedChangedHandler(object sender, DataGridViewRadioButtonCheckedChangedEventArgs e);
}
