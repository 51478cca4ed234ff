/*
 * Builds one worksheet in memory with ClosedXML and writes it to disk on its own. Each writing or
 * styling method locks the workbook, changes cells, and reaches Changed, which pushes back a
 * one-shot timer. Once SaveDelay milliseconds pass with no call, Save runs on a timer thread,
 * names the file after the text in A1 plus a millisecond timestamp, and tries to open it. The
 * range field holds the area of the last addData overload that takes cell addresses, so
 * createHeaders, setbold and the bold/wrap overloads style exactly that area and need such a call
 * first. A pause longer than SaveDelay between calls saves a file, and a later call starts another
 * save into a new file.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ClosedXML.Excel;

namespace AssessmentModule.BsJxMbManagement
{
    /// <summary>
    /// Excel 导出：一个 FormatExcel 一个工作簿（一张表）。各调用停止后（最后一次调用之后 SaveDelay
    /// 毫秒）工作簿写成一个 .xlsx 文件，存到设置 exportFolder 指定的文件夹（未设置时为“我的文档”），
    /// 再用桌面的默认程序打开。
    /// </summary>
    public class FormatExcel
    {
        private const int SaveDelay = 500;
        private readonly XLWorkbook workbook = new XLWorkbook();
        private readonly IXLWorksheet worksheet;
        /// <summary>
        /// This is a System.Threading timer, so its callback Save runs on a thread-pool thread;
        /// that is why every method and Save lock on workbook.
        /// </summary>
        private readonly Timer saveTimer;
        private IXLRange range;   //最近一次操作的区域

        public FormatExcel()
        {
            worksheet = workbook.Worksheets.Add("Sheet1");
            saveTimer = new Timer(Save);
        }

        /// <summary>
        /// 表头：写入文字，合并区域，底色、粗体、列宽、字号、对齐
        /// </summary>
        public void createHeaders(int row, int col, string htext, string cell1, string cell2, int mergeColumns, string color, bool bold, int width, string fcolor, int fontSize, string h, string v)
        {
            lock (workbook)
            {
                // Monitor locks are reentrant, so nesting createHeaders2 inside this lock on the
                // same thread does not block.
                createHeaders2(row, col, htext, cell1, cell2, mergeColumns, color, bold, width, fcolor, fontSize, h, v);
                // Every column the merged range spans gets the width: a range B2:D2 sets columns
                // 2, 3 and 4.
                for (int i = range.RangeAddress.FirstAddress.ColumnNumber; i <= range.RangeAddress.LastAddress.ColumnNumber; i++)
                    worksheet.Column(i).Width = width;
            }
        }

        /// <summary>
        /// 表头（不改列宽）：写入文字，合并区域，底色、粗体、字号、对齐
        /// </summary>
        public void createHeaders2(int row, int col, string htext, string cell1, string cell2, int mergeColumns, string color, bool bold, int width, string fcolor, int fontSize, string h, string v)
        {
            lock (workbook)
            {
                addData(row, col, htext, cell1, cell2, "", h, v);
                // An empty color leaves the fill unchanged; any other name goes to
                // XLColor.FromName.
                if (color != "")
                    range.Style.Fill.BackgroundColor = XLColor.FromName(color);
                range.Style.Font.Bold = bold;
                range.Style.Font.FontSize = fontSize;
            }
        }

        /// <summary>
        /// 在单元格写入数据
        /// </summary>
        public void addData(int row, int col, string data)
        {
            lock (workbook)
            {
                double number;
                IXLCell cell = worksheet.Cell(row, col);
                // Parsing uses the current culture: "12.5" is stored as a number, "abc" as text,
                // and "007" becomes the number 7, losing its leading zeros.
                if (double.TryParse(data, out number))
                    cell.Value = number;
                else
                    cell.Value = data;
                Changed();
            }
        }

        /// <summary>
        /// 写入数据，合并区域，设置数字格式与对齐
        /// </summary>
        public void addData(int row, int col, string data, string cell1, string cell2, string format, string h, string v)
        {
            lock (workbook)
            {
                addData(row, col, data);
                // cell1 and cell2 are A1-style addresses such as "A1" and "C2". The range between
                // them replaces the stored range, even when it is a single cell.
                range = worksheet.Range(worksheet.Cell(cell1).Address, worksheet.Cell(cell2).Address);
                // Equal first and last addresses mean a single cell, which is left unmerged.
                if (range.RangeAddress.FirstAddress.ToString() != range.RangeAddress.LastAddress.ToString())
                {
                    //合并只保留左上角单元格的值：写在区域内其他单元格的数据移到左上角
                    if (range.Contains(worksheet.Cell(row, col)))
                        range.FirstCell().Value = worksheet.Cell(row, col).Value;
                    range.Merge();
                }
                if (format != "")
                    range.Style.NumberFormat.Format = format;
                if (h != "")
                    range.Style.Alignment.Horizontal = (XLAlignmentHorizontalValues)Enum.Parse(typeof(XLAlignmentHorizontalValues), h, true);
                if (v != "")
                    range.Style.Alignment.Vertical = (XLAlignmentVerticalValues)Enum.Parse(typeof(XLAlignmentVerticalValues), v, true);
            }
        }

        /// <summary>
        /// 写入数据，合并区域，粗体、列宽、对齐
        /// </summary>
        public void addData(int row, int col, string data, string cell1, string cell2, string format, bool bold, float width, string h, string v)
        {
            lock (workbook)
            {
                // The data is written twice. The first call sets bold and width; the second
                // rewrites the same cells and recomputes the same range to add alignment, leaving
                // the bold in place.
                addData(row, col, data, cell1, cell2, format, bold, width);
                addData(row, col, data, cell1, cell2, format, h, v);
            }
        }

        /// <summary>
        /// 写入数据，合并区域，粗体、列宽
        /// </summary>
        public void addData(int row, int col, string data, string cell1, string cell2, string format, bool bold, float width)
        {
            lock (workbook)
            {
                addData(row, col, data, cell1, cell2, format, "", "");
                range.Style.Font.Bold = bold;
                setColumnWidth(cell1, cell2, width);
            }
        }

        /// <summary>
        /// 写入数据，合并区域，粗体、自动换行
        /// </summary>
        public void addData(int row, int col, string data, string cell1, string cell2, string format, bool bold, bool wrap)
        {
            lock (workbook)
            {
                addData(row, col, data, cell1, cell2, format, "", "");
                range.Style.Font.Bold = bold;
                range.Style.Alignment.WrapText = wrap;
            }
        }

        /// <summary>
        /// 最近一次操作的区域是否粗体
        /// </summary>
        public void setbold(bool bold)
        {
            lock (workbook)
            {
                range.Style.Font.Bold = bold;
                Changed();
            }
        }

        /// <summary>
        /// 边框：细线
        /// </summary>
        public void SetBorder(string cell1, string cell2)
        {
            lock (workbook)
            {
                IXLRange borders = worksheet.Range(cell1 + ":" + cell2);
                // Setting both inside and outside edges gives every cell in the block a thin grid.
                borders.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
                borders.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                Changed();
            }
        }

        /// <summary>
        /// 边框：内细线，外粗线
        /// </summary>
        public void SetBorder2(string cell1, string cell2)
        {
            lock (workbook)
            {
                SetBorder(cell1, cell2);
                // This runs after SetBorder, so the medium outer edge overwrites the thin one set
                // there.
                worksheet.Range(cell1 + ":" + cell2).Style.Border.OutsideBorder = XLBorderStyleValues.Medium;
            }
        }

        /// <summary>
        /// 边框：细线，并自动换行
        /// </summary>
        public void SetBorder3(string cell1, string cell2)
        {
            lock (workbook)
            {
                SetBorder(cell1, cell2);
                worksheet.Range(cell1 + ":" + cell2).Style.Alignment.WrapText = true;
            }
        }

        public void setRowHeight(string cell1, string cell2, double height)
        {
            lock (workbook)
            {
                // Each row the range spans gets the height; the columns in cell1 and cell2 only
                // locate the rows.
                foreach (IXLRangeRow row in worksheet.Range(cell1 + ":" + cell2).Rows())
                    worksheet.Row(row.RowNumber()).Height = height;
                Changed();
            }
        }

        public void setColumnWidth(string cell1, string cell2, double width)
        {
            lock (workbook)
            {
                foreach (IXLRangeColumn column in worksheet.Range(cell1 + ":" + cell2).Columns())
                    worksheet.Column(column.ColumnNumber()).Width = width;
                Changed();
            }
        }

        /// <summary>
        /// 区域的水平与垂直对齐
        /// </summary>
        public void setHV(string cell1, string cell2, string h, string v)
        {
            lock (workbook)
            {
                IXLRange aligned = worksheet.Range(cell1 + ":" + cell2);
                aligned.Style.Alignment.Horizontal = (XLAlignmentHorizontalValues)Enum.Parse(typeof(XLAlignmentHorizontalValues), h, true);
                aligned.Style.Alignment.Vertical = (XLAlignmentVerticalValues)Enum.Parse(typeof(XLAlignmentVerticalValues), v, true);
                Changed();
            }
        }

        /// <summary>
        /// 纸张，如 "A3"
        /// </summary>
        public void PageSetup(string paper)
        {
            lock (workbook)
            {
                // "A3" becomes "A3Paper" and is matched, ignoring case, to an XLPaperSize member;
                // a name with no such member throws.
                worksheet.PageSetup.PaperSize = (XLPaperSize)Enum.Parse(typeof(XLPaperSize), paper + "Paper", true);
                Changed();
            }
        }

        /// <summary>
        /// 每次调用后重新计时，调用停止后才写文件
        /// </summary>
        private void Changed()
        {
            // A due time of SaveDelay with period Infinite makes the timer fire once. Each call
            // moves the deadline, so Save runs a single time 500 ms after the last call.
            saveTimer.Change(SaveDelay, Timeout.Infinite);
        }

        private void Save(object state)
        {
            string path;
            lock (workbook)
            {
                // The appSettings key exportFolder chooses the folder. A missing or empty value
                // falls back to My Documents, and CreateDirectory does nothing when the folder
                // already exists.
                string folder = ConfigurationManager.AppSettings["exportFolder"];
                if (string.IsNullOrEmpty(folder))
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                Directory.CreateDirectory(folder);
                string title = worksheet.Cell(1, 1).GetString();
                // Characters not allowed in file names become '_', so "a/b" becomes "a_b"; an
                // empty A1 gives a name that starts with "_".
                foreach (char c in Path.GetInvalidFileNameChars())
                    title = title.Replace(c, '_');
                path = Path.Combine(folder, title + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx");
                workbook.SaveAs(path);
            }
            try
            {
                // The file is opened after the lock is released, so launching the program does not
                // hold up other calls.
                Process.Start(path);
            }
            catch (Exception)
            {
                //没有默认程序时只保存文件
            }
        }
    }
}
