using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AssessmentModule.Tests.Helpers
{
    public static class Grids
    {
        public static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => System.Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        public static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            return grid.Rows.Cast<DataGridViewRow>().First(r => System.Convert.ToString(r.Cells[column].Value) == value);
        }

        /// <summary>Whether anything but the cell's background colour is painted inside the cell (its borders left out).</summary>
        public static bool ShowsText(DataGridView grid, string column, int row)
        {
            using (Bitmap image = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(image, new Rectangle(0, 0, grid.Width, grid.Height));
                Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
                Color back = image.GetPixel(cell.Right - 3, cell.Bottom - 3);
                for (int x = cell.Left + 2; x < cell.Right - 2; x++)
                    for (int y = cell.Top + 2; y < cell.Bottom - 2; y++)
                        if (image.GetPixel(x, y) != back) return true;
                return false;
            }
        }
    }
}
