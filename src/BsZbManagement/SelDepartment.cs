/*
 * A modal picker that lists every row of V_Department, in DepOrder, as a checkbox item with
 * DepName as its text and DepId, as a string, in its Tag. OK appends the checked ListViewItems to
 * the public arrayList and sets DialogResult.OK, which closes a dialog shown with ShowDialog.
 * Cancel only sets DialogResult.Cancel.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AssessmentModule.ManageDataService;

namespace AssessmentModule.BsZbManagement
{
    /// <summary>
    /// 选择部门：确定后 arrayList 中为勾选的部门（Tag 为 DepId，Text 为 DepName）
    /// </summary>
    public class SelDepartment : Form
    {
        public ArrayList arrayList = new ArrayList();

        public SelDepartment()
        {
            InitializeComponent();
            DataTable dt = BsZbTools.exactSql(" select * from V_Department order by DepOrder ").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem(dr["DepName"].ToString());
                item.Tag = dr["DepId"].ToString();
                lvDepartment.Items.Add(item);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Items are appended and never cleared, so confirming the same dialog twice leaves
            // both selections in arrayList.
            foreach (ListViewItem item in lvDepartment.CheckedItems)
                arrayList.Add(item);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private ListView lvDepartment;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lvDepartment = new ListView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lvDepartment.CheckBoxes = true;
            this.lvDepartment.Location = new System.Drawing.Point(12, 12);
            this.lvDepartment.Name = "lvDepartment";
            this.lvDepartment.Size = new System.Drawing.Size(260, 300);
            this.lvDepartment.View = View.List;
            this.btnOK.Location = new System.Drawing.Point(116, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(197, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(284, 359);
            this.Controls.AddRange(new Control[] { lvDepartment, btnOK, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelDepartment";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择部门";
            this.ResumeLayout(false);
        }
    }
}
