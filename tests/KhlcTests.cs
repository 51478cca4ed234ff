/*
 * Drives KhlcView against seeded templates and checks how it lists them, moves their C_ControlFlag
 * through the assessment and computes scores. The constructor fixes the period types and seeds two
 * 2017/1 templates at flags 0 and 2. It then opens the view in a Shell and selects 月度 2017/1.
 * Tests reach the view's private controls through Shell.Field. The last test also uses the
 * self-assessment and review screens to take two templates from flag 0 to 4.
 */
using System;
using System.Windows.Forms;
using AssessmentModule.KhlcManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    /// <summary>考核流程, opened as the shell opens it, on 月度 2017/1 with S01's and S02's templates.</summary>
    public class KhlcTests : IDisposable
    {
        private readonly Shell shell = new Shell();
        private readonly KhlcView view;
        private readonly string a, b;

        public KhlcTests()
        {
            // replace into keeps both period-type rows present on every run; '95' gives the
            // end-to-end test a period type, 流程测试, of its own.
            Sql.Exec("AssessmentData", "replace into T_Zbkgl_KHLXB values ('01','月度',''),('95','流程测试','')");
            Templates.Departments();
            Templates.ClearYear(2017);
            // Flag 0 lists as 未开始 and flag 2 as 自评结束; the start tests rely on this pair of states.
            a = Templates.Add("S01", "测试一部", 2017, 1, 0);
            b = Templates.Add("S02", "测试二部", 2017, 1, 2);
            view = shell.Open<KhlcView>(new RunWorkItem());
            // SelectedValue is set on the hosted ComboBox because ToolStripComboBox has no such
            // property; '01' is the code paired with 月度 above.
            Shell.Field<ToolStripComboBox>(view, "cmbKhzq").ComboBox.SelectedValue = "01";
            Pick("2017", "1");
        }

        public void Dispose() { shell.Dispose(); }

        private void Pick(string year, string month)
        {
            Shell.Field<ToolStripComboBox>(view, "cmbYear").SelectedItem = year;
            Shell.Field<ToolStripComboBox>(view, "cmbMonth").SelectedItem = month;
        }

        private void Click(string button) { Shell.Field<ToolStripButton>(view, button).PerformClick(); }

        private string[] States { get { return Grids.Column(Shell.Field<DataGridView>(view, "dgvMb"), "C_State"); } }

        private double Flag(string mbid) { return Templates.Value("select C_ControlFlag from T_KHGL_KHMBJLB where C_MbId='" + mbid + "'"); }

        [Fact]
        public void APeriodsTemplatesListWithTheirStates()
        {
            Assert.Equal(new[] { "测试一部", "测试二部" }, Grids.Column(Shell.Field<DataGridView>(view, "dgvMb"), "DepName"));
            Assert.Equal(new[] { "未开始", "自评结束" }, States);
            // February 2017 has no templates, so the grid empties instead of keeping January's
            // rows.
            Pick("2017", "2");
            Assert.Empty(States);
        }

        [Fact]
        public void StartingMovesOnlyTheTemplatesInTheStateBefore()
        {
            // Only a moves, from 0 to 1; b stays at 2, so the hint counts one template.
            Click("btnStartSelf");
            Assert.Equal(1, Flag(a));
            Assert.Equal(2, Flag(b));
            Assert.Equal("开始自评：1个模板", shell.Root.State["HintInfo"]);
            // b moves from 2 to 3, while a, still at 1, is left alone.
            Click("btnStartReview");
            Assert.Equal(1, Flag(a));
            Assert.Equal(3, Flag(b));
            Assert.Equal(new[] { "自评中", "审核中" }, States);
        }

        [Fact]
        public void ATemplateGoesThroughTheWholeAssessmentAndItsScoresAreComputed()
        {
            // the current period, as the self-assessment and review screens open on it, of an assessment type of its own
            DateTime now = DateTime.Now;
            string s01 = Templates.Add("S01", "测试一部", now.Year, now.Month, 0, "流程测试"), s02 = Templates.Add("S02", "测试二部", now.Year, now.Month, 0, "流程测试");
            Shell.Field<ToolStripComboBox>(view, "cmbKhzq").ComboBox.SelectedValue = "95";
            Pick(now.Year.ToString(), now.Month.ToString());
            Click("btnStartSelf");

            foreach (var self in new[] { Tuple.Create("S01", new[] { "010101", "8", "010102", "9", "020101", "10" }),
                                         Tuple.Create("S02", new[] { "010101", "10", "010102", "10", "010201", "20" }) })
            {
                // Each department gets a separate Shell built from its id, disposed before the
                // next department's screen opens.
                using (Shell own = new Shell(self.Item1, self.Item1))
                {
                    var bszc = own.Open<AssessmentModule.BszcManagement.BszcView>(new AssessmentModule.BszcManagement.RunWorkItem());
                    Shell.Field<ToolStripComboBox>(bszc, "cmbKhzq").ComboBox.SelectedValue = "95";
                    DataGridView grid = Shell.Field<DataGridView>(bszc, "rowMergeView1");
                    // Item2 alternates indicator code and score, so i steps by 2 and the score is
                    // at i + 1. S01 leaves 010201 blank and S02 leaves 020101 blank.
                    for (int i = 0; i < self.Item2.Length; i += 2)
                        Grids.Row(grid, "C_ZBDM", self.Item2[i]).Cells["C_ZPFZ"].Value = self.Item2[i + 1];
                    // Finishing asks for confirmation; answering Yes lets the click complete and
                    // brings the template to flag 2.
                    Dialogs.Answer(() => Shell.Field<ToolStripButton>(bszc, "btnFinish").PerformClick(), DialogResult.Yes);
                }
            }
            Assert.Equal(new[] { 2.0, 2.0 }, new[] { Flag(s01), Flag(s02) });
            Click("btnStartReview");

            var review = shell.Open<AssessmentModule.BsxnshManagement.BsxnshView>(new AssessmentModule.BsxnshManagement.RunWorkItem());
            Shell.Field<ToolStripComboBox>(review, "cmbKhzq").ComboBox.SelectedValue = "95";
            ComboBox department = Shell.Field<ToolStripComboBox>(review, "cmbBs").ComboBox;
            department.SelectedValue = "S01";
            Grids.Row(Shell.Field<DataGridView>(review, "rowMergeView1"), "C_ZBDM", "010101").Cells["C_XNSHFZ"].Value = "6";
            // The edited review score of 6 is saved before finishing; S02 is finished with no
            // edits.
            Dialogs.Answer(() => Shell.Field<ToolStripButton>(review, "btnSave").PerformClick());
            Dialogs.Answer(() => Shell.Field<ToolStripButton>(review, "btnFinish").PerformClick(), DialogResult.Yes);
            department.SelectedValue = "S02";
            Dialogs.Answer(() => Shell.Field<ToolStripButton>(review, "btnFinish").PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { 4.0, 4.0 }, new[] { Flag(s01), Flag(s02) });

            // The totals below add each department's own and shared parts: 36 + 20 = 56 and 80 + 9
            // = 89.
            Click("btnCount");
            // S01: own 36 (经营管理 48 * 15 / 20) and shared 20 from S02's own 80; S02: own 80 and shared 9
            Assert.Equal(new[] { "审核结束", "审核结束" }, States);
            Assert.Equal(new[] { "56", "89" }, Grids.Column(Shell.Field<DataGridView>(view, "dgvMb"), "C_MbValue"));
            Assert.Equal("成绩计算完成！", shell.Root.State["HintInfo"]);
        }
    }
}
