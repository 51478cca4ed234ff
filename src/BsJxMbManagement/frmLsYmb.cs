/*
 * Dialog listing the assessment templates of one period type, year and month. Loading queries the
 * template table for those three values and shows one icon per department. Double-clicking an icon
 * opens frmMb modally for that department.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using AssessmentModule.ManageDataService;

namespace AssessmentModule.BsJxMbManagement
{
	/// <summary>
	/// 某年某月所有考核模板列表。
	/// </summary>
	public class frmLsYmb : System.Windows.Forms.Form
	{
        
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        public string Khlx = "";
        public string Year = "";
        public string Month = "";
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
         
        /// <summary>
        /// This constructor leaves all three filters empty, so the load query matches only rows
        /// stored with empty strings.
        /// </summary>
        public frmLsYmb()
        {
            InitializeComponent();
        }

        public frmLsYmb(string khlx,string year,string month)
        {
            InitializeComponent();
            Khlx = khlx;
            Year = year;
            Month = month;
            this.Text = Year + "年" + Month + "月所有模板";
             
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal; for
            // example, O'Neil becomes O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmLsYmb_Load(object sender, EventArgs e)
        {
            label1.Text = Year + "年" + Month + "月 考核模板列表";
            string strsql = @" select * from T_KHGL_KHMBJLB where C_KHZQ='" + SqlText(Khlx) + "' and  C_Year='" + SqlText(Year) + "' and C_Month='" + SqlText(Month) + "'";
            DataSet ds = BsmbTools.exactSql(strsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listView1.LargeImageList = imageList1;
                    // The DepId goes in as the item key, which ListView stores as the item's Name,
                    // and the double-click handler reads it back from there. Every item starts
                    // with image 0.
                    listView1.Items.Add(dr["DepId"].ToString(), dr["DepName"].ToString(), 0); //加载考核模板列表
                }
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Switches the icon to image 1 before opening, so templates already viewed stay
                // marked.
                listView1.SelectedItems[0].ImageIndex = 1;
                frmMb frmMb = new frmMb(Khlx,Year,Month, listView1.SelectedItems[0].Name);
                frmMb.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, hence the explicit
                // Dispose.
                frmMb.Dispose();
            }
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLsYmb));
            this.listView1 = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.HoverSelection = true;
            this.listView1.Location = new System.Drawing.Point(12, 48);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(630, 412);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "label1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "01.GIF");
            this.imageList1.Images.SetKeyName(1, "02.GIF");
            // 
            // frmLsYmb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 472);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Name = "frmLsYmb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "本月所有模板";
            this.Load += new System.EventHandler(this.frmLsYmb_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
