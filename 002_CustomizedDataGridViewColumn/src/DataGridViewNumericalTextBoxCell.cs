using System;
using System.Windows.Forms;

namespace CustomizedDataGridViewColumn
{
    /// <summary>
    /// Text box cell edited with a NumericalTextBoxEditingControl, so typed values are filtered
    /// and grouped by that control's rules.
    /// </summary>
    public class DataGridViewNumericalTextBoxCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The stock text box cell would put its own text box in place of this control, so its
            // base method is not called.
            NumericalTextBoxEditingControl control = (NumericalTextBoxEditingControl)DataGridView.EditingControl;
            control.EditingControlDataGridView = DataGridView;
            control.Text = initialFormattedValue == null ? "" : initialFormattedValue.ToString();
            control.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
        }

        public override Type EditType
        {
            get { return typeof(NumericalTextBoxEditingControl); }
        }
    }
}
