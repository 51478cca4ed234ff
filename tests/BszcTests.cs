/*
 * Drives the department self-assessment screen for S01 against fresh 2013 data. S01 has templates
 * for January, February and March, added with last Add arguments 1, 0 and 2; S02 has one for
 * January; April has none. Open builds a view and picks year and then month, and the month decides
 * which template loads. Tests enter self scores in the grid, feed key presses to the cell editor's
 * handler through Shell.Call, press toolbar buttons, and check the labels, the grid's painting and
 * the stored rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AssessmentModule.BszcManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    /// <summary>部室自测评分, opened as the shell opens it, for department S01 on 月度 2013.</summary>
    public class BszcTests : IDisposable
    {
        private readonly Shell shell = new Shell("S01", "测试一部");
        private readonly string open;

        public BszcTests()
        {
            Sql.Exec("AssessmentData", "replace into T_Zbkgl_KHLXB values ('01','月度','')");
            Templates.Departments();
            Templates.ClearYear(2013);
            open = Templates.Add("S01", "测试一部", 2013, 1, 1);
            Templates.Add("S01", "测试一部", 2013, 2, 0);
            Templates.Add("S01", "测试一部", 2013, 3, 2);
            // S02's January template is there to show that finishing S01's leaves it untouched.
            Templates.Add("S02", "测试二部", 2013, 1, 1);
        }

        public void Dispose() { shell.Dispose(); }

        private BszcView Open(string month)
        {
            BszcView view = shell.Open<BszcView>(new RunWorkItem());
            Shell.Field<ToolStripComboBox>(view, "cmbYear").SelectedItem = "2013";
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = month;
            return view;
        }

        private static DataGridView Grid(BszcView view) { return Shell.Field<DataGridView>(view, "rowMergeView1"); }

        private static string State(BszcView view) { return Shell.Field<ToolStripLabel>(view, "LblInfo").Text; }

        private static void Click(BszcView view, string button) { Shell.Field<ToolStripButton>(view, button).PerformClick(); }

        [Fact]
        public void TheDepartmentsTemplateShowsMergedByTypeWithItsState()
        {
            BszcView view = Open("1");
            DataGridView grid = Grid(view);
            // Indicators of every type come back in one grid, the shared 共有指标一 last.
            Assert.Equal(new[] { "指标一", "指标二", "指标三", "共有指标一" }, Grids.Column(grid, "C_ZBMC"));
            Assert.Equal("自评正在进行", State(view));
            // While the self-assessment runs, the self-score column is editable.
            Assert.False(grid.Columns["C_ZPFZ"].ReadOnly);
            // 经营管理 holds two indicators: its name is painted on the first row only
            Assert.True(Grids.ShowsText(grid, "C_ZBLXMC", 0));
            Assert.False(Grids.ShowsText(grid, "C_ZBLXMC", 1));
            // Row 2 starts another type, so its name is painted again.
            Assert.True(Grids.ShowsText(grid, "C_ZBLXMC", 2));
        }

        [Fact]
        public void EachTemplateStateHasItsText()
        {
            BszcView view = Open("2");
            // February's template shows as not started, March's as finished with its self-score
            // column locked, and April as having no template.
            Assert.Equal("自评尚未开始", State(view));
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = "3";
            Assert.Equal("自评已经结束", State(view));
            Assert.True(Grid(view).Columns["C_ZPFZ"].ReadOnly);
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = "4";
            Assert.Equal("模板尚未制定", State(view));
        }

        [Fact]
        public void SavingStoresTheSelfScoresWithScorerAndDateAndShowsTheTotals()
        {
            BszcView view = Open("1");
            DataGridView grid = Grid(view);
            // Values are entered as text, as typing into the cell would give them.
            Grids.Row(grid, "C_ZBDM", "010101").Cells["C_ZPFZ"].Value = "8";
            Grids.Row(grid, "C_ZBDM", "010102").Cells["C_ZPFZ"].Value = "9.5";
            var texts = Dialogs.Answer(() => Click(view, "btnSave"));
            Assert.Equal(new[] { "保存成功！" }, texts);
            // The decimal 9.5 is stored as entered.
            Assert.Equal(9.5, Templates.Indicator(open, "C_ZPFZ", "010102"));
            Assert.Equal("测试员", Sql.Query("AssessmentData", "select C_ZPR from T_KHGL_BSKHCJJLB where C_MbId='" + open + "' and C_ZBDM='010101'").Rows[0][0]);
            // The scoring date is stored without a time of day, so it compares equal to today's
            // date.
            Assert.Equal(DateTime.Today, Sql.Query("AssessmentData", "select D_ZPSJ from T_KHGL_BSKHCJJLB where C_MbId='" + open + "' and C_ZBDM='010101'").Rows[0][0]);
            // 经营管理 48 * 17.5 / 20 = 42, 计划与技术管理 0, 共有类 0
            Assert.Equal("标准分：40 标准得分：17.5 实际分：80 实际得分：42 共有类得分：0 部室得分：42", Shell.Field<Label>(view, "LblScoreInfo").Text);
        }

        [Fact]
        public void ASelfScoreOverTheStandardScoreIsRefused()
        {
            BszcView view = Open("1");
            // 指标一's standard score is 10, so 11 is refused.
            Grids.Row(Grid(view), "C_ZBDM", "010101").Cells["C_ZPFZ"].Value = "11";
            var texts = Dialogs.Answer(() => Click(view, "btnSave"));
            Assert.Equal(new[] { "指标一:自评分值超过标准分！" }, texts);
            // The refused save writes nothing for that indicator.
            Assert.Equal(DBNull.Value, Sql.Query("AssessmentData", "select C_ZPFZ from T_KHGL_BSKHCJJLB where C_MbId='" + open + "' and C_ZBDM='010101'").Rows[0][0]);
        }

        [Fact]
        public void OnlyDigitsAndOneDecimalPointCanBeTyped()
        {
            BszcView view = Open("1");
            DataGridView grid = Grid(view);
            grid.CurrentCell = Grids.Row(grid, "C_ZBDM", "010101").Cells["C_ZPFZ"];
            grid.CurrentCell.Value = "7.5";   //已有带小数点的分值
            grid.BeginEdit(true);
            TextBox box = (TextBox)grid.EditingControl;
            // Sets the editor's text, puts the caret at its end, sends one key to the view's
            // handler and reports whether the handler swallowed it.
            Func<string, char, bool> refused = (typed, key) =>
            {
                box.Text = typed;
                box.SelectionStart = typed.Length;
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                // Shell.Call invokes the handler directly, as the grid would for a key pressed in
                // its editor.
                Shell.Call(view, "Cells_KeyPress", box, press);
                return press.Handled;
            };
            Assert.False(refused("", '7'));
            // Letters are swallowed.
            Assert.True(refused("", 'a'));
            Assert.False(refused("8", '.'));   //重新输入的分值的第一个小数点
            // A second point is refused. The first was accepted although the cell's stored 7.5
            // already holds one, so the check reads the editor's text.
            Assert.True(refused("8.", '.'));
            // CancelEdit leaves edit mode without committing the editor's text.
            grid.CancelEdit();
        }

        [Fact]
        public void FinishingClosesTheSelfAssessment()
        {
            BszcView view = Open("1");
            // Yes answers the confirmation; the last message is the completion notice.
            var texts = Dialogs.Answer(() => Click(view, "btnFinish"), DialogResult.Yes);
            Assert.Equal("自评已经结束！", texts.Last());
            Assert.Equal(2, Templates.Value("select C_ControlFlag from T_KHGL_KHMBJLB where C_MbId='" + open + "'"));
            // Only S01's template is finished; S02's of the same month keeps C_ControlFlag 1.
            Assert.Equal(1, Templates.Value("select C_ControlFlag from T_KHGL_KHMBJLB where C_MbId='S02-2013-1'"));
            Assert.Equal("自评已经结束", State(view));
        }

        [Fact]
        public void ExportWritesTheTemplatesWorkbook()
        {
            BszcView view = Open("1");
            var sheet = Exports.Run(() => Click(view, "btnOutput"));
            Assert.Equal("测试一部1月份部室绩效考核表", sheet.Cell("A1").GetString());
            // The first indicator, 指标一, is written at E5.
            Assert.Equal("指标一", sheet.Cell("E5").GetString());

            // a period without a template has nothing to export
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = "4";
            // April has no template, so nothing is written.
            Assert.True(Exports.NoneWritten(() => Click(view, "btnOutput")));
        }
    }
}
