namespace ImageConverter
{
    partial class Scan_Presenter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SysFramework.Tools.SysPanel.SysPanel pnl_Main;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Main_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_header;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Grid_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_gridView;
        private SysFramework.Tools.SysPanel.SysPanel pnl_addButtons;
        private SysFramework.Tools.SysButton.SysButton btn_addFiles;
        private SysFramework.Tools.SysButton.SysButton btn_addFolders;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Header_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_menuStrip;
        private SysFramework.Tools.SysMenuStrip.SysMenuStrip sysMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addfiles_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Addfolder_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exit_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem help_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutus;
        private System.Windows.Forms.ToolStripMenuItem website;
        private System.Windows.Forms.ToolStripMenuItem support;
        public SysFramework.Tools.SysButton.SysButton btn_merge;
        public System.Windows.Forms.ToolStripMenuItem buy;
        public SysFramework.Tools.SysButton.SysButton btn_Remove;
        public SysFramework.Tools.SysButton.SysButton btn_removeall;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl_split_merge;
        private System.Windows.Forms.TabPage tabPage_AddPDF;
        private System.Windows.Forms.GroupBox groupBox_merge_split_option;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        public System.Windows.Forms.DataGridView gv_Files;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
        public SysFramework.Tools.SysButton.SysButton btn_changepath;
        private System.Windows.Forms.TabPage tab_status;
        public SysFramework.Tools.SysButton.SysButton sysButton_movedown;
        public SysFramework.Tools.SysButton.SysButton sysButton_moveup;
        private System.Windows.Forms.RadioButton rdo_save;
        private PDFView.PDFViewer pdfViewer1;
        public System.Windows.Forms.RadioButton rdo_print;
        private System.Windows.Forms.TextBox txt_savingpath;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TabPage tabimagepreview;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel4;
        public SysFramework.Tools.SysButton.SysButton sysnextpage;
        private System.Windows.Forms.TabPage tabsettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel5;
        public SysFramework.Tools.SysButton.SysButton btnconvert;
        public SysFramework.Tools.SysButton.SysButton btnpreview;
        private System.Windows.Forms.PictureBox picimageloader;
        private System.Windows.Forms.Panel panel1;
        public SysFramework.Tools.SysButton.SysButton syslastimage;
        public SysFramework.Tools.SysButton.SysButton sysnext;
        public SysFramework.Tools.SysButton.SysButton sysprevious;
        public SysFramework.Tools.SysButton.SysButton sysfirstimage;
        private System.Windows.Forms.Label lblimagecount;
        public SysFramework.Tools.SysButton.SysButton sysback;
        public SysFramework.Tools.SysButton.SysButton btnback;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox cmbconversiontype;
        private System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.NumericUpDown numeric_rightmargin;
        public System.Windows.Forms.NumericUpDown numeric_bottommargin;
        public System.Windows.Forms.NumericUpDown numeric_leftmargin;
        public System.Windows.Forms.NumericUpDown numeric_topmargin;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox9;
        public System.Windows.Forms.ComboBox cmb_pagesize;
        private System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.RadioButton rdo_landscape;
        public System.Windows.Forms.RadioButton rdo_portrait;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox chkaddencryption;
        private System.Windows.Forms.TextBox txtUserPassword;
        private SysFramework.Tools.SysPanel.SysPanel pnl_headerImg;
        public System.Windows.Forms.CheckBox chkpermissions;
        private System.Windows.Forms.TextBox txtPermissionPass;
        public System.Windows.Forms.RadioButton radioindividualPDF;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RadioButton radiosinglePDF;
        public System.Windows.Forms.NumericUpDown numericCount;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.pnl_Main = new SysFramework.Tools.SysPanel.SysPanel();
            this.Main_tableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_header = new SysFramework.Tools.SysPanel.SysPanel();
            this.Header_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysMenuStrip1 = new SysFramework.Tools.SysMenuStrip.SysMenuStrip();
            this.file_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addfiles_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Addfolder_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutus = new System.Windows.Forms.ToolStripMenuItem();
            this.website = new System.Windows.Forms.ToolStripMenuItem();
            this.buy = new System.Windows.Forms.ToolStripMenuItem();
            this.support = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_menuStrip = new SysFramework.Tools.SysPanel.SysPanel();
            this.pnl_headerImg = new SysFramework.Tools.SysPanel.SysPanel();
            this.tabControl_split_merge = new System.Windows.Forms.TabControl();
            this.tabPage_AddPDF = new System.Windows.Forms.TabPage();
            this.Grid_tableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_merge = new SysFramework.Tools.SysButton.SysButton();
            this.pnl_gridView = new SysFramework.Tools.SysPanel.SysPanel();
            this.gv_Files = new System.Windows.Forms.DataGridView();
            this.pnl_addButtons = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysButton_movedown = new SysFramework.Tools.SysButton.SysButton();
            this.sysButton_moveup = new SysFramework.Tools.SysButton.SysButton();
            this.btn_removeall = new SysFramework.Tools.SysButton.SysButton();
            this.btn_Remove = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFiles = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFolders = new SysFramework.Tools.SysButton.SysButton();
            this.groupBox_merge_split_option = new System.Windows.Forms.GroupBox();
            this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
            this.txt_savingpath = new System.Windows.Forms.TextBox();
            this.rdo_save = new System.Windows.Forms.RadioButton();
            this.rdo_print = new System.Windows.Forms.RadioButton();
            this.btn_changepath = new SysFramework.Tools.SysButton.SysButton();
            this.tabimagepreview = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sysPanel4 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysback = new SysFramework.Tools.SysButton.SysButton();
            this.sysnextpage = new SysFramework.Tools.SysButton.SysButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblimagecount = new System.Windows.Forms.Label();
            this.syslastimage = new SysFramework.Tools.SysButton.SysButton();
            this.sysnext = new SysFramework.Tools.SysButton.SysButton();
            this.sysprevious = new SysFramework.Tools.SysButton.SysButton();
            this.sysfirstimage = new SysFramework.Tools.SysButton.SysButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picimageloader = new System.Windows.Forms.PictureBox();
            this.tabsettings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sysPanel5 = new SysFramework.Tools.SysPanel.SysPanel();
            this.btnback = new SysFramework.Tools.SysButton.SysButton();
            this.btnpreview = new SysFramework.Tools.SysButton.SysButton();
            this.btnconvert = new SysFramework.Tools.SysButton.SysButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkpermissions = new System.Windows.Forms.CheckBox();
            this.txtPermissionPass = new System.Windows.Forms.TextBox();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.chkaddencryption = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioindividualPDF = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radiosinglePDF = new System.Windows.Forms.RadioButton();
            this.numericCount = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbconversiontype = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmb_pagesize = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdo_landscape = new System.Windows.Forms.RadioButton();
            this.rdo_portrait = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numeric_rightmargin = new System.Windows.Forms.NumericUpDown();
            this.numeric_bottommargin = new System.Windows.Forms.NumericUpDown();
            this.numeric_leftmargin = new System.Windows.Forms.NumericUpDown();
            this.numeric_topmargin = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tab_status = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.pnl_Main.SuspendLayout();
            this.Main_tableLayoutPanel.SuspendLayout();
            this.pnl_header.SuspendLayout();
            this.Header_sysTableLayoutPanel.SuspendLayout();
            this.sysMenuStrip1.SuspendLayout();
            this.pnl_menuStrip.SuspendLayout();
            this.tabControl_split_merge.SuspendLayout();
            this.tabPage_AddPDF.SuspendLayout();
            this.Grid_tableLayoutPanel.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            this.pnl_gridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).BeginInit();
            this.pnl_addButtons.SuspendLayout();
            this.groupBox_merge_split_option.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            this.tabimagepreview.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.sysPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picimageloader)).BeginInit();
            this.tabsettings.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.sysPanel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_rightmargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_bottommargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_leftmargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_topmargin)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.Main_tableLayoutPanel);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.DoubleBuffer = false;
            this.pnl_Main.IsCurledEdge = false;
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Movable = false;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_Main.Size = new System.Drawing.Size(959, 592);
            this.pnl_Main.TabIndex = 0;
            // 
            // Main_tableLayoutPanel
            // 
            this.Main_tableLayoutPanel.ColumnCount = 1;
            this.Main_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_tableLayoutPanel.Controls.Add(this.pnl_header, 0, 0);
            this.Main_tableLayoutPanel.Controls.Add(this.tabControl_split_merge, 0, 1);
            this.Main_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Main_tableLayoutPanel.Name = "Main_tableLayoutPanel";
            this.Main_tableLayoutPanel.RowCount = 2;
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.41216F));
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.58784F));
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_tableLayoutPanel.Size = new System.Drawing.Size(959, 592);
            this.Main_tableLayoutPanel.TabIndex = 0;
            // 
            // pnl_header
            // 
            this.pnl_header.Controls.Add(this.Header_sysTableLayoutPanel);
            this.pnl_header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_header.DoubleBuffer = false;
            this.pnl_header.IsCurledEdge = false;
            this.pnl_header.Location = new System.Drawing.Point(0, 0);
            this.pnl_header.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_header.Movable = false;
            this.pnl_header.Name = "pnl_header";
            this.pnl_header.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_header.Size = new System.Drawing.Size(959, 108);
            this.pnl_header.TabIndex = 0;
            // 
            // Header_sysTableLayoutPanel
            // 
            this.Header_sysTableLayoutPanel.ColumnCount = 1;
            this.Header_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Header_sysTableLayoutPanel.Controls.Add(this.sysMenuStrip1, 0, 0);
            this.Header_sysTableLayoutPanel.Controls.Add(this.pnl_menuStrip, 0, 1);
            this.Header_sysTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Header_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Header_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Header_sysTableLayoutPanel.Name = "Header_sysTableLayoutPanel";
            this.Header_sysTableLayoutPanel.RowCount = 2;
            this.Header_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.53061F));
            this.Header_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.46939F));
            this.Header_sysTableLayoutPanel.Size = new System.Drawing.Size(959, 108);
            this.Header_sysTableLayoutPanel.TabIndex = 0;
            // 
            // sysMenuStrip1
            // 
            this.sysMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.sysMenuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.help_toolStripMenuItem});
            this.sysMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.sysMenuStrip1.Name = "sysMenuStrip1";
            this.sysMenuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.sysMenuStrip1.Size = new System.Drawing.Size(959, 28);
            this.sysMenuStrip1.TabIndex = 0;
            this.sysMenuStrip1.Text = "sysMenuStrip1";
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addfiles_toolStripMenuItem,
            this.Addfolder_toolStripMenuItem,
            this.exit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.file_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Alt)));
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(29, 28);
            this.file_toolStripMenuItem.Text = "File";
            this.file_toolStripMenuItem.ToolTipText = "File(Alt+F1)";
            // 
            // addfiles_toolStripMenuItem
            // 
            this.addfiles_toolStripMenuItem.Image = global::ImageConverter.Properties.Resources.file_add;
            this.addfiles_toolStripMenuItem.Name = "addfiles_toolStripMenuItem";
            this.addfiles_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.A)));
            this.addfiles_toolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.addfiles_toolStripMenuItem.Text = "Add File(s)";
            this.addfiles_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addfiles_toolStripMenuItem.Click += new System.EventHandler(this.addfiles_toolStripMenuItem_Click);
            // 
            // Addfolder_toolStripMenuItem
            // 
            this.Addfolder_toolStripMenuItem.Image = global::ImageConverter.Properties.Resources.folder;
            this.Addfolder_toolStripMenuItem.Name = "Addfolder_toolStripMenuItem";
            this.Addfolder_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.Addfolder_toolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.Addfolder_toolStripMenuItem.Text = "Add Folder";
            this.Addfolder_toolStripMenuItem.Click += new System.EventHandler(this.Addfolder_toolStripMenuItem_Click);
            // 
            // exit_toolStripMenuItem
            // 
            this.exit_toolStripMenuItem.Image = global::ImageConverter.Properties.Resources.closeimg;
            this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
            this.exit_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exit_toolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.exit_toolStripMenuItem.Text = "Exit";
            this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
            // 
            // help_toolStripMenuItem
            // 
            this.help_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutus,
            this.website,
            this.buy,
            this.support});
            this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
            this.help_toolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.help_toolStripMenuItem.Size = new System.Drawing.Size(44, 28);
            this.help_toolStripMenuItem.Text = "Help";
            this.help_toolStripMenuItem.ToolTipText = "Help(F1)";
            // 
            // aboutus
            // 
            this.aboutus.Image = global::ImageConverter.Properties.Resources.index;
            this.aboutus.Name = "aboutus";
            this.aboutus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.aboutus.Size = new System.Drawing.Size(161, 22);
            this.aboutus.Text = "About Us";
            this.aboutus.Click += new System.EventHandler(this.aboutus_Click);
            // 
            // website
            // 
            this.website.Image = global::ImageConverter.Properties.Resources.help_icon;
            this.website.Name = "website";
            this.website.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.website.Size = new System.Drawing.Size(161, 22);
            this.website.Text = "Help";
            this.website.Click += new System.EventHandler(this.website_Click);
            // 
            // buy
            // 
            this.buy.Image = global::ImageConverter.Properties.Resources.buy1;
            this.buy.Name = "buy";
            this.buy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.buy.Size = new System.Drawing.Size(161, 22);
            this.buy.Text = "Buy";
            this.buy.Click += new System.EventHandler(this.buy_Click);
            // 
            // support
            // 
            this.support.Image = global::ImageConverter.Properties.Resources.support;
            this.support.Name = "support";
            this.support.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.support.Size = new System.Drawing.Size(161, 22);
            this.support.Text = "Support";
            this.support.Click += new System.EventHandler(this.support_Click);
            // 
            // pnl_menuStrip
            // 
            this.pnl_menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_menuStrip.Controls.Add(this.pnl_headerImg);
            this.pnl_menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_menuStrip.DoubleBuffer = false;
            this.pnl_menuStrip.IsCurledEdge = false;
            this.pnl_menuStrip.Location = new System.Drawing.Point(0, 28);
            this.pnl_menuStrip.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_menuStrip.Movable = false;
            this.pnl_menuStrip.Name = "pnl_menuStrip";
            this.pnl_menuStrip.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_menuStrip.Size = new System.Drawing.Size(959, 80);
            this.pnl_menuStrip.TabIndex = 1;
            // 
            // pnl_headerImg
            // 
            this.pnl_headerImg.BackColor = System.Drawing.Color.Transparent;
            this.pnl_headerImg.BackgroundImage = global::ImageConverter.Properties.Resources.ImageConvertorHeader;
            this.pnl_headerImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_headerImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_headerImg.DoubleBuffer = false;
            this.pnl_headerImg.IsCurledEdge = false;
            this.pnl_headerImg.Location = new System.Drawing.Point(0, 0);
            this.pnl_headerImg.Movable = false;
            this.pnl_headerImg.Name = "pnl_headerImg";
            this.pnl_headerImg.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_headerImg.Size = new System.Drawing.Size(959, 80);
            this.pnl_headerImg.TabIndex = 0;
            // 
            // tabControl_split_merge
            // 
            this.tabControl_split_merge.Controls.Add(this.tabPage_AddPDF);
            this.tabControl_split_merge.Controls.Add(this.tabimagepreview);
            this.tabControl_split_merge.Controls.Add(this.tabsettings);
            this.tabControl_split_merge.Controls.Add(this.tab_status);
            this.tabControl_split_merge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_split_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_split_merge.Location = new System.Drawing.Point(0, 108);
            this.tabControl_split_merge.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_split_merge.Name = "tabControl_split_merge";
            this.tabControl_split_merge.SelectedIndex = 0;
            this.tabControl_split_merge.Size = new System.Drawing.Size(959, 484);
            this.tabControl_split_merge.TabIndex = 3;
            this.tabControl_split_merge.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_split_merge_Selecting);
            // 
            // tabPage_AddPDF
            // 
            this.tabPage_AddPDF.BackColor = System.Drawing.Color.White;
            this.tabPage_AddPDF.Controls.Add(this.Grid_tableLayoutPanel);
            this.tabPage_AddPDF.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AddPDF.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_AddPDF.Name = "tabPage_AddPDF";
            this.tabPage_AddPDF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AddPDF.Size = new System.Drawing.Size(951, 454);
            this.tabPage_AddPDF.TabIndex = 0;
            this.tabPage_AddPDF.Text = "    Add       ";
            // 
            // Grid_tableLayoutPanel
            // 
            this.Grid_tableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.Grid_tableLayoutPanel.ColumnCount = 2;
            this.Grid_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.Grid_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Grid_tableLayoutPanel.Controls.Add(this.sysPanel1, 0, 2);
            this.Grid_tableLayoutPanel.Controls.Add(this.pnl_gridView, 0, 0);
            this.Grid_tableLayoutPanel.Controls.Add(this.pnl_addButtons, 1, 0);
            this.Grid_tableLayoutPanel.Controls.Add(this.groupBox_merge_split_option, 0, 1);
            this.Grid_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.Grid_tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_tableLayoutPanel.Name = "Grid_tableLayoutPanel";
            this.Grid_tableLayoutPanel.RowCount = 3;
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.42217F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.57782F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.Grid_tableLayoutPanel.Size = new System.Drawing.Size(945, 448);
            this.Grid_tableLayoutPanel.TabIndex = 0;
            // 
            // sysPanel1
            // 
            this.sysPanel1.BackgroundImage = global::ImageConverter.Properties.Resources.back;
            this.Grid_tableLayoutPanel.SetColumnSpan(this.sysPanel1, 2);
            this.sysPanel1.Controls.Add(this.btn_merge);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(3, 415);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.sysPanel1.Size = new System.Drawing.Size(939, 33);
            this.sysPanel1.TabIndex = 3;
            // 
            // btn_merge
            // 
            this.btn_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_merge.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_merge.Location = new System.Drawing.Point(803, 4);
            this.btn_merge.Margin = new System.Windows.Forms.Padding(0);
            this.btn_merge.Name = "btn_merge";
            this.btn_merge.Size = new System.Drawing.Size(117, 26);
            this.btn_merge.TabIndex = 0;
            this.btn_merge.Text = "&Next  >";
            this.toolTip1.SetToolTip(this.btn_merge, "Alt + N");
            this.btn_merge.UseVisualStyleBackColor = false;
            this.btn_merge.Click += new System.EventHandler(this.btn_merge_Click);
            // 
            // pnl_gridView
            // 
            this.pnl_gridView.Controls.Add(this.gv_Files);
            this.pnl_gridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridView.DoubleBuffer = false;
            this.pnl_gridView.IsCurledEdge = false;
            this.pnl_gridView.Location = new System.Drawing.Point(3, 3);
            this.pnl_gridView.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnl_gridView.Movable = false;
            this.pnl_gridView.Name = "pnl_gridView";
            this.pnl_gridView.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_gridView.Size = new System.Drawing.Size(768, 263);
            this.pnl_gridView.TabIndex = 0;
            // 
            // gv_Files
            // 
            this.gv_Files.AllowUserToAddRows = false;
            this.gv_Files.AllowUserToDeleteRows = false;
            this.gv_Files.AllowUserToResizeColumns = false;
            this.gv_Files.BackgroundColor = System.Drawing.Color.White;
            this.gv_Files.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gv_Files.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_Files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_Files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_Files.GridColor = System.Drawing.Color.White;
            this.gv_Files.Location = new System.Drawing.Point(0, 0);
            this.gv_Files.Name = "gv_Files";
            this.gv_Files.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_Files.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gv_Files.RowHeadersVisible = false;
            this.gv_Files.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_Files.Size = new System.Drawing.Size(768, 263);
            this.gv_Files.TabIndex = 0;
            this.gv_Files.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_CellClick);
            this.gv_Files.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gv_Files_CellFormatting);
            this.gv_Files.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gv_Files_EditingControlShowing);
            // 
            // pnl_addButtons
            // 
            this.pnl_addButtons.BackColor = System.Drawing.Color.White;
            this.pnl_addButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_addButtons.Controls.Add(this.sysButton_movedown);
            this.pnl_addButtons.Controls.Add(this.sysButton_moveup);
            this.pnl_addButtons.Controls.Add(this.btn_removeall);
            this.pnl_addButtons.Controls.Add(this.btn_Remove);
            this.pnl_addButtons.Controls.Add(this.btn_addFiles);
            this.pnl_addButtons.Controls.Add(this.btn_addFolders);
            this.pnl_addButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_addButtons.DoubleBuffer = false;
            this.pnl_addButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_addButtons.IsCurledEdge = false;
            this.pnl_addButtons.Location = new System.Drawing.Point(776, 2);
            this.pnl_addButtons.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_addButtons.Movable = false;
            this.pnl_addButtons.Name = "pnl_addButtons";
            this.pnl_addButtons.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.Grid_tableLayoutPanel.SetRowSpan(this.pnl_addButtons, 2);
            this.pnl_addButtons.Size = new System.Drawing.Size(167, 408);
            this.pnl_addButtons.TabIndex = 1;
            // 
            // sysButton_movedown
            // 
            this.sysButton_movedown.BackColor = System.Drawing.SystemColors.Control;
            this.sysButton_movedown.Enabled = false;
            this.sysButton_movedown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_movedown.ForeColor = System.Drawing.Color.Black;
            this.sysButton_movedown.Location = new System.Drawing.Point(26, 238);
            this.sysButton_movedown.Margin = new System.Windows.Forms.Padding(0);
            this.sysButton_movedown.Name = "sysButton_movedown";
            this.sysButton_movedown.Size = new System.Drawing.Size(117, 26);
            this.sysButton_movedown.TabIndex = 7;
            this.sysButton_movedown.Text = "&Move Down";
            this.toolTip1.SetToolTip(this.sysButton_movedown, "Alt + M");
            this.sysButton_movedown.UseVisualStyleBackColor = false;
            this.sysButton_movedown.Click += new System.EventHandler(this.sysButton_movedown_Click);
            // 
            // sysButton_moveup
            // 
            this.sysButton_moveup.BackColor = System.Drawing.SystemColors.Control;
            this.sysButton_moveup.Enabled = false;
            this.sysButton_moveup.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_moveup.ForeColor = System.Drawing.Color.Black;
            this.sysButton_moveup.Location = new System.Drawing.Point(26, 193);
            this.sysButton_moveup.Margin = new System.Windows.Forms.Padding(0);
            this.sysButton_moveup.Name = "sysButton_moveup";
            this.sysButton_moveup.Size = new System.Drawing.Size(117, 26);
            this.sysButton_moveup.TabIndex = 6;
            this.sysButton_moveup.Text = "Move U&p";
            this.toolTip1.SetToolTip(this.sysButton_moveup, "Alt + P");
            this.sysButton_moveup.UseVisualStyleBackColor = false;
            this.sysButton_moveup.Click += new System.EventHandler(this.sysButton_moveup_Click);
            // 
            // btn_removeall
            // 
            this.btn_removeall.BackColor = System.Drawing.SystemColors.Control;
            this.btn_removeall.Enabled = false;
            this.btn_removeall.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_removeall.ForeColor = System.Drawing.Color.Black;
            this.btn_removeall.Location = new System.Drawing.Point(26, 148);
            this.btn_removeall.Margin = new System.Windows.Forms.Padding(0);
            this.btn_removeall.Name = "btn_removeall";
            this.btn_removeall.Size = new System.Drawing.Size(117, 26);
            this.btn_removeall.TabIndex = 5;
            this.btn_removeall.Text = "R&emove All";
            this.toolTip1.SetToolTip(this.btn_removeall, "Alt + E");
            this.btn_removeall.UseVisualStyleBackColor = false;
            this.btn_removeall.Click += new System.EventHandler(this.btn_removeall_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Remove.Enabled = false;
            this.btn_Remove.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Remove.ForeColor = System.Drawing.Color.Black;
            this.btn_Remove.Location = new System.Drawing.Point(26, 103);
            this.btn_Remove.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(117, 26);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "&Remove";
            this.toolTip1.SetToolTip(this.btn_Remove, "Alt + R");
            this.btn_Remove.UseVisualStyleBackColor = false;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_addFiles
            // 
            this.btn_addFiles.BackColor = System.Drawing.SystemColors.Control;
            this.btn_addFiles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFiles.ForeColor = System.Drawing.Color.Black;
            this.btn_addFiles.Location = new System.Drawing.Point(26, 13);
            this.btn_addFiles.Margin = new System.Windows.Forms.Padding(0);
            this.btn_addFiles.Name = "btn_addFiles";
            this.btn_addFiles.Size = new System.Drawing.Size(117, 26);
            this.btn_addFiles.TabIndex = 1;
            this.btn_addFiles.Text = "&Add File(s)";
            this.toolTip1.SetToolTip(this.btn_addFiles, "Alt + A");
            this.btn_addFiles.UseVisualStyleBackColor = false;
            this.btn_addFiles.Click += new System.EventHandler(this.btn_addFiles_Click);
            // 
            // btn_addFolders
            // 
            this.btn_addFolders.BackColor = System.Drawing.SystemColors.Control;
            this.btn_addFolders.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFolders.ForeColor = System.Drawing.Color.Black;
            this.btn_addFolders.Location = new System.Drawing.Point(26, 58);
            this.btn_addFolders.Margin = new System.Windows.Forms.Padding(0);
            this.btn_addFolders.Name = "btn_addFolders";
            this.btn_addFolders.Size = new System.Drawing.Size(117, 26);
            this.btn_addFolders.TabIndex = 0;
            this.btn_addFolders.Text = "Add F&older(s)";
            this.toolTip1.SetToolTip(this.btn_addFolders, "Alt + O");
            this.btn_addFolders.UseVisualStyleBackColor = false;
            this.btn_addFolders.Click += new System.EventHandler(this.btn_addFolders_Click);
            // 
            // groupBox_merge_split_option
            // 
            this.groupBox_merge_split_option.BackColor = System.Drawing.Color.White;
            this.groupBox_merge_split_option.Controls.Add(this.sysPanel2);
            this.groupBox_merge_split_option.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_merge_split_option.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_merge_split_option.Location = new System.Drawing.Point(0, 266);
            this.groupBox_merge_split_option.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_merge_split_option.Name = "groupBox_merge_split_option";
            this.groupBox_merge_split_option.Size = new System.Drawing.Size(774, 146);
            this.groupBox_merge_split_option.TabIndex = 2;
            this.groupBox_merge_split_option.TabStop = false;
            this.groupBox_merge_split_option.Text = "Destination Path";
            // 
            // sysPanel2
            // 
            this.sysPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sysPanel2.Controls.Add(this.txt_savingpath);
            this.sysPanel2.Controls.Add(this.rdo_save);
            this.sysPanel2.Controls.Add(this.rdo_print);
            this.sysPanel2.Controls.Add(this.btn_changepath);
            this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new System.Drawing.Point(3, 21);
            this.sysPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.sysPanel2.Size = new System.Drawing.Size(768, 122);
            this.sysPanel2.TabIndex = 8;
            // 
            // txt_savingpath
            // 
            this.txt_savingpath.Location = new System.Drawing.Point(26, 58);
            this.txt_savingpath.Name = "txt_savingpath";
            this.txt_savingpath.Size = new System.Drawing.Size(551, 25);
            this.txt_savingpath.TabIndex = 9;
            // 
            // rdo_save
            // 
            this.rdo_save.AutoSize = true;
            this.rdo_save.Checked = true;
            this.rdo_save.Location = new System.Drawing.Point(26, 14);
            this.rdo_save.Name = "rdo_save";
            this.rdo_save.Size = new System.Drawing.Size(71, 21);
            this.rdo_save.TabIndex = 8;
            this.rdo_save.TabStop = true;
            this.rdo_save.Text = "Convert";
            this.rdo_save.UseVisualStyleBackColor = true;
            // 
            // rdo_print
            // 
            this.rdo_print.AutoSize = true;
            this.rdo_print.Location = new System.Drawing.Point(144, 14);
            this.rdo_print.Name = "rdo_print";
            this.rdo_print.Size = new System.Drawing.Size(52, 21);
            this.rdo_print.TabIndex = 7;
            this.rdo_print.Text = "Print";
            this.rdo_print.UseVisualStyleBackColor = true;
            this.rdo_print.CheckedChanged += new System.EventHandler(this.rdo_print_CheckedChanged);
            // 
            // btn_changepath
            // 
            this.btn_changepath.BackColor = System.Drawing.SystemColors.Control;
            this.btn_changepath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_changepath.ForeColor = System.Drawing.Color.Black;
            this.btn_changepath.Location = new System.Drawing.Point(614, 56);
            this.btn_changepath.Margin = new System.Windows.Forms.Padding(0);
            this.btn_changepath.Name = "btn_changepath";
            this.btn_changepath.Size = new System.Drawing.Size(112, 26);
            this.btn_changepath.TabIndex = 2;
            this.btn_changepath.Text = "&Change";
            this.toolTip1.SetToolTip(this.btn_changepath, "Alt + C");
            this.btn_changepath.UseVisualStyleBackColor = false;
            this.btn_changepath.Click += new System.EventHandler(this.btn_changepath_Click);
            // 
            // tabimagepreview
            // 
            this.tabimagepreview.Controls.Add(this.tableLayoutPanel1);
            this.tabimagepreview.Location = new System.Drawing.Point(4, 26);
            this.tabimagepreview.Name = "tabimagepreview";
            this.tabimagepreview.Size = new System.Drawing.Size(951, 454);
            this.tabimagepreview.TabIndex = 4;
            this.tabimagepreview.Text = "    Preview    ";
            this.tabimagepreview.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.sysPanel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84.80177F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.60793F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.370044F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 454);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sysPanel4
            // 
            this.sysPanel4.BackgroundImage = global::ImageConverter.Properties.Resources.back;
            this.tableLayoutPanel1.SetColumnSpan(this.sysPanel4, 2);
            this.sysPanel4.Controls.Add(this.sysback);
            this.sysPanel4.Controls.Add(this.sysnextpage);
            this.sysPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel4.DoubleBuffer = false;
            this.sysPanel4.IsCurledEdge = false;
            this.sysPanel4.Location = new System.Drawing.Point(3, 418);
            this.sysPanel4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.sysPanel4.Movable = false;
            this.sysPanel4.Name = "sysPanel4";
            this.sysPanel4.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.sysPanel4.Size = new System.Drawing.Size(945, 36);
            this.sysPanel4.TabIndex = 4;
            // 
            // sysback
            // 
            this.sysback.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysback.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysback.Location = new System.Drawing.Point(15, 4);
            this.sysback.Margin = new System.Windows.Forms.Padding(0);
            this.sysback.Name = "sysback";
            this.sysback.Size = new System.Drawing.Size(117, 26);
            this.sysback.TabIndex = 1;
            this.sysback.Text = "&Back";
            this.toolTip1.SetToolTip(this.sysback, "Alt + B");
            this.sysback.UseVisualStyleBackColor = false;
            this.sysback.Click += new System.EventHandler(this.sysback_Click);
            // 
            // sysnextpage
            // 
            this.sysnextpage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysnextpage.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysnextpage.Location = new System.Drawing.Point(805, 4);
            this.sysnextpage.Margin = new System.Windows.Forms.Padding(0);
            this.sysnextpage.Name = "sysnextpage";
            this.sysnextpage.Size = new System.Drawing.Size(117, 26);
            this.sysnextpage.TabIndex = 0;
            this.sysnextpage.Text = "&Next  >";
            this.toolTip1.SetToolTip(this.sysnextpage, "Alt + N");
            this.sysnextpage.UseVisualStyleBackColor = false;
            this.sysnextpage.Click += new System.EventHandler(this.sysnextpage_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblimagecount);
            this.panel1.Controls.Add(this.syslastimage);
            this.panel1.Controls.Add(this.sysnext);
            this.panel1.Controls.Add(this.sysprevious);
            this.panel1.Controls.Add(this.sysfirstimage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 385);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(951, 30);
            this.panel1.TabIndex = 6;
            // 
            // lblimagecount
            // 
            this.lblimagecount.AutoSize = true;
            this.lblimagecount.Location = new System.Drawing.Point(261, 7);
            this.lblimagecount.Name = "lblimagecount";
            this.lblimagecount.Size = new System.Drawing.Size(27, 17);
            this.lblimagecount.TabIndex = 5;
            this.lblimagecount.Text = "1/0";
            // 
            // syslastimage
            // 
            this.syslastimage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.syslastimage.ForeColor = System.Drawing.Color.MidnightBlue;
            this.syslastimage.Location = new System.Drawing.Point(187, 2);
            this.syslastimage.Margin = new System.Windows.Forms.Padding(0);
            this.syslastimage.Name = "syslastimage";
            this.syslastimage.Size = new System.Drawing.Size(44, 26);
            this.syslastimage.TabIndex = 4;
            this.syslastimage.Text = ">>";
            this.toolTip1.SetToolTip(this.syslastimage, "Last Image");
            this.syslastimage.UseVisualStyleBackColor = false;
            this.syslastimage.Click += new System.EventHandler(this.syslastimage_Click);
            // 
            // sysnext
            // 
            this.sysnext.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysnext.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysnext.Location = new System.Drawing.Point(131, 2);
            this.sysnext.Margin = new System.Windows.Forms.Padding(0);
            this.sysnext.Name = "sysnext";
            this.sysnext.Size = new System.Drawing.Size(44, 26);
            this.sysnext.TabIndex = 3;
            this.sysnext.Text = ">";
            this.toolTip1.SetToolTip(this.sysnext, "Next");
            this.sysnext.UseVisualStyleBackColor = false;
            this.sysnext.Click += new System.EventHandler(this.sysnext_Click);
            // 
            // sysprevious
            // 
            this.sysprevious.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysprevious.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysprevious.Location = new System.Drawing.Point(75, 2);
            this.sysprevious.Margin = new System.Windows.Forms.Padding(0);
            this.sysprevious.Name = "sysprevious";
            this.sysprevious.Size = new System.Drawing.Size(44, 26);
            this.sysprevious.TabIndex = 2;
            this.sysprevious.Text = "<";
            this.toolTip1.SetToolTip(this.sysprevious, "Previous");
            this.sysprevious.UseVisualStyleBackColor = false;
            this.sysprevious.Click += new System.EventHandler(this.sysprevious_Click);
            // 
            // sysfirstimage
            // 
            this.sysfirstimage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysfirstimage.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysfirstimage.Location = new System.Drawing.Point(18, 2);
            this.sysfirstimage.Margin = new System.Windows.Forms.Padding(0);
            this.sysfirstimage.Name = "sysfirstimage";
            this.sysfirstimage.Size = new System.Drawing.Size(44, 26);
            this.sysfirstimage.TabIndex = 1;
            this.sysfirstimage.Text = "<<";
            this.toolTip1.SetToolTip(this.sysfirstimage, "First Image");
            this.sysfirstimage.UseVisualStyleBackColor = false;
            this.sysfirstimage.Click += new System.EventHandler(this.sysfirstimage_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.picimageloader);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(951, 385);
            this.panel2.TabIndex = 7;
            // 
            // picimageloader
            // 
            this.picimageloader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picimageloader.Location = new System.Drawing.Point(0, 0);
            this.picimageloader.Name = "picimageloader";
            this.picimageloader.Size = new System.Drawing.Size(951, 385);
            this.picimageloader.TabIndex = 5;
            this.picimageloader.TabStop = false;
            // 
            // tabsettings
            // 
            this.tabsettings.Controls.Add(this.tableLayoutPanel2);
            this.tabsettings.Location = new System.Drawing.Point(4, 26);
            this.tabsettings.Name = "tabsettings";
            this.tabsettings.Size = new System.Drawing.Size(951, 454);
            this.tabsettings.TabIndex = 5;
            this.tabsettings.Text = "    Settings     ";
            this.tabsettings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.sysPanel5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.18943F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.810573F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(951, 454);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // sysPanel5
            // 
            this.sysPanel5.BackgroundImage = global::ImageConverter.Properties.Resources.back;
            this.tableLayoutPanel2.SetColumnSpan(this.sysPanel5, 2);
            this.sysPanel5.Controls.Add(this.btnback);
            this.sysPanel5.Controls.Add(this.btnpreview);
            this.sysPanel5.Controls.Add(this.btnconvert);
            this.sysPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel5.DoubleBuffer = false;
            this.sysPanel5.IsCurledEdge = false;
            this.sysPanel5.Location = new System.Drawing.Point(3, 417);
            this.sysPanel5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.sysPanel5.Movable = false;
            this.sysPanel5.Name = "sysPanel5";
            this.sysPanel5.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.sysPanel5.Size = new System.Drawing.Size(945, 37);
            this.sysPanel5.TabIndex = 4;
            // 
            // btnback
            // 
            this.btnback.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnback.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnback.Location = new System.Drawing.Point(15, 5);
            this.btnback.Margin = new System.Windows.Forms.Padding(0);
            this.btnback.Name = "btnback";
            this.btnback.Size = new System.Drawing.Size(117, 26);
            this.btnback.TabIndex = 4;
            this.btnback.Text = "&Back";
            this.toolTip1.SetToolTip(this.btnback, "Alt + B");
            this.btnback.UseVisualStyleBackColor = false;
            this.btnback.Click += new System.EventHandler(this.btnback_Click);
            // 
            // btnpreview
            // 
            this.btnpreview.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpreview.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnpreview.Location = new System.Drawing.Point(682, 4);
            this.btnpreview.Margin = new System.Windows.Forms.Padding(0);
            this.btnpreview.Name = "btnpreview";
            this.btnpreview.Size = new System.Drawing.Size(114, 26);
            this.btnpreview.TabIndex = 3;
            this.btnpreview.Text = "&Preview";
            this.toolTip1.SetToolTip(this.btnpreview, "Alt + P");
            this.btnpreview.UseVisualStyleBackColor = false;
            this.btnpreview.Click += new System.EventHandler(this.btnpreview_Click);
            // 
            // btnconvert
            // 
            this.btnconvert.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnconvert.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnconvert.Location = new System.Drawing.Point(805, 4);
            this.btnconvert.Margin = new System.Windows.Forms.Padding(0);
            this.btnconvert.Name = "btnconvert";
            this.btnconvert.Size = new System.Drawing.Size(117, 26);
            this.btnconvert.TabIndex = 0;
            this.btnconvert.Text = "&Convert";
            this.toolTip1.SetToolTip(this.btnconvert, "Alt + C");
            this.btnconvert.UseVisualStyleBackColor = false;
            this.btnconvert.Click += new System.EventHandler(this.btnconvert_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(945, 408);
            this.panel3.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkpermissions);
            this.groupBox1.Controls.Add(this.txtPermissionPass);
            this.groupBox1.Controls.Add(this.txtUserPassword);
            this.groupBox1.Controls.Add(this.chkaddencryption);
            this.groupBox1.Location = new System.Drawing.Point(15, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(917, 66);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PDF Security Settings";
            // 
            // chkpermissions
            // 
            this.chkpermissions.AutoSize = true;
            this.chkpermissions.Location = new System.Drawing.Point(549, 29);
            this.chkpermissions.Name = "chkpermissions";
            this.chkpermissions.Size = new System.Drawing.Size(174, 21);
            this.chkpermissions.TabIndex = 12;
            this.chkpermissions.Text = "Add Restrictions on PDF :";
            this.chkpermissions.UseVisualStyleBackColor = true;
            this.chkpermissions.CheckedChanged += new System.EventHandler(this.chkpermissions_CheckedChanged);
            // 
            // txtPermissionPass
            // 
            this.txtPermissionPass.Enabled = false;
            this.txtPermissionPass.Location = new System.Drawing.Point(755, 27);
            this.txtPermissionPass.MaxLength = 15;
            this.txtPermissionPass.Name = "txtPermissionPass";
            this.txtPermissionPass.Size = new System.Drawing.Size(138, 25);
            this.txtPermissionPass.TabIndex = 9;
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.Enabled = false;
            this.txtUserPassword.Location = new System.Drawing.Point(289, 27);
            this.txtUserPassword.MaxLength = 15;
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.Size = new System.Drawing.Size(138, 25);
            this.txtUserPassword.TabIndex = 7;
            // 
            // chkaddencryption
            // 
            this.chkaddencryption.AutoSize = true;
            this.chkaddencryption.Location = new System.Drawing.Point(29, 29);
            this.chkaddencryption.Name = "chkaddencryption";
            this.chkaddencryption.Size = new System.Drawing.Size(252, 21);
            this.chkaddencryption.TabIndex = 0;
            this.chkaddencryption.Text = "Add Document Open (User) Password:";
            this.chkaddencryption.UseVisualStyleBackColor = true;
            this.chkaddencryption.CheckedChanged += new System.EventHandler(this.chkaddencryption_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioindividualPDF);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.radiosinglePDF);
            this.groupBox5.Controls.Add(this.numericCount);
            this.groupBox5.Location = new System.Drawing.Point(15, 78);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(917, 66);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "PDF Settings";
            // 
            // radioindividualPDF
            // 
            this.radioindividualPDF.AutoSize = true;
            this.radioindividualPDF.Checked = true;
            this.radioindividualPDF.Location = new System.Drawing.Point(29, 28);
            this.radioindividualPDF.Name = "radioindividualPDF";
            this.radioindividualPDF.Size = new System.Drawing.Size(182, 21);
            this.radioindividualPDF.TabIndex = 3;
            this.radioindividualPDF.TabStop = true;
            this.radioindividualPDF.Text = "Create PDF for Each Image";
            this.radioindividualPDF.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(546, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "No of Images for Single Page :";
            // 
            // radiosinglePDF
            // 
            this.radiosinglePDF.AutoSize = true;
            this.radiosinglePDF.Location = new System.Drawing.Point(289, 28);
            this.radiosinglePDF.Name = "radiosinglePDF";
            this.radiosinglePDF.Size = new System.Drawing.Size(218, 21);
            this.radiosinglePDF.TabIndex = 2;
            this.radiosinglePDF.Text = "Create Single PDF for All Images ";
            this.radiosinglePDF.UseVisualStyleBackColor = true;
            this.radiosinglePDF.CheckedChanged += new System.EventHandler(this.radiosinglePDF_CheckedChanged);
            // 
            // numericCount
            // 
            this.numericCount.Enabled = false;
            this.numericCount.Location = new System.Drawing.Point(755, 28);
            this.numericCount.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCount.Name = "numericCount";
            this.numericCount.Size = new System.Drawing.Size(138, 25);
            this.numericCount.TabIndex = 6;
            this.numericCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbconversiontype);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(15, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(917, 66);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Export Format";
            // 
            // cmbconversiontype
            // 
            this.cmbconversiontype.FormattingEnabled = true;
            this.cmbconversiontype.Items.AddRange(new object[] {
            "PDF",
            "DOC",
            "DOCX",
            "HTML",
            "TEXT(Base64)"});
            this.cmbconversiontype.Location = new System.Drawing.Point(289, 23);
            this.cmbconversiontype.Name = "cmbconversiontype";
            this.cmbconversiontype.Size = new System.Drawing.Size(138, 25);
            this.cmbconversiontype.TabIndex = 1;
            this.cmbconversiontype.Text = "PDF";
            this.cmbconversiontype.SelectedIndexChanged += new System.EventHandler(this.cmbconversiontype_SelectedIndexChanged);
            this.cmbconversiontype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbconversiontype_KeyDown);
            this.cmbconversiontype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbconversiontype_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(181, 17);
            this.label13.TabIndex = 0;
            this.label13.Text = "Please Select Export Format  :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Location = new System.Drawing.Point(15, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(917, 157);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PDF Page Layout Settings";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cmb_pagesize);
            this.groupBox9.Location = new System.Drawing.Point(724, 28);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(183, 106);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Page Size";
            // 
            // cmb_pagesize
            // 
            this.cmb_pagesize.FormattingEnabled = true;
            this.cmb_pagesize.Items.AddRange(new object[] {
            "A4",
            "A3",
            "Letter"});
            this.cmb_pagesize.Location = new System.Drawing.Point(31, 46);
            this.cmb_pagesize.Name = "cmb_pagesize";
            this.cmb_pagesize.Size = new System.Drawing.Size(138, 25);
            this.cmb_pagesize.TabIndex = 0;
            this.cmb_pagesize.Text = "A4";
            this.cmb_pagesize.SelectedIndexChanged += new System.EventHandler(this.cmb_pagesize_SelectedIndexChanged);
            this.cmb_pagesize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_pagesize_KeyDown);
            this.cmb_pagesize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_pagesize_KeyPress);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdo_landscape);
            this.groupBox8.Controls.Add(this.rdo_portrait);
            this.groupBox8.Location = new System.Drawing.Point(525, 28);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(178, 106);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Paper Orientation";
            // 
            // rdo_landscape
            // 
            this.rdo_landscape.AutoSize = true;
            this.rdo_landscape.Location = new System.Drawing.Point(24, 70);
            this.rdo_landscape.Name = "rdo_landscape";
            this.rdo_landscape.Size = new System.Drawing.Size(88, 21);
            this.rdo_landscape.TabIndex = 1;
            this.rdo_landscape.Text = "Landscape";
            this.rdo_landscape.UseVisualStyleBackColor = true;
            this.rdo_landscape.CheckedChanged += new System.EventHandler(this.rdo_landscape_CheckedChanged);
            // 
            // rdo_portrait
            // 
            this.rdo_portrait.AutoSize = true;
            this.rdo_portrait.Checked = true;
            this.rdo_portrait.Location = new System.Drawing.Point(24, 32);
            this.rdo_portrait.Name = "rdo_portrait";
            this.rdo_portrait.Size = new System.Drawing.Size(69, 21);
            this.rdo_portrait.TabIndex = 0;
            this.rdo_portrait.TabStop = true;
            this.rdo_portrait.Text = "Portrait";
            this.rdo_portrait.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.numeric_rightmargin);
            this.groupBox7.Controls.Add(this.numeric_bottommargin);
            this.groupBox7.Controls.Add(this.numeric_leftmargin);
            this.groupBox7.Controls.Add(this.numeric_topmargin);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Location = new System.Drawing.Point(29, 28);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(474, 106);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Margin(Min 2.0, Max 10.0 mm)";
            // 
            // numeric_rightmargin
            // 
            this.numeric_rightmargin.Location = new System.Drawing.Point(349, 72);
            this.numeric_rightmargin.Name = "numeric_rightmargin";
            this.numeric_rightmargin.Size = new System.Drawing.Size(115, 25);
            this.numeric_rightmargin.TabIndex = 7;
            // 
            // numeric_bottommargin
            // 
            this.numeric_bottommargin.Location = new System.Drawing.Point(124, 72);
            this.numeric_bottommargin.Name = "numeric_bottommargin";
            this.numeric_bottommargin.Size = new System.Drawing.Size(115, 25);
            this.numeric_bottommargin.TabIndex = 6;
            // 
            // numeric_leftmargin
            // 
            this.numeric_leftmargin.Location = new System.Drawing.Point(349, 30);
            this.numeric_leftmargin.Name = "numeric_leftmargin";
            this.numeric_leftmargin.Size = new System.Drawing.Size(115, 25);
            this.numeric_leftmargin.TabIndex = 5;
            // 
            // numeric_topmargin
            // 
            this.numeric_topmargin.Location = new System.Drawing.Point(124, 32);
            this.numeric_topmargin.Name = "numeric_topmargin";
            this.numeric_topmargin.Size = new System.Drawing.Size(115, 25);
            this.numeric_topmargin.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(257, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 17);
            this.label17.TabIndex = 3;
            this.label17.Text = "Right Margin :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 17);
            this.label16.TabIndex = 2;
            this.label16.Text = "Bottom Margin :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(257, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "Left Margin :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "Top Margin :";
            // 
            // tab_status
            // 
            this.tab_status.Location = new System.Drawing.Point(4, 26);
            this.tab_status.Name = "tab_status";
            this.tab_status.Size = new System.Drawing.Size(951, 454);
            this.tab_status.TabIndex = 2;
            this.tab_status.Text = "     Convert       ";
            this.toolTip1.SetToolTip(this.tab_status, "Progress Status");
            this.tab_status.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // Scan_Presenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_Main);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Scan_Presenter";
            this.Size = new System.Drawing.Size(959, 592);
            this.Load += new System.EventHandler(this.Scan_Presenter_Load);
            this.pnl_Main.ResumeLayout(false);
            this.Main_tableLayoutPanel.ResumeLayout(false);
            this.pnl_header.ResumeLayout(false);
            this.Header_sysTableLayoutPanel.ResumeLayout(false);
            this.Header_sysTableLayoutPanel.PerformLayout();
            this.sysMenuStrip1.ResumeLayout(false);
            this.sysMenuStrip1.PerformLayout();
            this.pnl_menuStrip.ResumeLayout(false);
            this.tabControl_split_merge.ResumeLayout(false);
            this.tabPage_AddPDF.ResumeLayout(false);
            this.Grid_tableLayoutPanel.ResumeLayout(false);
            this.sysPanel1.ResumeLayout(false);
            this.pnl_gridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).EndInit();
            this.pnl_addButtons.ResumeLayout(false);
            this.groupBox_merge_split_option.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.sysPanel2.PerformLayout();
            this.tabimagepreview.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.sysPanel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picimageloader)).EndInit();
            this.tabsettings.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.sysPanel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_rightmargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_bottommargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_leftmargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_topmargin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
