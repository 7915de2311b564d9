/*
 * A button cell that can be shown greyed out and that reports clicks through its own event only
 * while enabled. The Enabled flag is read both when a click arrives and when the cell paints, so
 * changing it changes behaviour and look together. Clone carries the flag across because the grid
 * builds each row's cell by cloning the column template. New cells start disabled.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CustomizedDataGridViewColumn
{
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool _enabled;
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// Raised from OnContentClick with the owning grid as sender and the cell's column and row;
        /// it does not fire while the cell is disabled.
        /// </summary>
        public event DisableButtonClickedHandler OnClicked;


        public override object Clone()
        {
            DataGridViewDisableButtonCell newCell = (DataGridViewDisableButtonCell)base.Clone();

            // The flag is copied explicitly so cells cloned from an enabled or disabled template
            // keep that state.
            newCell._enabled = _enabled;

            return newCell;
        }

        public DataGridViewDisableButtonCell()
        {
            _enabled = false;
        }


        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (_enabled && OnClicked != null)
                OnClicked(DataGridView, new DataGridViewDisableButtonClickedEventArgs(ColumnIndex, RowIndex));

            base.OnContentClick(e);
        }

        
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            cellStyle.SelectionBackColor = SystemColors.Window;
            cellStyle.SelectionForeColor = SystemColors.Window;

            // When disabled the cell skips the base button drawing entirely: it fills the
            // background, draws the border, then writes any string value in grey, so no button
            // face appears.
            if (!_enabled)
            {
                cellStyle.BackColor = SystemColors.Menu;
                cellStyle.ForeColor = SystemColors.GrayText;

                
                SolidBrush backBrush = new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(backBrush, cellBounds);
                backBrush.Dispose();

                this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

                // The text rectangle is the cell bounds shifted by the left and top border widths
                // and shortened by the right and bottom ones; bounds of 100x20 at (10,10) with
                // borders X=0, Y=0, Width=1, Height=1 give 99x19 at (10,10).
                Rectangle cursor = cellBounds;
                Rectangle borders = BorderWidths(advancedBorderStyle);
                cursor.X += borders.X;
                cursor.Y += borders.Y;
                cursor.Height -= borders.Height;
                cursor.Width -= borders.Width;

                if (formattedValue is string)
                    TextRenderer.DrawText(graphics, (string)formattedValue, DataGridView.Font, cursor, SystemColors.GrayText);
            }
            else
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}
