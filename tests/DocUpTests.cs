using System;
using System.Linq;
using System.Windows.Forms;
using AssessmentModule.DocUpManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    public class DocUpTests
    {
        [Fact]
        public void OpeningDocUpListsTheSignedInDepartmentsDocumentsOfThePickedMonth()
        {
            DateTime now = DateTime.Now;
            string y = now.Year.ToString(), m = now.Month.ToString(), other = now.AddMonths(-1).Month.ToString();
            Sql.Exec("ManagementData", "delete from T_Document where C_DocId like 'dut-%'",
                "insert into T_Document (C_DocId,DepId,C_DocName,C_Year,C_Month) values ('dut-1','T01','mine.xls','" + y + "','" + m + "')," +
                "('dut-2','T02','theirs.xls','" + y + "','" + m + "'),('dut-3','T01','older.xls','" + y + "','" + other + "')");
            using (Shell shell = new Shell())
            {
                DocUpView view = shell.Open<DocUpView>(new RunWorkItem());
                Assert.Equal("部室考核材料管理", shell.Workspace.SelectedTab.Text);
                DataGridView grid = Shell.Field<DataGridView>(view, "dgvDocUpView");
                Assert.Equal(new[] { "mine.xls" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["C_DocName"].Value.ToString()));
            }
        }

        [Fact]
        public void ShowManagerOpensAModuleByTypeNameAndReportsAnUnknownOne()
        {
            using (Shell shell = new Shell())
            {
                shell.Open<DocUpView>(new RunWorkItem());
                DocUpWorkItem workItem = (DocUpWorkItem)shell.Root.WorkItems.AddNew<DocUpWorkItem>();
                var texts = Dialogs.Answer(() => workItem.ShowManager("AssessmentModule.DocUpManagement.RunWorkItem"));
                Assert.Empty(texts);
                Assert.Equal(2, shell.Views<DocUpView>().Count());

                texts = Dialogs.Answer(() => workItem.ShowManager("AssessmentModule.NoSuchModule.RunWorkItem"));
                Assert.Single(texts);
                Assert.StartsWith("不能加载模块", texts[0]);
            }
        }
    }
}
