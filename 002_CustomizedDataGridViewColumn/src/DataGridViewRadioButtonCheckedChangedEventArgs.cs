using System;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Carries the row index of a radio button cell that was clicked or changed.
    /// </summary>
    public class DataGridViewRadioButtonCheckedChangedEventArgs : EventArgs
    {
        private int _rowIndex;
        public DataGridViewRadioButtonCheckedChangedEventArgs(int rowIndex)
        {
            _rowIndex = rowIndex;
        }

        public int RowIndex
        {
            get
            {
                return _rowIndex;
            }
        }
    }
}
