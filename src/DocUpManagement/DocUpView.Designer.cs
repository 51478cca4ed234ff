namespace AssessmentModule.DocUpManagement
{
    partial class DocUpView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvDocUpView = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnUpFile = new System.Windows.Forms.Button();
            this.dtpWdsj = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.C_DocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_UpLaodDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.downloadFile = new System.Windows.Forms.DataGridViewLinkColumn();
            this.deleteFile = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocUpView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDocUpView
            // 
            this.dgvDocUpView.AllowUserToAddRows = false;
            this.dgvDocUpView.AllowUserToDeleteRows = false;
            this.dgvDocUpView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDocUpView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocUpView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_DocName,
            this.D_UpLaodDate,
            this.C_FullName,
            this.downloadFile,
            this.deleteFile});
            this.dgvDocUpView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocUpView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDocUpView.Location = new System.Drawing.Point(0, 71);
            this.dgvDocUpView.Name = "dgvDocUpView";
            this.dgvDocUpView.ReadOnly = true;
            this.dgvDocUpView.RowTemplate.Height = 23;
            this.dgvDocUpView.Size = new System.Drawing.Size(897, 452);
            this.dgvDocUpView.TabIndex = 3;
            this.dgvDocUpView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocUpView_CellContentClick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "C_LogonName";
            this.dataGridViewImageColumn1.HeaderText = " 操  作 ";
            this.dataGridViewImageColumn1.Image = global::AssessmentModule.Properties.Resources.去除;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 213;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUpFile);
            this.groupBox1.Controls.Add(this.dtpWdsj);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(897, 52);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // btnUpFile
            // 
            this.btnUpFile.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUpFile.Location = new System.Drawing.Point(205, 17);
            this.btnUpFile.Name = "btnUpFile";
            this.btnUpFile.Size = new System.Drawing.Size(75, 23);
            this.btnUpFile.TabIndex = 5;
            this.btnUpFile.Text = "上传文件";
            this.btnUpFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpFile.UseVisualStyleBackColor = true;
            this.btnUpFile.Click += new System.EventHandler(this.btnUpFile_Click);
            // 
            // dtpWdsj
            // 
            this.dtpWdsj.CustomFormat = "yyyy年MM月";
            this.dtpWdsj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWdsj.Location = new System.Drawing.Point(78, 17);
            this.dtpWdsj.Name = "dtpWdsj";
            this.dtpWdsj.ShowUpDown = true;
            this.dtpWdsj.Size = new System.Drawing.Size(121, 21);
            this.dtpWdsj.TabIndex = 4;
            this.dtpWdsj.ValueChanged += new System.EventHandler(this.dtpWdsj_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "考核时间";
            // 
            // C_DocName
            // 
            this.C_DocName.DataPropertyName = "C_DocName";
            this.C_DocName.FillWeight = 449.2386F;
            this.C_DocName.HeaderText = "文件名";
            this.C_DocName.Name = "C_DocName";
            this.C_DocName.ReadOnly = true;
            this.C_DocName.Width = 260;
            // 
            // D_UpLaodDate
            // 
            this.D_UpLaodDate.DataPropertyName = "D_UpLoadDate";
            this.D_UpLaodDate.FillWeight = 12.69035F;
            this.D_UpLaodDate.HeaderText = "上传时间";
            this.D_UpLaodDate.Name = "D_UpLaodDate";
            this.D_UpLaodDate.ReadOnly = true;
            this.D_UpLaodDate.Width = 171;
            // 
            // C_FullName
            // 
            this.C_FullName.DataPropertyName = "C_FullName";
            this.C_FullName.FillWeight = 12.69035F;
            this.C_FullName.HeaderText = "上传人";
            this.C_FullName.Name = "C_FullName";
            this.C_FullName.ReadOnly = true;
            this.C_FullName.Width = 171;
            // 
            // downloadFile
            // 
            this.downloadFile.FillWeight = 12.69035F;
            this.downloadFile.HeaderText = "下载";
            this.downloadFile.Name = "downloadFile";
            this.downloadFile.ReadOnly = true;
            this.downloadFile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.downloadFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.downloadFile.Text = "下载";
            this.downloadFile.UseColumnTextForLinkValue = true;
            this.downloadFile.Width = 60;
            // 
            // deleteFile
            // 
            this.deleteFile.FillWeight = 12.69035F;
            this.deleteFile.HeaderText = "删除";
            this.deleteFile.Name = "deleteFile";
            this.deleteFile.ReadOnly = true;
            this.deleteFile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deleteFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.deleteFile.Text = "删除";
            this.deleteFile.UseColumnTextForLinkValue = true;
            this.deleteFile.Width = 60;
            // 
            // DocUpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvDocUpView);
            this.Controls.Add(this.groupBox1);
            this.Name = "DocUpView";
            this.Size = new System.Drawing.Size(897, 523);
            this.Title = "部室考核材料管理";
            this.Load += new System.EventHandler(this.DocUpView_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.dgvDocUpView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocUpView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvDocUpView;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnUpFile;
        private System.Windows.Forms.DateTimePicker dtpWdsj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_DocName;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_UpLaodDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_FullName;
        private System.Windows.Forms.DataGridViewLinkColumn downloadFile;
        private System.Windows.Forms.DataGridViewLinkColumn deleteFile;
    }
}
