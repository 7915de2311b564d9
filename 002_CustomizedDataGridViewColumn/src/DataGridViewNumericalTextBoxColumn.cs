/*
 * Text box column that swaps its cell template for a numerical text box cell, so new rows get that
 * cell type.
 */
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    public class DataGridViewNumericalTextBoxColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewNumericalTextBoxColumn() : base()
        {
            this.CellTemplate = new DataGridViewNumericalTextBoxCell();
        }
    }
}
