/*
 * Dialog that either inserts a new row into T_Zbkgl_BSZBKWH or updates an existing one, chosen by
 * whether zbdm is empty. The row constructor fills the fields from the grid row and locks the
 * code. Save builds a Hashtable of column names and trimmed values for BsZbTools, and closes the
 * modal dialog with OK only when that call does not throw.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AssessmentModule.ManageDataService;

namespace AssessmentModule.BsZbManagement
{
    /// <summary>
    /// 指标库指标的新增与修改
    /// </summary>
    public class FrmAddbszbk : Form
    {
        //修改时的指标代码，新增时为空
        private string zbdm = "";

        /// <summary>
        /// 在指标类型 zblxdm 下新增指标，指标代码以类型代码开头
        /// </summary>
        public FrmAddbszbk(string zblxdm)
        {
            InitializeComponent();
            bindZblx();
            // The code box starts out holding the type code passed in.
            txtZBDM.Text = zblxdm;
        }

        /// <summary>
        /// 修改所选行的指标
        /// </summary>
        public FrmAddbszbk(DataGridViewRow row)
        {
            InitializeComponent();
            bindZblx();
            DataRowView dr = (DataRowView)row.DataBoundItem;
            zbdm = dr["C_ZBDM"].ToString();
            txtZBDM.Text = zbdm;
            // The code is the key used as the update's WHERE column, so it cannot be changed while
            // editing.
            txtZBDM.ReadOnly = true;
            cmbZBLXDM.SelectedValue = dr["C_ZBLXDM"].ToString();
            txtZBMC.Text = dr["C_ZBMC"].ToString();
            txtBZFZ.Text = dr["C_BZFZ"].ToString();
            txtKHBZ.Text = dr["C_KHBZ"].ToString();
            txtPFBF.Text = dr["C_PFBF"].ToString();
            this.Text = "修改指标";
        }

        /// <summary>
        /// 有效的指标类型
        /// </summary>
        private void bindZblx()
        {
            DataSet ds = BsZbTools.exactSql(" select * from T_Zbkgl_BSZBLXWH where C_ActiveFlag='1' order by C_ZBLXDM ");
            cmbZBLXDM.DataSource = ds.Tables[0];
            cmbZBLXDM.DisplayMember = "C_ZBLXMC";
            cmbZBLXDM.ValueMember = "C_ZBLXDM";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable parameter = new Hashtable();
                // When no type is selected, an empty string is saved.
                parameter.Add("C_ZBLXDM", cmbZBLXDM.SelectedValue == null ? "" : cmbZBLXDM.SelectedValue.ToString());
                parameter.Add("C_ZBMC", txtZBMC.Text.Trim());
                parameter.Add("C_BZFZ", txtBZFZ.Text.Trim());
                parameter.Add("C_KHBZ", txtKHBZ.Text.Trim());
                parameter.Add("C_PFBF", txtPFBF.Text.Trim());
                if (zbdm == "")
                {
                    // The code and the active flag "1" are sent only on insert; an update leaves
                    // both columns as stored.
                    parameter.Add("C_ZBDM", txtZBDM.Text.Trim());
                    parameter.Add("C_ActiveFlag", "1");
                    BsZbTools.insertTable(parameter, "T_Zbkgl_BSZBKWH");
                }
                else
                    BsZbTools.updateTable(parameter, "T_Zbkgl_BSZBKWH", "C_ZBDM", zbdm);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset, so the dialog remains open for correction.
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public ComboBox cmbZBLXDM;
        private TextBox txtZBDM;
        private TextBox txtZBMC;
        private TextBox txtBZFZ;
        private TextBox txtKHBZ;
        private TextBox txtPFBF;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// In the layout loop, the first four fields are 21 px high on a 32 px step and the last
        /// two are 60 px multiline boxes on a 70 px step. That makes top end at 18+4*32+2*70 = 286,
        /// places the buttons at 292 and makes the client area 331 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbZBLXDM = new ComboBox();
            this.txtZBDM = new TextBox();
            this.txtZBMC = new TextBox();
            this.txtBZFZ = new TextBox();
            this.txtKHBZ = new TextBox();
            this.txtPFBF = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] captions = { "指标类型", "指标代码", "指标名称", "标准分值", "考核标准", "评分办法" };
            Control[] fields = { cmbZBLXDM, txtZBDM, txtZBMC, txtBZFZ, txtKHBZ, txtPFBF };
            int top = 18;
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Location = new System.Drawing.Point(20, top + 2);
                label.Size = new System.Drawing.Size(70, 21);
                label.Text = captions[i];
                fields[i].Location = new System.Drawing.Point(95, top);
                fields[i].Size = new System.Drawing.Size(320, i < 4 ? 21 : 60);
                this.Controls.Add(label);
                this.Controls.Add(fields[i]);
                top += i < 4 ? 32 : 70;
            }
            this.cmbZBLXDM.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbZBLXDM.Name = "cmbZBLXDM";
            this.txtZBDM.Name = "txtZBDM";
            this.txtZBMC.Name = "txtZBMC";
            this.txtBZFZ.Name = "txtBZFZ";
            this.txtKHBZ.Multiline = true;
            this.txtKHBZ.Name = "txtKHBZ";
            this.txtPFBF.Multiline = true;
            this.txtPFBF.Name = "txtPFBF";
            this.btnSave.Location = new System.Drawing.Point(95, top + 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(340, top + 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(440, top + 45);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddbszbk";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新增指标";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
