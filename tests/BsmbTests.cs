/*
 * Drives the department template screen through its toolbar controls, which Shell.Field reaches by
 * name, against data the constructor sets up again for each test instance. The constructor
 * registers the 月度 cycle, clears 2016, adds January templates for S01 and S02, and scores S01's.
 * It then opens the view and picks cycle, year and month, so every test starts on S01's January
 * template. Tests change the period with Pick or press buttons with Click, then read the result
 * from the info label, the grid, the stored rows or the shell's state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AssessmentModule.BsJxMbManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    /// <summary>部室绩效模板, opened as the shell opens it, on 月度 2016: S01 and S02 have January's templates, S01's scored.</summary>
    public class BsmbTests : IDisposable
    {
        /// <summary>
        /// The shell's department, S01, decides whose template the view shows and copies; every
        /// title asserted below names 测试一部.
        /// </summary>
        private readonly Shell shell = new Shell("S01", "测试一部");
        private readonly BsmbView view;
        private readonly string january;

        public BsmbTests()
        {
            // replace into keeps a single 月度 row however often the constructor runs; its id 01 is
            // the value the cycle combo is set to below.
            Sql.Exec("AssessmentData", "replace into T_Zbkgl_KHLXB values ('01','月度','')");
            Templates.Departments();
            // Clearing the year first lets the copy test count exactly one March template,
            // whatever earlier runs left behind.
            Templates.ClearYear(2016);
            // Add returns the new template's id; only S01's January id is kept, for scoring.
            january = Templates.Add("S01", "测试一部", 2016, 1, 4);
            Templates.Add("S02", "测试二部", 2016, 1, 4);
            // Indicator 010101 gets self score 8 and review score 6; the first test reads that 6
            // back from the C_XNSHFZ column.
            Templates.Score(january, "010101", "8", "6");
            view = shell.Open<BsmbView>(new RunWorkItem());
            Shell.Field<ToolStripComboBox>(view, "cmbKhzq").ComboBox.SelectedValue = "01";
            // The period is picked after the cycle, so each test begins with the grid on 2016/1.
            Pick("2016", "1");
        }

        public void Dispose() { shell.Dispose(); }

        /// <summary>
        /// Setting SelectedItem alone is enough to reload the view: no refresh is called, yet the
        /// tests see the label and grid change.
        /// </summary>
        private void Pick(string year, string month)
        {
            Shell.Field<ToolStripComboBox>(view, "cmbYear").SelectedItem = year;
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = month;
        }

        private void Click(string button) { Shell.Field<ToolStripButton>(view, button).PerformClick(); }

        private string Info { get { return Shell.Field<ToolStripLabel>(view, "LblInfo").Text; } }

        private DataGridView Grid { get { return Shell.Field<DataGridView>(view, "rowMergeView1"); } }

        [Fact]
        public void ThePickedDepartmentsTemplateShowsOrTheScreenSaysThereIsNone()
        {
            // January's template is listed with its four indicators and the stored review score,
            // and the grid takes no edits.
            Assert.Equal("测试一部2016年1月考核模板", Info);
            Assert.Equal(new[] { "指标一", "指标二", "指标三", "共有指标一" }, Grids.Column(Grid, "C_ZBMC"));
            Assert.Equal("6", Grids.Column(Grid, "C_XNSHFZ")[0]);
            Assert.True(Grid.ReadOnly);
            // February has no template, so the label says so and the grid is emptied rather than
            // keeping January's rows.
            Pick("2016", "2");
            Assert.Equal("模板尚未制定", Info);
            Assert.Empty(Grids.Column(Grid, "C_ZBMC"));
        }

        [Fact]
        public void CopyMakesThePeriodsTemplateFromTheLatestEarlierOneOnce()
        {
            // Neither March nor February has a template, so the copy's source can only be January.
            Pick("2016", "3");
            // The second click must not add another template; the count below expects one row.
            Click("btnCopy");
            Click("btnCopy");
            Assert.Equal("测试一部2016年3月考核模板", Info);
            Assert.Equal(1, Templates.Value("select count(*) from T_KHGL_KHMBJLB where DepId='S01' and C_Year=2016 and C_Month=3 and C_ControlFlag=0 and C_LogonName='tester'"));
            // The copy keeps each indicator's standard score (10, 10, 20, 10) but carries none of
            // January's review scores.
            Assert.Equal(new[] { "", "", "", "" }, Grids.Column(Grid, "C_XNSHFZ"));
            Assert.Equal(new[] { "10", "10", "20", "10" }, Grids.Column(Grid, "C_BZFZ"));
            // The completion hint goes to the shell's shared state, not to a message box.
            Assert.Equal("模板复制完成！", shell.Root.State["HintInfo"]);
        }

        [Fact]
        public void SynchronisingBringsTheLibrarysStandardScoresIntoTheShownTemplate()
        {
            // The library now gives 指标二 (010102) standard score 15 instead of the templates' 10.
            Sql.Exec("AssessmentData", "replace into T_Zbkgl_BSZBKWH (C_ZBDM,C_ZBMC,C_ZBLXDM,C_BZFZ,C_ActiveFlag) values ('010102','指标二','0101',15,'1')");
            Click("btnSyn");
            Assert.Equal("15", Grids.Row(Grid, "C_ZBMC", "指标二").Cells["C_BZFZ"].FormattedValue);
            // Only the shown S01 template is synchronised; S02's copy of 010102 keeps 10.
            Assert.Equal(10, Templates.Indicator("S02-2016-1", "C_BZFZ", "010102"));
        }

        [Fact]
        public void AllTemplatesListsThePeriodsDepartmentsAndOpensOneOnDoubleClick()
        {
            string[] listed = null, shown = null;
            string title = null;
            Dialogs.Answer(() => Click("btnAll"), (Action<Form>)(list =>
            {
                ListView items = Shell.Field<ListView>(list, "listView1");
                // Name holds the department id and Text its name; sorting keeps the check
                // independent of list order.
                listed = items.Items.Cast<ListViewItem>().Select(i => i.Name + " " + i.Text).OrderBy(s => s).ToArray();
                items.Items.Cast<ListViewItem>().First(i => i.Name == "S02").Selected = true;
                // The double-click is queued with BeginInvoke so it runs from the list form's
                // message loop after this callback returns; the template form it opens is handled
                // by the inner Dialogs.Answer.
                list.BeginInvoke((Action)(() =>
                {
                    Dialogs.Answer(() => Shell.Call(list, "listView1_DoubleClick", items, EventArgs.Empty), (Action<Form>)(template =>
                    {
                        title = template.Text;
                        shown = ((System.Data.DataTable)Shell.Field<DataGridView>(template, "rowMergeView1").DataSource).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["C_MbId"]).ToArray();
                        template.Close();
                    }));
                    // Closing the list ends the outer modal loop, so the btnAll click returns.
                    list.Close();
                }));
            }));
            Assert.Equal(new[] { "S01 测试一部", "S02 测试二部" }, listed);
            Assert.Equal("测试二部2016年1月考核模板", title);
            // Every row shown belongs to S02's template, the one selected before the double-click.
            Assert.Equal(new[] { "S02-2016-1" }, shown.Distinct());
        }

        [Fact]
        public void ExportWritesTheShownTemplatesWorkbook()
        {
            // Exports.Run captures the workbook the export writes; its title cell names the
            // shell's department and the month.
            var sheet = Exports.Run(() => Click("btnOutput"));
            Assert.Equal("测试一部1月份部室绩效考核表", sheet.Cell("A1").GetString());
        }
    }
}
