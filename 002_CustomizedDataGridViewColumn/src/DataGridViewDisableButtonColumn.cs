/*
 * Button column whose template, and so every cell it creates, is a disable-button cell.
 */
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            CellTemplate = new DataGridViewDisableButtonCell();
        }
    }
}
