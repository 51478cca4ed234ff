namespace AssessmentModule.BsZbManagement
{
    partial class BsZbView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BsZbView));
            this.tbcKHPZ = new System.Windows.Forms.TabControl();
            this.tbpZBK = new System.Windows.Forms.TabPage();
            this.dgvBSZBK = new System.Windows.Forms.DataGridView();
            this.ZBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZBDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BZFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KHBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PFBF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZBLXDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stasZBK = new System.Windows.Forms.StatusStrip();
            this.tSSL_ZBK_Num = new System.Windows.Forms.ToolStripStatusLabel();
            this.ckblx = new System.Windows.Forms.CheckBox();
            this.btn_searchbszbk = new System.Windows.Forms.Button();
            this.cmbBSZBLX = new System.Windows.Forms.ComboBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.btnAddBSZB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUpdateBSZB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelBSZB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.指标代码 = new System.Windows.Forms.ToolStripLabel();
            this.txtZBMC = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOutToExcl = new System.Windows.Forms.ToolStripButton();
            this.tvZBLX = new System.Windows.Forms.TreeView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnSaveDJ = new System.Windows.Forms.ToolStripButton();
            this.tbpZBLX = new System.Windows.Forms.TabPage();
            this.dgvBSZBLX = new System.Windows.Forms.DataGridView();
            this.C_ZBLXDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBLXMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Memo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBLX_ProCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBLX_ActiveFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stasZBLX = new System.Windows.Forms.StatusStrip();
            this.tSSL_ZBLX_Num = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSaveZBLX = new System.Windows.Forms.ToolStripButton();
            this.btn_GzglDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.labZBLXDM = new System.Windows.Forms.ToolStripLabel();
            this.txtZBLXDM = new System.Windows.Forms.ToolStripTextBox();
            this.labZBLXMC = new System.Windows.Forms.ToolStripLabel();
            this.txtZBLXMC = new System.Windows.Forms.ToolStripTextBox();
            this.btnReserch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_GzglAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_GzglModi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tvKHXM = new System.Windows.Forms.TreeView();
            this.ctmZBLX = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加子类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbpKHXM = new System.Windows.Forms.TabPage();
            this.chkActive_Flag = new System.Windows.Forms.CheckBox();
            this.dgvKHXM = new System.Windows.Forms.DataGridView();
            this.C_ProjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ProjectStandardScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_KHXM_Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnSaveKHXM = new System.Windows.Forms.ToolStripButton();
            this.btnDelKHXM = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtKHXMMC = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearchKHXM = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddKHXM = new System.Windows.Forms.ToolStripButton();
            this.btnUpdKHXM = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tbpJGFD = new System.Windows.Forms.TabPage();
            this.dgvJGFD = new System.Windows.Forms.DataGridView();
            this.C_Level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_LowScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_HighScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.btnSaveJGFD = new System.Windows.Forms.ToolStripButton();
            this.btnDelJGFD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtFDLevel = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearchJGFD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tbpKHLX = new System.Windows.Forms.TabPage();
            this.dgvKHLX = new System.Windows.Forms.DataGridView();
            this.C_LXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_KHLXMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_KHLX_Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSaveKHLX = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelKHLX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.txtKHLXMC = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSearchKHLX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAddKHLX = new System.Windows.Forms.ToolStripButton();
            this.tsBtnModKHLX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.tbpBSPZ = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvObject = new System.Windows.Forms.ListView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAddDept = new System.Windows.Forms.Button();
            this.btnSaveDept = new System.Windows.Forms.Button();
            this.btnDelDept = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvSource = new System.Windows.Forms.ListView();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.btnDeptUp = new System.Windows.Forms.ToolStripButton();
            this.btnDeptDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.tbcKHPZ.SuspendLayout();
            this.tbpZBK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSZBK)).BeginInit();
            this.stasZBK.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tbpZBLX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSZBLX)).BeginInit();
            this.stasZBLX.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.ctmZBLX.SuspendLayout();
            this.tbpKHXM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKHXM)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tbpJGFD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJGFD)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.tbpKHLX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKHLX)).BeginInit();
            this.toolStrip7.SuspendLayout();
            this.tbpBSPZ.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcKHPZ
            // 
            this.tbcKHPZ.Controls.Add(this.tbpZBK);
            this.tbcKHPZ.Controls.Add(this.tbpZBLX);
            this.tbcKHPZ.Controls.Add(this.tbpKHXM);
            this.tbcKHPZ.Controls.Add(this.tbpJGFD);
            this.tbcKHPZ.Controls.Add(this.tbpKHLX);
            this.tbcKHPZ.Controls.Add(this.tbpBSPZ);
            this.tbcKHPZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcKHPZ.Location = new System.Drawing.Point(0, 19);
            this.tbcKHPZ.Name = "tbcKHPZ";
            this.tbcKHPZ.SelectedIndex = 0;
            this.tbcKHPZ.ShowToolTips = true;
            this.tbcKHPZ.Size = new System.Drawing.Size(819, 465);
            this.tbcKHPZ.TabIndex = 2;
            // 
            // tbpZBK
            // 
            this.tbpZBK.Controls.Add(this.dgvBSZBK);
            this.tbpZBK.Controls.Add(this.stasZBK);
            this.tbpZBK.Controls.Add(this.ckblx);
            this.tbpZBK.Controls.Add(this.btn_searchbszbk);
            this.tbpZBK.Controls.Add(this.cmbBSZBLX);
            this.tbpZBK.Controls.Add(this.toolStrip4);
            this.tbpZBK.Controls.Add(this.tvZBLX);
            this.tbpZBK.Controls.Add(this.toolStrip3);
            this.tbpZBK.Location = new System.Drawing.Point(4, 22);
            this.tbpZBK.Name = "tbpZBK";
            this.tbpZBK.Padding = new System.Windows.Forms.Padding(3);
            this.tbpZBK.Size = new System.Drawing.Size(811, 439);
            this.tbpZBK.TabIndex = 1;
            this.tbpZBK.Text = "指标库配置";
            this.tbpZBK.UseVisualStyleBackColor = true;
            // 
            // dgvBSZBK
            // 
            this.dgvBSZBK.AllowUserToAddRows = false;
            this.dgvBSZBK.AllowUserToDeleteRows = false;
            this.dgvBSZBK.AllowUserToOrderColumns = true;
            this.dgvBSZBK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBSZBK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBSZBK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ZBMC,
            this.ZBDM,
            this.BZFZ,
            this.KHBZ,
            this.PFBF,
            this.ZBLXDM});
            this.dgvBSZBK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBSZBK.Location = new System.Drawing.Point(219, 28);
            this.dgvBSZBK.Name = "dgvBSZBK";
            this.dgvBSZBK.ReadOnly = true;
            this.dgvBSZBK.RowTemplate.Height = 23;
            this.dgvBSZBK.Size = new System.Drawing.Size(589, 386);
            this.dgvBSZBK.TabIndex = 12;
            // 
            // ZBMC
            // 
            this.ZBMC.DataPropertyName = "C_ZBMC";
            this.ZBMC.FillWeight = 80F;
            this.ZBMC.HeaderText = "指标名称";
            this.ZBMC.Name = "ZBMC";
            this.ZBMC.ReadOnly = true;
            // 
            // ZBDM
            // 
            this.ZBDM.DataPropertyName = "C_ZBDM";
            this.ZBDM.FillWeight = 60F;
            this.ZBDM.HeaderText = "指标代码";
            this.ZBDM.Name = "ZBDM";
            this.ZBDM.ReadOnly = true;
            // 
            // BZFZ
            // 
            this.BZFZ.DataPropertyName = "C_BZFZ";
            this.BZFZ.FillWeight = 60F;
            this.BZFZ.HeaderText = "标准分值";
            this.BZFZ.Name = "BZFZ";
            this.BZFZ.ReadOnly = true;
            // 
            // KHBZ
            // 
            this.KHBZ.DataPropertyName = "C_KHBZ";
            this.KHBZ.FillWeight = 120F;
            this.KHBZ.HeaderText = "考核标准";
            this.KHBZ.Name = "KHBZ";
            this.KHBZ.ReadOnly = true;
            // 
            // PFBF
            // 
            this.PFBF.DataPropertyName = "C_PFBF";
            this.PFBF.FillWeight = 80F;
            this.PFBF.HeaderText = "评分办法";
            this.PFBF.Name = "PFBF";
            this.PFBF.ReadOnly = true;
            // 
            // ZBLXDM
            // 
            this.ZBLXDM.DataPropertyName = "C_ZBLXDM";
            this.ZBLXDM.HeaderText = "指标类型代码";
            this.ZBLXDM.Name = "ZBLXDM";
            this.ZBLXDM.ReadOnly = true;
            this.ZBLXDM.Visible = false;
            // 
            // stasZBK
            // 
            this.stasZBK.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSL_ZBK_Num});
            this.stasZBK.Location = new System.Drawing.Point(219, 414);
            this.stasZBK.Name = "stasZBK";
            this.stasZBK.Size = new System.Drawing.Size(589, 22);
            this.stasZBK.TabIndex = 13;
            this.stasZBK.Text = "statusStrip1";
            // 
            // tSSL_ZBK_Num
            // 
            this.tSSL_ZBK_Num.Name = "tSSL_ZBK_Num";
            this.tSSL_ZBK_Num.Size = new System.Drawing.Size(64, 17);
            this.tSSL_ZBK_Num.Text = "共  条记录";
            // 
            // ckblx
            // 
            this.ckblx.AutoSize = true;
            this.ckblx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckblx.Location = new System.Drawing.Point(556, 6);
            this.ckblx.Name = "ckblx";
            this.ckblx.Size = new System.Drawing.Size(72, 16);
            this.ckblx.TabIndex = 10;
            this.ckblx.Text = "指标类型";
            this.ckblx.UseVisualStyleBackColor = false;
            // 
            // btn_searchbszbk
            // 
            this.btn_searchbszbk.Location = new System.Drawing.Point(761, 3);
            this.btn_searchbszbk.Name = "btn_searchbszbk";
            this.btn_searchbszbk.Size = new System.Drawing.Size(42, 23);
            this.btn_searchbszbk.TabIndex = 8;
            this.btn_searchbszbk.Text = "查询";
            this.btn_searchbszbk.UseVisualStyleBackColor = true;
            this.btn_searchbszbk.Click += new System.EventHandler(this.btn_searchbszbk_Click);
            // 
            // cmbBSZBLX
            // 
            this.cmbBSZBLX.FormattingEnabled = true;
            this.cmbBSZBLX.Location = new System.Drawing.Point(634, 3);
            this.cmbBSZBLX.Name = "cmbBSZBLX";
            this.cmbBSZBLX.Size = new System.Drawing.Size(121, 20);
            this.cmbBSZBLX.TabIndex = 7;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddBSZB,
            this.toolStripSeparator4,
            this.btnUpdateBSZB,
            this.toolStripSeparator5,
            this.btnDelBSZB,
            this.toolStripSeparator6,
            this.指标代码,
            this.txtZBMC,
            this.toolStripSeparator,
            this.tsbtnOutToExcl});
            this.toolStrip4.Location = new System.Drawing.Point(219, 3);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(589, 25);
            this.toolStrip4.TabIndex = 5;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // btnAddBSZB
            // 
            this.btnAddBSZB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddBSZB.Image = ((System.Drawing.Image)(resources.GetObject("btnAddBSZB.Image")));
            this.btnAddBSZB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddBSZB.Name = "btnAddBSZB";
            this.btnAddBSZB.Size = new System.Drawing.Size(36, 22);
            this.btnAddBSZB.Text = "录入";
            this.btnAddBSZB.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnUpdateBSZB
            // 
            this.btnUpdateBSZB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdateBSZB.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateBSZB.Image")));
            this.btnUpdateBSZB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateBSZB.Name = "btnUpdateBSZB";
            this.btnUpdateBSZB.Size = new System.Drawing.Size(36, 22);
            this.btnUpdateBSZB.Text = "修改";
            this.btnUpdateBSZB.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDelBSZB
            // 
            this.btnDelBSZB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelBSZB.Image = ((System.Drawing.Image)(resources.GetObject("btnDelBSZB.Image")));
            this.btnDelBSZB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelBSZB.Name = "btnDelBSZB";
            this.btnDelBSZB.Size = new System.Drawing.Size(36, 22);
            this.btnDelBSZB.Text = "删除";
            this.btnDelBSZB.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // 指标代码
            // 
            this.指标代码.Name = "指标代码";
            this.指标代码.Size = new System.Drawing.Size(56, 22);
            this.指标代码.Text = "指标名称";
            // 
            // txtZBMC
            // 
            this.txtZBMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZBMC.Name = "txtZBMC";
            this.txtZBMC.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.txtZBMC.Size = new System.Drawing.Size(100, 25);
            this.txtZBMC.TextBox.MinimumSize = this.txtZBMC.Size;   //Mono 按文字排 ToolStripTextBox 的宽度
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnOutToExcl
            // 
            this.tsbtnOutToExcl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOutToExcl.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOutToExcl.Image")));
            this.tsbtnOutToExcl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOutToExcl.Name = "tsbtnOutToExcl";
            this.tsbtnOutToExcl.Size = new System.Drawing.Size(23, 22);
            this.tsbtnOutToExcl.Text = "导出";
            this.tsbtnOutToExcl.ToolTipText = "导出指标库";
            this.tsbtnOutToExcl.Click += new System.EventHandler(this.tsbtnOutToExcl_Click);
            // 
            // tvZBLX
            // 
            this.tvZBLX.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvZBLX.HideSelection = false;
            this.tvZBLX.Location = new System.Drawing.Point(3, 3);
            this.tvZBLX.Name = "tvZBLX";
            this.tvZBLX.Size = new System.Drawing.Size(216, 433);
            this.tvZBLX.TabIndex = 11;
            this.tvZBLX.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvZBLX_AfterSelect);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveDJ});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(805, 25);
            this.toolStrip3.TabIndex = 4;
            this.toolStrip3.Text = "toolStrip3";
            this.toolStrip3.Visible = false;
            // 
            // btnSaveDJ
            // 
            this.btnSaveDJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveDJ.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDJ.Image")));
            this.btnSaveDJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveDJ.Name = "btnSaveDJ";
            this.btnSaveDJ.Size = new System.Drawing.Size(36, 22);
            this.btnSaveDJ.Text = "保存";
            // 
            // tbpZBLX
            // 
            this.tbpZBLX.Controls.Add(this.dgvBSZBLX);
            this.tbpZBLX.Controls.Add(this.stasZBLX);
            this.tbpZBLX.Controls.Add(this.toolStrip1);
            this.tbpZBLX.Controls.Add(this.tvKHXM);
            this.tbpZBLX.Location = new System.Drawing.Point(4, 22);
            this.tbpZBLX.Name = "tbpZBLX";
            this.tbpZBLX.Padding = new System.Windows.Forms.Padding(3);
            this.tbpZBLX.Size = new System.Drawing.Size(811, 439);
            this.tbpZBLX.TabIndex = 0;
            this.tbpZBLX.Text = "指标类型配置";
            this.tbpZBLX.UseVisualStyleBackColor = true;
            // 
            // dgvBSZBLX
            // 
            this.dgvBSZBLX.AllowUserToDeleteRows = false;
            this.dgvBSZBLX.AllowUserToOrderColumns = true;
            this.dgvBSZBLX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBSZBLX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBSZBLX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ZBLXDM,
            this.C_ZBLXMC,
            this.C_Memo2,
            this.C_ZBLX_ProCode,
            this.C_ZBLX_ActiveFlag});
            this.dgvBSZBLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBSZBLX.Location = new System.Drawing.Point(219, 28);
            this.dgvBSZBLX.Name = "dgvBSZBLX";
            this.dgvBSZBLX.RowTemplate.Height = 23;
            this.dgvBSZBLX.Size = new System.Drawing.Size(589, 386);
            this.dgvBSZBLX.TabIndex = 5;
            this.dgvBSZBLX.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBSZBLX_CellBeginEdit);
            this.dgvBSZBLX.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvBSZBLX_UserDeletedRow);
            this.dgvBSZBLX.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBSZBLX_CellEndEdit);
            this.dgvBSZBLX.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBSZBLX_EditingControlShowing);
            // 
            // C_ZBLXDM
            // 
            this.C_ZBLXDM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZBLXDM.DataPropertyName = "C_ZBLXDM";
            this.C_ZBLXDM.FillWeight = 101.5228F;
            this.C_ZBLXDM.Frozen = true;
            this.C_ZBLXDM.HeaderText = "指标类型代码";
            this.C_ZBLXDM.Name = "C_ZBLXDM";
            // 
            // C_ZBLXMC
            // 
            this.C_ZBLXMC.DataPropertyName = "C_ZBLXMC";
            this.C_ZBLXMC.FillWeight = 98.47717F;
            this.C_ZBLXMC.HeaderText = "指标类型名称";
            this.C_ZBLXMC.Name = "C_ZBLXMC";
            // 
            // C_Memo2
            // 
            this.C_Memo2.DataPropertyName = "C_Memo";
            this.C_Memo2.HeaderText = "备注";
            this.C_Memo2.Name = "C_Memo2";
            // 
            // C_ZBLX_ProCode
            // 
            this.C_ZBLX_ProCode.DataPropertyName = "C_ProjectCode";
            this.C_ZBLX_ProCode.FillWeight = 1F;
            this.C_ZBLX_ProCode.HeaderText = "考核项目";
            this.C_ZBLX_ProCode.Name = "C_ZBLX_ProCode";
            this.C_ZBLX_ProCode.Visible = false;
            // 
            // C_ZBLX_ActiveFlag
            // 
            this.C_ZBLX_ActiveFlag.DataPropertyName = "C_ActiveFlag";
            this.C_ZBLX_ActiveFlag.FillWeight = 1F;
            this.C_ZBLX_ActiveFlag.HeaderText = "显";
            this.C_ZBLX_ActiveFlag.Name = "C_ZBLX_ActiveFlag";
            this.C_ZBLX_ActiveFlag.Visible = false;
            // 
            // stasZBLX
            // 
            this.stasZBLX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSL_ZBLX_Num});
            this.stasZBLX.Location = new System.Drawing.Point(219, 414);
            this.stasZBLX.Name = "stasZBLX";
            this.stasZBLX.Size = new System.Drawing.Size(589, 22);
            this.stasZBLX.TabIndex = 7;
            this.stasZBLX.Text = "statusStrip1";
            // 
            // tSSL_ZBLX_Num
            // 
            this.tSSL_ZBLX_Num.Name = "tSSL_ZBLX_Num";
            this.tSSL_ZBLX_Num.Size = new System.Drawing.Size(64, 17);
            this.tSSL_ZBLX_Num.Text = "共  条记录";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveZBLX,
            this.btn_GzglDel,
            this.toolStripSeparator7,
            this.labZBLXDM,
            this.txtZBLXDM,
            this.labZBLXMC,
            this.txtZBLXMC,
            this.btnReserch,
            this.toolStripSeparator8,
            this.btn_GzglAdd,
            this.toolStripSeparator1,
            this.btn_GzglModi,
            this.toolStripSeparator2,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(219, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(589, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSaveZBLX
            // 
            this.btnSaveZBLX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveZBLX.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveZBLX.Image")));
            this.btnSaveZBLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveZBLX.Name = "btnSaveZBLX";
            this.btnSaveZBLX.Size = new System.Drawing.Size(36, 22);
            this.btnSaveZBLX.Text = "保存";
            this.btnSaveZBLX.Click += new System.EventHandler(this.btnSaveZBLX_Click);
            // 
            // btn_GzglDel
            // 
            this.btn_GzglDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_GzglDel.Image = ((System.Drawing.Image)(resources.GetObject("btn_GzglDel.Image")));
            this.btn_GzglDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_GzglDel.Name = "btn_GzglDel";
            this.btn_GzglDel.Size = new System.Drawing.Size(36, 22);
            this.btn_GzglDel.Text = "删除";
            this.btn_GzglDel.Click += new System.EventHandler(this.btn_GzglDel_Click_1);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // labZBLXDM
            // 
            this.labZBLXDM.Name = "labZBLXDM";
            this.labZBLXDM.Size = new System.Drawing.Size(32, 22);
            this.labZBLXDM.Text = "代码";
            // 
            // txtZBLXDM
            // 
            this.txtZBLXDM.Name = "txtZBLXDM";
            this.txtZBLXDM.Size = new System.Drawing.Size(80, 25);
            this.txtZBLXDM.TextBox.MinimumSize = this.txtZBLXDM.Size;   //Mono 按文字排 ToolStripTextBox 的宽度
            // 
            // labZBLXMC
            // 
            this.labZBLXMC.Name = "labZBLXMC";
            this.labZBLXMC.Size = new System.Drawing.Size(32, 22);
            this.labZBLXMC.Text = "名称";
            // 
            // txtZBLXMC
            // 
            this.txtZBLXMC.Name = "txtZBLXMC";
            this.txtZBLXMC.Size = new System.Drawing.Size(150, 25);
            this.txtZBLXMC.TextBox.MinimumSize = this.txtZBLXMC.Size;   //Mono 按文字排 ToolStripTextBox 的宽度
            // 
            // btnReserch
            // 
            this.btnReserch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnReserch.Image = ((System.Drawing.Image)(resources.GetObject("btnReserch.Image")));
            this.btnReserch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReserch.Name = "btnReserch";
            this.btnReserch.Size = new System.Drawing.Size(36, 22);
            this.btnReserch.Text = "查询";
            this.btnReserch.Click += new System.EventHandler(this.reserch_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator8.Visible = false;
            // 
            // btn_GzglAdd
            // 
            this.btn_GzglAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_GzglAdd.Image = ((System.Drawing.Image)(resources.GetObject("btn_GzglAdd.Image")));
            this.btn_GzglAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_GzglAdd.Name = "btn_GzglAdd";
            this.btn_GzglAdd.Size = new System.Drawing.Size(36, 22);
            this.btn_GzglAdd.Text = "录入";
            this.btn_GzglAdd.Visible = false;
            this.btn_GzglAdd.Click += new System.EventHandler(this.btn_GzglAdd_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // btn_GzglModi
            // 
            this.btn_GzglModi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_GzglModi.Image = ((System.Drawing.Image)(resources.GetObject("btn_GzglModi.Image")));
            this.btn_GzglModi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_GzglModi.Name = "btn_GzglModi";
            this.btn_GzglModi.Size = new System.Drawing.Size(36, 22);
            this.btn_GzglModi.Text = "修改";
            this.btn_GzglModi.Visible = false;
            this.btn_GzglModi.Click += new System.EventHandler(this.btn_GzglModi_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // tvKHXM
            // 
            this.tvKHXM.ContextMenuStrip = this.ctmZBLX;
            this.tvKHXM.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvKHXM.FullRowSelect = true;
            this.tvKHXM.HideSelection = false;
            this.tvKHXM.Location = new System.Drawing.Point(3, 3);
            this.tvKHXM.Name = "tvKHXM";
            this.tvKHXM.ShowNodeToolTips = true;
            this.tvKHXM.Size = new System.Drawing.Size(216, 433);
            this.tvKHXM.TabIndex = 6;
            this.tvKHXM.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvKHXM_AfterSelect);
            // 
            // ctmZBLX
            // 
            this.ctmZBLX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加子类ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.ctmZBLX.Name = "ctmZBLX";
            this.ctmZBLX.Size = new System.Drawing.Size(125, 48);
            // 
            // 增加子类ToolStripMenuItem
            // 
            this.增加子类ToolStripMenuItem.Name = "增加子类ToolStripMenuItem";
            this.增加子类ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.增加子类ToolStripMenuItem.Text = "增加子类";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // tbpKHXM
            // 
            this.tbpKHXM.Controls.Add(this.chkActive_Flag);
            this.tbpKHXM.Controls.Add(this.dgvKHXM);
            this.tbpKHXM.Controls.Add(this.toolStrip2);
            this.tbpKHXM.Location = new System.Drawing.Point(4, 22);
            this.tbpKHXM.Name = "tbpKHXM";
            this.tbpKHXM.Padding = new System.Windows.Forms.Padding(3);
            this.tbpKHXM.Size = new System.Drawing.Size(811, 439);
            this.tbpKHXM.TabIndex = 2;
            this.tbpKHXM.Text = "考核项目配置";
            this.tbpKHXM.UseVisualStyleBackColor = true;
            // 
            // chkActive_Flag
            // 
            this.chkActive_Flag.AutoSize = true;
            this.chkActive_Flag.Location = new System.Drawing.Point(421, 7);
            this.chkActive_Flag.Name = "chkActive_Flag";
            this.chkActive_Flag.Size = new System.Drawing.Size(96, 16);
            this.chkActive_Flag.TabIndex = 8;
            this.chkActive_Flag.Text = "显示失效的项";
            this.chkActive_Flag.UseVisualStyleBackColor = true;
            this.chkActive_Flag.Visible = false;
            // 
            // dgvKHXM
            // 
            this.dgvKHXM.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKHXM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKHXM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ProjectCode,
            this.C_ProjectName,
            this.C_ProjectStandardScore,
            this.C_KHXM_Memo});
            this.dgvKHXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKHXM.Location = new System.Drawing.Point(3, 28);
            this.dgvKHXM.Name = "dgvKHXM";
            this.dgvKHXM.RowTemplate.Height = 23;
            this.dgvKHXM.Size = new System.Drawing.Size(805, 408);
            this.dgvKHXM.TabIndex = 7;
            this.dgvKHXM.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvKHXM_EditingControlShowing);
            // 
            // C_ProjectCode
            // 
            this.C_ProjectCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ProjectCode.DataPropertyName = "C_ProjectCode";
            this.C_ProjectCode.Frozen = true;
            this.C_ProjectCode.HeaderText = "考核项目代码";
            this.C_ProjectCode.Name = "C_ProjectCode";
            // 
            // C_ProjectName
            // 
            this.C_ProjectName.DataPropertyName = "C_ProjectName";
            this.C_ProjectName.FillWeight = 120F;
            this.C_ProjectName.HeaderText = "考核项目名称";
            this.C_ProjectName.Name = "C_ProjectName";
            // 
            // C_ProjectStandardScore
            // 
            this.C_ProjectStandardScore.DataPropertyName = "C_ProjectStandardScore";
            this.C_ProjectStandardScore.FillWeight = 50F;
            this.C_ProjectStandardScore.HeaderText = "标准分";
            this.C_ProjectStandardScore.Name = "C_ProjectStandardScore";
            // 
            // C_KHXM_Memo
            // 
            this.C_KHXM_Memo.DataPropertyName = "C_Memo";
            this.C_KHXM_Memo.FillWeight = 150F;
            this.C_KHXM_Memo.HeaderText = "备注";
            this.C_KHXM_Memo.Name = "C_KHXM_Memo";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveKHXM,
            this.btnDelKHXM,
            this.toolStripSeparator11,
            this.toolStripLabel1,
            this.txtKHXMMC,
            this.toolStripSeparator12,
            this.btnSearchKHXM,
            this.toolStripSeparator9,
            this.btnAddKHXM,
            this.btnUpdKHXM,
            this.toolStripSeparator10});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(805, 25);
            this.toolStrip2.TabIndex = 6;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnSaveKHXM
            // 
            this.btnSaveKHXM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveKHXM.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveKHXM.Image")));
            this.btnSaveKHXM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveKHXM.Name = "btnSaveKHXM";
            this.btnSaveKHXM.Size = new System.Drawing.Size(36, 22);
            this.btnSaveKHXM.Text = "保存";
            this.btnSaveKHXM.Click += new System.EventHandler(this.btnSaveKHXM_Click);
            // 
            // btnDelKHXM
            // 
            this.btnDelKHXM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelKHXM.Image = ((System.Drawing.Image)(resources.GetObject("btnDelKHXM.Image")));
            this.btnDelKHXM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelKHXM.Name = "btnDelKHXM";
            this.btnDelKHXM.Size = new System.Drawing.Size(36, 22);
            this.btnDelKHXM.Text = "删除";
            this.btnDelKHXM.Click += new System.EventHandler(this.btnDelKHXM_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "项目名称";
            // 
            // txtKHXMMC
            // 
            this.txtKHXMMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKHXMMC.Name = "txtKHXMMC";
            this.txtKHXMMC.Size = new System.Drawing.Size(100, 25);
            this.txtKHXMMC.TextBox.MinimumSize = this.txtKHXMMC.Size;   //Mono 按文字排 ToolStripTextBox 的宽度
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSearchKHXM
            // 
            this.btnSearchKHXM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSearchKHXM.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchKHXM.Image")));
            this.btnSearchKHXM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchKHXM.Name = "btnSearchKHXM";
            this.btnSearchKHXM.Size = new System.Drawing.Size(36, 22);
            this.btnSearchKHXM.Text = "查询";
            this.btnSearchKHXM.Click += new System.EventHandler(this.btnSearchKHXM_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator9.Visible = false;
            // 
            // btnAddKHXM
            // 
            this.btnAddKHXM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddKHXM.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKHXM.Image")));
            this.btnAddKHXM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddKHXM.Name = "btnAddKHXM";
            this.btnAddKHXM.Size = new System.Drawing.Size(36, 22);
            this.btnAddKHXM.Text = "录入";
            this.btnAddKHXM.Visible = false;
            this.btnAddKHXM.Click += new System.EventHandler(this.btnAddKHXM_Click);
            // 
            // btnUpdKHXM
            // 
            this.btnUpdKHXM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdKHXM.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdKHXM.Image")));
            this.btnUpdKHXM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdKHXM.Name = "btnUpdKHXM";
            this.btnUpdKHXM.Size = new System.Drawing.Size(36, 22);
            this.btnUpdKHXM.Text = "修改";
            this.btnUpdKHXM.Visible = false;
            this.btnUpdKHXM.Click += new System.EventHandler(this.btnUpdKHXM_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator10.Visible = false;
            // 
            // tbpJGFD
            // 
            this.tbpJGFD.Controls.Add(this.dgvJGFD);
            this.tbpJGFD.Controls.Add(this.toolStrip5);
            this.tbpJGFD.Location = new System.Drawing.Point(4, 22);
            this.tbpJGFD.Name = "tbpJGFD";
            this.tbpJGFD.Padding = new System.Windows.Forms.Padding(3);
            this.tbpJGFD.Size = new System.Drawing.Size(811, 439);
            this.tbpJGFD.TabIndex = 3;
            this.tbpJGFD.Text = "考核结果分档";
            this.tbpJGFD.UseVisualStyleBackColor = true;
            // 
            // dgvJGFD
            // 
            this.dgvJGFD.AllowUserToOrderColumns = true;
            this.dgvJGFD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvJGFD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJGFD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Level,
            this.C_LowScore,
            this.C_HighScore,
            this.C_Memo});
            this.dgvJGFD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvJGFD.Location = new System.Drawing.Point(3, 28);
            this.dgvJGFD.Name = "dgvJGFD";
            this.dgvJGFD.RowTemplate.Height = 23;
            this.dgvJGFD.Size = new System.Drawing.Size(805, 408);
            this.dgvJGFD.TabIndex = 8;
            // 
            // C_Level
            // 
            this.C_Level.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_Level.DataPropertyName = "C_Level";
            this.C_Level.Frozen = true;
            this.C_Level.HeaderText = "档次名称";
            this.C_Level.Name = "C_Level";
            // 
            // C_LowScore
            // 
            this.C_LowScore.DataPropertyName = "C_LowScore";
            this.C_LowScore.FillWeight = 50F;
            this.C_LowScore.HeaderText = "最低分值";
            this.C_LowScore.Name = "C_LowScore";
            // 
            // C_HighScore
            // 
            this.C_HighScore.DataPropertyName = "C_HighScore";
            this.C_HighScore.FillWeight = 50F;
            this.C_HighScore.HeaderText = "最高分值";
            this.C_HighScore.Name = "C_HighScore";
            // 
            // C_Memo
            // 
            this.C_Memo.DataPropertyName = "C_Memo";
            this.C_Memo.FillWeight = 200F;
            this.C_Memo.HeaderText = "备注";
            this.C_Memo.Name = "C_Memo";
            // 
            // toolStrip5
            // 
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveJGFD,
            this.btnDelJGFD,
            this.toolStripSeparator17,
            this.toolStripLabel3,
            this.txtFDLevel,
            this.toolStripSeparator18,
            this.btnSearchJGFD,
            this.toolStripSeparator19,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator20});
            this.toolStrip5.Location = new System.Drawing.Point(3, 3);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(805, 25);
            this.toolStrip5.TabIndex = 7;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // btnSaveJGFD
            // 
            this.btnSaveJGFD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveJGFD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveJGFD.Name = "btnSaveJGFD";
            this.btnSaveJGFD.Size = new System.Drawing.Size(36, 22);
            this.btnSaveJGFD.Text = "保存";
            this.btnSaveJGFD.Click += new System.EventHandler(this.btnSaveJGFD_Click);
            // 
            // btnDelJGFD
            // 
            this.btnDelJGFD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelJGFD.Image = ((System.Drawing.Image)(resources.GetObject("btnDelJGFD.Image")));
            this.btnDelJGFD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelJGFD.Name = "btnDelJGFD";
            this.btnDelJGFD.Size = new System.Drawing.Size(36, 22);
            this.btnDelJGFD.Text = "删除";
            this.btnDelJGFD.Click += new System.EventHandler(this.btnDelJGFD_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel3.Text = "档次名称";
            // 
            // txtFDLevel
            // 
            this.txtFDLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFDLevel.Name = "txtFDLevel";
            this.txtFDLevel.Size = new System.Drawing.Size(100, 25);
            this.txtFDLevel.TextBox.MinimumSize = this.txtFDLevel.Size;   //Mono 按文字排 ToolStripTextBox 的宽度
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSearchJGFD
            // 
            this.btnSearchJGFD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSearchJGFD.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchJGFD.Image")));
            this.btnSearchJGFD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchJGFD.Name = "btnSearchJGFD";
            this.btnSearchJGFD.Size = new System.Drawing.Size(36, 22);
            this.btnSearchJGFD.Text = "查询";
            this.btnSearchJGFD.Click += new System.EventHandler(this.btnSearchJGFD_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator19.Visible = false;
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton8.Text = "录入";
            this.toolStripButton8.Visible = false;
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton9.Text = "修改";
            this.toolStripButton9.Visible = false;
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator20.Visible = false;
            // 
            // tbpKHLX
            // 
            this.tbpKHLX.Controls.Add(this.dgvKHLX);
            this.tbpKHLX.Controls.Add(this.toolStrip7);
            this.tbpKHLX.Location = new System.Drawing.Point(4, 22);
            this.tbpKHLX.Name = "tbpKHLX";
            this.tbpKHLX.Padding = new System.Windows.Forms.Padding(3);
            this.tbpKHLX.Size = new System.Drawing.Size(811, 439);
            this.tbpKHLX.TabIndex = 5;
            this.tbpKHLX.Text = "考核类型";
            this.tbpKHLX.UseVisualStyleBackColor = true;
            // 
            // dgvKHLX
            // 
            this.dgvKHLX.AllowUserToOrderColumns = true;
            this.dgvKHLX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKHLX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKHLX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_LXID,
            this.C_KHLXMC,
            this.C_KHLX_Memo});
            this.dgvKHLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKHLX.Location = new System.Drawing.Point(3, 28);
            this.dgvKHLX.Name = "dgvKHLX";
            this.dgvKHLX.RowTemplate.Height = 23;
            this.dgvKHLX.Size = new System.Drawing.Size(805, 408);
            this.dgvKHLX.TabIndex = 9;
            // 
            // C_LXID
            // 
            this.C_LXID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_LXID.DataPropertyName = "C_LXID";
            this.C_LXID.Frozen = true;
            this.C_LXID.HeaderText = "类型标识";
            this.C_LXID.Name = "C_LXID";
            // 
            // C_KHLXMC
            // 
            this.C_KHLXMC.DataPropertyName = "C_KHLXMC";
            this.C_KHLXMC.FillWeight = 50F;
            this.C_KHLXMC.HeaderText = "类型名称";
            this.C_KHLXMC.Name = "C_KHLXMC";
            // 
            // C_KHLX_Memo
            // 
            this.C_KHLX_Memo.DataPropertyName = "C_Memo";
            this.C_KHLX_Memo.FillWeight = 200F;
            this.C_KHLX_Memo.HeaderText = "备注";
            this.C_KHLX_Memo.Name = "C_KHLX_Memo";
            // 
            // toolStrip7
            // 
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSaveKHLX,
            this.tsbtnDelKHLX,
            this.toolStripSeparator25,
            this.toolStripLabel6,
            this.txtKHLXMC,
            this.toolStripSeparator26,
            this.tsBtnSearchKHLX,
            this.toolStripSeparator27,
            this.tsBtnAddKHLX,
            this.tsBtnModKHLX,
            this.toolStripSeparator28});
            this.toolStrip7.Location = new System.Drawing.Point(3, 3);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(805, 25);
            this.toolStrip7.TabIndex = 8;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // tsbtnSaveKHLX
            // 
            this.tsbtnSaveKHLX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnSaveKHLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveKHLX.Name = "tsbtnSaveKHLX";
            this.tsbtnSaveKHLX.Size = new System.Drawing.Size(36, 22);
            this.tsbtnSaveKHLX.Text = "保存";
            this.tsbtnSaveKHLX.Click += new System.EventHandler(this.tsbtnSaveKHLX_Click);
            // 
            // tsbtnDelKHLX
            // 
            this.tsbtnDelKHLX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnDelKHLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDelKHLX.Name = "tsbtnDelKHLX";
            this.tsbtnDelKHLX.Size = new System.Drawing.Size(36, 22);
            this.tsbtnDelKHLX.Text = "删除";
            this.tsbtnDelKHLX.Click += new System.EventHandler(this.tsbtnDelKHLX_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(80, 22);
            this.toolStripLabel6.Text = "考核类型名称";
            // 
            // txtKHLXMC
            // 
            this.txtKHLXMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKHLXMC.Name = "txtKHLXMC";
            this.txtKHLXMC.Size = new System.Drawing.Size(100, 25);
            this.txtKHLXMC.TextBox.MinimumSize = this.txtKHLXMC.Size;   //Mono 按文字排 ToolStripTextBox 的宽度
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnSearchKHLX
            // 
            this.tsBtnSearchKHLX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSearchKHLX.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchKHLX.Image")));
            this.tsBtnSearchKHLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchKHLX.Name = "tsBtnSearchKHLX";
            this.tsBtnSearchKHLX.Size = new System.Drawing.Size(36, 22);
            this.tsBtnSearchKHLX.Text = "查询";
            this.tsBtnSearchKHLX.Click += new System.EventHandler(this.tsBtnSearchKHLX_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator27.Visible = false;
            // 
            // tsBtnAddKHLX
            // 
            this.tsBtnAddKHLX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnAddKHLX.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddKHLX.Image")));
            this.tsBtnAddKHLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddKHLX.Name = "tsBtnAddKHLX";
            this.tsBtnAddKHLX.Size = new System.Drawing.Size(36, 22);
            this.tsBtnAddKHLX.Text = "录入";
            this.tsBtnAddKHLX.Visible = false;
            // 
            // tsBtnModKHLX
            // 
            this.tsBtnModKHLX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnModKHLX.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnModKHLX.Image")));
            this.tsBtnModKHLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnModKHLX.Name = "tsBtnModKHLX";
            this.tsBtnModKHLX.Size = new System.Drawing.Size(36, 22);
            this.tsBtnModKHLX.Text = "修改";
            this.tsBtnModKHLX.Visible = false;
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator28.Visible = false;
            // 
            // tbpBSPZ
            // 
            this.tbpBSPZ.Controls.Add(this.panel1);
            this.tbpBSPZ.Controls.Add(this.toolStrip6);
            this.tbpBSPZ.Location = new System.Drawing.Point(4, 22);
            this.tbpBSPZ.Name = "tbpBSPZ";
            this.tbpBSPZ.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBSPZ.Size = new System.Drawing.Size(811, 439);
            this.tbpBSPZ.TabIndex = 4;
            this.tbpBSPZ.Text = "部室配置";
            this.tbpBSPZ.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 408);
            this.panel1.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvObject);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(201, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(513, 408);
            this.panel3.TabIndex = 8;
            // 
            // lvObject
            // 
            this.lvObject.CheckBoxes = true;
            this.lvObject.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvObject.Location = new System.Drawing.Point(84, 0);
            this.lvObject.Name = "lvObject";
            this.lvObject.Size = new System.Drawing.Size(211, 408);
            this.lvObject.TabIndex = 1;
            this.lvObject.UseCompatibleStateImageBehavior = false;
            this.lvObject.View = System.Windows.Forms.View.List;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.btnAddDept);
            this.panel4.Controls.Add(this.btnSaveDept);
            this.panel4.Controls.Add(this.btnDelDept);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(84, 408);
            this.panel4.TabIndex = 12;
            // 
            // btnAddDept
            // 
            this.btnAddDept.Location = new System.Drawing.Point(6, 84);
            this.btnAddDept.Name = "btnAddDept";
            this.btnAddDept.Size = new System.Drawing.Size(75, 24);
            this.btnAddDept.TabIndex = 2;
            this.btnAddDept.Text = "选入";
            this.btnAddDept.UseVisualStyleBackColor = true;
            this.btnAddDept.Click += new System.EventHandler(this.btnAddDept_Click);
            // 
            // btnSaveDept
            // 
            this.btnSaveDept.Location = new System.Drawing.Point(6, 219);
            this.btnSaveDept.Name = "btnSaveDept";
            this.btnSaveDept.Size = new System.Drawing.Size(75, 24);
            this.btnSaveDept.TabIndex = 4;
            this.btnSaveDept.Text = "保存";
            this.btnSaveDept.UseVisualStyleBackColor = true;
            this.btnSaveDept.Visible = false;
            this.btnSaveDept.Click += new System.EventHandler(this.btnSaveDept_Click);
            // 
            // btnDelDept
            // 
            this.btnDelDept.Location = new System.Drawing.Point(6, 151);
            this.btnDelDept.Name = "btnDelDept";
            this.btnDelDept.Size = new System.Drawing.Size(75, 24);
            this.btnDelDept.TabIndex = 3;
            this.btnDelDept.Text = "移出";
            this.btnDelDept.UseVisualStyleBackColor = true;
            this.btnDelDept.Click += new System.EventHandler(this.btnDelDept_Click);
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(0, 408);
            this.panel5.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lvSource);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(201, 408);
            this.panel2.TabIndex = 7;
            // 
            // lvSource
            // 
            this.lvSource.CheckBoxes = true;
            this.lvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSource.Location = new System.Drawing.Point(0, 0);
            this.lvSource.Name = "lvSource";
            this.lvSource.Size = new System.Drawing.Size(201, 408);
            this.lvSource.TabIndex = 0;
            this.lvSource.UseCompatibleStateImageBehavior = false;
            this.lvSource.View = System.Windows.Forms.View.List;
            // 
            // toolStrip6
            // 
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.btnDeptUp,
            this.btnDeptDown});
            this.toolStrip6.Location = new System.Drawing.Point(3, 3);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(805, 25);
            this.toolStrip6.TabIndex = 6;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(59, 22);
            this.toolStripLabel5.Text = "排序按钮:";
            // 
            // btnDeptUp
            // 
            this.btnDeptUp.Image = ((System.Drawing.Image)(resources.GetObject("btnDeptUp.Image")));
            this.btnDeptUp.Name = "btnDeptUp";
            this.btnDeptUp.Size = new System.Drawing.Size(23, 22);
            this.btnDeptUp.Tag = "";
            this.btnDeptUp.ToolTipText = "向上移";
            this.btnDeptUp.Click += new System.EventHandler(this.btnDeptUp_Click);
            // 
            // btnDeptDown
            // 
            this.btnDeptDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDeptDown.Image")));
            this.btnDeptDown.Name = "btnDeptDown";
            this.btnDeptDown.Size = new System.Drawing.Size(23, 22);
            this.btnDeptDown.Tag = "";
            this.btnDeptDown.ToolTipText = "向下移";
            this.btnDeptDown.Click += new System.EventHandler(this.btnDeptDown_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "保存";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel2.Text = "项目名称";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton2.Text = "查询";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator15.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton3.Text = "录入";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton4.Text = "修改";
            this.toolStripButton4.Visible = false;
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator16.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton5.Text = "删除";
            this.toolStripButton5.Visible = false;
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton6.Text = "保存";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel4.Text = "项目名称";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton7.Text = "查询";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator23.Visible = false;
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton11.Text = "录入";
            this.toolStripButton11.Visible = false;
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton12.Text = "修改";
            this.toolStripButton12.Visible = false;
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator24.Visible = false;
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton13.Text = "删除";
            this.toolStripButton13.Visible = false;
            // 
            // BsZbView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcKHPZ);
            this.Name = "BsZbView";
            this.Size = new System.Drawing.Size(819, 484);
            this.Title = "基本信息配置";
            this.Load += new System.EventHandler(this.BsZbView_Load);
            this.Controls.SetChildIndex(this.tbcKHPZ, 0);
            this.tbcKHPZ.ResumeLayout(false);
            this.tbpZBK.ResumeLayout(false);
            this.tbpZBK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSZBK)).EndInit();
            this.stasZBK.ResumeLayout(false);
            this.stasZBK.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tbpZBLX.ResumeLayout(false);
            this.tbpZBLX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSZBLX)).EndInit();
            this.stasZBLX.ResumeLayout(false);
            this.stasZBLX.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ctmZBLX.ResumeLayout(false);
            this.tbpKHXM.ResumeLayout(false);
            this.tbpKHXM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKHXM)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tbpJGFD.ResumeLayout(false);
            this.tbpJGFD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJGFD)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.tbpKHLX.ResumeLayout(false);
            this.tbpKHLX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKHLX)).EndInit();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.tbpBSPZ.ResumeLayout(false);
            this.tbpBSPZ.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbcKHPZ;
        private System.Windows.Forms.TabPage tbpZBLX;
        private System.Windows.Forms.TabPage tbpZBK;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btnSaveDJ;
        private System.Windows.Forms.DataGridView dgvBSZBLX;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_GzglAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_GzglModi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn_GzglDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnReserch;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton btnAddBSZB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnUpdateBSZB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnDelBSZB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox txtZBMC;
        private System.Windows.Forms.ToolStripLabel 指标代码;
        private System.Windows.Forms.CheckBox ckblx;
        private System.Windows.Forms.ToolStripButton btnSaveZBLX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel labZBLXDM;
        private System.Windows.Forms.ToolStripTextBox txtZBLXDM;
        private System.Windows.Forms.ToolStripLabel labZBLXMC;
        private System.Windows.Forms.ToolStripTextBox txtZBLXMC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.DataGridView dgvBSZBK;
        private System.Windows.Forms.TreeView tvZBLX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.Button btn_searchbszbk;
        private System.Windows.Forms.ComboBox cmbBSZBLX;
        private System.Windows.Forms.TabPage tbpKHXM;
        private System.Windows.Forms.TabPage tbpJGFD;
        private System.Windows.Forms.TabPage tbpBSPZ;
        private System.Windows.Forms.DataGridView dgvKHXM;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAddKHXM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnUpdKHXM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton btnDelKHXM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtKHXMMC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton btnSearchKHXM;
        private System.Windows.Forms.ToolStripButton btnSaveKHXM;
        private System.Windows.Forms.DataGridView dgvJGFD;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton btnSaveJGFD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox txtFDLevel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton btnSearchJGFD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton btnDelJGFD;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView lvSource;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ListView lvObject;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnAddDept;
        private System.Windows.Forms.Button btnSaveDept;
        private System.Windows.Forms.Button btnDelDept;
        private System.Windows.Forms.TreeView tvKHXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZBMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZBDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn BZFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn KHBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn PFBF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZBLXDM;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton btnDeptUp;
        private System.Windows.Forms.ToolStripButton btnDeptDown;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ContextMenuStrip ctmZBLX;
        private System.Windows.Forms.ToolStripMenuItem 增加子类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Memo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLX_ProCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLX_ActiveFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ProjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ProjectStandardScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHXM_Memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Level;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_LowScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_HighScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Memo;
        private System.Windows.Forms.CheckBox chkActive_Flag;
        private System.Windows.Forms.ToolStripButton tsbtnOutToExcl;
        private System.Windows.Forms.TabPage tbpKHLX;
        private System.Windows.Forms.DataGridView dgvKHLX;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton tsbtnSaveKHLX;
        private System.Windows.Forms.ToolStripButton tsbtnDelKHLX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripTextBox txtKHLXMC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripButton tsBtnSearchKHLX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripButton tsBtnAddKHLX;
        private System.Windows.Forms.ToolStripButton tsBtnModKHLX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_LXID;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHLXMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHLX_Memo;
        private System.Windows.Forms.StatusStrip stasZBK;
        private System.Windows.Forms.ToolStripStatusLabel tSSL_ZBK_Num;
        private System.Windows.Forms.StatusStrip stasZBLX;
        private System.Windows.Forms.ToolStripStatusLabel tSSL_ZBLX_Num;
    }
}
