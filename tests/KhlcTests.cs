using System;
using System.Windows.Forms;
using AssessmentModule.KhlcManagement;
using AssessmentModule.ManageDataService;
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
            Sql.Exec("AssessmentData", "replace into T_Zbkgl_KHLXB values ('01','月度','')");
            Templates.Departments();
            Templates.ClearYear(2017);
            a = Templates.Add("S01", "测试一部", 2017, 1, 0);
            b = Templates.Add("S02", "测试二部", 2017, 1, 2);
            view = shell.Open<KhlcView>(new RunWorkItem());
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
            Pick("2017", "2");
            Assert.Empty(States);
        }

        [Fact]
        public void StartingMovesOnlyTheTemplatesInTheStateBefore()
        {
            Click("btnStartSelf");
            Assert.Equal(1, Flag(a));
            Assert.Equal(2, Flag(b));
            Assert.Equal("开始自评：1个模板", shell.Root.State["HintInfo"]);
            Click("btnStartReview");
            Assert.Equal(1, Flag(a));
            Assert.Equal(3, Flag(b));
            Assert.Equal(new[] { "自评中", "审核中" }, States);
        }

        [Fact]
        public void CountingFillsEachTemplatesScoresAndTotal()
        {
            Templates.ScoreExample(a, b);
            Templates.Chain(a);
            Templates.Chain(b);
            Click("btnCount");
            Assert.Equal(new[] { "56", "89" }, Grids.Column(Shell.Field<DataGridView>(view, "dgvMb"), "C_MbValue"));
            Assert.Equal(9, Templates.Type(b, "C_LXSJDF", "02"), 6);
            Assert.Equal("成绩计算完成！", shell.Root.State["HintInfo"]);
        }
    }
}
