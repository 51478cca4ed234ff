/*
 * Manages assessment settings across several tabs, with each tab backed by a SQL query run through
 * BsZbTools. Indicator types are coded hierarchically: a child code is its parent's code plus two
 * characters, and assessment projects form the roots. The same code-prefix rule builds the two
 * trees, filters the indicator grid and fills the type combo box. Each editable grid is bound to a
 * DataSet field that is reloaded and then marked unchanged, so a later save sends only the user's
 * edits. Deletions on the type, indicator and project tabs set C_ActiveFlag to '0', while
 * deletions on the grading and assessment-type tabs remove rows outright. Every load and save
 * assumes InitializeComponent has run and that ObjectBuilder has injected the controller.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Collections;
using System.Data.OleDb;
using AppFrameCommon;
using Microsoft.Practices.ObjectBuilder;
using AssessmentModule.ManageDataService;
using AssessmentModule.CommonUtility;
using AssessmentModule.BsJxMbManagement;
namespace AssessmentModule.BsZbManagement
{
    public partial class BsZbView : TitledSmartPart
    {
        /// <summary>
        /// Injected controller; every hint and error message in this view is passed to its
        /// setHintInfo.
        /// </summary>
        private BsZbController controller;

        /// <summary>
        /// ObjectBuilder's CreateNew attribute makes the builder create a new BsZbController and
        /// assign it here, so controller is set only when the view is built through ObjectBuilder.
        /// </summary>
        [CreateNew]
        public BsZbController Controller
        {
            set { controller = value;}
        }
        /// <summary>
        /// DataSets bound to the type, project, grading and assessment-type grids. Each search
        /// replaces its DataSet, and the matching save button hands the current one to a BsZbTools
        /// update method.
        /// </summary>
        public DataSet dsZBLX;
        public DataSet dsKHXM;
        public DataSet dsJgfd;
        public DataSet dsKHLX;
        /// <summary>
        /// Lists kept as public state of the view.
        /// </summary>
        public ArrayList arrayAddList = new ArrayList();
        public ArrayList arrayDelList = new ArrayList();
        /// <summary>
        /// Code and name of the tree node last used by the export button; they fall back to "01"
        /// and "自主指标" when no node is selected.
        /// </summary>
        public string mbid = "";
        public string mbmc = "";
        /// <summary>
        /// Editing text box of whichever grid began editing most recently; both
        /// EditingControlShowing handlers overwrite it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// Turning AutoGenerateColumns off on these four grids makes binding fill only the designer
        /// columns, matched by DataPropertyName, instead of adding a column for every field of a
        /// "select *" result.
        /// </summary>
        public BsZbView()
        {
            InitializeComponent();
            dgvBSZBLX.AutoGenerateColumns = false;
            dgvBSZBK.AutoGenerateColumns = false;
            dgvKHXM.AutoGenerateColumns = false;
            dgvJGFD.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string, which in a LIKE '%...%' filter matches
            // everything.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Load order: initData builds the project/type tree, type grid, combo box, indicator tree
        /// and indicator grid, then the department lists and the project, grading and
        /// assessment-type grids are filled.
        /// </summary>
        private void BsZbView_Load(object sender, EventArgs e)
        {
            initData();
            initDeptlistView();
            searchKhxm();
            searchJgfd();
            searchKHLX();
        }
        /// <summary>
        /// 选择部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDepartment_Click(object sender, EventArgs e)
        {
            try
            {
                // SelDepartment is shown modally, and the departments it returns in arrayList are
                // inserted into T_Departments, using each item's Tag as depID and its trimmed text
                // as depName.
                SelDepartment select = new SelDepartment();
                select.ShowDialog();
                foreach (ListViewItem item in select.arrayList)
                {
                    Hashtable addDic = new Hashtable();
                    addDic.Add("depID", item.Tag.ToString());
                    addDic.Add("depName", item.Text.Trim());
                    BsZbTools.insertTable(addDic,"T_Departments");
                }
                select.Dispose();
              
            }
            catch (Exception ex)
            {
                // Any failure while inserting is reported as the exception message, and
                // departments already inserted stay inserted.
                controller.setHintInfo(ex.Message);
            }
        }


        /// <summary>
        /// 指标类型增加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_GzglAdd_Click_1(object sender, EventArgs e)
        {           
                // Adding a type is done in the FrmAddbszblx dialog; the type tab is reloaded only
                // when the dialog closes with OK.
                FrmAddbszblx f = new FrmAddbszblx();
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    initData();   
                f.Dispose();
        }

        /// <summary>
        /// 指标类型修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_GzglModi_Click_1(object sender, EventArgs e)
        {            
             if (dgvBSZBLX.SelectedRows.Count > 0)
            {
                // Only the first selected row is passed to the edit dialog, even when several rows
                // are selected.
                FrmAddbszblx f = new FrmAddbszblx(dgvBSZBLX.SelectedRows[0]);                
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    initData(); 
                f.Dispose();
            }
        }

        /// <summary>
        /// 指标类型删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_GzglDel_Click_1(object sender, EventArgs e)
        {
            if (dgvBSZBLX.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确认要删除？", "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Walks the selection from last to first, because removing a grid row also
                    // removes it from SelectedRows; counting down keeps the lower indices valid.
                    for (int i = dgvBSZBLX.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        string ZBLXDM = dgvBSZBLX.SelectedRows[i].Cells["C_ZBLXDM"].Value.ToString();
                        string ZBLXMC = dgvBSZBLX.SelectedRows[i].Cells["C_ZBLXMC"].Value.ToString();

                        // Soft delete: the row keeps its data with C_ActiveFlag '0', and every
                        // query in this view reads only active rows.
                        string strsql = " update T_Zbkgl_BSZBLXWH set C_ActiveFlag='0' where C_ZBLXDM='" + SqlText(ZBLXDM) + "'";
                        int iret = BsZbTools.exactSql2(strsql);
                        // The grid row is removed only when the update reports at least one
                        // affected row, so a code missing from the table leaves the row shown.
                        if (iret > 0)
                        {
                            dgvBSZBLX.Rows.Remove(dgvBSZBLX.SelectedRows[i]);
                            controller.setHintInfo("指标类型<" + ZBLXMC + ">已删除！");
                        }
                    }
                    // Rebuilds the combo box and both trees so the deleted type disappears from
                    // all of them.
                    bindComboBox(" select * from T_Zbkgl_BSZBLXWH where C_ActiveFlag='1' order by C_ZBLXDM ", " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ",cmbBSZBLX);
                    bindtvZBLX(tvKHXM);
                    bindtvZBLX(tvZBLX);
                    // Builds a LIKE prefix filter from the selected tvKHXM node, if there is one,
                    // so the combo lists that node's code and every code below it.
                    string zblxdm = "";
                    if(tvKHXM.SelectedNode!=null)
                        zblxdm = tvKHXM.SelectedNode.Tag.ToString();                    
                    string sqlWhere = "";
                    if (!zblxdm.Equals(""))
                        sqlWhere = " and C_ZBLXDM like '" + SqlText(zblxdm) + "%' ";
                    string zblxSql = " select * from T_Zbkgl_BSZBLXWH Where C_ActiveFlag='1' " + sqlWhere+"order by C_ZBLXDM ";                    
                    bindComboBox(zblxSql, " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ", cmbBSZBLX);
                }
            }
            else
            {
                controller.setHintInfo("请选择要删除的指标类型！");
            }
        }
        /// <summary>
        /// 考核指标库新增按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
            if (tvZBLX.SelectedNode != null)
            {
                // The new indicator is tied to the selected node's code, which can be either a
                // project code (root node) or a type code; the dialog's type combo is preset to
                // the same value.
                FrmAddbszbk f = new FrmAddbszbk(tvZBLX.SelectedNode.Tag.ToString());
                f.cmbZBLXDM.SelectedValue = tvZBLX.SelectedNode.Tag.ToString();
              
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    searchBszbk(); 
                f.Dispose();
            }
            else
            {
                controller.setHintInfo("请选择一个指标类型！");   
            }
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (dgvBSZBK.SelectedRows.Count > 0)
            {
                FrmAddbszbk f = new FrmAddbszbk(dgvBSZBK.SelectedRows[0]);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    searchBszbk(); 
                f.Dispose();
            }
        }
        /// <summary>
        /// 指标库删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (dgvBSZBK.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确认要删除？", "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Same backward walk as the type delete, so removing rows does not shift the
                    // indices still to be visited.
                    for (int i = dgvBSZBK.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        string ZBID = dgvBSZBK.SelectedRows[i].Cells["ZBDM"].Value.ToString();                        
                        // The key comes from the grid column named ZBDM, which is bound to C_ZBDM;
                        // matching rows are deactivated, not removed.
                        string strsql = "update T_Zbkgl_BSZBKWH set C_ActiveFlag='0' where  C_ZBDM='" + SqlText(ZBID) + "'"; 
                        int iret = BsZbTools.exactSql2(strsql);
                        if(iret>0)
                            dgvBSZBK.Rows.Remove(dgvBSZBK.SelectedRows[i]);
                    }
                   
                }
            }
            else
            {
                controller.setHintInfo("请选择要删除的指标！");
            }
        }

        /// <summary>
        /// Checking ckblx turns the type filter on, and the combo value is set to the node's code
        /// before searching. This works for root nodes too, because bindComboBox adds project rows
        /// to the combo.
        /// </summary>
        private void tvZBLX_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ckblx.Checked = true;
            cmbBSZBLX.SelectedValue = tvZBLX.SelectedNode.Tag;
            searchBszbk(); 
        }
        /// <summary>
        /// 查找指标库
        /// </summary>
        private void searchBszbk()
        {
            // Joins each indicator to its type so that only indicators whose own row and whose
            // type are both active are listed; the name box adds a "contains" filter.
            string sSql = " select * from T_Zbkgl_BSZBKWH a,T_Zbkgl_BSZBLXWH b where a.C_ZBLXDM=b.C_ZBLXDM "+
                " and a.C_ActiveFlag='1' and b.C_ActiveFlag='1'"
                + "and C_ZBMC like '%" + SqlText(this.txtZBMC.Text) + "%'";
            // The type filter is a prefix match, so choosing a parent includes all its
            // descendants: selecting "01" matches types 0101 and 010201.
            if (ckblx.Checked && cmbBSZBLX.SelectedValue != null)
                sSql += " and a.C_ZBLXDM like '" + SqlText(this.cmbBSZBLX.SelectedValue.ToString())+ "%'";
            sSql += " order by a.C_ZBLXDM";
            DataSet ds = BsZbTools.exactSql(sSql);
            this.dgvBSZBK.DataSource = ds.Tables[0];
            // The count label shows the number of rows returned, e.g. "共12条记录" for twelve rows.
            tSSL_ZBK_Num.Text = "共" + ds.Tables[0].Rows.Count.ToString() + "条记录";
        }

        private void btn_searchbszbk_Click(object sender, EventArgs e)
        {
            searchBszbk();
        }
        /// <summary>
        /// 导出指标库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnOutToExcl_Click(object sender, EventArgs e)
        {
            // Export uses the selected tvZBLX node, or falls back to code "01" when nothing is
            // selected.
            if (tvZBLX.SelectedNode != null)
            {
                mbid = tvZBLX.SelectedNode.Tag.ToString();
                mbmc = tvZBLX.SelectedNode.Text.ToString();
            }
            else
            {
                mbid = "01";
                mbmc = "自主指标";
            }
            // Only codes starting with "01" are exported; other selections do nothing.
            // Substring(0, 2) needs a tag at least two characters long.
            if (mbid.Substring(0, 2) == "01")//自主指标导出
            {
                ExportExcel.prepareData(mbid,mbmc);
            }
                       
        }

        private void dgvBSZBLX_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The placeholder node is replaced whenever a tvKHXM node is selected; with no
            // selection nothing is written.
            TreeNode tn = new TreeNode();

            if (tvKHXM.SelectedNode != null)
            {               
               
                    tn = tvKHXM.SelectedNode;
                    // Climbs to the root node, whose Tag is the project code; for example, a
                    // selection at type 010203 ends at project node 01.
                    while (tn.Parent != null)
                    {
                        tn = tn.Parent;
                    }
                    // Stores that project code in the hidden C_ZBLX_ProCode cell (bound to
                    // C_ProjectCode), so any edited type row carries its project when dsZBLX is
                    // saved.
                    dgvBSZBLX.Rows[e.RowIndex].Cells["C_ZBLX_ProCode"].Value = tn.Tag.ToString();
                    
            }
                     

        }

        private void reserch_Click(object sender, EventArgs e)
        {
            // The search button reloads the whole type tab through initData.
            initData();
        }
        private void btnSaveZBLX_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends Ctrl+Enter to the focused control so a cell still in edit mode is
                // committed into dsZBLX before the DataSet is saved.
                SendKeys.SendWait("^{ENTER}");
                // Any exception from the commit, the save or the rebinding below is caught, and
                // the failure hint is shown instead.
                BsZbTools.updateDataSet(this.dsZBLX);
                this.controller.setHintInfo("指标类型保存成功！");
                // After a save, the combo box and both trees are rebuilt from the database so new
                // or renamed types appear.
                bindComboBox(" select * from T_Zbkgl_BSZBLXWH where C_ActiveFlag='1' order by C_ZBLXDM ", " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ",cmbBSZBLX);
                bindtvZBLX(tvKHXM);
                bindtvZBLX(tvZBLX);
            }
            catch
            {
                this.controller.setHintInfo("指标类型保存失败！");
            }
        }

        private void tvKHXM_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string zblxdm = "";
            zblxdm = tvKHXM.SelectedNode.Tag.ToString();      
            // Lists only the active direct children of the selected node. A child code is the parent
            // code plus two characters, e.g. parent 0102 has children 010201 and 010202 but not
            // 01020101.
            string sql = " select * from T_Zbkgl_BSZBLXWH Where C_ActiveFlag='1' and C_ZBLXDM like '" + SqlText(zblxdm) + "%' and  (LEN(C_ZBLXDM) = LEN('"+SqlText(zblxdm)+"') + 2) order by C_ZBLXDM ";           
            // Replaces dsZBLX with only the children of the selected node, so grid edits not yet
            // saved with btnSaveZBLX are discarded.
            dsZBLX = BsZbTools.exactSql(sql);
            this.dgvBSZBLX.DataSource = dsZBLX.Tables[0];    
            // Names the table before the DataSet is passed to BsZbTools.updateDataSet on save.
            dsZBLX.Tables[0].TableName = "T_Zbkgl_BSZBLXWH";
            // Marks the freshly loaded rows as unchanged, so only rows added, edited or deleted
            // afterwards count as changes.
            dsZBLX.AcceptChanges();
            tSSL_ZBLX_Num.Text = "共" + dsZBLX.Tables[0].Rows.Count.ToString() + "条记录";
        }

        private void dgvBSZBLX_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {           
        }

        private void dgvBSZBLX_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A new or edited type needs a parent: without a selected tvKHXM node, the edit is
            // cancelled before it starts.
            if (this.tvKHXM.SelectedNode == null)
            {
                controller.setHintInfo("请在左边列表选择上级指标类型或考核项目！");
                e.Cancel = true;
                return;
            }
            // Value + "" turns null or DBNull into "", so the prefill runs for a brand-new row as
            // well as for an empty code cell.
            if (e.ColumnIndex ==0 && this.dgvBSZBLX.Rows[e.RowIndex].Cells[0].Value + "" == "")
            {                
                // Prefills an empty code cell with the selected parent's code when editing starts.
                // The user then only types the two extra characters of the child code.
                this.dgvBSZBLX.Rows[e.RowIndex].Cells[0].Value = this.tvKHXM.SelectedNode.Tag+"";
                this.dgvBSZBLX.Rows[e.RowIndex].Cells[0].Selected = true;
            }
           
        }
        /// <summary>
        /// 添加部门列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddDept_Click(object sender, EventArgs e)
        {
            int exitFlag = 0;
            try
            {
                // dtBM is the department source table; the rows matched by DepId below supply the
                // parent id, order and coding written to T_BS.
                DataTable dtBM = BsZbTools.selectBm();
                // The hint is shown when nothing is checked, and the loop that follows then moves
                // nothing.
                if (this.lvSource.CheckedItems.Count < 1)
                {
                    controller.setHintInfo("请在左侧列表选择要操作部室！");
                }
                // A copy is iterated because each checked item is moved from lvSource to lvObject
                // inside the loop.
                foreach (ListViewItem item in new ArrayList(lvSource.Items))   //遍历副本：循环中移动列表项
                {
                    if (item.Checked)
                    {
                        // When the configured list is empty, no duplicate check is needed and the
                        // item is moved and inserted at once.
                        if (this.lvObject.Items.Count <= 0)
                        {
                            lvSource.Items.Remove(item);
                            lvObject.Items.Add(item);
                            // Each dtBM row whose DepId equals the item's Tag gives one T_BS
                            // insert, marked active with C_ActiveFlag "1".
                            for (int i = 0; i < dtBM.Rows.Count; i++)
                            {
                                if (item.Tag.ToString().Equals(dtBM.Rows[i]["DepId"].ToString()))
                                {
                                    Hashtable addDic = new Hashtable();
                                    addDic.Add("depID", item.Tag.ToString());
                                    addDic.Add("pDepID", dtBM.Rows[i]["PDepId"].ToString());
                                    addDic.Add("depName", item.Text.Trim());
                                    addDic.Add("DepOrder", dtBM.Rows[i]["DepOrder"].ToString());
                                    addDic.Add("coding", dtBM.Rows[i]["coding"].ToString());
                                    addDic.Add("C_ActiveFlag", "1");
                                    BsZbTools.insertTable(addDic, "T_BS");
                                    controller.setHintInfo("部室配置保存成功！");
                                }
                            }
                        }
                        else
                        {
                            // Duplicates are found by comparing Tags, which hold department ids,
                            // against every item already configured.
                            foreach (ListViewItem objectItem in lvObject.Items)
                            {
                                if (objectItem.Tag.Equals(item.Tag))
                                {
                                    exitFlag = 1;
                                    controller.setHintInfo("部室配置保存失败！发现重复的部室！");
                                }
                            }
                            if (exitFlag == 0)
                            {
                                lvSource.Items.Remove(item);
                                lvObject.Items.Add(item);
                                for (int i = 0; i < dtBM.Rows.Count; i++)
                                {
                                    if (item.Tag.ToString().Equals(dtBM.Rows[i]["DepId"].ToString()))
                                    {
                                        Hashtable addDic = new Hashtable();
                                        addDic.Add("depID", item.Tag.ToString());
                                        addDic.Add("pDepID", dtBM.Rows[i]["PDepId"].ToString());
                                        addDic.Add("depName", item.Text.Trim());
                                        addDic.Add("DepOrder", dtBM.Rows[i]["DepOrder"].ToString());
                                        addDic.Add("coding", dtBM.Rows[i]["coding"].ToString());
                                        addDic.Add("C_ActiveFlag", "1");
                                        BsZbTools.insertTable(addDic, "T_BS");
                                        controller.setHintInfo("部室配置保存成功！");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                controller.setHintInfo(ex.Message);
            }
        }

        private void btnDelDept_Click(object sender, EventArgs e)
        {
            // The hint is shown when nothing is checked; the loop below then finds no checked
            // items.
            if (this.lvObject.CheckedItems.Count < 1)
            {
                controller.setHintInfo("请在右侧列表选择要操作部室！");
            }
            // A copy is iterated because checked items are moved back to lvSource inside the loop.
            foreach (ListViewItem item in new ArrayList(lvObject.Items))   //遍历副本：循环中移动列表项
            {
                if (item.Checked)
                {
                    lvObject.Items.Remove(item);
                    lvSource.Items.Add(item);
                    // Removal from configuration deletes the T_BS row for that department id
                    // outright instead of setting a flag.
                    BsZbTools.exactSql2("DELETE FROM T_BS WHERE   (DepId = '" + SqlText(item.Tag.ToString()) + "')");
                    controller.setHintInfo("部室配置保存成功！");
                }
            }
        }

        private void btnSaveDept_Click(object sender, EventArgs e)
        {
        }

        private void btnDeptUp_Click(object sender, EventArgs e)
        {
            // liKey remembers the new list position of the moved item so it can be checked again
            // after the lists reload.
            int liKey = -1;
            DataTable dtObjectBm = BsZbTools.selectObjectBm();
            // Reordering needs exactly one checked department: more than one shows a hint, none
            // shows another, and only a single check goes on.
            if (this.lvObject.CheckedItems.Count > 1)
            {
                controller.setHintInfo("请只选择一项进行操作！");
            }
            else
            {
                if (this.lvObject.CheckedItems.Count < 1)
                {
                    controller.setHintInfo("请在右侧列表选择要操作部室！");
                }
                if (this.lvObject.CheckedItems.Count == 1)
                {
                    foreach (ListViewItem item in this.lvObject.Items)
                    {
                        if (item.Checked)
                        {
                            // The first item, at index 0, has no neighbour above it and is left in
                            // place.
                            if (item.Index < 1)
                            {
                                controller.setHintInfo(item.Text + "不能上移！");
                            }
                            else
                            {
                                liKey = item.Index - 1;
                                string adjacentDepId = lvObject.Items[item.Index - 1].Tag.ToString();//上面一个
                                string orderUP = "";
                                string modid = item.Tag.ToString();//当前
                                string orderDown = "";
                                // Both DepOrder values are read from the current T_BS rows in
                                // dtObjectBm by department id, not from list positions.
                                for (int i = 0; i < dtObjectBm.Rows.Count; i++)
                                {
                                    if (modid.Equals(dtObjectBm.Rows[i]["DepId"].ToString()))
                                    {
                                        orderDown = dtObjectBm.Rows[i]["DepOrder"].ToString();
                                    }
                                    if (adjacentDepId.Equals(dtObjectBm.Rows[i]["DepId"].ToString()))
                                    {
                                        orderUP = dtObjectBm.Rows[i]["DepOrder"].ToString();
                                    }
                                }
                                Hashtable updateDic = new Hashtable();
                                // Swaps the DepOrder values of the checked department and the one
                                // above it. For example, orders 3 and 2 become 2 and 3. Both rows
                                // must exist in dtObjectBm, or an empty order is written.
                                updateDic.Add("DepOrder", orderUP);
                                BsZbTools.updateTable(updateDic, "T_BS", "depID", modid);
                                updateDic.Clear();
                                updateDic.Add("DepOrder", orderDown);
                                BsZbTools.updateTable(updateDic, "T_BS", "depID", adjacentDepId);
                                controller.setHintInfo("部室配置保存成功！");
                                // initDeptlistView reloads both lists from the database, so the
                                // swap shows in lvObject and the checked state is lost.
                                initDeptlistView();
                                // Checks the moved item again at its new index, so repeated clicks
                                // keep moving the same department.
                                lvObject.Items[liKey].Checked = true;
                            }
                        }
                    }
                }
            }
        }

        private void btnDeptDown_Click(object sender, EventArgs e)
        {
            // Same steps as moving up, but with the neighbour below; the current item takes the
            // lower neighbour's order and the neighbour takes the current one, e.g. 2 and 3 become
            // 3 and 2.
            int liKey = -1;
            DataTable dtObjectBm = BsZbTools.selectObjectBm();
            if (this.lvObject.CheckedItems.Count > 1)
            {
                controller.setHintInfo("请只选择一项进行操作！");
            }
            else
            {
                if (this.lvObject.CheckedItems.Count < 1)
                {
                    controller.setHintInfo("请在右侧列表选择要操作部室！");
                }
                if (this.lvObject.CheckedItems.Count == 1)
                {
                    // A copy is iterated because initDeptlistView clears and refills lvObject
                    // inside the loop.
                    foreach (ListViewItem item in new ArrayList(this.lvObject.Items))   //遍历副本：循环中重新加载列表
                    {
                        if (item.Checked)
                        {
                            // The last item has no neighbour below it and is left in place.
                            if (item.Index == this.lvObject.Items.Count - 1)
                            {
                                controller.setHintInfo(item.Text + "不能下移！");
                            }
                            else
                            {
                                liKey = item.Index + 1;
                                string adjacentDepId = lvObject.Items[item.Index + 1].Tag.ToString();//下面一个
                                string orderUP = "";
                                string modid = item.Tag.ToString();//当前
                                string orderDown = "";
                                for (int i = 0; i < dtObjectBm.Rows.Count; i++)
                                {
                                    if (modid.Equals(dtObjectBm.Rows[i]["DepId"].ToString()))
                                    {
                                        orderDown = dtObjectBm.Rows[i]["DepOrder"].ToString();
                                    }
                                    if (adjacentDepId.Equals(dtObjectBm.Rows[i]["DepId"].ToString()))
                                    {
                                        orderUP = dtObjectBm.Rows[i]["DepOrder"].ToString();
                                    }
                                }
                                // Two updates keyed by depID swap the orders; if either row is
                                // missing from dtObjectBm, its order stays "" and that empty value
                                // is written.
                                Hashtable updateDic = new Hashtable();
                                updateDic.Add("DepOrder", orderUP);
                                BsZbTools.updateTable(updateDic, "T_BS", "depID", modid);
                                updateDic.Clear();
                                updateDic.Add("DepOrder", orderDown);
                                BsZbTools.updateTable(updateDic, "T_BS", "depID", adjacentDepId);
                                controller.setHintInfo("部室配置保存成功！");
                                initDeptlistView();
                                lvObject.Items[liKey].Checked = true;
                            }
                        }
                    }
                }
            }
        }
        private void btnAddKHXM_Click(object sender, EventArgs e)
        {
        }

        private void btnUpdKHXM_Click(object sender, EventArgs e)
        {
        }

        private void btnDelKHXM_Click(object sender, EventArgs e)
        {
            // Deletes projects row by row from the end of the selection, for the same index reason
            // as the other deletes.
            if (dgvKHXM.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确认要删除？", "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = dgvKHXM.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        string khxmid = dgvKHXM.SelectedRows[i].Cells["C_ProjectCode"].Value.ToString();                      
                        // Projects are deactivated, not removed, so they drop out of every
                        // active-only query, including the tree roots and the combo box.
                        string strsql = " update T_Zbkgl_BSKHXMB set C_ActiveFlag='0' where C_ProjectCode='" + SqlText(khxmid) + "'";    //删除考核项目
                        int iret = BsZbTools.exactSql2(strsql);
                        if (iret > 0)
                        {
                            dgvKHXM.Rows.Remove(dgvKHXM.SelectedRows[i]);
                            controller.setHintInfo("考核项目已删除！");
                            // The combo box and both trees are rebuilt after each successful
                            // deletion, so a multi-row delete rebuilds them once per row.
                            bindComboBox(" select * from T_Zbkgl_BSZBLXWH where C_ActiveFlag='1' order by C_ZBLXDM ", " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ",cmbBSZBLX);
                            bindtvZBLX(tvKHXM);
                            bindtvZBLX(tvZBLX);
                        }
                    }
                }
            }
            else
            {
                controller.setHintInfo("请选择要删除的考核项目！");
            }
        }

        private void btnSearchKHXM_Click(object sender, EventArgs e)
        {
            searchKhxm();
        }
        private void btnSaveKHXM_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any open cell edit into dsKHXM before it is saved through
                // updateKhxmDataSet.
                SendKeys.SendWait("^{ENTER}");
                BsZbTools.updateKhxmDataSet(this.dsKHXM);
                this.controller.setHintInfo("考核项目配置保存成功！");
                // After a successful save the grid is reloaded, then the combo box and trees are
                // rebuilt so renamed or new projects appear as roots.
                searchKhxm();
                bindComboBox(" select * from T_Zbkgl_BSZBLXWH where C_ActiveFlag='1' order by C_ZBLXDM ", " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ",cmbBSZBLX);
                bindtvZBLX(tvKHXM);
                bindtvZBLX(tvZBLX);
            }
            catch
            {
                this.controller.setHintInfo("考核项目配置保存失败！");
            }

        }
        /// <summary>
        /// 保存结果分档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveJGFD_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the open cell edit, saves dsJgfd, and reloads the grid on success; any
                // exception shows only the failure hint.
                SendKeys.SendWait("^{ENTER}");
                BsZbTools.updateJgfdDataSet(this.dsJgfd);
                this.controller.setHintInfo("结果分档配置保存成功！");
                searchJgfd();
            }
            catch
            {
                this.controller.setHintInfo("结果分档配置保存失败！");
            }
        
        }

        private void btnSearchJGFD_Click(object sender, EventArgs e)
        {
            searchJgfd();
        }

        private void btnDelJGFD_Click(object sender, EventArgs e)
        {
            if (dgvJGFD.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确认要删除？", "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = dgvJGFD.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        string flid = dgvJGFD.SelectedRows[i].Cells["C_Level"].Value.ToString();
                        // Grading bands are deleted outright by C_Level, so every row sharing that
                        // band name is removed at once.
                        string strsql = " delete from T_ZBKGL_JGFDB where C_Level='" + SqlText(flid) + "'";
                        int iret = BsZbTools.exactSql2(strsql);
                        if (iret > 0)
                        {
                            dgvJGFD.Rows.Remove(dgvJGFD.SelectedRows[i]);
                            controller.setHintInfo("分档配置已删除！");
                        }
                    }
                }
            }
            else
            {
                controller.setHintInfo("请选择要删除的结果分档配置！");
            }
        }

        private void tsbtnSaveKHLX_Click(object sender, EventArgs e)
        {
            try
            {
                // Same commit, save and reload sequence for assessment types through
                // updateKHLXDataSet.
                SendKeys.SendWait("^{ENTER}");
                BsZbTools.updateKHLXDataSet(this.dsKHLX);
                this.controller.setHintInfo("考核类型保存成功！");
                searchKHLX();
            }
            catch
            {
                this.controller.setHintInfo("考核类型保存失败！");
            }
        
        }

        private void tsbtnDelKHLX_Click(object sender, EventArgs e)
        {
            if (dgvKHLX.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确认要删除？", "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = dgvKHLX.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        string lxid = dgvKHLX.SelectedRows[i].Cells["C_LXID"].Value.ToString();
                        // Assessment types are deleted outright by C_LXID, not deactivated.
                        string strsql = " delete from T_Zbkgl_KHLXB where C_LXID='" + SqlText(lxid) + "'";
                        int iret = BsZbTools.exactSql2(strsql);
                        if (iret > 0)
                        {
                            dgvKHLX.Rows.Remove(dgvKHLX.SelectedRows[i]);
                            controller.setHintInfo("考核类型已删除！");
                        }
                    }
                }
            }
            else
            {
                controller.setHintInfo("请选择要删除的考核类型！");
            }
        }

        private void dgvKHLX_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        
        }

        private void tsBtnSearchKHLX_Click(object sender, EventArgs e)
        {
            searchKHLX();
        }
        /// <summary>
        /// 查询考核项目
        /// </summary>
        private void searchKhxm()
        {
            // Lists active projects whose name contains the search text, ordered by code; an empty
            // box lists them all.
            string sSql = " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' ";
            sSql += "and C_ProjectName like '%" + SqlText(this.txtKHXMMC.Text) + "%' ";
            sSql += " order by C_ProjectCode ";
            dsKHXM = BsZbTools.exactSql(sSql);
            this.dgvKHXM.DataSource = dsKHXM.Tables[0];
            dsKHXM.Tables[0].TableName = "T_Zbkgl_BSKHXMB";
            // Marks the loaded rows unchanged so that btnSaveKHXM sends only later edits.
            dsKHXM.AcceptChanges();
        }
        /// <summary>
        /// 查询结果分档
        /// </summary>
        private void searchJgfd()
        {
            // The always-true '1'='1' lets the name filter start with "and" whether or not other
            // conditions come first.
            string sSql = " select * from T_ZBKGL_JGFDB where '1'='1'";
            sSql += "and C_Level like '%" + SqlText(this.txtFDLevel.Text) + "%'";
            // Orders by C_HighScore converted to int, so the highest band comes first and 100
            // sorts above 90; a C_HighScore that is not numeric makes the CONVERT fail.
            sSql += " order by  CONVERT(int, C_HighScore)  Desc ";
            dsJgfd = BsZbTools.exactSql(sSql);
            this.dgvJGFD.DataSource = dsJgfd.Tables[0];
            dsJgfd.Tables[0].TableName = "T_ZBKGL_JGFDB";
            dsJgfd.AcceptChanges();        
        }
        /// <summary>
        /// 查询考核类型
        /// </summary>
        private void searchKHLX()
        {

            // Lists assessment types whose name contains the search text; no order is given, so
            // rows come in whatever order the database returns.
            string sSql = " select * from T_Zbkgl_KHLXB where  '1'='1'";
            sSql += "and C_KHLXMC like '%" + SqlText(this.txtKHLXMC.Text) + "%'";
            dsKHLX = BsZbTools.exactSql(sSql);
            this.dgvKHLX.DataSource = dsKHLX.Tables[0];
            dsKHLX.Tables[0].TableName = "T_Zbkgl_KHLXB";
            dsKHLX.AcceptChanges(); 
        
        }

        #region 树方式绑定指标类型
        #region 原方法
        /// <summary>
        /// 绑定指标类型
        /// </summary>
        private void bindtvZBLX_2()
        {
            // Clears tvZBLX and adds a single DirNode root labelled 指标类型, then asks
            // AddChildNodes_2 for its children.
            tvZBLX.Nodes.Clear();
            DirNode node = new DirNode("指标类型");
            tvZBLX.Nodes.Add(node);

            AddChildNodes_2(node);
        }
        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            DirNode node = (DirNode)e.Node;
            // Child loading runs only on a node's first expansion: each child is filled, and
            // IsFirstExpand is cleared so later expansions skip it.
            if (node.IsFirstExpand)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    AddChildNodes_2(node.Nodes[i]);
                }
                node.IsFirstExpand = false;
            }
        }

        private void AddChildNodes_2(TreeNode node)
        {
            try
            {
               
            }
            catch
            {
            }
        }

        #endregion
        #region 新方法

        /// <summary>
        /// 绑定指标类型
        /// </summary>
        private void bindtvZBLX()
        {
            // Rebuilds tvZBLX with active projects as roots and active types nested below them,
            // using the two-character code rule.
            string khxmSql=" select * from T_Zbkgl_BSKHXMB Where C_ActiveFlag='1' order by C_ProjectCode ";
            DataTable dtKH =BsZbTools.exactSql(khxmSql).Tables[0];

            string zblxSql = " select * from T_Zbkgl_BSZBLXWH Where C_ActiveFlag='1' order by C_ZBLXDM ";
            DataTable dtZBLX = BsZbTools.exactSql(zblxSql).Tables[0];
            // Remembers the selected node's FullPath, which joins node texts, so after the rebuild
            // the node with the same names can be expanded again.
            string selectedPath="";      
            if(tvZBLX.SelectedNode != null)
                selectedPath = tvZBLX.SelectedNode.FullPath;
            tvZBLX.Nodes.Clear();
            tvZBLX.SelectedNode = null;   //Mono 的 Clear 不清除选中节点
            for (int i = 0; i < dtKH.Rows.Count; i++)
            {
                TreeNode projectNode = new TreeNode();
                projectNode.Tag = dtKH.Rows[i]["C_ProjectCode"].ToString();
                projectNode.Text = dtKH.Rows[i]["C_ProjectName"].ToString();
                projectNode.ToolTipText = dtKH.Rows[i]["C_ProjectCode"].ToString();
                tvZBLX.Nodes.Add(projectNode);
                // Expands the root node itself when it matches, since a root has no parent.
                if (projectNode.FullPath == selectedPath)
                {
                    if (projectNode.Parent!=null)
                        projectNode.Parent.Expand();
                    else
                        projectNode.Expand();
                }
                AddChildNodes(projectNode, dtZBLX, selectedPath);
            }
        }

        /// <summary>
        /// Adds every row of dt whose code is the node's code plus exactly two characters, then
        /// recurses into each child. For example, under project 01, type 0101 is added and 010101
        /// is reached one level deeper. Each level scans all rows of dt.
        /// </summary>
        private void AddChildNodes(TreeNode node, DataTable dt,string selectedPath)
        {
            // Any exception, such as a node with a null Tag, is swallowed, leaving the tree built
            // only up to the point of failure.
            try
            {
                string nodeTag=node.Tag.ToString(); 
                string nodeText=node.Text;
                foreach (DataRow dr in dt.Rows)
                {
                    string ZBLXDM = dr["C_ZBLXDM"].ToString();
                    string ZBLXMC = dr["C_ZBLXMC"].ToString();

                    if (ZBLXDM.Length == nodeTag.Length+2 && ZBLXDM.StartsWith(nodeTag))
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Tag = ZBLXDM;
                        childNode.Text = ZBLXMC;
                        childNode.ToolTipText = ZBLXDM;
                        node.Nodes.Add(childNode);
                        // Path matching uses display names, so two same-named nodes under the same
                        // parent both match and both parents are expanded.
                        if (childNode.FullPath==selectedPath)
                        {
                            if(childNode.Parent!=null)
                                childNode.Parent.Expand();
                            else
                                childNode.Expand();
                        }
                        // Recursion depth equals the number of two-character levels in the longest
                        // type code.
                        AddChildNodes(childNode, dt, selectedPath);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// 绑定指标类型
        /// </summary>
        private void bindtvZBLX(TreeView tv)
        {
            // Same rebuild as bindtvZBLX(), applied to whichever tree is passed: the type tab's
            // tvKHXM or the indicator tab's tvZBLX.
            string selectedPath = "";    
            string khxmSql = " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ";
            DataTable dtKH = BsZbTools.exactSql(khxmSql).Tables[0];

            string zblxSql = " select * from T_Zbkgl_BSZBLXWH Where C_ActiveFlag='1' order by C_ZBLXDM ";
            DataTable dtZBLX = BsZbTools.exactSql(zblxSql).Tables[0];

            // The path is captured before Clear, because clearing discards the selected node.
            if (tv.SelectedNode != null)
                selectedPath = tv.SelectedNode.FullPath;
            tv.Nodes.Clear();
            tv.SelectedNode = null;   //Mono 的 Clear 不清除选中节点
            for (int i = 0; i < dtKH.Rows.Count; i++)
            {
                TreeNode projectNode = new TreeNode();
                projectNode.Tag = dtKH.Rows[i]["C_ProjectCode"].ToString();
                projectNode.Text = dtKH.Rows[i]["C_ProjectName"].ToString();
                projectNode.ToolTipText = dtKH.Rows[i]["C_ProjectCode"].ToString();
                tv.Nodes.Add(projectNode);
                if (projectNode.FullPath == selectedPath)
                {
                    if (projectNode.Parent != null)
                        projectNode.Parent.Expand();
                    else
                        projectNode.Expand();
                }
                AddChildNodes(projectNode, dtZBLX, selectedPath);
            }
        }
        #endregion

        /// <summary>
        /// 初始化部室配置列表
        /// </summary>
        private void initDeptlistView()
        {
            // lvSource is filled from selectBm and lvObject from selectObjectBm, with each item's
            // Tag holding DepId and its text holding DepName.
            DataTable dtBM = BsZbTools.selectBm();
            DataTable dtObjectBm = BsZbTools.selectObjectBm();
            // Clear also drops checked states, so callers that need a checked item must check it
            // again afterwards.
            lvSource.Clear();
            for (int i = 0; i < dtBM.Rows.Count; i++)
            {
                ListViewItem depItem = new ListViewItem();
                depItem.Tag = dtBM.Rows[i]["DepId"].ToString();
                depItem.Text = dtBM.Rows[i]["DepName"].ToString();
                lvSource.Items.Add(depItem);
            }

            lvObject.Clear();
            for (int i = 0; i < dtObjectBm.Rows.Count; i++)
            {
                ListViewItem depItem = new ListViewItem();
                depItem.Tag = dtObjectBm.Rows[i]["DepId"].ToString();
                depItem.Text = dtObjectBm.Rows[i]["DepName"].ToString();
                lvObject.Items.Add(depItem);
            }
        }

        /// <summary>
        /// Rebuilds the type tab and everything derived from the type table: tvKHXM, the type grid,
        /// the combo box, tvZBLX and the indicator grid.
        /// </summary>
        private void initData()
        {
            string zbsid = "";

            // Rebuilding tvKHXM first refreshes the tree before the type grid is filled.
            bindtvZBLX(tvKHXM);
            if (tvKHXM.SelectedNode != null)
                zbsid = tvKHXM.SelectedNode.Tag.ToString();
          

            // With no selected node the filter is empty and the grid lists every active type;
            // otherwise it lists the node's code and every code under it.
            string sqlWhere = "";
            if (!zbsid.Equals(""))
                sqlWhere = " and C_ZBLXDM like '" + SqlText(zbsid) + "%' ";              
            string zblxSql = " select * from T_Zbkgl_BSZBLXWH Where C_ActiveFlag='1' " + sqlWhere + "order by C_ZBLXDM ";
            dsZBLX = BsZbTools.exactSql(zblxSql);            
            this.dgvBSZBLX.DataSource = dsZBLX.Tables[0];
            dsZBLX.Tables[0].TableName = "T_Zbkgl_BSZBLXWH";
            dsZBLX.AcceptChanges();
            tSSL_ZBLX_Num.Text = "共" + dsZBLX.Tables[0].Rows.Count.ToString() + "条记录";

            // The combo box uses the same type query as the grid, plus all active projects.
            bindComboBox(zblxSql, " select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ", cmbBSZBLX); 
            
            bindtvZBLX();   
            // Runs last so the indicator grid uses the combo box and filter just rebuilt.
            searchBszbk();

        }

        /// <summary>
        /// 绑定指标类型combobox
        /// </summary>
        void bindComboBox(string zblxSql, string khxmSql, ComboBox cbb)
        {
            // The type query's table is the combo's data source, and each active project is
            // appended to it as an extra row.
            DataSet ds = BsZbTools.exactSql(zblxSql);
            DataSet ds2 = BsZbTools.exactSql(khxmSql);
            foreach (DataRow row in ds2.Tables[0].Rows)
            {
                DataRow newrow = ds.Tables[0].NewRow();
                // Project name and code go into the type name and code columns, so the combo can
                // select project roots by the same ValueMember; the other columns of these added
                // rows stay empty.
                newrow["C_ZBLXMC"] = row["C_ProjectName"].ToString();
                newrow["C_ZBLXDM"] = row["C_ProjectCode"].ToString();
                ds.Tables[0].Rows.Add(newrow);
            }

            // The results are bound to cmbBSZBLX, with the name shown and the code used as the
            // value.
            this.cmbBSZBLX.DataSource = ds.Tables[0];
            this.cmbBSZBLX.DisplayMember = "C_ZBLXMC";
            this.cmbBSZBLX.ValueMember = "C_ZBLXDM";
        }

        #region 录入限定
        private void dgvBSZBLX_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes a text-box editing control, which holds because every column in
            // these grids is a DataGridViewTextBoxColumn.
            CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
            CellEdit.SelectAll();
            // The grid reuses its editing control across edits, so the handler is removed before
            // it is added; otherwise handlers would pile up and each key would be checked and
            // hinted several times.
            CellEdit.KeyPress -= new KeyPressEventHandler(ZBLX_Cells_KeyPress);
            CellEdit.KeyPress += new KeyPressEventHandler(ZBLX_Cells_KeyPress);
        }

        private void dgvKHXM_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Same reuse-safe handler swap as for the type grid, with the project key filter.
            CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
            CellEdit.SelectAll();
            CellEdit.KeyPress -= new KeyPressEventHandler(KHXM_Cells_KeyPress);
            CellEdit.KeyPress += new KeyPressEventHandler(KHXM_Cells_KeyPress);
        }

        private void ZBLX_Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column index comes from the grid's current cell, so the filter applies to
            // whichever column is being edited.
            System.Drawing.Point spot = this.dgvBSZBLX.CurrentCellAddress;
            if (spot.X == 0)//只能输入数字
            {
                // Column 0 is the type code: only '0' to '9' (char codes 48 to 57) and Backspace
                // (8) get through; any other key is marked handled so it never reaches the cell.
                if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58)||(Convert.ToInt32(e.KeyChar) == 8 ))
                {                    
                }
                else
                {                
                    e.Handled = true;
                    controller.setHintInfo("考核项目代码只能输数字！");
                }
            }
            
        }

        private void KHXM_Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Drawing.Point spot = this.dgvKHXM.CurrentCellAddress;
            // Column 2 is the project's standard score: digits and Backspace are allowed, and a
            // leading zero is refused.
            if (spot.X == 2)//只能输入数字，并且不能以0开头
            {
                if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || (Convert.ToInt32(e.KeyChar) == 8))
                {
                    // Rejects a 0 key as the first character of the text being typed.
                    if (Convert.ToInt32(e.KeyChar) == 48 && ((TextBox)sender).SelectionStart == 0)
                    {
                        e.Handled = true;
                        controller.setHintInfo("不能先输‘0’！");
                    }
                }
                else
                {
                    e.Handled = true;
                    controller.setHintInfo("考核项目分值只能输数字！");
                }
            }
            // The current cell address is read again for the second check on the same key; column
            // 0, the project code, accepts digits and Backspace only.
            spot = this.dgvKHXM.CurrentCellAddress;
            if (spot.X == 0)//只能输入数字
            {
                if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || (Convert.ToInt32(e.KeyChar) == 8 ))
                {                    
                }
                else
                {                
                    e.Handled = true;
                    controller.setHintInfo("考核项目代码只能输数字！");
                }
            }
        }

   

        #endregion

    }
}
