/*
 * Drives TjfxView's reports, charts and exports over computed 2015 data and checks what each one
 * shows. The constructor seeds period types and one type and indicator in the maintenance tables.
 * It writes finished S01 and S02 templates at flag 4 for January and February and computes them.
 * Then it opens the view in an S01 shell with filters 月度, S01, 0101, 010101 and January to
 * February. Several tests first press a report without ticking its filter box, to check the
 * warning.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AssessmentModule.ManageDataService;
using AssessmentModule.TjfxManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    /// <summary>
    /// 考核统计管理, opened as the shell opens it, on 月度 2015: S01 and S02 finished and computed in
    /// January and February (as in the data service tests: S01 56, S02 89 in January).
    /// </summary>
    public class TjfxTests : IDisposable
    {
        private const int Year = 2015;
        private readonly Shell shell = new Shell("S01", "测试一部");
        private readonly TjfxView view;

        public TjfxTests()
        {
            // Here '95' is 季度, whereas KhlcTests maps it to 流程测试; each constructor rewrites the
            // row, so each class sees its own mapping.
            Sql.Exec("AssessmentData", "replace into T_Zbkgl_KHLXB values ('01','月度',''),('95','季度','')",
                "replace into T_Zbkgl_BSZBLXWH (C_ZBLXDM,C_ZBLXMC,C_ActiveFlag) values ('0101','经营管理','1'),('0102','计划与技术管理','1')",
                "replace into T_Zbkgl_BSZBKWH (C_ZBDM,C_ZBMC,C_ZBLXDM,C_BZFZ) values ('010101','指标一','0101',10)");
            Templates.Departments();
            Templates.ClearYear(Year);
            // Both months get the same templates and scores, so February's figures equal
            // January's, such as 56 and 89 for the totals.
            for (int month = 1; month <= 2; month++)
            {
                string a = Templates.Add("S01", "测试一部", Year, month, 4), b = Templates.Add("S02", "测试二部", Year, month, 4);
                Templates.ScoreExample(a, b);
                // Each template is computed on its own first, then AllValue runs over the month's
                // 月度 period.
                Templates.Chain(a);
                Templates.Chain(b);
                CountShareValue.AllValue(Templates.Khzq, Year.ToString(), month.ToString());
            }
            view = shell.Open<TjfxView>(new RunWorkItem());
            Shell.Field<ComboBox>(view, "cmbKhzq").SelectedValue = "01";
            Shell.Field<ComboBox>(view, "cmbBM").SelectedValue = "S01";
            Shell.Field<ComboBox>(view, "cmbZBLX").SelectedValue = "0101";
            Shell.Field<ComboBox>(view, "cmbZB").SelectedValue = "010101";
            // The range is given by first-of-month dates; tests move one end to reach an empty
            // month or a third period.
            Shell.Field<DateTimePicker>(view, "dtpStart").Value = new DateTime(Year, 1, 1);
            Shell.Field<DateTimePicker>(view, "dtpEnd").Value = new DateTime(Year, 2, 1);
        }

        public void Dispose() { shell.Dispose(); }

        private void Click(string item) { Shell.Field<ToolStripMenuItem>(view, item).PerformClick(); }

        private RowMergeView Grid(string name) { return Shell.Field<RowMergeView>(view, name); }

        private void Tick(string box) { Shell.Field<CheckBox>(view, box).Checked = true; }

        private Series Curve() { return Shell.Field<Chart>(view, "Chart1").Series["Series1"]; }

        private static string[] Points(Series series)
        {
            // Y values are rounded to four places so computed averages compare as text without
            // floating-point noise.
            return series.Points.Select(p => p.AxisLabel + "=" + Math.Round(p.YValue, 4)).ToArray();
        }

        [Fact]
        public void YearReportHasADepartmentARowAndAMonthAColumn()
        {
            Click("年内每月成绩统计");
            RowMergeView grid = Grid("年内每期成绩数据表");
            Assert.Equal(new[] { "测试一部", "测试二部" }, Grids.Bound(grid, "depname"));
            // febV is February's column, and each value matches that department's January total.
            Assert.Equal(new[] { "56", "89" }, Grids.Bound(grid, "febV"));
        }

        [Fact]
        public void MonthReportShowsTypeScoresUnderSpanHeaders()
        {
            Click("结果汇总表");
            RowMergeView grid = Grid("月度结果汇总数据表");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new[] { "36", "48" }, Grids.Bound(grid, "经营管理实得分"));
            // the caption 经营管理类 is painted in the upper half of columns 2 and 3, not over column 1
            Rectangle spanned = grid.GetCellDisplayRectangle(3, -1, false), plain = grid.GetCellDisplayRectangle(1, -1, false);
            // Row index -1 is the header. The checked strip starts 6 pixels below the header's
            // top, is 14 pixels high and sits 2 pixels in from each side.
            Assert.True(Grids.Painted(grid, new Rectangle(spanned.X + 2, spanned.Y + 6, spanned.Width - 4, 14)));
            Assert.False(Grids.Painted(grid, new Rectangle(plain.X + 2, plain.Y + 6, plain.Width - 4, 14)));
        }

        [Fact]
        public void DepartmentYearReportNeedsADepartment()
        {
            // With chkBM unticked, the report stops at a message, which Dialogs.Answer returns as
            // text.
            Assert.Equal(new[] { "请选择一个部室！" }, Dialogs.Answer(() => Click("部室一年成绩")));
            Tick("chkBM");
            Click("部室一年成绩");
            RowMergeView grid = Grid("部室一年成绩数据表");
            Assert.Equal(new[] { "1", "2" }, Grids.Bound(grid, "c_month"));
        }

        [Fact]
        public void DepartmentMonthReportEndsWithTheTotalRow()
        {
            Click("部室月考核成绩");
            RowMergeView grid = Grid("部室月考核结果");
            // The four indicator rows are followed by a 总分 row whose score is S01's January total,
            // 56.
            Assert.Equal(new[] { "指标一", "指标二", "指标三", "共有指标一", "总分" }, Grids.Column(grid, "C_ZBMC"));
            Assert.Equal("56", Grids.Column(grid, "C_KHFZ").Last());

            // a month without records: an empty grid, and nothing to export
            Shell.Field<DateTimePicker>(view, "dtpStart").Value = new DateTime(Year, 6, 1);
            // June 2015 has no templates, so the grid is emptied, and exporting then stops at a
            // message.
            Click("部室月考核成绩");
            Assert.Empty(Grids.Column(grid, "C_ZBMC"));
            Assert.Equal(new[] { "没有符合条件的数据！" }, Dialogs.Answer(() => Shell.Field<ToolStripButton>(view, "btnExport").PerformClick()));
        }

        [Fact]
        public void IndicatorReportNeedsTypeAndIndicatorAndRanksTheDepartments()
        {
            Assert.Equal(new[] { "请选择要指标类型和指标!" }, Dialogs.Answer(() => Click("月度指标成绩统计")));
            Tick("chkZBLX");
            Tick("chkZB");
            Click("月度指标成绩统计");
            RowMergeView grid = Grid("指标成绩数据表");
            Assert.Equal(new[] { "24", "14.4" }, Grids.Bound(grid, "C_KHFZ"));
        }

        [Fact]
        public void CentreHistoryChartHasAPointAPeriod()
        {
            Click("信息中心历史成绩曲线");
            // 72.5 is the mean of the two departments' totals, (56 + 89) / 2, in each month.
            Assert.Contains("2015-1=72.5", Points(Curve()));
            Assert.Contains("2015-2=72.5", Points(Curve()));
            Assert.Equal("信息中心月度考核历史成绩", Shell.Field<Chart>(view, "Chart1").Titles[0].Text);
        }

        [Fact]
        public void DepartmentHistoryChartNeedsADepartmentAndCoversTheRange()
        {
            Assert.Equal(new[] { "请选择部室!" }, Dialogs.Answer(() => Click("部室历史成绩曲线")));
            // The centre chart is drawn and its pending paints flushed first, so the counter only
            // sees paints that follow the switch to the department series.
            Click("信息中心历史成绩曲线");
            Application.DoEvents();
            int painted = 0;
            Shell.Field<Chart>(view, "Chart1").Paint += delegate { painted++; };
            Tick("chkBM");
            Click("部室历史成绩曲线");
            // S01's total, 56, in each month of the range.
            Assert.Equal(new[] { "2015-1=56", "2015-2=56" }, Points(Curve()));
            Application.DoEvents();
            Assert.True(painted > 0, "the chart shows its new series");
        }

        [Fact]
        public void IndicatorUsageChartGivesTheShareOfTemplatesUsingIt()
        {
            Tick("chkZB");
            Click("指标使用频率");
            // two templates of four in the range use 010101 each month
            Assert.Equal(new[] { "2015-1=50", "2015-2=50" }, Points(Curve()));
            // under 季度 both the count and the divisor take 季度 templates: one, using 010101 in March
            Templates.Add("S01", "测试一部", Year, 3, 4, "季度");
            // In this class's setup '95' is 季度, and the end moves to March so the new template
            // falls in range.
            Shell.Field<ComboBox>(view, "cmbKhzq").SelectedValue = "95";
            Shell.Field<DateTimePicker>(view, "dtpEnd").Value = new DateTime(Year, 3, 1);
            Click("指标使用频率");
            Assert.Equal(new[] { "2015-3=100" }, Points(Curve()));
        }

        [Fact]
        public void ChartSettingsApplyToTheCurve()
        {
            Click("信息中心历史成绩曲线");
            Shell.Field<ComboBox>(view, "comboBoxSeries1").SelectedItem = "Column";
            Shell.Field<CheckBox>(view, "checkBoxShow3D").Checked = true;
            Shell.Field<CheckBox>(view, "checkBoxShowMargin").Checked = false;
            Chart chart = Shell.Field<Chart>(view, "Chart1");
            Assert.Equal(SeriesChartType.Column, Curve().ChartType);
            // Column sets the border width to 1; switching back to Line sets it to 3.
            Assert.Equal(1, Curve().BorderWidth);
            Assert.True(chart.ChartAreas[0].Area3DStyle.Enable3D);
            Assert.False(chart.ChartAreas[0].AxisX.IsMarginVisible);
            Shell.Field<ComboBox>(view, "comboBoxSeries1").SelectedItem = "Line";
            Assert.Equal(3, Curve().BorderWidth);
        }

        [Fact]
        public void EachReportTabExportsItsWorkbook()
        {
            // All three boxes are ticked so no report stops at a selection message before its
            // export.
            Tick("chkBM");
            Tick("chkZBLX");
            Tick("chkZB");
            var reports = new[]
            {
                Tuple.Create("年内每月成绩统计", "信息中心2015年部室绩效考核成绩汇总表"),
                Tuple.Create("结果汇总表", "信息中心2015年1月考核成绩汇总表"),
                Tuple.Create("部室一年成绩", "信息中心2015年测试一部考核成绩汇总表"),
                Tuple.Create("部室月考核成绩", "测试一部1月份部室绩效考核表"),
                Tuple.Create("月度指标成绩统计", "信息中心2015年1月[指标一]考核成绩汇总表"),
            };
            foreach (var report in reports)
            {
                Click(report.Item1);
                // Exports.Run captures the workbook the click writes; its A1 title is built from
                // the year, month, department or indicator in the filters.
                Assert.Equal(report.Item2, Exports.Run(() => Shell.Field<ToolStripButton>(view, "btnExport").PerformClick()).Cell("A1").GetString());
            }
        }
    }
}
