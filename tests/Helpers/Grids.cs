using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AssessmentModule.Tests.Helpers
{
    public static class Grids
    {
        public static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => System.Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>The values of the column bound to a data property.</summary>
        public static string[] Bound(DataGridView grid, string dataPropertyName)
        {
            return Column(grid, grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == dataPropertyName).Name);
        }

        /// <summary>Types a value into a cell as the user does, and commits the row as leaving it does.</summary>
        public static void Type(DataGridView grid, DataGridViewRow row, string column, string value)
        {
            grid.CurrentCell = row.Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.EndEdit();
            grid.BindingContext[grid.DataSource].EndCurrentEdit();
        }

        public static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            return grid.Rows.Cast<DataGridViewRow>().First(r => System.Convert.ToString(r.Cells[column].Value) == value);
        }

        /// <summary>Whether anything but the cell's background colour is painted inside the cell (its borders left out).</summary>
        public static bool ShowsText(DataGridView grid, string column, int row)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            cell.Inflate(-2, -2);
            return Painted(grid, cell);
        }

        /// <summary>Whether the area of the grid holds more than one colour.</summary>
        public static bool Painted(DataGridView grid, Rectangle area)
        {
            using (Bitmap image = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(image, new Rectangle(0, 0, grid.Width, grid.Height));
                Color back = image.GetPixel(area.Right - 1, area.Bottom - 1);
                for (int x = area.Left; x < area.Right; x++)
                    for (int y = area.Top; y < area.Bottom; y++)
                        if (image.GetPixel(x, y) != back) return true;
                return false;
            }
        }
    }
}
