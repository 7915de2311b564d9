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
            // On .NET Framework the base method places this control in the grid's editing panel and
            // shows it. Mono's text box cell would put its own text box in place of this control
            // instead, so there it is not called.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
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
