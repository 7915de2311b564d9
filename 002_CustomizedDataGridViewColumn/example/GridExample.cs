/*
 * Builds a window holding one grid with a column of each custom cell kind, fills four rows, and
 * hooks each row's own cells to console output. Button and check box cells are enabled or disabled
 * one cell at a time, so a single column can mix both states. Each handler is attached to a single
 * cell rather than to the grid, so the row number it prints comes from the event arguments.
 */
using System;
using System.Windows.Forms;
using CustomizedDataGridViewColumn;

namespace GridExample
{
    /// <summary>
    /// Example: one grid with a column of each kind; rows 1 and 3 have their button and check box
    /// disabled. Clicks and changes are printed with the row they come from.
    /// </summary>
    public static class GridExample
    {
        public static Form CreateForm()
        {
            // With AllowUserToAddRows off there is no trailing new-row placeholder, so RowCount is
            // exactly the four rows added below and every loop pass reaches a real row.
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewCalendarColumn { Name = "Date", HeaderText = "Date" });
            grid.Columns.Add(new DataGridViewNumericalTextBoxColumn { Name = "Number", HeaderText = "Number" });
            // UseColumnTextForButtonValue makes every button show the column's Text, "Press",
            // whatever value its cell holds.
            grid.Columns.Add(new DataGridViewDisableButtonColumn { Name = "Button", HeaderText = "Button", Text = "Press", UseColumnTextForButtonValue = true });
            grid.Columns.Add(new DataGridViewDisableCheckBoxColumn { Name = "Check", HeaderText = "Check" });
            grid.Columns.Add(new DataGridViewRadioButtonColumn { Name = "Radio", HeaderText = "Radio" });
            grid.Rows.Add(4);

            for (int i = 0; i < grid.RowCount; i++)
            {
                // Row i shows the day i days after the fixed start date, so the four rows show
                // four consecutive days.
                grid.Rows[i].Cells["Date"].Value = new DateTime(2026, 1, 1).AddDays(i);
                // These casts hold only while each column creates its own cell type; any other
                // cell type would throw InvalidCastException here.
                DataGridViewDisableButtonCell button = (DataGridViewDisableButtonCell)grid.Rows[i].Cells["Button"];
                DataGridViewDisableCheckBoxCell check = (DataGridViewDisableCheckBoxCell)grid.Rows[i].Cells["Check"];
                DataGridViewRadioButtonCell radio = (DataGridViewRadioButtonCell)grid.Rows[i].Cells["Radio"];
                // i % 2 == 0 enables rows 0 and 2; rows 1 and 3 get a disabled button and check
                // box.
                button.Enabled = i % 2 == 0;
                check.Enabled = i % 2 == 0;
                button.OnClicked += (s, e) => Console.WriteLine("Button clicked in row " + e.RowIndex);
                check.OnCheckedChanged += (s, e) => Console.WriteLine("Check box changed in row " + e.RowIndex);
                radio.OnClicked += (s, e) => Console.WriteLine("Radio button checked in row " + e.RowIndex);
            }

            Form form = new Form { Text = "Grid columns", Width = 620, Height = 220 };
            form.Controls.Add(grid);
            return form;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(CreateForm());
        }
    }
}
