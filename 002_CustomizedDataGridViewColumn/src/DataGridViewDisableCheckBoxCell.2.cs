using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Uses the stock grid cell arguments, which give column and row.
    /// </summary>
    public delegate void DisableCheckBoxCheckedChangedHandler(object sender, DataGridViewCellEventArgs e);
}
