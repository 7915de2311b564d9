/*
 * Check box column whose template is a disable-check-box cell, so each new cell starts enabled and
 * unchecked.
 */
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }
}
