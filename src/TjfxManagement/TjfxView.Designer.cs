namespace AssessmentModule.TjfxManagement
{
    partial class TjfxView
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TjfxView));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnViewSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.年内每月成绩统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.结果汇总表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.信息中心历史成绩曲线 = new System.Windows.Forms.ToolStripMenuItem();
            this.信息中心当期环比 = new System.Windows.Forms.ToolStripMenuItem();
            this.信息中心当期同比 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.部室一年成绩 = new System.Windows.Forms.ToolStripMenuItem();
            this.部室月考核成绩 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.部室历史成绩曲线 = new System.Windows.Forms.ToolStripMenuItem();
            this.部室当期环比 = new System.Windows.Forms.ToolStripMenuItem();
            this.部室当期同比 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.月度指标成绩统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.指标使用频率 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbZB = new System.Windows.Forms.ComboBox();
            this.cmbKhzq = new System.Windows.Forms.ComboBox();
            this.chkZB = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbZBLX = new System.Windows.Forms.ComboBox();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.chkZBLX = new System.Windows.Forms.CheckBox();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.cmbBM = new System.Windows.Forms.ComboBox();
            this.chkBM = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxShow3D = new System.Windows.Forms.CheckBox();
            this.checkBoxShowMargin = new System.Windows.Forms.CheckBox();
            this.comboBoxSeries1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.数据详情 = new System.Windows.Forms.TabControl();
            this.年内每期成绩 = new System.Windows.Forms.TabPage();
            this.年内每期成绩数据表 = new AssessmentModule.RowMergeView();
            this.DepId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.月度结果汇总 = new System.Windows.Forms.TabPage();
            this.月度结果汇总数据表 = new AssessmentModule.RowMergeView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.部室一年考核成绩 = new System.Windows.Forms.TabPage();
            this.部室一年成绩数据表 = new AssessmentModule.RowMergeView();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.部室考核结果 = new System.Windows.Forms.TabPage();
            this.部室月考核结果 = new AssessmentModule.RowMergeView();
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
            this.指标成绩 = new System.Windows.Forms.TabPage();
            this.指标成绩数据表 = new AssessmentModule.RowMergeView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.数据详情.SuspendLayout();
            this.年内每期成绩.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.年内每期成绩数据表)).BeginInit();
            this.月度结果汇总.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.月度结果汇总数据表)).BeginInit();
            this.部室一年考核成绩.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.部室一年成绩数据表)).BeginInit();
            this.部室考核结果.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.部室月考核结果)).BeginInit();
            this.指标成绩.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.指标成绩数据表)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnViewSearch,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton2,
            this.toolStripDropDownButton1,
            this.toolStripButton4,
            this.btnExport});
            this.toolStrip1.Location = new System.Drawing.Point(0, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(849, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnViewSearch
            // 
            this.btnViewSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnViewSearch.Image")));
            this.btnViewSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewSearch.Name = "btnViewSearch";
            this.btnViewSearch.Size = new System.Drawing.Size(100, 22);
            this.btnViewSearch.Text = "显示统计查询";
            this.btnViewSearch.Click += new System.EventHandler(this.btnViewSearch_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.年内每月成绩统计,
            this.结果汇总表,
            this.toolStripSeparator2,
            this.信息中心历史成绩曲线,
            this.信息中心当期环比,
            this.信息中心当期同比});
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(133, 22);
            this.toolStripButton3.Text = "信息中心统计信息";
            // 
            // 年内每月成绩统计
            // 
            this.年内每月成绩统计.Name = "年内每月成绩统计";
            this.年内每月成绩统计.Size = new System.Drawing.Size(172, 22);
            this.年内每月成绩统计.Text = "年内每月成绩统计";
            this.年内每月成绩统计.Click += new System.EventHandler(this.年内每月成绩统计_Click);
            // 
            // 结果汇总表
            // 
            this.结果汇总表.Name = "结果汇总表";
            this.结果汇总表.Size = new System.Drawing.Size(172, 22);
            this.结果汇总表.Text = "月度结果汇总表";
            this.结果汇总表.Click += new System.EventHandler(this.结果汇总表_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 信息中心历史成绩曲线
            // 
            this.信息中心历史成绩曲线.Name = "信息中心历史成绩曲线";
            this.信息中心历史成绩曲线.Size = new System.Drawing.Size(172, 22);
            this.信息中心历史成绩曲线.Text = "历史成绩曲线";
            this.信息中心历史成绩曲线.Click += new System.EventHandler(this.信息中心历史成绩曲线_Click);
            // 
            // 信息中心当期环比
            // 
            this.信息中心当期环比.Name = "信息中心当期环比";
            this.信息中心当期环比.Size = new System.Drawing.Size(172, 22);
            this.信息中心当期环比.Text = "当期环比";
            this.信息中心当期环比.Visible = false;
            this.信息中心当期环比.Click += new System.EventHandler(this.信息中心当期环比_Click);
            // 
            // 信息中心当期同比
            // 
            this.信息中心当期同比.Name = "信息中心当期同比";
            this.信息中心当期同比.Size = new System.Drawing.Size(172, 22);
            this.信息中心当期同比.Text = "当期同比";
            this.信息中心当期同比.Visible = false;
            this.信息中心当期同比.Click += new System.EventHandler(this.信息中心当期同比_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.部室一年成绩,
            this.部室月考核成绩,
            this.toolStripSeparator3,
            this.部室历史成绩曲线,
            this.部室当期环比,
            this.部室当期同比});
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(109, 22);
            this.toolStripButton2.Text = "部室统计信息";
            // 
            // 部室一年成绩
            // 
            this.部室一年成绩.Name = "部室一年成绩";
            this.部室一年成绩.Size = new System.Drawing.Size(160, 22);
            this.部室一年成绩.Text = "部室一年成绩";
            this.部室一年成绩.Click += new System.EventHandler(this.部室一年成绩_Click);
            // 
            // 部室月考核成绩
            // 
            this.部室月考核成绩.Name = "部室月考核成绩";
            this.部室月考核成绩.Size = new System.Drawing.Size(160, 22);
            this.部室月考核成绩.Text = "部室月考核成绩";
            this.部室月考核成绩.Click += new System.EventHandler(this.部室考核表_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // 部室历史成绩曲线
            // 
            this.部室历史成绩曲线.Name = "部室历史成绩曲线";
            this.部室历史成绩曲线.Size = new System.Drawing.Size(160, 22);
            this.部室历史成绩曲线.Text = "历史成绩曲线";
            this.部室历史成绩曲线.Click += new System.EventHandler(this.部室历史成绩曲线_Click);
            // 
            // 部室当期环比
            // 
            this.部室当期环比.Name = "部室当期环比";
            this.部室当期环比.Size = new System.Drawing.Size(160, 22);
            this.部室当期环比.Text = "当期环比";
            this.部室当期环比.Visible = false;
            this.部室当期环比.Click += new System.EventHandler(this.部室当期环比_Click);
            // 
            // 部室当期同比
            // 
            this.部室当期同比.Name = "部室当期同比";
            this.部室当期同比.Size = new System.Drawing.Size(160, 22);
            this.部室当期同比.Text = "当期同比";
            this.部室当期同比.Visible = false;
            this.部室当期同比.Click += new System.EventHandler(this.部室当期同比_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.月度指标成绩统计,
            this.toolStripSeparator4,
            this.指标使用频率});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(109, 22);
            this.toolStripDropDownButton1.Text = "指标统计信息";
            // 
            // 月度指标成绩统计
            // 
            this.月度指标成绩统计.Name = "月度指标成绩统计";
            this.月度指标成绩统计.Size = new System.Drawing.Size(172, 22);
            this.月度指标成绩统计.Text = "月度指标成绩统计";
            this.月度指标成绩统计.Click += new System.EventHandler(this.月度指标成绩统计_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 指标使用频率
            // 
            this.指标使用频率.Name = "指标使用频率";
            this.指标使用频率.Size = new System.Drawing.Size(172, 22);
            this.指标使用频率.Text = "指标使用频率";
            this.指标使用频率.Click += new System.EventHandler(this.指标使用频率_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 22);
            this.btnExport.Text = "导出报表";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbZB);
            this.groupBox2.Controls.Add(this.cmbKhzq);
            this.groupBox2.Controls.Add(this.chkZB);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmbZBLX);
            this.groupBox2.Controls.Add(this.dtpStart);
            this.groupBox2.Controls.Add(this.chkZBLX);
            this.groupBox2.Controls.Add(this.dtpEnd);
            this.groupBox2.Controls.Add(this.cmbBM);
            this.groupBox2.Controls.Add(this.chkBM);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(849, 80);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "统计条件";
            // 
            // cmbZB
            // 
            this.cmbZB.FormattingEnabled = true;
            this.cmbZB.Location = new System.Drawing.Point(505, 48);
            this.cmbZB.Name = "cmbZB";
            this.cmbZB.Size = new System.Drawing.Size(124, 20);
            this.cmbZB.TabIndex = 42;
            // 
            // cmbKhzq
            // 
            this.cmbKhzq.FormattingEnabled = true;
            this.cmbKhzq.Items.AddRange(new object[] {
            "月度",
            "季度",
            "半年度",
            "年度",
            "专项"});
            this.cmbKhzq.Location = new System.Drawing.Point(90, 22);
            this.cmbKhzq.Name = "cmbKhzq";
            this.cmbKhzq.Size = new System.Drawing.Size(113, 20);
            this.cmbKhzq.TabIndex = 34;
            this.cmbKhzq.Text = "月度";
            // 
            // chkZB
            // 
            this.chkZB.AutoSize = true;
            this.chkZB.Location = new System.Drawing.Point(427, 51);
            this.chkZB.Name = "chkZB";
            this.chkZB.Size = new System.Drawing.Size(72, 16);
            this.chkZB.TabIndex = 41;
            this.chkZB.Text = "指标选择";
            this.chkZB.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "考核类型";
            // 
            // cmbZBLX
            // 
            this.cmbZBLX.FormattingEnabled = true;
            this.cmbZBLX.Location = new System.Drawing.Point(289, 48);
            this.cmbZBLX.Name = "cmbZBLX";
            this.cmbZBLX.Size = new System.Drawing.Size(129, 20);
            this.cmbZBLX.TabIndex = 40;
            this.cmbZBLX.SelectedIndexChanged += new System.EventHandler(this.cmbZBLX_SelectedValueChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy年MM月";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(289, 19);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size(129, 21);
            this.dtpStart.TabIndex = 35;
            // 
            // chkZBLX
            // 
            this.chkZBLX.AutoSize = true;
            this.chkZBLX.Location = new System.Drawing.Point(211, 51);
            this.chkZBLX.Name = "chkZBLX";
            this.chkZBLX.Size = new System.Drawing.Size(72, 16);
            this.chkZBLX.TabIndex = 39;
            this.chkZBLX.Text = "指标类型";
            this.chkZBLX.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy年MM月";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(505, 19);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new System.Drawing.Size(124, 21);
            this.dtpEnd.TabIndex = 36;
            // 
            // cmbBM
            // 
            this.cmbBM.FormattingEnabled = true;
            this.cmbBM.Location = new System.Drawing.Point(91, 49);
            this.cmbBM.Name = "cmbBM";
            this.cmbBM.Size = new System.Drawing.Size(114, 20);
            this.cmbBM.TabIndex = 32;
            // 
            // chkBM
            // 
            this.chkBM.AutoSize = true;
            this.chkBM.Location = new System.Drawing.Point(13, 52);
            this.chkBM.Name = "chkBM";
            this.chkBM.Size = new System.Drawing.Size(72, 16);
            this.chkBM.TabIndex = 31;
            this.chkBM.Text = "部门选择";
            this.chkBM.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(442, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 38;
            this.label4.Text = "结束时间";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(227, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "起始时间";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 124);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(849, 388);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.Chart1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(841, 362);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "图形展示";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxShow3D);
            this.panel1.Controls.Add(this.checkBoxShowMargin);
            this.panel1.Controls.Add(this.comboBoxSeries1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(598, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 288);
            this.panel1.TabIndex = 3;
            // 
            // checkBoxShow3D
            // 
            this.checkBoxShow3D.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxShow3D.Location = new System.Drawing.Point(66, 61);
            this.checkBoxShow3D.Name = "checkBoxShow3D";
            this.checkBoxShow3D.Size = new System.Drawing.Size(76, 24);
            this.checkBoxShow3D.TabIndex = 7;
            this.checkBoxShow3D.Text = "3D显示";
            this.checkBoxShow3D.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxShow3D.CheckedChanged += new System.EventHandler(this.checkBoxShow3D_CheckedChanged);
            // 
            // checkBoxShowMargin
            // 
            this.checkBoxShowMargin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxShowMargin.Checked = true;
            this.checkBoxShowMargin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowMargin.Location = new System.Drawing.Point(3, 31);
            this.checkBoxShowMargin.Name = "checkBoxShowMargin";
            this.checkBoxShowMargin.Size = new System.Drawing.Size(139, 24);
            this.checkBoxShowMargin.TabIndex = 6;
            this.checkBoxShowMargin.Text = "X轴边距";
            this.checkBoxShowMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxShowMargin.CheckedChanged += new System.EventHandler(this.checkBoxShowMargin_CheckedChanged);
            // 
            // comboBoxSeries1
            // 
            this.comboBoxSeries1.Items.AddRange(new object[] {
            "Area",
            "Bubble",
            "Column",
            "Line",
            "FastLine",
            "Pie",
            "Point",
            "Spline",
            "SplineArea",
            "StepLine",
            "",
            ""});
            this.comboBoxSeries1.Location = new System.Drawing.Point(129, 5);
            this.comboBoxSeries1.Name = "comboBoxSeries1";
            this.comboBoxSeries1.Size = new System.Drawing.Size(104, 20);
            this.comboBoxSeries1.TabIndex = 1;
            this.comboBoxSeries1.Text = "Spline";
            this.comboBoxSeries1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSeries1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(31, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "图表类型";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.Chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.Chart1.Legends.Add(legend1);
            this.Chart1.Location = new System.Drawing.Point(6, 8);
            this.Chart1.Name = "Chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.Chart1.Series.Add(series1);
            this.Chart1.Size = new System.Drawing.Size(492, 374);
            this.Chart1.TabIndex = 0;
            this.Chart1.Text = "chart1";
            title1.Name = "Title1";
            this.Chart1.Titles.Add(title1);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.数据详情);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(841, 362);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "数据详情";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // 数据详情
            // 
            this.数据详情.Controls.Add(this.年内每期成绩);
            this.数据详情.Controls.Add(this.月度结果汇总);
            this.数据详情.Controls.Add(this.部室一年考核成绩);
            this.数据详情.Controls.Add(this.部室考核结果);
            this.数据详情.Controls.Add(this.指标成绩);
            this.数据详情.Dock = System.Windows.Forms.DockStyle.Fill;
            this.数据详情.Location = new System.Drawing.Point(3, 3);
            this.数据详情.Name = "数据详情";
            this.数据详情.SelectedIndex = 0;
            this.数据详情.Size = new System.Drawing.Size(835, 356);
            this.数据详情.TabIndex = 2;
            // 
            // 年内每期成绩
            // 
            this.年内每期成绩.Controls.Add(this.年内每期成绩数据表);
            this.年内每期成绩.Location = new System.Drawing.Point(4, 22);
            this.年内每期成绩.Name = "年内每期成绩";
            this.年内每期成绩.Padding = new System.Windows.Forms.Padding(3);
            this.年内每期成绩.Size = new System.Drawing.Size(827, 330);
            this.年内每期成绩.TabIndex = 0;
            this.年内每期成绩.Text = "年内每期成绩";
            this.年内每期成绩.UseVisualStyleBackColor = true;
            // 
            // 年内每期成绩数据表
            // 
            this.年内每期成绩数据表.AllowUserToAddRows = false;
            this.年内每期成绩数据表.AllowUserToDeleteRows = false;
            this.年内每期成绩数据表.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.年内每期成绩数据表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.年内每期成绩数据表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DepId,
            this.depname,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17});
            this.年内每期成绩数据表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.年内每期成绩数据表.Location = new System.Drawing.Point(3, 3);
            this.年内每期成绩数据表.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.年内每期成绩数据表.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("年内每期成绩数据表.MergeColumnNames")));
            this.年内每期成绩数据表.Name = "年内每期成绩数据表";
            this.年内每期成绩数据表.ReadOnly = true;
            this.年内每期成绩数据表.RowTemplate.Height = 23;
            this.年内每期成绩数据表.Size = new System.Drawing.Size(821, 324);
            this.年内每期成绩数据表.TabIndex = 1;
            // 
            // DepId
            // 
            this.DepId.DataPropertyName = "depid";
            this.DepId.HeaderText = "部门编号";
            this.DepId.Name = "DepId";
            this.DepId.ReadOnly = true;
            this.DepId.Visible = false;
            // 
            // depname
            // 
            this.depname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.depname.DataPropertyName = "depname";
            this.depname.HeaderText = "部门名称";
            this.depname.Name = "depname";
            this.depname.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "janV";
            this.Column5.HeaderText = "一月";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "febV";
            this.Column6.HeaderText = "二月";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "marV";
            this.Column7.HeaderText = "三月";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "aprV";
            this.Column8.HeaderText = "四月";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "mayV";
            this.Column9.HeaderText = "五月";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "junV";
            this.Column10.HeaderText = "六月";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "julV";
            this.Column11.HeaderText = "七月";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "augV";
            this.Column12.HeaderText = "八月";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "sepV";
            this.Column13.HeaderText = "九月";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "octV";
            this.Column14.HeaderText = "十月";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "novV";
            this.Column15.HeaderText = "十一月";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "decV";
            this.Column16.HeaderText = "十二月";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column17.DataPropertyName = "avgV";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.Column17.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column17.HeaderText = "平均分";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 70;
            // 
            // 月度结果汇总
            // 
            this.月度结果汇总.Controls.Add(this.月度结果汇总数据表);
            this.月度结果汇总.Location = new System.Drawing.Point(4, 22);
            this.月度结果汇总.Name = "月度结果汇总";
            this.月度结果汇总.Padding = new System.Windows.Forms.Padding(3);
            this.月度结果汇总.Size = new System.Drawing.Size(827, 330);
            this.月度结果汇总.TabIndex = 1;
            this.月度结果汇总.Text = "月度结果汇总";
            this.月度结果汇总.UseVisualStyleBackColor = true;
            // 
            // 月度结果汇总数据表
            // 
            this.月度结果汇总数据表.AllowUserToAddRows = false;
            this.月度结果汇总数据表.AllowUserToDeleteRows = false;
            this.月度结果汇总数据表.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.月度结果汇总数据表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.月度结果汇总数据表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.Column2,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn34,
            this.Column1,
            this.Column4,
            this.Column18,
            this.Column3,
            this.Column21,
            this.Column19,
            this.Column20});
            this.月度结果汇总数据表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.月度结果汇总数据表.Location = new System.Drawing.Point(3, 3);
            this.月度结果汇总数据表.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.月度结果汇总数据表.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("月度结果汇总数据表.MergeColumnNames")));
            this.月度结果汇总数据表.Name = "月度结果汇总数据表";
            this.月度结果汇总数据表.ReadOnly = true;
            this.月度结果汇总数据表.RowTemplate.Height = 23;
            this.月度结果汇总数据表.Size = new System.Drawing.Size(821, 324);
            this.月度结果汇总数据表.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "DepId";
            this.dataGridViewTextBoxColumn18.HeaderText = "部门编号";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Visible = false;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.DataPropertyName = "depname";
            this.Column2.HeaderText = "部门名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "经营管理标准分";
            this.dataGridViewTextBoxColumn20.FillWeight = 87.03749F;
            this.dataGridViewTextBoxColumn20.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "经营管理实得分";
            this.dataGridViewTextBoxColumn24.FillWeight = 89.62659F;
            this.dataGridViewTextBoxColumn24.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "计划与技术管理标准分";
            this.dataGridViewTextBoxColumn26.FillWeight = 92.48225F;
            this.dataGridViewTextBoxColumn26.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "计划与技术管理实得分";
            this.dataGridViewTextBoxColumn32.FillWeight = 95.43302F;
            this.dataGridViewTextBoxColumn32.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "项目工程建设与运行维护标准分";
            this.dataGridViewTextBoxColumn33.FillWeight = 98.34718F;
            this.dataGridViewTextBoxColumn33.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "项目工程建设与运行维护实得分";
            this.dataGridViewTextBoxColumn27.FillWeight = 101.1255F;
            this.dataGridViewTextBoxColumn27.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "综合事务管理标准分";
            this.dataGridViewTextBoxColumn34.FillWeight = 103.6955F;
            this.dataGridViewTextBoxColumn34.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "综合事务管理实得分";
            this.Column1.FillWeight = 106.006F;
            this.Column1.HeaderText = "实得分";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "通用管理标准分";
            this.Column4.FillWeight = 108.0231F;
            this.Column4.HeaderText = "标准分";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "通用管理实得分";
            this.Column18.FillWeight = 109.7271F;
            this.Column18.HeaderText = "实得分";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "质量标准化标准分";
            this.Column3.HeaderText = "标准分";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "质量标准化实得分";
            this.Column21.HeaderText = "实得分";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "共有类实得分";
            this.Column19.FillWeight = 111.1091F;
            this.Column19.HeaderText = "共有指标";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "部室成绩";
            this.Column20.FillWeight = 112.1687F;
            this.Column20.HeaderText = "部室成绩";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            // 
            // 部室一年考核成绩
            // 
            this.部室一年考核成绩.Controls.Add(this.部室一年成绩数据表);
            this.部室一年考核成绩.Location = new System.Drawing.Point(4, 22);
            this.部室一年考核成绩.Name = "部室一年考核成绩";
            this.部室一年考核成绩.Padding = new System.Windows.Forms.Padding(3);
            this.部室一年考核成绩.Size = new System.Drawing.Size(827, 330);
            this.部室一年考核成绩.TabIndex = 4;
            this.部室一年考核成绩.Text = "部室一年考核成绩";
            this.部室一年考核成绩.UseVisualStyleBackColor = true;
            // 
            // 部室一年成绩数据表
            // 
            this.部室一年成绩数据表.AllowUserToAddRows = false;
            this.部室一年成绩数据表.AllowUserToDeleteRows = false;
            this.部室一年成绩数据表.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.部室一年成绩数据表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.部室一年成绩数据表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.Column22,
            this.Column23,
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50});
            this.部室一年成绩数据表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.部室一年成绩数据表.Location = new System.Drawing.Point(3, 3);
            this.部室一年成绩数据表.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.部室一年成绩数据表.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("部室一年成绩数据表.MergeColumnNames")));
            this.部室一年成绩数据表.Name = "部室一年成绩数据表";
            this.部室一年成绩数据表.ReadOnly = true;
            this.部室一年成绩数据表.RowTemplate.Height = 23;
            this.部室一年成绩数据表.Size = new System.Drawing.Size(821, 324);
            this.部室一年成绩数据表.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "DepId";
            this.dataGridViewTextBoxColumn21.HeaderText = "部门编号";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn25.DataPropertyName = "c_month";
            this.dataGridViewTextBoxColumn25.HeaderText = "月份";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 55;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn28.DataPropertyName = "经营管理标准分";
            this.dataGridViewTextBoxColumn28.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 66;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn30.DataPropertyName = "经营管理实得分";
            this.dataGridViewTextBoxColumn30.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 66;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn31.DataPropertyName = "计划与技术管理标准分";
            this.dataGridViewTextBoxColumn31.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Width = 66;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn35.DataPropertyName = "计划与技术管理实得分";
            this.dataGridViewTextBoxColumn35.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Width = 66;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn43.DataPropertyName = "项目工程建设与运行维护标准分";
            this.dataGridViewTextBoxColumn43.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.Width = 66;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn44.DataPropertyName = "项目工程建设与运行维护实得分";
            this.dataGridViewTextBoxColumn44.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.Width = 66;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn45.DataPropertyName = "综合事务管理标准分";
            this.dataGridViewTextBoxColumn45.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.Width = 66;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn46.DataPropertyName = "综合事务管理实得分";
            this.dataGridViewTextBoxColumn46.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            this.dataGridViewTextBoxColumn46.Width = 66;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn47.DataPropertyName = "通用管理标准分";
            this.dataGridViewTextBoxColumn47.HeaderText = "标准分";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            this.dataGridViewTextBoxColumn47.Width = 66;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn48.DataPropertyName = "通用管理实得分";
            this.dataGridViewTextBoxColumn48.HeaderText = "实得分";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            this.dataGridViewTextBoxColumn48.Width = 66;
            // 
            // Column22
            // 
            this.Column22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column22.DataPropertyName = "质量标准化标准分";
            this.Column22.HeaderText = "标准分";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 66;
            // 
            // Column23
            // 
            this.Column23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column23.DataPropertyName = "质量标准化实得分";
            this.Column23.HeaderText = "实得分";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 66;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn49.DataPropertyName = "共有类实得分";
            this.dataGridViewTextBoxColumn49.HeaderText = "共有指标";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            this.dataGridViewTextBoxColumn49.Width = 55;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn50.DataPropertyName = "部室成绩";
            this.dataGridViewTextBoxColumn50.HeaderText = "部室成绩";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            this.dataGridViewTextBoxColumn50.Width = 55;
            // 
            // 部室考核结果
            // 
            this.部室考核结果.Controls.Add(this.部室月考核结果);
            this.部室考核结果.Location = new System.Drawing.Point(4, 22);
            this.部室考核结果.Name = "部室考核结果";
            this.部室考核结果.Padding = new System.Windows.Forms.Padding(3);
            this.部室考核结果.Size = new System.Drawing.Size(827, 330);
            this.部室考核结果.TabIndex = 2;
            this.部室考核结果.Text = "部室月考核成绩";
            this.部室考核结果.UseVisualStyleBackColor = true;
            // 
            // 部室月考核结果
            // 
            this.部室月考核结果.AllowUserToAddRows = false;
            this.部室月考核结果.AllowUserToDeleteRows = false;
            this.部室月考核结果.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.部室月考核结果.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.部室月考核结果.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.部室月考核结果.Dock = System.Windows.Forms.DockStyle.Fill;
            this.部室月考核结果.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.部室月考核结果.Location = new System.Drawing.Point(3, 3);
            this.部室月考核结果.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.部室月考核结果.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("部室月考核结果.MergeColumnNames")));
            this.部室月考核结果.Name = "部室月考核结果";
            this.部室月考核结果.RowTemplate.Height = 23;
            this.部室月考核结果.Size = new System.Drawing.Size(821, 324);
            this.部室月考核结果.TabIndex = 7;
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
            this.C_KHBZ.FillWeight = 71.47887F;
            this.C_KHBZ.HeaderText = "考核标准";
            this.C_KHBZ.Name = "C_KHBZ";
            this.C_KHBZ.ReadOnly = true;
            // 
            // C_PFBF
            // 
            this.C_PFBF.DataPropertyName = "C_PFBF";
            this.C_PFBF.FillWeight = 71.47887F;
            this.C_PFBF.HeaderText = "评分办法";
            this.C_PFBF.Name = "C_PFBF";
            this.C_PFBF.ReadOnly = true;
            // 
            // C_ZPFZ
            // 
            this.C_ZPFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZPFZ.DataPropertyName = "C_ZPFZ";
            this.C_ZPFZ.HeaderText = "自测分值";
            this.C_ZPFZ.Name = "C_ZPFZ";
            this.C_ZPFZ.ReadOnly = true;
            this.C_ZPFZ.Width = 55;
            // 
            // C_XNSHFZ
            // 
            this.C_XNSHFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_XNSHFZ.DataPropertyName = "C_XNSHFZ";
            this.C_XNSHFZ.HeaderText = "审核分值";
            this.C_XNSHFZ.Name = "C_XNSHFZ";
            this.C_XNSHFZ.Width = 55;
            // 
            // C_KHFZ
            // 
            this.C_KHFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_KHFZ.DataPropertyName = "C_KHFZ";
            this.C_KHFZ.HeaderText = "实际得分";
            this.C_KHFZ.Name = "C_KHFZ";
            this.C_KHFZ.Width = 55;
            // 
            // 指标成绩
            // 
            this.指标成绩.Controls.Add(this.指标成绩数据表);
            this.指标成绩.Location = new System.Drawing.Point(4, 22);
            this.指标成绩.Name = "指标成绩";
            this.指标成绩.Padding = new System.Windows.Forms.Padding(3);
            this.指标成绩.Size = new System.Drawing.Size(827, 330);
            this.指标成绩.TabIndex = 3;
            this.指标成绩.Text = "指标成绩";
            this.指标成绩.UseVisualStyleBackColor = true;
            // 
            // 指标成绩数据表
            // 
            this.指标成绩数据表.AllowUserToAddRows = false;
            this.指标成绩数据表.AllowUserToDeleteRows = false;
            this.指标成绩数据表.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.指标成绩数据表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.指标成绩数据表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.DepName2,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42});
            this.指标成绩数据表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.指标成绩数据表.Location = new System.Drawing.Point(3, 3);
            this.指标成绩数据表.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.指标成绩数据表.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("指标成绩数据表.MergeColumnNames")));
            this.指标成绩数据表.Name = "指标成绩数据表";
            this.指标成绩数据表.RowTemplate.Height = 23;
            this.指标成绩数据表.Size = new System.Drawing.Size(821, 324);
            this.指标成绩数据表.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "DepId";
            this.dataGridViewTextBoxColumn19.HeaderText = "部门编号";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "C_ZBLXDM";
            this.dataGridViewTextBoxColumn22.HeaderText = "指标类型代码";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "C_ZBDM";
            this.dataGridViewTextBoxColumn23.HeaderText = "指标代码";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // DepName2
            // 
            this.DepName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DepName2.DataPropertyName = "DepName";
            this.DepName2.HeaderText = "部门名称";
            this.DepName2.Name = "DepName2";
            this.DepName2.Width = 80;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn29.DataPropertyName = "C_ZBLXMC";
            this.dataGridViewTextBoxColumn29.HeaderText = "指标类型名称";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Width = 120;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn36.DataPropertyName = "C_ZBMC";
            this.dataGridViewTextBoxColumn36.HeaderText = "指标名称";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.Width = 120;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "C_KHBZ";
            this.dataGridViewTextBoxColumn37.FillWeight = 70.02012F;
            this.dataGridViewTextBoxColumn37.HeaderText = "考核标准";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "C_PFBF";
            this.dataGridViewTextBoxColumn38.FillWeight = 70.02012F;
            this.dataGridViewTextBoxColumn38.HeaderText = "评分办法";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn39.DataPropertyName = "C_BZFZ";
            this.dataGridViewTextBoxColumn39.HeaderText = "标准分值";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.Width = 55;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn40.DataPropertyName = "C_ZPFZ";
            this.dataGridViewTextBoxColumn40.HeaderText = "自评分值";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.Width = 55;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn41.DataPropertyName = "C_XNSHFZ";
            this.dataGridViewTextBoxColumn41.HeaderText = "审核得分";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.Width = 55;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn42.DataPropertyName = "C_KHFZ";
            this.dataGridViewTextBoxColumn42.HeaderText = "实际分值";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.Width = 55;
            // 
            // TjfxView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "TjfxView";
            this.Size = new System.Drawing.Size(849, 512);
            this.Title = "考核统计管理";
            this.Load += new System.EventHandler(this.TjfxView_Load);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.数据详情.ResumeLayout(false);
            this.年内每期成绩.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.年内每期成绩数据表)).EndInit();
            this.月度结果汇总.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.月度结果汇总数据表)).EndInit();
            this.部室一年考核成绩.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.部室一年成绩数据表)).EndInit();
            this.部室考核结果.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.部室月考核结果)).EndInit();
            this.指标成绩.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.指标成绩数据表)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnViewSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkZBLX;
        private System.Windows.Forms.CheckBox chkBM;
        private System.Windows.Forms.CheckBox chkZB;
        private System.Windows.Forms.ComboBox cmbKhzq;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.ComboBox cmbBM;
        private System.Windows.Forms.ComboBox cmbZBLX;
        private System.Windows.Forms.ComboBox cmbZB;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl 数据详情;
        private System.Windows.Forms.TabPage 年内每期成绩;
        private System.Windows.Forms.TabPage 月度结果汇总;
        private System.Windows.Forms.TabPage 部室考核结果;
        private System.Windows.Forms.TabPage 指标成绩;
        private System.Windows.Forms.TabPage 部室一年考核成绩;
        private RowMergeView 年内每期成绩数据表;
        private RowMergeView 月度结果汇总数据表;
        private RowMergeView 部室一年成绩数据表;
        private RowMergeView 部室月考核结果;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_MbId;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_BZFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PFBF;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZPFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_XNSHFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepId;
        private System.Windows.Forms.DataGridViewTextBoxColumn depname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        public System.Data.DataSet dsICYear;
        public System.Data.DataSet dsICMonth;
        public System.Data.DataSet dsICDepYear;
        public System.Data.DataSet dsICZb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private RowMergeView 指标成绩数据表;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxShow3D;
        private System.Windows.Forms.CheckBox checkBoxShowMargin;
        private System.Windows.Forms.ComboBox comboBoxSeries1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem 部室一年成绩;
        private System.Windows.Forms.ToolStripMenuItem 部室月考核成绩;
        private System.Windows.Forms.ToolStripMenuItem 部室历史成绩曲线;
        private System.Windows.Forms.ToolStripMenuItem 部室当期环比;
        private System.Windows.Forms.ToolStripMenuItem 部室当期同比;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem 年内每月成绩统计;
        private System.Windows.Forms.ToolStripMenuItem 结果汇总表;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 信息中心历史成绩曲线;
        private System.Windows.Forms.ToolStripMenuItem 信息中心当期环比;
        private System.Windows.Forms.ToolStripMenuItem 信息中心当期同比;
        private System.Windows.Forms.ToolStripMenuItem 月度指标成绩统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 指标使用频率;
    }
}
