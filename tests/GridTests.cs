using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CustomizedDataGridViewColumn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The five grid columns in the example grid.
    /// </summary>
    public class GridTests : IDisposable
    {
        private readonly Form _form = Ui.Shown(GridExample.GridExample.CreateForm());
        private readonly DataGridView _grid;

        public GridTests()
        {
            _grid = (DataGridView)_form.Controls[0];
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        private T Cell<T>(string column, int row)
        {
            return (T)(object)_grid.Rows[row].Cells[column];
        }

        [Fact]
        public void CalendarCellIsEditedWithADatePicker()
        {
            _grid.CurrentCell = _grid.Rows[1].Cells["Date"];
            Assert.True(_grid.BeginEdit(true));
            DateTimePicker picker = Assert.IsType<CalendarEditingControl>(_grid.EditingControl);
            Assert.Equal(new DateTime(2026, 1, 2), picker.Value.Date);

            picker.Value = new DateTime(2027, 5, 6);
            _grid.EndEdit();

            Assert.Equal(new DateTime(2027, 5, 6), ((DateTime)_grid.Rows[1].Cells["Date"].Value).Date);
        }

        [Fact]
        public void CalendarColumnRefusesAnotherCellTemplate()
        {
            DataGridViewCalendarColumn column = new DataGridViewCalendarColumn();
            Assert.Throws<InvalidCastException>(() => column.CellTemplate = new DataGridViewCheckBoxCell());
            column.CellTemplate = new DataGridViewCalendarCell();
        }

        [Fact]
        public void NumberTypedInNumericCellIsFilteredAndGrouped()
        {
            _grid.CurrentCell = _grid.Rows[0].Cells["Number"];
            Assert.True(_grid.BeginEdit(true));
            TextBox box = Assert.IsType<NumericalTextBoxEditingControl>(_grid.EditingControl);

            box.Text = "12a34567.89123";
            _grid.EndEdit();

            Assert.Equal("1/234/567.8912", _grid.Rows[0].Cells["Number"].Value);
        }

        [Fact]
        public void DisabledButtonIgnoresClicks()
        {
            List<int> clicked = new List<int>();
            for (int row = 0; row < 2; row++)
            {
                DataGridViewDisableButtonCell cell = Cell<DataGridViewDisableButtonCell>("Button", row);
                cell.OnClicked += (s, e) => clicked.Add(e.ColumnIndex * 10 + e.RowIndex);
                Ui.Raise(cell, "OnContentClick", new DataGridViewCellEventArgs(cell.ColumnIndex, row));
            }

            Assert.Equal(new[] { 20 }, clicked);
        }

        [Fact]
        public void DisabledCheckBoxIgnoresClicks()
        {
            DataGridViewDisableCheckBoxCell enabled = Cell<DataGridViewDisableCheckBoxCell>("Check", 0);
            DataGridViewDisableCheckBoxCell disabled = Cell<DataGridViewDisableCheckBoxCell>("Check", 1);
            int changes = 0;
            enabled.OnCheckedChanged += (s, e) => changes++;
            disabled.OnCheckedChanged += (s, e) => changes++;

            Ui.Raise(enabled, "OnContentClick", new DataGridViewCellEventArgs(3, 0));
            Ui.Raise(disabled, "OnContentClick", new DataGridViewCellEventArgs(3, 1));
            Assert.True(enabled.Checked);
            Assert.False(disabled.Checked);
            Ui.Raise(enabled, "OnContentClick", new DataGridViewCellEventArgs(3, 0));
            Assert.False(enabled.Checked);
            Assert.Equal(2, changes);
        }

        [Fact]
        public void OnlyOneRadioButtonStaysChecked()
        {
            DataGridViewRadioButtonColumn column = (DataGridViewRadioButtonColumn)_grid.Columns["Radio"];
            List<int> clicked = new List<int>();
            Cell<DataGridViewRadioButtonCell>("Radio", 2).OnClicked += (s, e) => clicked.Add(e.ColumnIndex * 10 + e.RowIndex);

            Ui.Raise(Cell<DataGridViewRadioButtonCell>("Radio", 0), "OnKeyUp", new KeyEventArgs(Keys.Space), 0);
            Ui.Raise(Cell<DataGridViewRadioButtonCell>("Radio", 2), "OnKeyUp", new KeyEventArgs(Keys.Space), 2);

            Assert.Equal(new[] { 42 }, clicked);
            Assert.Equal(2, column.CheckedRowIndex);
            Assert.False(Cell<DataGridViewRadioButtonCell>("Radio", 0).Checked);

            column.CheckedRowIndex = 1;
            Assert.Equal(1, column.CheckedRowIndex);
            Assert.False(Cell<DataGridViewRadioButtonCell>("Radio", 2).Checked);
            column.CheckedRowIndex = 4;
            Assert.Equal(1, column.CheckedRowIndex);
            column.CheckedRowIndex = -1;
            Assert.Equal(-1, column.CheckedRowIndex);
        }

        [Fact]
        public void DisabledRadioButtonIgnoresKeys()
        {
            DataGridViewRadioButtonCell cell = Cell<DataGridViewRadioButtonCell>("Radio", 3);
            cell.Enabled = false;
            Ui.Raise(cell, "OnKeyUp", new KeyEventArgs(Keys.Space), 3);
            Assert.Equal(-1, ((DataGridViewRadioButtonColumn)_grid.Columns["Radio"]).CheckedRowIndex);
        }
    }
}
