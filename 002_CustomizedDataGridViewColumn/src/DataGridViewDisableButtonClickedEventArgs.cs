using System;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Carries the row index of a disable button cell that was clicked.
    /// </summary>
    public class DataGridViewDisableButtonClickedEventArgs : EventArgs
    {
        private int _rowIndex;
        public DataGridViewDisableButtonClickedEventArgs(int rowIndex)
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
