/*
 * Shows one department's template for a period in a read-only grid. The constructor and BsmbView
 * both fill their grids through the static LoadTemplate, which returns the queried rows so callers
 * can read the department name and template id from the first row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AssessmentModule.BsJxMbManagement
{
    /// <summary>
    /// 查看一个部室某期的考核模板（只读）
    /// </summary>
    public class frmMb : Form
    {
        private RowMergeView rowMergeView1;

        public frmMb(string khlx, string year, string month, string depId)
        {
            InitializeComponent();
            DataTable dt = LoadTemplate(rowMergeView1, khlx, year, month, depId);
            // With no rows, the title keeps its default text.
            if (dt.Rows.Count > 0)
                this.Text = dt.Rows[0]["DepName"].ToString() + year + "年" + month + "月考核模板";
        }

        /// <summary>
        /// 把部室某期的模板（V_Bszbpf）按指标类型合并显示在表格中
        /// </summary>
        internal static DataTable LoadTemplate(RowMergeView grid, string khlx, string year, string month, string depId)
        {
            // Columns are built only on the first call for a grid; later calls just rebind the
            // data.
            if (grid.Columns.Count == 0)
            {
                string[,] columns = { { "C_ZBLXMC", "指标类型名称" }, { "C_ZBMC", "指标名称" }, { "C_BZFZ", "标准分值" }, { "C_KHBZ", "考核标准" },
                    { "C_PFBF", "评分办法" }, { "C_ZPFZ", "自测分值" }, { "C_XNSHFZ", "审核分值" }, { "C_KHFZ", "实际得分" } };
                for (int i = 0; i < columns.GetLength(0); i++)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.Name = columns[i, 0];
                    column.DataPropertyName = columns[i, 0];
                    column.HeaderText = columns[i, 1];
                    grid.Columns.Add(column);
                }
                grid.MergeColumnNames.Add("C_ZBLXMC");
            }
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            DbCommand cmd = db.GetSqlStringCommand(" select * from V_Bszbpf where DepId=@depId and C_KHZQ=@khlx and C_Year=@year and C_Month=@month order by C_ZBDM");
            db.AddInParameter(cmd, "depId", DbType.String, depId);
            db.AddInParameter(cmd, "khlx", DbType.String, khlx);
            // Year and month are sent as the strings the caller passes.
            db.AddInParameter(cmd, "year", DbType.String, year);
            db.AddInParameter(cmd, "month", DbType.String, month);
            DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
            // AutoGenerateColumns is off, so only the eight columns above appear, each filled from
            // the field named in its DataPropertyName.
            grid.DataSource = dt;
            return dt;
        }

        private void InitializeComponent()
        {
            this.rowMergeView1 = new RowMergeView();
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).BeginInit();
            this.SuspendLayout();
            this.rowMergeView1.AllowUserToAddRows = false;
            this.rowMergeView1.AllowUserToDeleteRows = false;
            this.rowMergeView1.AutoGenerateColumns = false;
            this.rowMergeView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.rowMergeView1.Dock = DockStyle.Fill;
            this.rowMergeView1.Name = "rowMergeView1";
            this.rowMergeView1.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.rowMergeView1);
            this.Name = "frmMb";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "考核模板";
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
