/*
 * Shows a department's self-assessment score sheet for one assessment type, year and month, and
 * lets the department enter, save and close its own scores. On load, the controller supplies the
 * user's login, full name and department, and the type list is bound from T_Zbkgl_KHLXB. Each
 * change of type, year or month reruns the template query. That query fills the grid, reads the
 * template id and control flag, and decides which columns show and which buttons work. Saving
 * writes each row's self score back, then the totals are recomputed and shown under the grid.
 * Finishing saves and moves the template's flag from 1 to 2, which locks the sheet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AppFrameCommon;
using AssessmentModule.ManageDataService;
using Microsoft.Practices.ObjectBuilder;
using AssessmentModule.TjfxManagement;

namespace AssessmentModule.BszcManagement
{
    public class BszcView : TitledSmartPart
    {
        /// <summary>
        /// Injected through the Controller setter. It must be set before Load, because initData
        /// reads the user details from it.
        /// </summary>
        BszcController controller;
        /// <summary>
        /// Holds the text box the grid uses for the cell being edited, so the key filter can be
        /// attached to it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BszcView()
        {
            InitializeComponent();
            rowMergeView1.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Id of the template found by the last query, or empty when no row matched. viewValue,
        /// btnFinish_Click and btnOutput_Click do nothing while it is empty.
        /// </summary>
        string mbid = "";
        string logonName, fullName, depId;

        /// <summary>
        /// 控制器
        /// </summary>
        [CreateNew]
        public BszcController Controller
        {
            set { this.controller = value; }
        }

        /// <summary>
        /// 界面加载时初始化数据
        /// </summary>
        private void BszcView_Load(object sender, EventArgs e)
        {
            initData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void initData()
        {
            // The user fields are read before the first query, because that query filters by
            // depId.
            logonName = controller.getLogonName();
            fullName = controller.getLogonFullName();
            depId = controller.getUserDepID();
            //考核月度
            string sql = " select * from T_Zbkgl_KHLXB ";
            // The combo shows C_KHLXMC, and the template query filters C_KHZQ by the combo's
            // displayed text, not by C_LXID.
            DataSet ds = BsmbTools.exactSql(sql);
            this.cmbKhzq.ComboBox.DataSource = ds.Tables[0];
            this.cmbKhzq.ComboBox.DisplayMember = "C_KHLXMC";
            this.cmbKhzq.ComboBox.ValueMember = "C_LXID";

            // Defaults to the current year and month. The explicit call below loads the grid
            // whether or not setting Text raised the combo events.
            this.cmbYear.Text = DateTime.Now.Year.ToString();
            this.cmbMonth.Text = DateTime.Now.Month.ToString();

            查询模板数据();
        }

        private void dataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = rowMergeView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. Example: ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSql(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Loads the V_Bszbpf rows for the department and the chosen period, then sets the sheet's
        /// state from the first row's C_ControlFlag. Flag 1 makes C_ZPFZ editable and enables Save
        /// and Finish. Flag 0 means not started. Any other value counts as finished and shows
        /// C_XNSHFZ, plus C_KHFZ when the flag is 4 or more. Example: flag 3 shows the sheet as
        /// finished with only C_XNSHFZ added.
        /// </summary>
        private void 查询模板数据()
        {
            string sql = " select * from V_Bszbpf  where DepId='" + EscapeSql(depId) + "' and C_KHZQ='" +
                EscapeSql(cmbKhzq.Text) + "' and C_Year='" + EscapeSql(cmbYear.Text) + "' and C_Month='" + EscapeSql(cmbMonth.Text) + "'";
            DataSet ds = BsmbTools.exactSql(sql);
            rowMergeView1.DataSource = ds.Tables[0];
            rowMergeView1.MergeColumnNames.Add("C_ZBLXMC");
            // The first row's template id and flag are taken for the whole sheet.
            if (ds.Tables[0].Rows.Count > 0)
            {
                mbid = ds.Tables[0].Rows[0]["C_MbId"].ToString();
                string controlflag = ds.Tables[0].Rows[0]["C_ControlFlag"].ToString();
                // Both review columns are hidden first, so the previous period's column visibility
                // does not carry over.
                rowMergeView1.Columns["C_XNSHFZ"].Visible = false;
                rowMergeView1.Columns["C_KHFZ"].Visible = false;
                if (Convert.ToInt16(controlflag) == 1)
                {
                    LblInfo.Text = "自评正在进行";
                    rowMergeView1.Columns["C_ZPFZ"].ReadOnly = false;
                    btnFinish.Enabled = true;
                    btnSave.Enabled = true;
                }
                else
                {
                    if (Convert.ToInt16(controlflag) == 0)
                        LblInfo.Text = "自评尚未开始";
                    else
                    {
                        LblInfo.Text = "自评已经结束";
                        if (Convert.ToInt16(controlflag) < 4)
                            rowMergeView1.Columns["C_XNSHFZ"].Visible = true;
                        else
                        {
                            rowMergeView1.Columns["C_XNSHFZ"].Visible = true;
                            rowMergeView1.Columns["C_KHFZ"].Visible = true;
                        }
                    }
                    rowMergeView1.Columns["C_ZPFZ"].ReadOnly = true;
                    btnFinish.Enabled = false;
                    btnSave.Enabled = false;
                }
                // Runs after the buttons are set, because viewValue recomputes only while Finish
                // is enabled.
                viewValue();
            }
            else
            {
                // When no row is found, no template is loaded, so there is nothing to save or export.
                mbid = "";
                LblInfo.Text = "模板尚未制定";
                btnFinish.Enabled = false;
                btnSave.Enabled = false;
            }
        }

        private void cmbKhzq_SelectedIndexChanged(object sender, EventArgs e)
        {
            查询模板数据();
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            查询模板数据();
        }

        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            查询模板数据();
        }

        private void rowMergeView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Every column in this grid is a text box column, so the editor is a text box
                // editing control. SelectAll makes typing replace the old score.
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                // The editing control can be reused, so the handler is detached before it is
                // attached again, and one key press runs it once.
                CellEdit.KeyPress -= Cells_KeyPress;
                CellEdit.KeyPress += Cells_KeyPress;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Filters keys typed into the score editor. Digits, '.', backspace (8) and Enter (13)
        /// pass. On a row whose C_ZBMC is 共有指标, digits are blocked as well, leaving only '.',
        /// backspace and Enter. Codes 48 to 57 are the characters '0' to '9'.
        /// </summary>
        void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((rowMergeView1.CurrentRow.Cells["C_ZBMC"].Value.ToString() == "共有指标" || (Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57)) &&
                    (Convert.ToInt32(e.KeyChar) != 46 && Convert.ToInt32(e.KeyChar) != 8) && Convert.ToInt32(e.KeyChar) != 13)
                {
                    e.Handled = true;
                }
                else
                {
                    //小数点只能输入一次=46 "."
                    if (Convert.ToInt32(e.KeyChar) == 46)
                    {
                        // A second '.' is rejected by checking the text being edited, less the part
                        // that the key replaces.
                        TextBox box = (TextBox)sender;
                        // Example: text 12.5 with .5 selected leaves 12, so the new '.' is
                        // accepted. With nothing selected, 12.5 still contains a dot and the key
                        // is dropped.
                        if (box.Text.Remove(box.SelectionStart, box.SelectionLength).IndexOf(".") != -1)
                            e.Handled = true;
                    }
                    
                }
                
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // On success, viewValue refreshes the totals from the saved scores.
                if (saveValue())
                {
                    viewValue();
                    MessageBox.Show("保存成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes every grid row to T_KHGL_BSKHCJJLB one update at a time, with no transaction. The
        /// updates run only after every row has passed the limit check.
        /// </summary>
        private bool saveValue()
        {
            //enter 等于结束编辑
            SendKeys.SendWait("^{ENTER}");
            string sql = "";
            string zbdm = "", value = "";
            List<string> sqls = new List<string>();
            // Each row becomes one UPDATE keyed by template id and C_ZBDM. An empty score writes
            // NULL, and the scorer's full name and today's date are stored either way.
            foreach (DataGridViewRow dr in rowMergeView1.Rows)
            {
                zbdm = dr.Cells["C_ZBDM"].Value.ToString();
                value = dr.Cells["C_ZPFZ"].Value.ToString();
                if (value != "")
                {
                    //比较标准分
                    if (Convert.ToDouble(value) > Convert.ToDouble(dr.Cells["C_BZFZ"].Value.ToString()))
                    {
                        // Example: a score of 12 against a standard of 10 stops here. The method
                        // focuses that cell and returns false, so none of the collected updates
                        // run.
                        MessageBox.Show(dr.Cells["C_ZBMC"].Value.ToString() + ":自评分值超过标准分！","提示",MessageBoxButtons.OK);
                        rowMergeView1.CurrentCell = dr.Cells["C_ZPFZ"];
                        return false;
                    }
                    sql = " update T_KHGL_BSKHCJJLB set C_ZPFZ='" + EscapeSql(value)
                        + "',C_ZPR='" + EscapeSql(fullName) + "',D_ZPSJ='" + EscapeSql(DateTime.Now.Date.ToString()) + "' where C_MbId='" + EscapeSql(mbid) + "' and C_ZBDM='" + EscapeSql(zbdm) + "'";
                }
                else
                    sql = " update T_KHGL_BSKHCJJLB set C_ZPFZ=null,C_ZPR='" +  EscapeSql(fullName)
                     + "',D_ZPSJ='" + EscapeSql(DateTime.Now.Date.ToString()) + "' where C_MbId='" + EscapeSql(mbid) + "' and C_ZBDM='" + EscapeSql(zbdm) + "'";
                sqls.Add(sql);
            }
            // Each update runs as its own call, and the affected row counts are not checked.
            foreach (string update in sqls)
                BsmbTools.exactSql2(update);
            return true;
        }

        /// <summary>
        /// 显示合计分值
        /// </summary>
        private void viewValue()
        {
            if (mbid != "")
            {
                // The shared and actual values are recomputed, in the order listed, only while the
                // sheet is open for self-assessment. A closed sheet shows the totals already
                // stored.
                if (btnFinish.Enabled)
                {
                    //实际分计算(三种途径)
                    ManageDataService.CountShareValue.CountStandardValue(mbid);
                    ManageDataService.CountShareValue.CountStandardValue2(mbid);

                    ManageDataService.CountShareValue.CountRealValueAll(mbid);//不扣大类 
                    ManageDataService.CountShareValue.CountRealValue(mbid);//扣大类分值 (BS)
                    ManageDataService.CountShareValue.CountRealValue2(mbid);//扣项目分值 (BS)
                    ManageDataService.CountShareValue.CountBigTypeRealValue(mbid);//BS<-BZ
                    ManageDataService.CountShareValue.CountProRealValue(mbid);//BS<-BS-xmkf
                }
                //根据指标类型代码判断为类别或项目分
                string sql = "select  sum(C_LXBZFZ) as Bzzf,sum(C_LXBZDF) as Bzdf,sum(C_LXSJZF) as Lxsjzf,sum(C_LXSJDF) as Lxsjdf" +
                    " from T_KHGL_KHZBLXJLB " +
                    " where len(C_ZBLXDM)=4 and C_ZBLXDM not like'02%' " +
                    " and C_MbId='" + EscapeSql(mbid) + "'";
                // The first query sums standard and actual totals over four-character category
                // codes that do not start with 02. The second sums actual scores over codes that
                // do start with 02.
                DataSet dsBs = BsmbTools.exactSql(sql);
                //共有得分
                sql = "select sum(C_LXSJDF) as Lxsjdf " +
                        " from T_KHGL_KHZBLXJLB " +
                        " where len(C_ZBLXDM)=4 and C_ZBLXDM  like'02%' " +
                        " and C_MbId='" + EscapeSql(mbid) + "'";
                DataSet dsGy = BsmbTools.exactSql(sql);
                if (dsBs.Tables[0].Rows.Count > 0)
                {
                    // A SUM over no rows gives NULL, which ToString turns into an empty string, so
                    // an empty value adds nothing. Example: 80 from the first query plus 5 from
                    // the second gives a department score of 85.
                    Double vBsdf = 0;
                    string vBzzf = dsBs.Tables[0].Rows[0]["Bzzf"].ToString();//标准总分
                    string vBzdf = dsBs.Tables[0].Rows[0]["Bzdf"].ToString();//标准得分
                    string vLxsjzf = dsBs.Tables[0].Rows[0]["Lxsjzf"].ToString();//实际总分
                    string vlxsjdf = dsBs.Tables[0].Rows[0]["Lxsjdf"].ToString();//实际得分
                    if (vlxsjdf != "")
                        vBsdf = Convert.ToDouble(vlxsjdf);
                    //最终部室得分
                    LblScoreInfo.Text = "标准分：" + vBzzf + " 标准得分：" + vBzdf + " 实际分：" + vLxsjzf + " 实际得分：" + vlxsjdf;
                    if (dsGy.Tables[0].Rows.Count > 0)
                    {
                        string vlxsjdfGy = dsGy.Tables[0].Rows[0]["Lxsjdf"].ToString();
                        if (vlxsjdfGy != "") vBsdf += Convert.ToDouble(vlxsjdfGy);
                        LblScoreInfo.Text = LblScoreInfo.Text + " 共有类得分：" + vlxsjdfGy + " 部室得分：" + vBsdf.ToString();
                    }
                }
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 makes No the default answer, so pressing Enter does not close the sheet.
                if (MessageBox.Show("请确认自评已经结束？\n结束后将不能修改", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.No)
                    return;
                // The scores are saved first, and an over-limit score stops the close before the
                // flag is touched.
                if (mbid != "" && saveValue())
                {
                    //保存 并设置模板已结束
                    string sql = " update T_KHGL_KHMBJLB set C_ControlFlag='2' where C_MbId='" + EscapeSql(mbid) + "' and C_ControlFlag='1'";
                    // The flag changes only from 1. If the template has already left that state,
                    // no row changes, icount is 0, and the screen is left as it is.
                    int icount = BsmbTools.exactSql2(sql);
                    if (icount > 0)
                    {
                        MessageBox.Show("自评已经结束！");
                        LblInfo.Text = "自评已经结束";
                        btnFinish.Enabled = false;
                        btnSave.Enabled = false;
                        rowMergeView1.Columns["C_ZPFZ"].ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            // Exports the loaded template; a period without one has nothing to export.
            if (mbid != "")
                BsJxMbManagement.ExportExcel.prepareData(mbid);
        }
        private void btnRefData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Container for designer components such as toolTip1, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, score label and grid. The SetChildIndex calls leave the grid at
        /// index 0. WinForms docks controls from the highest index down, so the Fill-docked grid
        /// gets the space left after the bottom-docked label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BszcView));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cmbKhzq = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnOutput = new System.Windows.Forms.ToolStripButton();
            this.btnFinish = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LblInfo = new System.Windows.Forms.ToolStripLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LblScoreInfo = new System.Windows.Forms.Label();
            this.rowMergeView1 = new AssessmentModule.RowMergeView();
            this.C_MbId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBLXDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBLXMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_BZFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_KHBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PFBF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZPFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_XNSHFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_KHFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.cmbKhzq,
            this.toolStripLabel1,
            this.cmbYear,
            this.toolStripLabel2,
            this.cmbMonth,
            this.toolStripSeparator2,
            this.btnRefData,
            this.toolStripSeparator3,
            this.btnSave,
            this.btnOutput,
            this.btnFinish,
            this.toolStripSeparator1,
            this.LblInfo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(897, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel3.Text = "考核类型";
            // 
            // cmbKhzq
            // 
            this.cmbKhzq.Items.AddRange(new object[] {
            "月度",
            "季度",
            "半年度",
            "年度",
            "专项"});
            this.cmbKhzq.Name = "cmbKhzq";
            this.cmbKhzq.Size = new System.Drawing.Size(80, 25);
            this.cmbKhzq.Text = "月度";
            this.cmbKhzq.SelectedIndexChanged += new System.EventHandler(this.cmbKhzq_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel1.Text = "年";
            // 
            // cmbYear
            // 
            this.cmbYear.Items.AddRange(new object[] {
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(80, 25);
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel2.Text = "月";
            // 
            // cmbMonth
            // 
            this.cmbMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(80, 25);
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // btnRefData
            // 
            this.btnRefData.Image = ((System.Drawing.Image)(resources.GetObject("btnRefData.Image")));
            this.btnRefData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefData.Name = "btnRefData";
            this.btnRefData.Size = new System.Drawing.Size(76, 22);
            this.btnRefData.Text = "评分参考";
            this.btnRefData.Visible = false;
            this.btnRefData.Click += new System.EventHandler(this.btnRefData_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOutput
            // 
            this.btnOutput.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput.Image")));
            this.btnOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(52, 22);
            this.btnOutput.Text = "输出";
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Image = ((System.Drawing.Image)(resources.GetObject("btnFinish.Image")));
            this.btnFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(76, 22);
            this.btnFinish.Text = "结束自评";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // LblInfo
            // 
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(0, 22);
            // 
            // LblScoreInfo
            // 
            this.LblScoreInfo.AutoSize = true;
            this.LblScoreInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblScoreInfo.Location = new System.Drawing.Point(0, 511);
            this.LblScoreInfo.Name = "LblScoreInfo";
            this.LblScoreInfo.Size = new System.Drawing.Size(41, 12);
            this.LblScoreInfo.TabIndex = 5;
            this.LblScoreInfo.Text = "label1";
            // 
            // rowMergeView1
            // 
            this.rowMergeView1.AllowUserToAddRows = false;
            this.rowMergeView1.AllowUserToDeleteRows = false;
            this.rowMergeView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rowMergeView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.rowMergeView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rowMergeView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_MbId,
            this.C_ZBLXDM,
            this.C_ZBDM,
            this.C_ZBLXMC,
            this.C_ZBMC,
            this.C_BZFZ,
            this.C_KHBZ,
            this.C_PFBF,
            this.C_ZPFZ,
            this.C_XNSHFZ,
            this.C_KHFZ});
            this.rowMergeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowMergeView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.rowMergeView1.Location = new System.Drawing.Point(0, 44);
            this.rowMergeView1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.rowMergeView1.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("rowMergeView1.MergeColumnNames")));
            this.rowMergeView1.Name = "rowMergeView1";
            this.rowMergeView1.RowTemplate.Height = 28;
            this.rowMergeView1.Size = new System.Drawing.Size(897, 467);
            this.rowMergeView1.TabIndex = 4;
            this.rowMergeView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.rowMergeView1_EditingControlShowing);
            // 
            // C_MbId
            // 
            this.C_MbId.DataPropertyName = "C_MbId";
            this.C_MbId.HeaderText = "模板编号";
            this.C_MbId.Name = "C_MbId";
            this.C_MbId.Visible = false;
            // 
            // C_ZBLXDM
            // 
            this.C_ZBLXDM.DataPropertyName = "C_ZBLXDM";
            this.C_ZBLXDM.HeaderText = "指标类型代码";
            this.C_ZBLXDM.Name = "C_ZBLXDM";
            this.C_ZBLXDM.Visible = false;
            // 
            // C_ZBDM
            // 
            this.C_ZBDM.DataPropertyName = "C_ZBDM";
            this.C_ZBDM.HeaderText = "指标代码";
            this.C_ZBDM.Name = "C_ZBDM";
            this.C_ZBDM.Visible = false;
            // 
            // C_ZBLXMC
            // 
            this.C_ZBLXMC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZBLXMC.DataPropertyName = "C_ZBLXMC";
            this.C_ZBLXMC.HeaderText = "指标类型名称";
            this.C_ZBLXMC.Name = "C_ZBLXMC";
            this.C_ZBLXMC.ReadOnly = true;
            this.C_ZBLXMC.Width = 120;
            // 
            // C_ZBMC
            // 
            this.C_ZBMC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZBMC.DataPropertyName = "C_ZBMC";
            this.C_ZBMC.HeaderText = "指标名称";
            this.C_ZBMC.Name = "C_ZBMC";
            this.C_ZBMC.ReadOnly = true;
            this.C_ZBMC.Width = 120;
            // 
            // C_BZFZ
            // 
            this.C_BZFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_BZFZ.DataPropertyName = "C_BZFZ";
            this.C_BZFZ.HeaderText = "标准分值";
            this.C_BZFZ.Name = "C_BZFZ";
            this.C_BZFZ.ReadOnly = true;
            this.C_BZFZ.Width = 55;
            // 
            // C_KHBZ
            // 
            this.C_KHBZ.DataPropertyName = "C_KHBZ";
            this.C_KHBZ.FillWeight = 89.54314F;
            this.C_KHBZ.HeaderText = "考核标准";
            this.C_KHBZ.Name = "C_KHBZ";
            this.C_KHBZ.ReadOnly = true;
            // 
            // C_PFBF
            // 
            this.C_PFBF.DataPropertyName = "C_PFBF";
            this.C_PFBF.FillWeight = 89.54314F;
            this.C_PFBF.HeaderText = "评分办法";
            this.C_PFBF.Name = "C_PFBF";
            this.C_PFBF.ReadOnly = true;
            // 
            // C_ZPFZ
            // 
            this.C_ZPFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZPFZ.DataPropertyName = "C_ZPFZ";
            this.C_ZPFZ.HeaderText = "自评分值";
            this.C_ZPFZ.Name = "C_ZPFZ";
            this.C_ZPFZ.Width = 55;
            // 
            // C_XNSHFZ
            // 
            this.C_XNSHFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_XNSHFZ.DataPropertyName = "C_XNSHFZ";
            this.C_XNSHFZ.HeaderText = "审核分值";
            this.C_XNSHFZ.Name = "C_XNSHFZ";
            this.C_XNSHFZ.Visible = false;
            this.C_XNSHFZ.Width = 55;
            // 
            // C_KHFZ
            // 
            this.C_KHFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_KHFZ.DataPropertyName = "C_KHFZ";
            this.C_KHFZ.HeaderText = "实际得分";
            this.C_KHFZ.Name = "C_KHFZ";
            this.C_KHFZ.Visible = false;
            this.C_KHFZ.Width = 55;
            // 
            // BszcView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rowMergeView1);
            this.Controls.Add(this.LblScoreInfo);
            this.Controls.Add(this.toolStrip1);
            this.Name = "BszcView";
            this.Size = new System.Drawing.Size(897, 523);
            this.Title = "部室自测评分";
            this.Load += new System.EventHandler(this.BszcView_Load);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.LblScoreInfo, 0);
            this.Controls.SetChildIndex(this.rowMergeView1, 0);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cmbYear;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cmbMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox cmbKhzq;
        /// <summary>
        /// 查询模板数据 adds C_ZBLXMC to this grid's MergeColumnNames on each query.
        /// </summary>
        private AssessmentModule.RowMergeView rowMergeView1;
        private System.Windows.Forms.ToolStripButton btnOutput;
        private System.Windows.Forms.ToolStripButton btnFinish;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel LblInfo;
        private System.Windows.Forms.ToolStripButton btnRefData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label LblScoreInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_MbId;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_BZFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PFBF;
        /// <summary>
        /// Self-score column, editable only when the loaded flag is 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZPFZ;
        /// <summary>
        /// Shown when the loaded flag is neither 0 nor 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn C_XNSHFZ;
        /// <summary>
        /// Shown when the loaded flag is 4 or more.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHFZ;
    }
}
