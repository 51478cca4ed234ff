/*
 * Drives the indicator configuration screen end to end against live databases. The constructor
 * rewrites the fixture rows in AssessmentData and ManagementData and opens the view through Shell.
 * xUnit builds a new instance for every test, so each test starts from those rows and a fresh
 * view, which Dispose closes together with the shell. Tests reach the view's controls by field
 * name, click them, and answer its dialogs through Dialogs.Answer. Results are read back from the
 * database with One or Sql.Query, and from the hint message the view leaves in the shell's root
 * State.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AssessmentModule.BsZbManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    /// <summary>
    /// 基本信息配置, opened as the shell opens it, on rows of its own: item 01, type 0195 with
    /// sub-types 019501 and 019502, indicators 01950101 and 01950102; item 96, grade band 96,
    /// assessment type 96; departments Y1 to Y5, of which Y1, Y2 and Y5 are listed in T_BS.
    /// </summary>
    public class BsZbTests : IDisposable
    {
        private readonly Shell shell = new Shell();
        private readonly BsZbView view;

        public BsZbTests()
        {
            // Each delete is bounded by a like pattern that only the fixture codes match ('0195%',
            // '96%', '9%', 'Y%'), so leftovers from a test that failed midway are cleared before
            // the rows are inserted again. Item 01 is written with replace into, which overwrites
            // an existing 01 row instead of failing on its key. The indicators are 01950101 under
            // 019501 and 01950201 under 019502.
            Sql.Exec("AssessmentData",
                "delete from T_Zbkgl_BSZBLXWH where C_ZBLXDM like '0195%' or C_ZBLXDM like '96%'",
                "delete from T_Zbkgl_BSZBKWH where C_ZBDM like '0195%'",
                "delete from T_Zbkgl_BSKHXMB where C_ProjectCode='96'",
                "delete from T_ZBKGL_JGFDB where C_Level like '9%'",
                "delete from T_Zbkgl_KHLXB where C_LXID like '9%'",
                "delete from T_BS where DepId like 'Y%'",
                "replace into T_Zbkgl_BSKHXMB values ('01','自主指标',80,'','1')",
                "insert into T_Zbkgl_BSKHXMB values ('96','测试项目',20,'','1')",
                "insert into T_Zbkgl_BSZBLXWH values ('0195','测试类型','01','','1'),('019501','子类一','01','','1'),('019502','子类二','01','','1')",
                "insert into T_Zbkgl_BSZBKWH (C_ZBDM,C_ZBMC,C_ZBLXDM,C_BZFZ,C_ActiveFlag) values ('01950101','甲指标','019501',5,'1'),('01950201','乙指标','019502',6,'1')",
                "insert into T_ZBKGL_JGFDB values ('96',60,70,'')",
                "insert into T_Zbkgl_KHLXB values ('96','测试考核','')",
                "insert into T_BS (DepId,DepName,DepOrder,C_ActiveFlag) values ('Y1','一部',801,'1'),('Y2','二部',802,'1'),('Y5','五部',805,'1')");
            // Department holds all five departments, but T_BS lists only Y1, Y2 and Y5, so Y3 and
            // Y4 are the ones that CheckedDepartmentsMoveBetweenTheLists can add. Y3's order 803
            // and coding c3 are what that test expects to find copied into T_BS.
            Sql.Exec("ManagementData", "delete from Department where DepId like 'Y%'",
                "insert into Department (DepId,DepName,DepOrder,coding) values ('Y1','一部',801,''),('Y2','二部',802,''),('Y3','三部',803,'c3'),('Y4','四部',804,''),('Y5','五部',805,'')");
            // The view is opened only after both databases are seeded, so its first load already
            // sees the fixture rows.
            view = shell.Open<BsZbView>(new RunWorkItem());
        }

        public void Dispose() { shell.Dispose(); }

        /// <summary>
        /// Controls are found by their field name as a string, so a renamed field in the view
        /// breaks the tests when they run rather than when they compile.
        /// </summary>
        private T Get<T>(string name) { return Shell.Field<T>(view, name); }

        private void Click(string button)
        {
            // Button and ToolStripItem each have PerformClick but share no type that declares it,
            // hence the two casts. A field of any other type throws InvalidCastException.
            object clicked = Shell.Field<object>(view, button);
            if (clicked is Button) ((Button)clicked).PerformClick();
            else ((ToolStripItem)clicked).PerformClick();
        }

        /// <summary>Brings a tab of the screen to the front, as the user does before working on it.</summary>
        private void Tab(string page) { Get<TabControl>("tbcKHPZ").SelectedTab = Get<TabPage>(page); Application.DoEvents(); }

        /// <summary>
        /// A key that has never been written reads as null, so a test that expects a message fails
        /// if the view sets none.
        /// </summary>
        private string Hint { get { return (string)shell.Root.State["HintInfo"]; } }

        private static TreeNode Node(TreeView tree, string tag)
        {
            // Nodes are matched on Tag, not on their text. First throws if no node carries the
            // tag.
            return Flatten(tree.Nodes).First(n => (string)n.Tag == tag);
        }

        private static TreeNode[] Flatten(TreeNodeCollection nodes)
        {
            // Lists every node depth first, with each parent before its children, so nodes at any
            // depth can be found.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes))).ToArray();
        }

        /// <summary>Clicks a row's header, as the user does to select the row.</summary>
        private static void Select(DataGridView grid, string column, string value)
        {
            DataGridViewRow row = Grids.Row(grid, column, value);
            // Setting CurrentCell can select cells of its own, so the selection is cleared first
            // and then only the wanted row is marked. This leaves exactly one selected row for the
            // view to act on.
            grid.CurrentCell = row.Cells[column];
            grid.ClearSelection();
            row.Selected = true;
        }

        /// <summary>Fills a dialog's text boxes and combo boxes by name, then clicks its 保存.</summary>
        private static Action<Form> Fill(params string[] namesAndValues)
        {
            return form =>
            {
                // Arguments come in pairs of field name and value; an odd count runs past the end
                // of the array. Combo boxes are set through SelectedValue, so the value must be
                // the combo's value member, such as "01" for cmbProject, not its displayed text.
                for (int i = 0; i < namesAndValues.Length; i += 2)
                {
                    Control field = Shell.Field<Control>(form, namesAndValues[i]);
                    if (field is ComboBox) ((ComboBox)field).SelectedValue = namesAndValues[i + 1];
                    else field.Text = namesAndValues[i + 1];
                }
                // Saving is clicked only after every field has been filled, as the user would.
                Shell.Field<Button>(form, "btnSave").PerformClick();
            };
        }

        /// <summary>
        /// Returns the first column of the first row as text; a DBNull becomes "" and an empty
        /// result throws. Several columns are compared at once by joining them with concat_ws, for
        /// example "019501 7 标准 1".
        /// </summary>
        private static string One(string sql) { return Convert.ToString(Sql.Query("AssessmentData", sql).Rows[0][0]); }

        [Fact]
        public void LibraryShowsAPickedTypesIndicatorsOrThoseFoundByName()
        {
            DataGridView grid = Get<DataGridView>("dgvBSZBK");
            Get<TreeView>("tvZBLX").SelectedNode = Node(Get<TreeView>("tvZBLX"), "019501");
            Assert.Equal(new[] { "甲指标" }, Grids.Bound(grid, "C_ZBMC"));
            // With ckblx cleared, the name search is expected to ignore the picked type: 乙指标
            // belongs to 019502 while 019501 is still picked.
            Get<CheckBox>("ckblx").Checked = false;
            Get<ToolStripTextBox>("txtZBMC").Text = "乙指";
            Click("btn_searchbszbk");
            Assert.Equal(new[] { "乙指标" }, Grids.Bound(grid, "C_ZBMC"));
        }

        [Fact]
        public void LibraryIndicatorsAreAddedModifiedAndDeletedThroughTheButtons()
        {
            DataGridView grid = Get<DataGridView>("dgvBSZBK");
            Get<TreeView>("tvZBLX").SelectedNode = Node(Get<TreeView>("tvZBLX"), "019501");
            // The dialog is not given a type code, so the check below shows the new indicator took
            // 019501 from the picked tree node and was made active with flag 1.
            Dialogs.Answer(() => Click("btnAddBSZB"), Fill("txtZBDM", "01950102", "txtZBMC", "丙指标", "txtBZFZ", "7", "txtKHBZ", "标准"));
            Assert.Equal(new[] { "甲指标", "丙指标" }, Grids.Bound(grid, "C_ZBMC"));
            Assert.Equal("019501 7 标准 1", One("select concat_ws(' ',C_ZBLXDM,C_BZFZ,C_KHBZ,C_ActiveFlag) from T_Zbkgl_BSZBKWH where C_ZBDM='01950102'"));

            Select(grid, "ZBDM", "01950102");
            Dialogs.Answer(() => Click("btnUpdateBSZB"), Fill("txtZBMC", "丁指标", "txtBZFZ", "8"));
            Assert.Equal("丁指标 8", One("select concat_ws(' ',C_ZBMC,C_BZFZ) from T_Zbkgl_BSZBKWH where C_ZBDM='01950102'"));

            Select(grid, "ZBDM", "01950101");
            // Deleting only clears C_ActiveFlag and leaves the row in place. The search afterwards
            // shows that inactive indicators are no longer listed.
            Dialogs.Answer(() => Click("btnDelBSZB"), DialogResult.Yes);
            Assert.Equal("0", One("select C_ActiveFlag from T_Zbkgl_BSZBKWH where C_ZBDM='01950101'"));
            Click("btn_searchbszbk");
            Assert.Equal(new[] { "丁指标" }, Grids.Bound(grid, "C_ZBMC"));
        }

        [Fact]
        public void LibraryExportWritesTheTypesWorkbook()
        {
            Get<TreeView>("tvZBLX").SelectedNode = Node(Get<TreeView>("tvZBLX"), "0195");
            // With 0195 picked, the workbook is expected to carry the type name in A2, and in row
            // 3 the sub-type 子类二 beside its indicator 乙指标.
            var sheet = Exports.Run(() => Dialogs.Answer(() => Click("tsbtnOutToExcl")));
            Assert.Equal("测试类型", sheet.Cell("A2").GetString());
            Assert.Equal("子类二", sheet.Cell("B3").GetString());
            Assert.Equal("乙指标", sheet.Cell("C3").GetString());
        }

        [Fact]
        public void TypesShowAPickedNodesChildrenAndAreAddedAndModifiedThroughTheDialog()
        {
            Tab("tbpZBLX");
            DataGridView grid = Get<DataGridView>("dgvBSZBLX");
            TreeView items = Get<TreeView>("tvKHXM");
            // Picking item node 0195 fills the grid with its child types 019501 and 019502.
            items.SelectedNode = Node(items, "0195");
            Assert.Equal(new[] { "019501", "019502" }, Grids.Bound(grid, "C_ZBLXDM"));

            Dialogs.Answer(() => Click("btn_GzglAdd"),
                Fill("txtZBLXDM", "019503", "txtZBLXMC", "子类三", "cmbProject", "01", "txtMemo", "备"));
            Assert.Equal("子类三 01 备 1", One("select concat_ws(' ',C_ZBLXMC,C_ProjectCode,C_Memo,C_ActiveFlag) from T_Zbkgl_BSZBLXWH where C_ZBLXDM='019503'"));

            // Picking 0195 again reloads its children, so the newly added 019503 is in the grid
            // for Select to find.
            items.SelectedNode = Node(items, "0195");
            Select(grid, "C_ZBLXDM", "019503");
            Dialogs.Answer(() => Click("btn_GzglModi"), Fill("txtZBLXMC", "子类叁"));
            Assert.Equal("子类叁", One("select C_ZBLXMC from T_Zbkgl_BSZBLXWH where C_ZBLXDM='019503'"));
        }

        [Fact]
        public void TypesAreEditedInTheGridSavedAndDeleted()
        {
            Tab("tbpZBLX");
            DataGridView grid = Get<DataGridView>("dgvBSZBLX");
            TreeView items = Get<TreeView>("tvKHXM");
            items.SelectedNode = Node(items, "0195");
            // The name is changed in the grid itself, with no dialog, and only btnSaveZBLX writes
            // it.
            Grids.Type(grid, Grids.Row(grid, "C_ZBLXDM", "019502"), "C_ZBLXMC", "改名");
            Click("btnSaveZBLX");
            Assert.Equal("改名", One("select C_ZBLXMC from T_Zbkgl_BSZBLXWH where C_ZBLXDM='019502'"));
            Assert.Equal("指标类型保存成功！", Hint);

            Select(grid, "C_ZBLXDM", "019502");
            Dialogs.Answer(() => Click("btn_GzglDel"), DialogResult.Yes);
            Assert.Equal("0", One("select C_ActiveFlag from T_Zbkgl_BSZBLXWH where C_ZBLXDM='019502'"));
            Assert.Equal("指标类型<改名>已删除！", Hint);
            items.SelectedNode = Node(items, "0195");
            Assert.Equal(new[] { "019501" }, Grids.Bound(grid, "C_ZBLXDM"));   //已删除的类型不再列出

            DataGridViewRow row = Grids.Row(grid, "C_ZBLXDM", "019501");
            grid.CurrentCell = row.Cells["C_ZBLXDM"];
            grid.BeginEdit(true);
            Assert.Equal("019501", row.Cells["C_ZBLXDM"].Value);   //编辑已有类型的代码不改写它
            grid.CancelEdit();

            Grids.Type(grid, row, "C_ZBLXMC", "再改名");
            Sql.Exec("AssessmentData", "rename table T_Zbkgl_BSZBLXWH to T_Zbkgl_BSZBLXWH_away");   //保存时数据库出错
            // The finally block renames the table back even when the click throws, so later tests
            // and reruns still find it. The hint is checked only after the table is restored.
            try { Click("btnSaveZBLX"); }
            finally { Sql.Exec("AssessmentData", "rename table T_Zbkgl_BSZBLXWH_away to T_Zbkgl_BSZBLXWH"); }
            Assert.Equal("指标类型保存失败！", Hint);
        }

        [Fact]
        public void EveryTabsSearchBoxesAreWideEnoughToTypeIn()
        {
            // Each entry is a tab and a box separated by a space. The tab is brought to the front
            // before the width is read, as the user would see it.
            var boxes = new[] { "tbpZBK txtZBMC", "tbpZBLX txtZBLXDM", "tbpZBLX txtZBLXMC", "tbpKHXM txtKHXMMC", "tbpJGFD txtFDLevel", "tbpKHLX txtKHLXMC" };
            foreach (string[] box in boxes.Select(b => b.Split(' ')))
            {
                Tab(box[0]);
                Assert.True(Get<ToolStripTextBox>(box[1]).Width >= 80, box[1] + " is " + Get<ToolStripTextBox>(box[1]).Width + " wide");
            }
        }

        [Fact]
        public void ItemsAreSearchedEditedSavedAndDeleted()
        {
            Tab("tbpKHXM");
            DataGridView grid = Get<DataGridView>("dgvKHXM");
            Get<ToolStripTextBox>("txtKHXMMC").Text = "测试项";
            Click("btnSearchKHXM");
            Assert.Equal(new[] { "96" }, Grids.Bound(grid, "C_ProjectCode"));

            // the score takes digits and may not start with 0: 20 is retyped as 100
            grid.CurrentCell = grid.Rows[0].Cells["C_ProjectStandardScore"];
            grid.BeginEdit(true);
            TextBox box = (TextBox)grid.EditingControl;
            // Puts the given text in the editing box with the caret at its end, passes a '0' key
            // press straight to the view's handler, and reports whether the handler set Handled,
            // which refuses the key. Traced below: "" refuses the 0 because it would lead the
            // number, while "1" gives 10 and "10" gives 100.
            Func<string, bool> refusedZero = typed =>
            {
                box.Text = typed;
                box.SelectionStart = typed.Length;
                KeyPressEventArgs press = new KeyPressEventArgs('0');
                Shell.Call(view, "KHXM_Cells_KeyPress", box, press);
                return press.Handled;
            };
            Assert.True(refusedZero(""));
            Assert.False(refusedZero("1"));
            Assert.False(refusedZero("10"));
            // Cancelling the edit throws away the text typed above, so the row keeps its score of
            // 20.
            grid.CancelEdit();

            Grids.Type(grid, grid.Rows[0], "C_ProjectName", "改项目");
            Click("btnSaveKHXM");
            Assert.Equal("改项目", One("select C_ProjectName from T_Zbkgl_BSKHXMB where C_ProjectCode='96'"));
            // The item is searched for under its new name, which shows the save is visible to the
            // search. It is then deleted, which, as with indicators, only clears its flag.
            Get<ToolStripTextBox>("txtKHXMMC").Text = "改项";
            Click("btnSearchKHXM");
            Select(grid, "C_ProjectCode", "96");
            Dialogs.Answer(() => Click("btnDelKHXM"), DialogResult.Yes);
            Assert.Equal("0", One("select C_ActiveFlag from T_Zbkgl_BSKHXMB where C_ProjectCode='96'"));
        }

        [Fact]
        public void GradeBandsAreSearchedEditedSavedAndDeleted()
        {
            Tab("tbpJGFD");
            DataGridView grid = Get<DataGridView>("dgvJGFD");
            Get<ToolStripTextBox>("txtFDLevel").Text = "96";
            Click("btnSearchJGFD");
            Assert.Equal(new[] { "96" }, Grids.Bound(grid, "C_Level"));
            Grids.Type(grid, grid.Rows[0], "C_HighScore", "79");
            Click("btnSaveJGFD");
            Assert.Equal("79", One("select C_HighScore from T_ZBKGL_JGFDB where C_Level='96'"));
            Select(grid, "C_Level", "96");
            Dialogs.Answer(() => Click("btnDelJGFD"), DialogResult.Yes);
            // Unlike items and types, a grade band is deleted outright: no row remains.
            Assert.Empty(Sql.Query("AssessmentData", "select * from T_ZBKGL_JGFDB where C_Level='96'").Rows);
        }

        [Fact]
        public void AssessmentTypesAreSearchedEditedSavedAndDeleted()
        {
            Tab("tbpKHLX");
            DataGridView grid = Get<DataGridView>("dgvKHLX");
            Get<ToolStripTextBox>("txtKHLXMC").Text = "测试考";
            Click("tsBtnSearchKHLX");
            Assert.Equal(new[] { "96" }, Grids.Bound(grid, "C_LXID"));
            Grids.Type(grid, grid.Rows[0], "C_KHLXMC", "季度考核");
            Click("tsbtnSaveKHLX");
            Assert.Equal("季度考核", One("select C_KHLXMC from T_Zbkgl_KHLXB where C_LXID='96'"));
            Get<ToolStripTextBox>("txtKHLXMC").Text = "季度";
            Click("tsBtnSearchKHLX");
            Select(grid, "C_LXID", "96");
            Dialogs.Answer(() => Click("tsbtnDelKHLX"), DialogResult.Yes);
            // Assessment types are also deleted outright rather than flagged.
            Assert.Empty(Sql.Query("AssessmentData", "select * from T_Zbkgl_KHLXB where C_LXID='96'").Rows);
        }

        private static ListViewItem Item(ListView list, string depId)
        {
            // Departments are matched on Tag, which holds the DepId, not on the text shown.
            return list.Items.Cast<ListViewItem>().First(i => (string)i.Tag == depId);
        }

        [Fact]
        public void CheckedDepartmentsMoveBetweenTheLists()
        {
            Tab("tbpBSPZ");
            ListView source = Get<ListView>("lvSource"), target = Get<ListView>("lvObject");
            Item(source, "Y3").Checked = true;
            Item(source, "Y4").Checked = true;
            // Adding copies each checked department's name, order and coding from Department into
            // T_BS, with C_ActiveFlag 1.
            Click("btnAddDept");
            Assert.Equal("三部 803 c3 1", One("select concat_ws(' ',DepName,DepOrder,coding,C_ActiveFlag) from T_BS where DepId='Y3'"));
            Assert.Equal("Y3 Y4", One("select group_concat(DepId order by DepId separator ' ') from T_BS where DepId in ('Y3','Y4')"));
            Assert.Contains("Y4", target.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));
            Assert.Equal("部室配置保存成功！", Hint);

            Item(target, "Y1").Checked = true;
            Item(target, "Y2").Checked = true;
            // Removing deletes the rows from T_BS outright and returns the departments to the
            // source list.
            Click("btnDelDept");
            Assert.Empty(Sql.Query("AssessmentData", "select * from T_BS where DepId in ('Y1','Y2')").Rows);
            Assert.Contains("Y2", source.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));
        }

        [Fact]
        public void ADepartmentMovesUpOrDownByTradingItsOrder()
        {
            Tab("tbpBSPZ");
            ListView target = Get<ListView>("lvObject");
            // With nothing checked, or with two checked, the view only sets a hint and changes no
            // order.
            Click("btnDeptUp");
            Assert.Equal("请在右侧列表选择要操作部室！", Hint);
            Item(target, "Y1").Checked = true;
            Item(target, "Y2").Checked = true;
            Click("btnDeptDown");
            Assert.Equal("请只选择一项进行操作！", Hint);
            Item(target, "Y1").Checked = false;
            // Moving Y2 up trades its DepOrder with Y1's, 802 and 801, and Y2 stays checked so it
            // can be moved again.
            Click("btnDeptUp");
            Assert.Equal("801", One("select DepOrder from T_BS where DepId='Y2'"));
            Assert.Equal("802", One("select DepOrder from T_BS where DepId='Y1'"));
            Assert.True(Item(target, "Y2").Checked);
            Click("btnDeptDown");   //下移一位，只一位
            // Ordered by DepId, the three orders are those of Y1, Y2 and Y5. One move down puts Y1
            // and Y2 back to 801 and 802, and Y5 keeps 805.
            Assert.Equal("801 802 805", One("select group_concat(DepOrder order by DepId separator ' ') from T_BS where DepId like 'Y%'"));
            target.Items.Cast<ListViewItem>().ToList().ForEach(i => i.Checked = false);
            target.Items[0].Checked = true;
            // The first item in the list has nothing above it, so the view refuses the move and
            // names that item in the hint.
            Click("btnDeptUp");
            Assert.Equal(target.Items[0].Text + "不能上移！", Hint);
        }
    }
}
