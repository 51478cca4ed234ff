/*
 * Takes over OnCellPainting for two kinds of cell. Data cells in columns named in MergeColumnNames
 * go to PaintMergedCell, which compares each value, as a string, with the rows just above and
 * below. A run of equal values then shows its text once and has no inner borders. Header cells
 * inside a range given to AddSpanHeader go to PaintSpanHeader, which puts the shared title in the
 * top half and the column's own title below it. Other cells keep the default drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AssessmentModule
{
    /// <summary>
    /// 可合并单元格的表格：MergeColumnNames 中的列，相邻行值相同时画成一个单元格，值只显示一次；
    /// AddSpanHeader 在若干列的列头上方画一个合并的标题（需要调用方加高 ColumnHeadersHeight）。
    /// </summary>
    public class RowMergeView : DataGridView
    {
        private List<string> mergeColumnNames = new List<string>();
        private Color mergeColumnHeaderBackColor = SystemColors.Control;
        //合并列头：起始列 -> (列数, 标题)
        private readonly Dictionary<int, KeyValuePair<int, string>> spanHeaders = new Dictionary<int, KeyValuePair<int, string>>();

        /// <summary>
        /// 需要合并单元格的列名
        /// </summary>
        public List<string> MergeColumnNames
        {
            get { return mergeColumnNames; }
            set { mergeColumnNames = value ?? new List<string>(); }
        }

        /// <summary>
        /// 合并列头的背景色
        /// </summary>
        public Color MergeColumnHeaderBackColor
        {
            get { return mergeColumnHeaderBackColor; }
            set { mergeColumnHeaderBackColor = value; }
        }

        /// <summary>
        /// 从第 firstColumn 列起的 count 列上方加一个合并标题
        /// </summary>
        public void AddSpanHeader(int firstColumn, int count, string text)
        {
            // Spans are keyed by their first column, so calling again with the same firstColumn
            // replaces that span.
            spanHeaders[firstColumn] = new KeyValuePair<int, string>(count, text);
            Invalidate();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // The base call raises CellPainting, so a handler that sets Handled keeps its own
            // drawing. ColumnIndex -1 is the row header column.
            if (e.Handled || e.ColumnIndex < 0)
                return;
            if (e.RowIndex >= 0 && mergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
                PaintMergedCell(e);
            else if (e.RowIndex == -1)
                PaintSpanHeader(e);
        }

        private bool SameAsRow(int column, int row, int other)
        {
            // Values match through Convert.ToString, so 1 and "1" are equal and a null equals an
            // empty string. A row index outside the grid never matches, which ends a run at the
            // first and last rows.
            return other >= 0 && other < Rows.Count &&
                Convert.ToString(Rows[row].Cells[column].Value) == Convert.ToString(Rows[other].Cells[column].Value);
        }

        /// <summary>
        /// 同值的相邻行：值只在第一行画出，行间的横线只画在最后一行下面
        /// </summary>
        private void PaintMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Color back = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            using (Brush backBrush = new SolidBrush(back))
                e.Graphics.FillRectangle(backBrush, e.CellBounds);
            using (Pen gridPen = new Pen(GridColor))
            {
                e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                // For rows holding A, A, B, the line falls under the second A and under B, with
                // none between the two As.
                if (!SameAsRow(e.ColumnIndex, e.RowIndex, e.RowIndex + 1))
                    e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            }
            // In that example only the first A is written. The text stays within this cell and is
            // not centred over the run.
            if (!SameAsRow(e.ColumnIndex, e.RowIndex, e.RowIndex - 1) && e.FormattedValue != null)
            {
                Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, e.CellBounds, fore,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
            e.Handled = true;
        }

        /// <summary>
        /// 合并列头：上半部画合并标题（跨所有列），下半部画本列标题
        /// </summary>
        private void PaintSpanHeader(DataGridViewCellPaintingEventArgs e)
        {
            foreach (KeyValuePair<int, KeyValuePair<int, string>> span in spanHeaders)
            {
                int first = span.Key, last = span.Key + span.Value.Key - 1;
                // A span that runs past the last column is skipped. For example, first 3 and count
                // 4 in a six-column grid gives last 6, which is not below Columns.Count.
                if (e.ColumnIndex < first || e.ColumnIndex > last || last >= Columns.Count)
                    continue;
                Rectangle whole = e.CellBounds;
                // Moving X back by the widths of the visible columns before this one puts whole at
                // the span's start. Painting column 4 of a span that starts at 2, with columns 50
                // wide, moves it back 100.
                for (int i = first; i < e.ColumnIndex; i++)
                    whole.X -= Columns[i].Visible ? Columns[i].Width : 0;
                whole.Width = 0;
                for (int i = first; i <= last; i++)
                    whole.Width += Columns[i].Visible ? Columns[i].Width : 0;
                int half = e.CellBounds.Height / 2;
                Rectangle top = new Rectangle(whole.X, whole.Y, whole.Width, half);
                Rectangle bottom = new Rectangle(e.CellBounds.X, e.CellBounds.Y + half, e.CellBounds.Width, e.CellBounds.Height - half);
                // Each header cell in the span draws the same whole-span top rectangle and title
                // in the same place, not just its own share.
                using (Brush backBrush = new SolidBrush(mergeColumnHeaderBackColor))
                    e.Graphics.FillRectangle(backBrush, e.CellBounds);
                using (Pen gridPen = new Pen(GridColor))
                {
                    e.Graphics.DrawRectangle(gridPen, top.X, top.Y, top.Width - 1, top.Height - 1);
                    e.Graphics.DrawRectangle(gridPen, bottom.X, bottom.Y - 1, bottom.Width - 1, bottom.Height);
                }
                TextFormatFlags centered = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(e.Graphics, span.Value.Value, e.CellStyle.Font, top, e.CellStyle.ForeColor, centered);
                TextRenderer.DrawText(e.Graphics, Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font, bottom, e.CellStyle.ForeColor, centered | TextFormatFlags.WordBreak);
                e.Handled = true;
                // Only the first span that contains this column is drawn, and overlapping spans
                // come in dictionary order.
                return;
            }
        }
    }
}
