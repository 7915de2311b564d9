/*
 * Carries the column and row index of a clicked disable-button cell to handlers of the
 * DisableButtonClickedHandler delegate. The button cell raises it with the grid as sender.
 */
using System;

namespace CustomizedDataGridViewColumn
{
    /// Arguments describing events of the DataGridViewDisableButton
    public class DataGridViewDisableButtonClickedEventArgs : EventArgs
    {
        // Class constructor
        public DataGridViewDisableButtonClickedEventArgs(int columnIndex, int rowIndex)
        {
            ColumnIndex = columnIndex;
            RowIndex = rowIndex;
        }

        public int ColumnIndex { get; private set; }

        public int RowIndex { get; private set; }
    }

    /// Handling the corresponding event
    public delegate void DisableButtonClickedHandler(object sender,
                          DataGridViewDisableButtonClickedEventArgs e);
}
