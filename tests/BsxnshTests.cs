/*
 * Drives the efficiency-review screen for a user of S01 against fresh 2014 data. S01's and S02's
 * January templates are added with last Add arguments 2 and 3, which the screen shows as 审核尚未开始
 * and 审核正在进行, and S02's indicator 010101 is self-scored. Open builds a view and picks year, month
 * and finally department, because the department combo decides whose template loads. Tests enter
 * review scores in the grid, press toolbar buttons, answer the dialogs these raise, and check the
 * label, the grid and the stored rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AssessmentModule.BsxnshManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    /// <summary>效能审核, opened as the shell opens it by a reviewer of S01, on 月度 2014/1.</summary>
    public class BsxnshTests : IDisposable
    {
        /// <summary>
        /// The user belongs to S01, yet the department combo lets the reviewer load S02's template.
        /// </summary>
        private readonly Shell shell = new Shell("S01", "测试一部");
        private readonly string reviewed;

        public BsxnshTests()
        {
            Sql.Exec("AssessmentData", "replace into T_Zbkgl_KHLXB values ('01','月度','')");
            Templates.Departments();
            Templates.ClearYear(2014);
            Templates.Add("S01", "测试一部", 2014, 1, 2);
            // S02's template is the one under review; its id is kept for the database checks.
            reviewed = Templates.Add("S02", "测试二部", 2014, 1, 3);
            // Self score 8 and a null review score for 010101; the review score is what these
            // tests enter.
            Templates.Score(reviewed, "010101", "8", "null");
        }

        public void Dispose() { shell.Dispose(); }

        private BsxnshView Open(string depId)
        {
            BsxnshView view = shell.Open<BsxnshView>(new RunWorkItem());
            Shell.Field<ToolStripComboBox>(view, "cmbYear").SelectedItem = "2014";
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = "1";
            // The department is chosen last; changing it reloads the grid, as the first test shows
            // by switching from S01 to S02.
            Shell.Field<ToolStripComboBox>(view, "cmbBs").ComboBox.SelectedValue = depId;
            return view;
        }

        private static DataGridView Grid(BsxnshView view) { return Shell.Field<DataGridView>(view, "rowMergeView1"); }

        private static string State(BsxnshView view) { return Shell.Field<ToolStripLabel>(view, "LblInfo").Text; }

        private static void Click(BsxnshView view, string button) { Shell.Field<ToolStripButton>(view, button).PerformClick(); }

        [Fact]
        public void TheDepartmentPickerChoosesWhoseTemplateShows()
        {
            BsxnshView view = Open("S01");
            // S01's template is not yet under review, so its review column is locked.
            Assert.Equal("审核尚未开始", State(view));
            Assert.True(Grid(view).Columns["C_XNSHFZ"].ReadOnly);
            Shell.Field<ToolStripComboBox>(view, "cmbBs").ComboBox.SelectedValue = "S02";
            Assert.Equal("审核正在进行", State(view));
            Assert.Equal(new[] { reviewed }, Grids.Column(Grid(view), "C_MbId").Distinct());
            Assert.Equal("8", Grids.Row(Grid(view), "C_ZBDM", "010101").Cells["C_ZPFZ"].FormattedValue);
            // Once S02's template is loaded, the review column becomes editable.
            Assert.False(Grid(view).Columns["C_XNSHFZ"].ReadOnly);
        }

        [Fact]
        public void SavingStoresTheReviewScoresAndRefusesOneOverTheStandard()
        {
            BsxnshView view = Open("S02");
            Grids.Row(Grid(view), "C_ZBDM", "010101").Cells["C_XNSHFZ"].Value = "7";
            // A valid save shows exactly one message box.
            Assert.Equal(new[] { "保存成功！" }, Dialogs.Answer(() => Click(view, "btnSave")));
            Assert.Equal(7, Templates.Indicator(reviewed, "C_XNSHFZ", "010101"));
            // The reviewer recorded is the shell user's name 测试员, not the department.
            Assert.Equal("测试员", Sql.Query("AssessmentData", "select C_XNSHR from T_KHGL_BSKHCJJLB where C_MbId='" + reviewed + "' and C_ZBDM='010101'").Rows[0][0]);

            Grids.Row(Grid(view), "C_ZBDM", "010201").Cells["C_XNSHFZ"].Value = "21";
            // 指标三 has standard score 20, so 21 is refused with a message naming the indicator, and
            // that row's review score stays unwritten.
            Assert.Equal(new[] { "指标三:效能审核分值超过标准分！" }, Dialogs.Answer(() => Click(view, "btnSave")));
            Assert.Equal(DBNull.Value, Sql.Query("AssessmentData", "select C_XNSHFZ from T_KHGL_BSKHCJJLB where C_MbId='" + reviewed + "' and C_ZBDM='010201'").Rows[0][0]);
        }

        [Fact]
        public void FinishingClosesTheReviewAndComputesTheScores()
        {
            BsxnshView view = Open("S02");
            // The review score 6 is written straight to the database after the view is open; the
            // results checked below are computed from it.
            Templates.Score(reviewed, "010101", "8", "6");
            // DialogResult.Yes answers the confirmation, so both the question and the completion
            // notice appear.
            var texts = Dialogs.Answer(() => Click(view, "btnFinish"), DialogResult.Yes);
            Assert.Equal(new[] { "请确认审核已经结束？\n结束后将不能修改", "审核已经结束！" }, texts);
            Assert.Equal(4, Templates.Value("select C_ControlFlag from T_KHGL_KHMBJLB where C_MbId='" + reviewed + "'"));
            // The review score 6 is scaled by the type's actual total 48 over its standard total
            // 20: 48 × 6 / 20 = 14.4.
            Assert.Equal(48 * 6 / 20.0, Templates.Indicator(reviewed, "C_KHFZ", "010101"), 6);
            // Only 010101 carries a score, so type 01's result is that indicator's 14.4.
            Assert.Equal(14.4, Templates.Type(reviewed, "C_LXSJDF", "01"), 6);
            Assert.Equal("审核已经结束", State(view));
        }

        [Fact]
        public void ExportWritesTheShownTemplatesWorkbook()
        {
            BsxnshView view = Open("S02");
            var sheet = Exports.Run(() => Click(view, "btnOutput"));
            Assert.Equal("测试二部1月份部室绩效考核表", sheet.Cell("A1").GetString());

            // a period without a template has nothing to export
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = "2";
            // Month 2 has no S02 template, so no workbook is written.
            Assert.True(Exports.NoneWritten(() => Click(view, "btnOutput")));
        }
    }
}
