/*
 * Dialog that inserts or updates a row of T_Zbkgl_BSZBLXWH, deciding by whether zblxdm is empty.
 * The project combo lists active rows of T_Zbkgl_BSKHXMB and supplies C_ProjectCode. On save, the
 * trimmed values go to BsZbTools in a Hashtable keyed by column name, and the dialog closes with
 * OK only if that call does not throw.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AssessmentModule.ManageDataService;

namespace AssessmentModule.BsZbManagement
{
    /// <summary>
    /// 指标类型的新增与修改
    /// </summary>
    public class FrmAddbszblx : Form
    {
        //修改时的类型代码，新增时为空
        private string zblxdm = "";

        /// <summary>
        /// 新增指标类型
        /// </summary>
        public FrmAddbszblx()
        {
            InitializeComponent();
            bindProject();
        }

        /// <summary>
        /// 修改所选行的指标类型
        /// </summary>
        public FrmAddbszblx(DataGridViewRow row)
        {
            InitializeComponent();
            // The project list is bound first so the project code read from the row can select its
            // item.
            bindProject();
            DataRowView dr = (DataRowView)row.DataBoundItem;
            zblxdm = dr["C_ZBLXDM"].ToString();
            txtZBLXDM.Text = zblxdm;
            // The type code is the update key, so it is read-only while editing.
            txtZBLXDM.ReadOnly = true;
            txtZBLXMC.Text = dr["C_ZBLXMC"].ToString();
            txtMemo.Text = dr["C_Memo"].ToString();
            cmbProject.SelectedValue = dr["C_ProjectCode"].ToString();
            this.Text = "修改指标类型";
        }

        /// <summary>
        /// 考核项目列表
        /// </summary>
        private void bindProject()
        {
            DataSet ds = BsZbTools.exactSql(" select * from T_Zbkgl_BSKHXMB where C_ActiveFlag='1' order by C_ProjectCode ");
            cmbProject.DataSource = ds.Tables[0];
            cmbProject.DisplayMember = "C_ProjectName";
            cmbProject.ValueMember = "C_ProjectCode";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable parameter = new Hashtable();
                parameter.Add("C_ZBLXMC", txtZBLXMC.Text.Trim());
                // When no project is selected, an empty string is saved.
                parameter.Add("C_ProjectCode", cmbProject.SelectedValue == null ? "" : cmbProject.SelectedValue.ToString());
                parameter.Add("C_Memo", txtMemo.Text.Trim());
                if (zblxdm == "")
                {
                    // Only an insert sends the code and the active flag "1"; an update keeps the
                    // stored values of both.
                    parameter.Add("C_ZBLXDM", txtZBLXDM.Text.Trim());
                    parameter.Add("C_ActiveFlag", "1");
                    BsZbTools.insertTable(parameter, "T_Zbkgl_BSZBLXWH");
                }
                else
                    BsZbTools.updateTable(parameter, "T_Zbkgl_BSZBLXWH", "C_ZBLXDM", zblxdm);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the dialog stays open, because DialogResult
                // is not set.
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtZBLXDM;
        private TextBox txtZBLXMC;
        private ComboBox cmbProject;
        private TextBox txtMemo;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// Fixed layout: rows are 32 px apart from y 18 to 114, the buttons sit at 152, and the
        /// client area is 195 px high.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtZBLXDM = new TextBox();
            this.txtZBLXMC = new TextBox();
            this.cmbProject = new ComboBox();
            this.txtMemo = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.Text = "类型代码";
            this.txtZBLXDM.Location = new System.Drawing.Point(95, 18);
            this.txtZBLXDM.Name = "txtZBLXDM";
            this.txtZBLXDM.Size = new System.Drawing.Size(220, 21);
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.Text = "类型名称";
            this.txtZBLXMC.Location = new System.Drawing.Point(95, 50);
            this.txtZBLXMC.Name = "txtZBLXMC";
            this.txtZBLXMC.Size = new System.Drawing.Size(220, 21);
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.Text = "考核项目";
            this.cmbProject.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProject.Location = new System.Drawing.Point(95, 82);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new System.Drawing.Size(220, 20);
            this.label4.Location = new System.Drawing.Point(20, 116);
            this.label4.Size = new System.Drawing.Size(70, 21);
            this.label4.Text = "备注";
            this.txtMemo.Location = new System.Drawing.Point(95, 114);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(220, 21);
            this.btnSave.Location = new System.Drawing.Point(95, 152);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(240, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(340, 195);
            this.Controls.AddRange(new Control[] { label1, txtZBLXDM, label2, txtZBLXMC, label3, cmbProject, label4, txtMemo, btnSave, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddbszblx";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新增指标类型";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
