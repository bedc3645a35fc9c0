using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scan_Presenter));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.buy = new System.Windows.Forms.ToolStripMenuItem();
            this.website = new System.Windows.Forms.ToolStripMenuItem();
            this.support = new System.Windows.Forms.ToolStripMenuItem();
            this.reActivateLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_menuStrip = new SysFramework.Tools.SysPanel.SysPanel();
            this.pnl_headerImg = new SysFramework.Tools.SysPanel.SysPanel();
            this.tabControl_split_merge = new System.Windows.Forms.TabControl();
            this.tabPage_AddPDF = new System.Windows.Forms.TabPage();
            this.Grid_tableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysLabel1 = new SysFramework.Tools.SysLabel.SysLabel();
            this.btn_next = new SysFramework.Tools.SysButton.SysButton();
            this.pnl_gridView = new SysFramework.Tools.SysPanel.SysPanel();
            this.gv_Files = new System.Windows.Forms.DataGridView();
            this.pnl_addButtons = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_removeall = new SysFramework.Tools.SysButton.SysButton();
            this.chk_skip = new System.Windows.Forms.CheckBox();
            this.lbl_protectedFIles = new SysFramework.Tools.SysLabel.SysLabel();
            this.btn_Remove = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFiles = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFolders = new SysFramework.Tools.SysButton.SysButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_merge_split_option = new System.Windows.Forms.GroupBox();
            this.sysLabel4 = new SysFramework.Tools.SysLabel.SysLabel();
            this.chk_skipattachment = new System.Windows.Forms.CheckBox();
            this.sysLabel3 = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysLabel2 = new SysFramework.Tools.SysLabel.SysLabel();
            this.radioButton_merge = new System.Windows.Forms.RadioButton();
            this.radioButton_split = new System.Windows.Forms.RadioButton();
            this.tabPage_split_merge_pdf = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_split = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_destination = new System.Windows.Forms.GroupBox();
            this.pnl_split_destination = new SysFramework.Tools.SysPanel.SysPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_split_destination = new SysFramework.Tools.SysButton.SysButton();
            this.txt_split_destination = new SysFramework.Tools.SysTextBox.SysTextBox();
            this.pnl_merge_destination = new SysFramework.Tools.SysPanel.SysPanel();
            this.lbl_noteforselectedfile = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.btn_browse = new SysFramework.Tools.SysButton.SysButton();
            this.txt_destinationPath = new SysFramework.Tools.SysTextBox.SysTextBox();
            this.panel_browse = new System.Windows.Forms.Panel();
            this.groupBox_split_advance_option = new System.Windows.Forms.GroupBox();
            this.pnl_byMulpagerange_info = new System.Windows.Forms.Panel();
            this.Pnl_byRange_info = new System.Windows.Forms.Panel();
            this.Pnl_byMulpages_info = new System.Windows.Forms.Panel();
            this.Pnl_Bypage_info = new System.Windows.Forms.Panel();
            this.txtSplitbyMultiplerange = new System.Windows.Forms.TextBox();
            this.txtSplitbyMultiplepage = new System.Windows.Forms.TextBox();
            this.rdoSplitMultipleRange = new System.Windows.Forms.RadioButton();
            this.rdoSplitMultiplePage = new System.Windows.Forms.RadioButton();
            this.txt_bysize = new System.Windows.Forms.TextBox();
            this.txt_splitbypage = new System.Windows.Forms.TextBox();
            this.txt_byrange = new System.Windows.Forms.TextBox();
            this.radioButton_even = new System.Windows.Forms.RadioButton();
            this.radioButton_odd = new System.Windows.Forms.RadioButton();
            this.radioButton_bysize = new System.Windows.Forms.RadioButton();
            this.radioButton_eachpage = new System.Windows.Forms.RadioButton();
            this.radioButton_byrange = new System.Windows.Forms.RadioButton();
            this.radioButton_bypageno = new System.Windows.Forms.RadioButton();
            this.groupBox_advance_option_merge = new System.Windows.Forms.GroupBox();
            this.linkLabel_More = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.systxt_MergeByRange = new SysFramework.Tools.SysTextBox.SysTextBox();
            this.txt_SplitMergedPDFBySize = new SysFramework.Tools.SysTextBox.SysTextBox();
            this.chk_Merge_PDF_By_Range = new System.Windows.Forms.CheckBox();
            this.chk_split_merged_PDF_by_Size = new System.Windows.Forms.CheckBox();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.pnl_merge = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_Cancel = new SysFramework.Tools.SysButton.SysButton();
            this.btn_merge = new SysFramework.Tools.SysButton.SysButton();
            this.tabPage_Summery = new System.Windows.Forms.TabPage();
            this.pb_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_showProgress = new SysFramework.Tools.SysPanel.SysPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.pb_progressBar = new SysFramework.Tools.SysProgressBar.SysProgressBar();
            this.btn_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_close = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_back = new SysFramework.Tools.SysButton.SysButton();
            this.btn_stop = new SysFramework.Tools.SysButton.SysButton();
            this.btn_close = new SysFramework.Tools.SysButton.SysButton();
            this.MergeCount_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_lable = new SysFramework.Tools.SysPanel.SysPanel();
            this.lbl_Countt = new System.Windows.Forms.Label();
            this.lnklbl_filecount = new System.Windows.Forms.LinkLabel();
            this.lbl_fcount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnl_lableCount = new SysFramework.Tools.SysPanel.SysPanel();
            this.lbl_percentage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gv_showgrid = new SysFramework.Tools.SysDataGridView.SysDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tltp_bypage = new System.Windows.Forms.ToolTip(this.components);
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
            this.tabPage_split_merge_pdf.SuspendLayout();
            this.tableLayoutPanel_split.SuspendLayout();
            this.groupBox_destination.SuspendLayout();
            this.pnl_split_destination.SuspendLayout();
            this.pnl_merge_destination.SuspendLayout();
            this.panel_browse.SuspendLayout();
            this.groupBox_split_advance_option.SuspendLayout();
            this.groupBox_advance_option_merge.SuspendLayout();
            this.pnl_merge.SuspendLayout();
            this.tabPage_Summery.SuspendLayout();
            this.pb_sysTableLayoutPanel.SuspendLayout();
            this.pnl_showProgress.SuspendLayout();
            this.btn_sysTableLayoutPanel.SuspendLayout();
            this.pnl_close.SuspendLayout();
            this.MergeCount_sysTableLayoutPanel.SuspendLayout();
            this.pnl_lable.SuspendLayout();
            this.pnl_lableCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_showgrid)).BeginInit();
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
            this.pnl_Main.Size = new System.Drawing.Size(959, 569);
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
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.41885F));
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 79.58115F));
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_tableLayoutPanel.Size = new System.Drawing.Size(959, 569);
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
            this.pnl_header.Size = new System.Drawing.Size(959, 116);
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
            this.Header_sysTableLayoutPanel.Size = new System.Drawing.Size(959, 116);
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
            this.sysMenuStrip1.Size = new System.Drawing.Size(959, 30);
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
            this.file_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1)));
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(37, 30);
            this.file_toolStripMenuItem.Text = "File";
            this.file_toolStripMenuItem.ToolTipText = "File(Alt+F1)";
            // 
            // addfiles_toolStripMenuItem
            // 
            this.addfiles_toolStripMenuItem.Image = global::PDF_Merge.Properties.Resources.file_add;
            this.addfiles_toolStripMenuItem.Name = "addfiles_toolStripMenuItem";
            this.addfiles_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.addfiles_toolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.addfiles_toolStripMenuItem.Text = "Add File(s)";
            this.addfiles_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addfiles_toolStripMenuItem.Click += new System.EventHandler(this.addfiles_toolStripMenuItem_Click);
            // 
            // Addfolder_toolStripMenuItem
            // 
            this.Addfolder_toolStripMenuItem.Image = global::PDF_Merge.Properties.Resources.folder;
            this.Addfolder_toolStripMenuItem.Name = "Addfolder_toolStripMenuItem";
            this.Addfolder_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.Addfolder_toolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.Addfolder_toolStripMenuItem.Text = "Add Folder";
            this.Addfolder_toolStripMenuItem.Click += new System.EventHandler(this.Addfolder_toolStripMenuItem_Click);
            // 
            // exit_toolStripMenuItem
            // 
            this.exit_toolStripMenuItem.Image = global::PDF_Merge.Properties.Resources.closeimg;
            this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
            this.exit_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exit_toolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.exit_toolStripMenuItem.Text = "Exit";
            this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
            // 
            // help_toolStripMenuItem
            // 
            this.help_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutus,
            this.buy,
            this.website,
            this.support,
            this.reActivateLicenseToolStripMenuItem});
            this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
            this.help_toolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.help_toolStripMenuItem.Size = new System.Drawing.Size(44, 30);
            this.help_toolStripMenuItem.Text = "Help";
            this.help_toolStripMenuItem.ToolTipText = "Help(F1)";
            // 
            // aboutus
            // 
            this.aboutus.Image = global::PDF_Merge.Properties.Resources.index;
            this.aboutus.Name = "aboutus";
            this.aboutus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.aboutus.Size = new System.Drawing.Size(218, 22);
            this.aboutus.Text = "About Us";
            this.aboutus.Click += new System.EventHandler(this.aboutus_Click);
            // 
            // buy
            // 
            this.buy.Image = global::PDF_Merge.Properties.Resources.buy1;
            this.buy.Name = "buy";
            this.buy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.buy.Size = new System.Drawing.Size(218, 22);
            this.buy.Text = "Buy Online";
            this.buy.Click += new System.EventHandler(this.buy_Click);
            // 
            // website
            // 
            this.website.Image = global::PDF_Merge.Properties.Resources.newhome_;
            this.website.Name = "website";
            this.website.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.website.Size = new System.Drawing.Size(218, 22);
            this.website.Text = "Help";
            this.website.Click += new System.EventHandler(this.website_Click);
            // 
            // support
            // 
            this.support.Image = global::PDF_Merge.Properties.Resources.support;
            this.support.Name = "support";
            this.support.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U)));
            this.support.Size = new System.Drawing.Size(218, 22);
            this.support.Text = "Support";
            this.support.Click += new System.EventHandler(this.support_Click);
            // 
            // reActivateLicenseToolStripMenuItem
            // 
            this.reActivateLicenseToolStripMenuItem.Image = global::PDF_Merge.Properties.Resources.reactivate;
            this.reActivateLicenseToolStripMenuItem.Name = "reActivateLicenseToolStripMenuItem";
            this.reActivateLicenseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.reActivateLicenseToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.reActivateLicenseToolStripMenuItem.Text = "Re-Activate License";
            this.reActivateLicenseToolStripMenuItem.ToolTipText = "Re-Activate with new activation code ";
            this.reActivateLicenseToolStripMenuItem.Click += new System.EventHandler(this.reActivateLicenseToolStripMenuItem_Click);
            // 
            // pnl_menuStrip
            // 
            this.pnl_menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_menuStrip.Controls.Add(this.pnl_headerImg);
            this.pnl_menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_menuStrip.DoubleBuffer = false;
            this.pnl_menuStrip.IsCurledEdge = false;
            this.pnl_menuStrip.Location = new System.Drawing.Point(0, 30);
            this.pnl_menuStrip.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_menuStrip.Movable = false;
            this.pnl_menuStrip.Name = "pnl_menuStrip";
            this.pnl_menuStrip.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_menuStrip.Size = new System.Drawing.Size(959, 86);
            this.pnl_menuStrip.TabIndex = 1;
            // 
            // pnl_headerImg
            // 
            this.pnl_headerImg.BackColor = System.Drawing.Color.Transparent;
            this.pnl_headerImg.BackgroundImage = global::PDF_Merge.Properties.Resources.PdfHeader1;
            this.pnl_headerImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_headerImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_headerImg.DoubleBuffer = false;
            this.pnl_headerImg.IsCurledEdge = false;
            this.pnl_headerImg.Location = new System.Drawing.Point(0, 0);
            this.pnl_headerImg.Movable = false;
            this.pnl_headerImg.Name = "pnl_headerImg";
            this.pnl_headerImg.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_headerImg.Size = new System.Drawing.Size(959, 86);
            this.pnl_headerImg.TabIndex = 0;
            // 
            // tabControl_split_merge
            // 
            this.tabControl_split_merge.Controls.Add(this.tabPage_AddPDF);
            this.tabControl_split_merge.Controls.Add(this.tabPage_split_merge_pdf);
            this.tabControl_split_merge.Controls.Add(this.tabPage_Summery);
            this.tabControl_split_merge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_split_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_split_merge.Location = new System.Drawing.Point(0, 116);
            this.tabControl_split_merge.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_split_merge.Name = "tabControl_split_merge";
            this.tabControl_split_merge.SelectedIndex = 0;
            this.tabControl_split_merge.Size = new System.Drawing.Size(959, 453);
            this.tabControl_split_merge.TabIndex = 3;
            this.tabControl_split_merge.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_split_merge_Selecting);
            this.tabControl_split_merge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl_split_merge_MouseDown);
            // 
            // tabPage_AddPDF
            // 
            this.tabPage_AddPDF.BackColor = System.Drawing.Color.White;
            this.tabPage_AddPDF.Controls.Add(this.Grid_tableLayoutPanel);
            this.tabPage_AddPDF.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AddPDF.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_AddPDF.Name = "tabPage_AddPDF";
            this.tabPage_AddPDF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AddPDF.Size = new System.Drawing.Size(951, 423);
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
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.79816F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.50459F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.36364F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Grid_tableLayoutPanel.Size = new System.Drawing.Size(945, 417);
            this.Grid_tableLayoutPanel.TabIndex = 0;
            // 
            // sysPanel1
            // 
            this.sysPanel1.BackgroundImage = global::PDF_Merge.Properties.Resources.back;
            this.Grid_tableLayoutPanel.SetColumnSpan(this.sysPanel1, 2);
            this.sysPanel1.Controls.Add(this.sysLabel1);
            this.sysPanel1.Controls.Add(this.btn_next);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(3, 371);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.sysPanel1.Size = new System.Drawing.Size(939, 43);
            this.sysPanel1.TabIndex = 3;
            // 
            // sysLabel1
            // 
            this.sysLabel1.AutoSize = true;
            this.sysLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel1.ForeColor = System.Drawing.Color.White;
            this.sysLabel1.Location = new System.Drawing.Point(13, 13);
            this.sysLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysLabel1.Movable = false;
            this.sysLabel1.Name = "sysLabel1";
            this.sysLabel1.Size = new System.Drawing.Size(320, 17);
            this.sysLabel1.TabIndex = 4;
            this.sysLabel1.Text = "Note : Password is required for Protected File(s) only.";
            // 
            // btn_next
            // 
            this.btn_next.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_next.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_next.Location = new System.Drawing.Point(802, 8);
            this.btn_next.Margin = new System.Windows.Forms.Padding(0);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(106, 26);
            this.btn_next.TabIndex = 1;
            this.btn_next.Text = "&Next >";
            this.toolTip1.SetToolTip(this.btn_next, "Alt+N");
            this.btn_next.UseVisualStyleBackColor = false;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // pnl_gridView
            // 
            this.pnl_gridView.Controls.Add(this.gv_Files);
            this.pnl_gridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridView.DoubleBuffer = false;
            this.pnl_gridView.IsCurledEdge = false;
            this.pnl_gridView.Location = new System.Drawing.Point(3, 3);
            this.pnl_gridView.Movable = false;
            this.pnl_gridView.Name = "pnl_gridView";
            this.pnl_gridView.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_gridView.Size = new System.Drawing.Size(768, 235);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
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
            this.gv_Files.Size = new System.Drawing.Size(768, 235);
            this.gv_Files.TabIndex = 0;
            this.gv_Files.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gv_Files_CellFormatting);
            this.gv_Files.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_CellValueChanged);
            this.gv_Files.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gv_Files_EditingControlShowing);
            this.gv_Files.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_RowEnter);
            this.gv_Files.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_RowLeave);
            // 
            // pnl_addButtons
            // 
            this.pnl_addButtons.BackColor = System.Drawing.Color.White;
            this.pnl_addButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_addButtons.Controls.Add(this.btn_removeall);
            this.pnl_addButtons.Controls.Add(this.chk_skip);
            this.pnl_addButtons.Controls.Add(this.lbl_protectedFIles);
            this.pnl_addButtons.Controls.Add(this.btn_Remove);
            this.pnl_addButtons.Controls.Add(this.btn_addFiles);
            this.pnl_addButtons.Controls.Add(this.btn_addFolders);
            this.pnl_addButtons.Controls.Add(this.progressBar1);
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
            this.pnl_addButtons.Size = new System.Drawing.Size(167, 364);
            this.pnl_addButtons.TabIndex = 1;
            // 
            // btn_removeall
            // 
            this.btn_removeall.BackColor = System.Drawing.SystemColors.Control;
            this.btn_removeall.Enabled = false;
            this.btn_removeall.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_removeall.ForeColor = System.Drawing.Color.Black;
            this.btn_removeall.Location = new System.Drawing.Point(29, 163);
            this.btn_removeall.Margin = new System.Windows.Forms.Padding(0);
            this.btn_removeall.Name = "btn_removeall";
            this.btn_removeall.Size = new System.Drawing.Size(106, 26);
            this.btn_removeall.TabIndex = 5;
            this.btn_removeall.Text = "Remo&ve All";
            this.toolTip1.SetToolTip(this.btn_removeall, "Alt + V");
            this.btn_removeall.UseVisualStyleBackColor = false;
            this.btn_removeall.Click += new System.EventHandler(this.btn_removeall_Click);
            // 
            // chk_skip
            // 
            this.chk_skip.AutoSize = true;
            this.chk_skip.Enabled = false;
            this.chk_skip.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_skip.Location = new System.Drawing.Point(77, 247);
            this.chk_skip.Margin = new System.Windows.Forms.Padding(0);
            this.chk_skip.Name = "chk_skip";
            this.chk_skip.Size = new System.Drawing.Size(15, 14);
            this.chk_skip.TabIndex = 4;
            this.chk_skip.UseVisualStyleBackColor = true;
            this.chk_skip.Visible = false;
            // 
            // lbl_protectedFIles
            // 
            this.lbl_protectedFIles.AutoSize = true;
            this.lbl_protectedFIles.BackColor = System.Drawing.Color.Transparent;
            this.lbl_protectedFIles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_protectedFIles.Location = new System.Drawing.Point(26, 220);
            this.lbl_protectedFIles.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_protectedFIles.Movable = false;
            this.lbl_protectedFIles.Name = "lbl_protectedFIles";
            this.lbl_protectedFIles.Size = new System.Drawing.Size(121, 17);
            this.lbl_protectedFIles.TabIndex = 3;
            this.lbl_protectedFIles.Text = "Skip Protected Files";
            this.lbl_protectedFIles.Visible = false;
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Remove.Enabled = false;
            this.btn_Remove.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Remove.ForeColor = System.Drawing.Color.Black;
            this.btn_Remove.Location = new System.Drawing.Point(29, 111);
            this.btn_Remove.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(106, 26);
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
            this.btn_addFiles.Location = new System.Drawing.Point(29, 11);
            this.btn_addFiles.Margin = new System.Windows.Forms.Padding(0);
            this.btn_addFiles.Name = "btn_addFiles";
            this.btn_addFiles.Size = new System.Drawing.Size(106, 26);
            this.btn_addFiles.TabIndex = 1;
            this.btn_addFiles.Text = "Add &File(s)";
            this.toolTip1.SetToolTip(this.btn_addFiles, "Alt+F");
            this.btn_addFiles.UseVisualStyleBackColor = false;
            this.btn_addFiles.Click += new System.EventHandler(this.btn_addFiles_Click);
            // 
            // btn_addFolders
            // 
            this.btn_addFolders.BackColor = System.Drawing.SystemColors.Control;
            this.btn_addFolders.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFolders.ForeColor = System.Drawing.Color.Black;
            this.btn_addFolders.Location = new System.Drawing.Point(29, 61);
            this.btn_addFolders.Margin = new System.Windows.Forms.Padding(0);
            this.btn_addFolders.Name = "btn_addFolders";
            this.btn_addFolders.Size = new System.Drawing.Size(106, 26);
            this.btn_addFolders.TabIndex = 0;
            this.btn_addFolders.Text = "A&dd Folder";
            this.toolTip1.SetToolTip(this.btn_addFolders, "Alt + D");
            this.btn_addFolders.UseVisualStyleBackColor = false;
            this.btn_addFolders.Click += new System.EventHandler(this.btn_addFolders_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(29, 290);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(106, 20);
            this.progressBar1.TabIndex = 6;
            // 
            // groupBox_merge_split_option
            // 
            this.groupBox_merge_split_option.BackColor = System.Drawing.Color.White;
            this.groupBox_merge_split_option.Controls.Add(this.sysLabel4);
            this.groupBox_merge_split_option.Controls.Add(this.chk_skipattachment);
            this.groupBox_merge_split_option.Controls.Add(this.sysLabel3);
            this.groupBox_merge_split_option.Controls.Add(this.sysLabel2);
            this.groupBox_merge_split_option.Controls.Add(this.radioButton_merge);
            this.groupBox_merge_split_option.Controls.Add(this.radioButton_split);
            this.groupBox_merge_split_option.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_merge_split_option.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_merge_split_option.Location = new System.Drawing.Point(3, 244);
            this.groupBox_merge_split_option.Name = "groupBox_merge_split_option";
            this.groupBox_merge_split_option.Size = new System.Drawing.Size(768, 121);
            this.groupBox_merge_split_option.TabIndex = 2;
            this.groupBox_merge_split_option.TabStop = false;
            this.groupBox_merge_split_option.Text = "Options";
            // 
            // sysLabel4
            // 
            this.sysLabel4.AutoSize = true;
            this.sysLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel4.Location = new System.Drawing.Point(204, 94);
            this.sysLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.sysLabel4.Movable = false;
            this.sysLabel4.Name = "sysLabel4";
            this.sysLabel4.Size = new System.Drawing.Size(316, 17);
            this.sysLabel4.TabIndex = 7;
            this.sysLabel4.Text = "(Allows you to skip attachments from output PDF file)";
            // 
            // chk_skipattachment
            // 
            this.chk_skipattachment.AutoSize = true;
            this.chk_skipattachment.Location = new System.Drawing.Point(34, 93);
            this.chk_skipattachment.Name = "chk_skipattachment";
            this.chk_skipattachment.Size = new System.Drawing.Size(120, 21);
            this.chk_skipattachment.TabIndex = 6;
            this.chk_skipattachment.Text = "Skip Attachment";
            this.chk_skipattachment.UseVisualStyleBackColor = true;
            this.chk_skipattachment.CheckedChanged += new System.EventHandler(this.chk_skipattachment_CheckedChanged);
            // 
            // sysLabel3
            // 
            this.sysLabel3.AutoSize = true;
            this.sysLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel3.Location = new System.Drawing.Point(204, 57);
            this.sysLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.sysLabel3.Movable = false;
            this.sysLabel3.Name = "sysLabel3";
            this.sysLabel3.Size = new System.Drawing.Size(350, 17);
            this.sysLabel3.TabIndex = 5;
            this.sysLabel3.Text = "(Allows you to merge multiple PDF files into single PDF file)";
            // 
            // sysLabel2
            // 
            this.sysLabel2.AutoSize = true;
            this.sysLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel2.Location = new System.Drawing.Point(204, 22);
            this.sysLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.sysLabel2.Movable = false;
            this.sysLabel2.Name = "sysLabel2";
            this.sysLabel2.Size = new System.Drawing.Size(234, 17);
            this.sysLabel2.TabIndex = 4;
            this.sysLabel2.Text = "(Allows you to Split multiple PDF file(s))\r\n";
            // 
            // radioButton_merge
            // 
            this.radioButton_merge.AutoSize = true;
            this.radioButton_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_merge.Location = new System.Drawing.Point(34, 57);
            this.radioButton_merge.Name = "radioButton_merge";
            this.radioButton_merge.Size = new System.Drawing.Size(65, 21);
            this.radioButton_merge.TabIndex = 1;
            this.radioButton_merge.Text = "Merge";
            this.radioButton_merge.UseVisualStyleBackColor = true;
            this.radioButton_merge.CheckedChanged += new System.EventHandler(this.radioButton_merge_CheckedChanged);
            // 
            // radioButton_split
            // 
            this.radioButton_split.AutoSize = true;
            this.radioButton_split.Checked = true;
            this.radioButton_split.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_split.Location = new System.Drawing.Point(35, 22);
            this.radioButton_split.Name = "radioButton_split";
            this.radioButton_split.Size = new System.Drawing.Size(51, 21);
            this.radioButton_split.TabIndex = 0;
            this.radioButton_split.TabStop = true;
            this.radioButton_split.Text = "Split";
            this.radioButton_split.UseVisualStyleBackColor = true;
            this.radioButton_split.CheckedChanged += new System.EventHandler(this.radioButton_split_CheckedChanged);
            // 
            // tabPage_split_merge_pdf
            // 
            this.tabPage_split_merge_pdf.Controls.Add(this.tableLayoutPanel_split);
            this.tabPage_split_merge_pdf.Location = new System.Drawing.Point(4, 26);
            this.tabPage_split_merge_pdf.Name = "tabPage_split_merge_pdf";
            this.tabPage_split_merge_pdf.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_split_merge_pdf.Size = new System.Drawing.Size(951, 423);
            this.tabPage_split_merge_pdf.TabIndex = 1;
            this.tabPage_split_merge_pdf.Text = "  Settings  ";
            this.tabPage_split_merge_pdf.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_split
            // 
            this.tableLayoutPanel_split.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_split.ColumnCount = 1;
            this.tableLayoutPanel_split.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_split.Controls.Add(this.groupBox_destination, 0, 1);
            this.tableLayoutPanel_split.Controls.Add(this.panel_browse, 0, 0);
            this.tableLayoutPanel_split.Controls.Add(this.pnl_merge, 0, 2);
            this.tableLayoutPanel_split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_split.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_split.Name = "tableLayoutPanel_split";
            this.tableLayoutPanel_split.RowCount = 3;
            this.tableLayoutPanel_split.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.27338F));
            this.tableLayoutPanel_split.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.97602F));
            this.tableLayoutPanel_split.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.38952F));
            this.tableLayoutPanel_split.Size = new System.Drawing.Size(945, 417);
            this.tableLayoutPanel_split.TabIndex = 0;
            // 
            // groupBox_destination
            // 
            this.groupBox_destination.BackColor = System.Drawing.Color.White;
            this.groupBox_destination.Controls.Add(this.pnl_split_destination);
            this.groupBox_destination.Controls.Add(this.pnl_merge_destination);
            this.groupBox_destination.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_destination.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_destination.Location = new System.Drawing.Point(3, 247);
            this.groupBox_destination.Name = "groupBox_destination";
            this.groupBox_destination.Size = new System.Drawing.Size(939, 118);
            this.groupBox_destination.TabIndex = 3;
            this.groupBox_destination.TabStop = false;
            this.groupBox_destination.Text = "Destination Path";
            // 
            // pnl_split_destination
            // 
            this.pnl_split_destination.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_split_destination.Controls.Add(this.label2);
            this.pnl_split_destination.Controls.Add(this.btn_split_destination);
            this.pnl_split_destination.Controls.Add(this.txt_split_destination);
            this.pnl_split_destination.DoubleBuffer = false;
            this.pnl_split_destination.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_split_destination.IsCurledEdge = false;
            this.pnl_split_destination.Location = new System.Drawing.Point(3, 21);
            this.pnl_split_destination.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_split_destination.Movable = false;
            this.pnl_split_destination.Name = "pnl_split_destination";
            this.pnl_split_destination.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_split_destination.Size = new System.Drawing.Size(425, 92);
            this.pnl_split_destination.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Saving Location Path :";
            // 
            // btn_split_destination
            // 
            this.btn_split_destination.BackColor = System.Drawing.SystemColors.Control;
            this.btn_split_destination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_split_destination.ForeColor = System.Drawing.Color.Black;
            this.btn_split_destination.Location = new System.Drawing.Point(557, 37);
            this.btn_split_destination.Margin = new System.Windows.Forms.Padding(0);
            this.btn_split_destination.Name = "btn_split_destination";
            this.btn_split_destination.Size = new System.Drawing.Size(112, 26);
            this.btn_split_destination.TabIndex = 2;
            this.btn_split_destination.Text = "&Change";
            this.toolTip1.SetToolTip(this.btn_split_destination, "Alt + C");
            this.btn_split_destination.UseVisualStyleBackColor = false;
            this.btn_split_destination.Click += new System.EventHandler(this.btn_split_destination_Click);
            // 
            // txt_split_destination
            // 
            this.txt_split_destination.BackColor = System.Drawing.Color.White;
            this.txt_split_destination.CueText = null;
            this.txt_split_destination.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_split_destination.Location = new System.Drawing.Point(25, 40);
            this.txt_split_destination.Margin = new System.Windows.Forms.Padding(0);
            this.txt_split_destination.Name = "txt_split_destination";
            this.txt_split_destination.ReadOnly = true;
            this.txt_split_destination.Size = new System.Drawing.Size(518, 23);
            this.txt_split_destination.TabIndex = 1;
            // 
            // pnl_merge_destination
            // 
            this.pnl_merge_destination.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_merge_destination.Controls.Add(this.lbl_noteforselectedfile);
            this.pnl_merge_destination.Controls.Add(this.radioButton2);
            this.pnl_merge_destination.Controls.Add(this.radioButton1);
            this.pnl_merge_destination.Controls.Add(this.btn_browse);
            this.pnl_merge_destination.Controls.Add(this.txt_destinationPath);
            this.pnl_merge_destination.DoubleBuffer = false;
            this.pnl_merge_destination.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_merge_destination.IsCurledEdge = false;
            this.pnl_merge_destination.Location = new System.Drawing.Point(450, 19);
            this.pnl_merge_destination.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_merge_destination.Movable = false;
            this.pnl_merge_destination.Name = "pnl_merge_destination";
            this.pnl_merge_destination.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_merge_destination.Size = new System.Drawing.Size(492, 94);
            this.pnl_merge_destination.TabIndex = 0;
            // 
            // lbl_noteforselectedfile
            // 
            this.lbl_noteforselectedfile.AutoSize = true;
            this.lbl_noteforselectedfile.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_noteforselectedfile.Location = new System.Drawing.Point(22, 70);
            this.lbl_noteforselectedfile.Name = "lbl_noteforselectedfile";
            this.lbl_noteforselectedfile.Size = new System.Drawing.Size(338, 17);
            this.lbl_noteforselectedfile.TabIndex = 6;
            this.lbl_noteforselectedfile.Text = "Note : Selected PDF file should be healthy and not in use";
            this.lbl_noteforselectedfile.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(220, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(153, 21);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "Merge in Existing PDF";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(25, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(120, 21);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Create New PDF";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // btn_browse
            // 
            this.btn_browse.BackColor = System.Drawing.SystemColors.Control;
            this.btn_browse.Enabled = false;
            this.btn_browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_browse.ForeColor = System.Drawing.Color.Black;
            this.btn_browse.Location = new System.Drawing.Point(555, 37);
            this.btn_browse.Margin = new System.Windows.Forms.Padding(0);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(106, 26);
            this.btn_browse.TabIndex = 2;
            this.btn_browse.Text = "&Change";
            this.toolTip1.SetToolTip(this.btn_browse, "Alt + C");
            this.btn_browse.UseVisualStyleBackColor = false;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // txt_destinationPath
            // 
            this.txt_destinationPath.BackColor = System.Drawing.Color.White;
            this.txt_destinationPath.CueText = null;
            this.txt_destinationPath.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_destinationPath.Location = new System.Drawing.Point(25, 40);
            this.txt_destinationPath.Margin = new System.Windows.Forms.Padding(0);
            this.txt_destinationPath.Name = "txt_destinationPath";
            this.txt_destinationPath.ReadOnly = true;
            this.txt_destinationPath.Size = new System.Drawing.Size(518, 23);
            this.txt_destinationPath.TabIndex = 1;
            // 
            // panel_browse
            // 
            this.panel_browse.BackColor = System.Drawing.SystemColors.Control;
            this.panel_browse.Controls.Add(this.groupBox_split_advance_option);
            this.panel_browse.Controls.Add(this.groupBox_advance_option_merge);
            this.panel_browse.Controls.Add(this.lbl_msg);
            this.panel_browse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_browse.Location = new System.Drawing.Point(3, 3);
            this.panel_browse.Name = "panel_browse";
            this.panel_browse.Size = new System.Drawing.Size(939, 237);
            this.panel_browse.TabIndex = 0;
            // 
            // groupBox_split_advance_option
            // 
            this.groupBox_split_advance_option.AutoSize = true;
            this.groupBox_split_advance_option.BackColor = System.Drawing.Color.White;
            this.groupBox_split_advance_option.Controls.Add(this.pnl_byMulpagerange_info);
            this.groupBox_split_advance_option.Controls.Add(this.Pnl_byRange_info);
            this.groupBox_split_advance_option.Controls.Add(this.Pnl_byMulpages_info);
            this.groupBox_split_advance_option.Controls.Add(this.Pnl_Bypage_info);
            this.groupBox_split_advance_option.Controls.Add(this.txtSplitbyMultiplerange);
            this.groupBox_split_advance_option.Controls.Add(this.txtSplitbyMultiplepage);
            this.groupBox_split_advance_option.Controls.Add(this.rdoSplitMultipleRange);
            this.groupBox_split_advance_option.Controls.Add(this.rdoSplitMultiplePage);
            this.groupBox_split_advance_option.Controls.Add(this.txt_bysize);
            this.groupBox_split_advance_option.Controls.Add(this.txt_splitbypage);
            this.groupBox_split_advance_option.Controls.Add(this.txt_byrange);
            this.groupBox_split_advance_option.Controls.Add(this.radioButton_even);
            this.groupBox_split_advance_option.Controls.Add(this.radioButton_odd);
            this.groupBox_split_advance_option.Controls.Add(this.radioButton_bysize);
            this.groupBox_split_advance_option.Controls.Add(this.radioButton_eachpage);
            this.groupBox_split_advance_option.Controls.Add(this.radioButton_byrange);
            this.groupBox_split_advance_option.Controls.Add(this.radioButton_bypageno);
            this.groupBox_split_advance_option.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_split_advance_option.Location = new System.Drawing.Point(0, 0);
            this.groupBox_split_advance_option.Name = "groupBox_split_advance_option";
            this.groupBox_split_advance_option.Size = new System.Drawing.Size(970, 245);
            this.groupBox_split_advance_option.TabIndex = 3;
            this.groupBox_split_advance_option.TabStop = false;
            this.groupBox_split_advance_option.Text = "Split Option";
            this.groupBox_split_advance_option.Enter += new System.EventHandler(this.groupBox_split_advance_option_Enter);
            // 
            // pnl_byMulpagerange_info
            // 
            this.pnl_byMulpagerange_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_byMulpagerange_info.BackgroundImage")));
            this.pnl_byMulpagerange_info.Location = new System.Drawing.Point(434, 198);
            this.pnl_byMulpagerange_info.Name = "pnl_byMulpagerange_info";
            this.pnl_byMulpagerange_info.Size = new System.Drawing.Size(20, 23);
            this.pnl_byMulpagerange_info.TabIndex = 42;
            this.pnl_byMulpagerange_info.Visible = false;
            this.pnl_byMulpagerange_info.MouseHover += new System.EventHandler(this.pnl_byMulpagerange_info_MouseHover);
            // 
            // Pnl_byRange_info
            // 
            this.Pnl_byRange_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pnl_byRange_info.BackgroundImage")));
            this.Pnl_byRange_info.Location = new System.Drawing.Point(434, 143);
            this.Pnl_byRange_info.Name = "Pnl_byRange_info";
            this.Pnl_byRange_info.Size = new System.Drawing.Size(20, 23);
            this.Pnl_byRange_info.TabIndex = 41;
            this.Pnl_byRange_info.Visible = false;
            this.Pnl_byRange_info.MouseHover += new System.EventHandler(this.Pnl_byRange_info_MouseHover);
            // 
            // Pnl_byMulpages_info
            // 
            this.Pnl_byMulpages_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pnl_byMulpages_info.BackgroundImage")));
            this.Pnl_byMulpages_info.Location = new System.Drawing.Point(434, 85);
            this.Pnl_byMulpages_info.Name = "Pnl_byMulpages_info";
            this.Pnl_byMulpages_info.Size = new System.Drawing.Size(20, 23);
            this.Pnl_byMulpages_info.TabIndex = 40;
            this.Pnl_byMulpages_info.Visible = false;
            this.Pnl_byMulpages_info.MouseHover += new System.EventHandler(this.Pnl_byMulpages_info_MouseHover);
            // 
            // Pnl_Bypage_info
            // 
            this.Pnl_Bypage_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pnl_Bypage_info.BackgroundImage")));
            this.Pnl_Bypage_info.Location = new System.Drawing.Point(434, 34);
            this.Pnl_Bypage_info.Name = "Pnl_Bypage_info";
            this.Pnl_Bypage_info.Size = new System.Drawing.Size(20, 23);
            this.Pnl_Bypage_info.TabIndex = 39;
            this.Pnl_Bypage_info.MouseHover += new System.EventHandler(this.Pnl_Bypage_info_MouseHover);
            // 
            // txtSplitbyMultiplerange
            // 
            this.txtSplitbyMultiplerange.Enabled = false;
            this.txtSplitbyMultiplerange.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSplitbyMultiplerange.ForeColor = System.Drawing.Color.Gray;
            this.txtSplitbyMultiplerange.Location = new System.Drawing.Point(250, 198);
            this.txtSplitbyMultiplerange.Name = "txtSplitbyMultiplerange";
            this.txtSplitbyMultiplerange.ShortcutsEnabled = false;
            this.txtSplitbyMultiplerange.Size = new System.Drawing.Size(178, 23);
            this.txtSplitbyMultiplerange.TabIndex = 11;
            this.txtSplitbyMultiplerange.Enter += new System.EventHandler(this.txtSplitbyMultiplerange_Enter);
            this.txtSplitbyMultiplerange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSplitbyMultiplerange_KeyPress);
            this.txtSplitbyMultiplerange.Leave += new System.EventHandler(this.txtSplitbyMultiplerange_Leave);
            // 
            // txtSplitbyMultiplepage
            // 
            this.txtSplitbyMultiplepage.Enabled = false;
            this.txtSplitbyMultiplepage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSplitbyMultiplepage.ForeColor = System.Drawing.Color.Gray;
            this.txtSplitbyMultiplepage.Location = new System.Drawing.Point(250, 85);
            this.txtSplitbyMultiplepage.Name = "txtSplitbyMultiplepage";
            this.txtSplitbyMultiplepage.ShortcutsEnabled = false;
            this.txtSplitbyMultiplepage.Size = new System.Drawing.Size(178, 23);
            this.txtSplitbyMultiplepage.TabIndex = 10;
            this.txtSplitbyMultiplepage.Enter += new System.EventHandler(this.txtSplitbyMultiplepage_Enter);
            this.txtSplitbyMultiplepage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSplitbyMultiplepage_KeyPress);
            this.txtSplitbyMultiplepage.Leave += new System.EventHandler(this.txtSplitbyMultiplepage_Leave);
            // 
            // rdoSplitMultipleRange
            // 
            this.rdoSplitMultipleRange.AutoSize = true;
            this.rdoSplitMultipleRange.Location = new System.Drawing.Point(24, 197);
            this.rdoSplitMultipleRange.Name = "rdoSplitMultipleRange";
            this.rdoSplitMultipleRange.Size = new System.Drawing.Size(202, 21);
            this.rdoSplitMultipleRange.TabIndex = 9;
            this.rdoSplitMultipleRange.TabStop = true;
            this.rdoSplitMultipleRange.Text = "Split By Multiple Page Ranges:";
            this.rdoSplitMultipleRange.UseVisualStyleBackColor = true;
            this.rdoSplitMultipleRange.CheckedChanged += new System.EventHandler(this.rdoSplitMultipleRange_CheckedChanged);
            // 
            // rdoSplitMultiplePage
            // 
            this.rdoSplitMultiplePage.Location = new System.Drawing.Point(24, 85);
            this.rdoSplitMultiplePage.Name = "rdoSplitMultiplePage";
            this.rdoSplitMultiplePage.Size = new System.Drawing.Size(209, 23);
            this.rdoSplitMultiplePage.TabIndex = 8;
            this.rdoSplitMultiplePage.Text = "Split By Multiple Pages :";
            this.rdoSplitMultiplePage.UseVisualStyleBackColor = true;
            this.rdoSplitMultiplePage.CheckedChanged += new System.EventHandler(this.rdoSplitMultiplePage_CheckedChanged);
            // 
            // txt_bysize
            // 
            this.txt_bysize.Enabled = false;
            this.txt_bysize.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bysize.Location = new System.Drawing.Point(729, 32);
            this.txt_bysize.MaxLength = 4;
            this.txt_bysize.Name = "txt_bysize";
            this.txt_bysize.ShortcutsEnabled = false;
            this.txt_bysize.Size = new System.Drawing.Size(178, 23);
            this.txt_bysize.TabIndex = 7;
            this.txt_bysize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bysize_KeyPress);
            this.txt_bysize.Leave += new System.EventHandler(this.txt_bysize_Leave);
            // 
            // txt_splitbypage
            // 
            this.txt_splitbypage.Enabled = false;
            this.txt_splitbypage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_splitbypage.ForeColor = System.Drawing.Color.Gray;
            this.txt_splitbypage.Location = new System.Drawing.Point(250, 34);
            this.txt_splitbypage.Name = "txt_splitbypage";
            this.txt_splitbypage.ShortcutsEnabled = false;
            this.txt_splitbypage.Size = new System.Drawing.Size(178, 23);
            this.txt_splitbypage.TabIndex = 6;
            this.txt_splitbypage.Enter += new System.EventHandler(this.txt_splitbypage_Enter);
            this.txt_splitbypage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_splitbypage_KeyPress);
            this.txt_splitbypage.Leave += new System.EventHandler(this.txt_splitbypage_Leave);
            // 
            // txt_byrange
            // 
            this.txt_byrange.Enabled = false;
            this.txt_byrange.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_byrange.ForeColor = System.Drawing.Color.Gray;
            this.txt_byrange.Location = new System.Drawing.Point(250, 141);
            this.txt_byrange.Name = "txt_byrange";
            this.txt_byrange.ShortcutsEnabled = false;
            this.txt_byrange.Size = new System.Drawing.Size(178, 23);
            this.txt_byrange.TabIndex = 4;
            this.txt_byrange.Enter += new System.EventHandler(this.txt_byrange_Enter);
            this.txt_byrange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_byrange_KeyPress);
            this.txt_byrange.Leave += new System.EventHandler(this.txt_byrange_Leave);
            // 
            // radioButton_even
            // 
            this.radioButton_even.AutoSize = true;
            this.radioButton_even.Location = new System.Drawing.Point(561, 197);
            this.radioButton_even.Name = "radioButton_even";
            this.radioButton_even.Size = new System.Drawing.Size(138, 21);
            this.radioButton_even.TabIndex = 5;
            this.radioButton_even.TabStop = true;
            this.radioButton_even.Text = "Split By Even Pages";
            this.radioButton_even.UseVisualStyleBackColor = true;
            this.radioButton_even.CheckedChanged += new System.EventHandler(this.radioButton_even_CheckedChanged);
            // 
            // radioButton_odd
            // 
            this.radioButton_odd.AutoSize = true;
            this.radioButton_odd.Location = new System.Drawing.Point(562, 143);
            this.radioButton_odd.Name = "radioButton_odd";
            this.radioButton_odd.Size = new System.Drawing.Size(137, 21);
            this.radioButton_odd.TabIndex = 4;
            this.radioButton_odd.TabStop = true;
            this.radioButton_odd.Text = "Split By Odd Pages";
            this.radioButton_odd.UseVisualStyleBackColor = true;
            this.radioButton_odd.CheckedChanged += new System.EventHandler(this.radioButton_odd_CheckedChanged);
            // 
            // radioButton_bysize
            // 
            this.radioButton_bysize.AutoSize = true;
            this.radioButton_bysize.Location = new System.Drawing.Point(560, 34);
            this.radioButton_bysize.Name = "radioButton_bysize";
            this.radioButton_bysize.Size = new System.Drawing.Size(133, 21);
            this.radioButton_bysize.TabIndex = 3;
            this.radioButton_bysize.TabStop = true;
            this.radioButton_bysize.Text = "Split By Size (MB) :";
            this.radioButton_bysize.UseVisualStyleBackColor = true;
            this.radioButton_bysize.CheckedChanged += new System.EventHandler(this.radioButton_bysize_CheckedChanged);
            // 
            // radioButton_eachpage
            // 
            this.radioButton_eachpage.AutoSize = true;
            this.radioButton_eachpage.Location = new System.Drawing.Point(561, 86);
            this.radioButton_eachpage.Name = "radioButton_eachpage";
            this.radioButton_eachpage.Size = new System.Drawing.Size(132, 21);
            this.radioButton_eachpage.TabIndex = 2;
            this.radioButton_eachpage.TabStop = true;
            this.radioButton_eachpage.Text = "Split By Each Page";
            this.radioButton_eachpage.UseVisualStyleBackColor = true;
            this.radioButton_eachpage.CheckedChanged += new System.EventHandler(this.radioButton_eachpage_CheckedChanged);
            // 
            // radioButton_byrange
            // 
            this.radioButton_byrange.AutoSize = true;
            this.radioButton_byrange.Location = new System.Drawing.Point(24, 143);
            this.radioButton_byrange.Name = "radioButton_byrange";
            this.radioButton_byrange.Size = new System.Drawing.Size(149, 21);
            this.radioButton_byrange.TabIndex = 1;
            this.radioButton_byrange.TabStop = true;
            this.radioButton_byrange.Text = "Split By Page Range :";
            this.radioButton_byrange.UseVisualStyleBackColor = true;
            this.radioButton_byrange.CheckedChanged += new System.EventHandler(this.radioButton_byrange_CheckedChanged);
            // 
            // radioButton_bypageno
            // 
            this.radioButton_bypageno.AutoSize = true;
            this.radioButton_bypageno.Location = new System.Drawing.Point(24, 34);
            this.radioButton_bypageno.Name = "radioButton_bypageno";
            this.radioButton_bypageno.Size = new System.Drawing.Size(108, 21);
            this.radioButton_bypageno.TabIndex = 0;
            this.radioButton_bypageno.Text = "Split By Page :";
            this.radioButton_bypageno.UseVisualStyleBackColor = true;
            this.radioButton_bypageno.CheckedChanged += new System.EventHandler(this.radioButton_bypageno_CheckedChanged);
            // 
            // groupBox_advance_option_merge
            // 
            this.groupBox_advance_option_merge.BackColor = System.Drawing.Color.White;
            this.groupBox_advance_option_merge.Controls.Add(this.linkLabel_More);
            this.groupBox_advance_option_merge.Controls.Add(this.label1);
            this.groupBox_advance_option_merge.Controls.Add(this.systxt_MergeByRange);
            this.groupBox_advance_option_merge.Controls.Add(this.txt_SplitMergedPDFBySize);
            this.groupBox_advance_option_merge.Controls.Add(this.chk_Merge_PDF_By_Range);
            this.groupBox_advance_option_merge.Controls.Add(this.chk_split_merged_PDF_by_Size);
            this.groupBox_advance_option_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_advance_option_merge.Location = new System.Drawing.Point(525, 3);
            this.groupBox_advance_option_merge.Name = "groupBox_advance_option_merge";
            this.groupBox_advance_option_merge.Size = new System.Drawing.Size(399, 174);
            this.groupBox_advance_option_merge.TabIndex = 0;
            this.groupBox_advance_option_merge.TabStop = false;
            this.groupBox_advance_option_merge.Text = "Merge Option";
            // 
            // linkLabel_More
            // 
            this.linkLabel_More.AutoSize = true;
            this.linkLabel_More.Location = new System.Drawing.Point(219, 93);
            this.linkLabel_More.Name = "linkLabel_More";
            this.linkLabel_More.Size = new System.Drawing.Size(49, 17);
            this.linkLabel_More.TabIndex = 5;
            this.linkLabel_More.TabStop = true;
            this.linkLabel_More.Text = "More...";
            this.linkLabel_More.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_More_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(478, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "(MB)";
            // 
            // systxt_MergeByRange
            // 
            this.systxt_MergeByRange.BackColor = System.Drawing.Color.White;
            this.systxt_MergeByRange.CueText = null;
            this.systxt_MergeByRange.Enabled = false;
            this.systxt_MergeByRange.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.systxt_MergeByRange.Location = new System.Drawing.Point(328, 90);
            this.systxt_MergeByRange.Margin = new System.Windows.Forms.Padding(0);
            this.systxt_MergeByRange.Name = "systxt_MergeByRange";
            this.systxt_MergeByRange.ShortcutsEnabled = false;
            this.systxt_MergeByRange.Size = new System.Drawing.Size(355, 23);
            this.systxt_MergeByRange.TabIndex = 3;
            this.systxt_MergeByRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.systxt_MergeByRange_KeyPress);
            // 
            // txt_SplitMergedPDFBySize
            // 
            this.txt_SplitMergedPDFBySize.BackColor = System.Drawing.Color.White;
            this.txt_SplitMergedPDFBySize.CueText = null;
            this.txt_SplitMergedPDFBySize.Enabled = false;
            this.txt_SplitMergedPDFBySize.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SplitMergedPDFBySize.Location = new System.Drawing.Point(328, 41);
            this.txt_SplitMergedPDFBySize.Margin = new System.Windows.Forms.Padding(0);
            this.txt_SplitMergedPDFBySize.MaxLength = 4;
            this.txt_SplitMergedPDFBySize.Name = "txt_SplitMergedPDFBySize";
            this.txt_SplitMergedPDFBySize.ShortcutsEnabled = false;
            this.txt_SplitMergedPDFBySize.Size = new System.Drawing.Size(117, 23);
            this.txt_SplitMergedPDFBySize.TabIndex = 2;
            this.txt_SplitMergedPDFBySize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SplitMergedPDFBySize_KeyPress);
            this.txt_SplitMergedPDFBySize.Leave += new System.EventHandler(this.txt_SplitMergedPDFBySize_Leave);
            // 
            // chk_Merge_PDF_By_Range
            // 
            this.chk_Merge_PDF_By_Range.AutoSize = true;
            this.chk_Merge_PDF_By_Range.Location = new System.Drawing.Point(30, 92);
            this.chk_Merge_PDF_By_Range.Name = "chk_Merge_PDF_By_Range";
            this.chk_Merge_PDF_By_Range.Size = new System.Drawing.Size(183, 21);
            this.chk_Merge_PDF_By_Range.TabIndex = 1;
            this.chk_Merge_PDF_By_Range.Text = "Merge PDF By Page Range";
            this.chk_Merge_PDF_By_Range.UseVisualStyleBackColor = true;
            this.chk_Merge_PDF_By_Range.CheckedChanged += new System.EventHandler(this.chk_Merge_PDF_By_Range_CheckedChanged);
            // 
            // chk_split_merged_PDF_by_Size
            // 
            this.chk_split_merged_PDF_by_Size.AutoSize = true;
            this.chk_split_merged_PDF_by_Size.Location = new System.Drawing.Point(30, 43);
            this.chk_split_merged_PDF_by_Size.Name = "chk_split_merged_PDF_by_Size";
            this.chk_split_merged_PDF_by_Size.Size = new System.Drawing.Size(180, 21);
            this.chk_split_merged_PDF_by_Size.TabIndex = 0;
            this.chk_split_merged_PDF_by_Size.Text = "Split Merged PDF By Size :";
            this.chk_split_merged_PDF_by_Size.UseVisualStyleBackColor = true;
            this.chk_split_merged_PDF_by_Size.CheckedChanged += new System.EventHandler(this.chk_split_merged_PDF_by_Size_CheckedChanged);
            // 
            // lbl_msg
            // 
            this.lbl_msg.AutoSize = true;
            this.lbl_msg.Location = new System.Drawing.Point(545, 180);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(546, 102);
            this.lbl_msg.TabIndex = 6;
            this.lbl_msg.Text = resources.GetString("lbl_msg.Text");
            this.lbl_msg.Visible = false;
            // 
            // pnl_merge
            // 
            this.pnl_merge.BackgroundImage = global::PDF_Merge.Properties.Resources.back;
            this.pnl_merge.Controls.Add(this.btn_Cancel);
            this.pnl_merge.Controls.Add(this.btn_merge);
            this.pnl_merge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_merge.DoubleBuffer = false;
            this.pnl_merge.IsCurledEdge = false;
            this.pnl_merge.Location = new System.Drawing.Point(0, 368);
            this.pnl_merge.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_merge.Movable = false;
            this.pnl_merge.Name = "pnl_merge";
            this.pnl_merge.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_merge.Size = new System.Drawing.Size(945, 49);
            this.pnl_merge.TabIndex = 2;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Cancel.Location = new System.Drawing.Point(29, 11);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(106, 26);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "< &Back";
            this.toolTip1.SetToolTip(this.btn_Cancel, "Alt + B");
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_merge
            // 
            this.btn_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_merge.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_merge.Location = new System.Drawing.Point(804, 11);
            this.btn_merge.Margin = new System.Windows.Forms.Padding(0);
            this.btn_merge.Name = "btn_merge";
            this.btn_merge.Size = new System.Drawing.Size(106, 26);
            this.btn_merge.TabIndex = 0;
            this.btn_merge.Text = "Mer&ge";
            this.toolTip1.SetToolTip(this.btn_merge, "Alt + G");
            this.btn_merge.UseVisualStyleBackColor = false;
            this.btn_merge.Click += new System.EventHandler(this.btn_merge_Click);
            // 
            // tabPage_Summery
            // 
            this.tabPage_Summery.Controls.Add(this.pb_sysTableLayoutPanel);
            this.tabPage_Summery.Controls.Add(this.btn_sysTableLayoutPanel);
            this.tabPage_Summery.Controls.Add(this.MergeCount_sysTableLayoutPanel);
            this.tabPage_Summery.Controls.Add(this.gv_showgrid);
            this.tabPage_Summery.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Summery.Name = "tabPage_Summery";
            this.tabPage_Summery.Size = new System.Drawing.Size(951, 423);
            this.tabPage_Summery.TabIndex = 2;
            this.tabPage_Summery.Text = "  Split/Merge  ";
            this.tabPage_Summery.UseVisualStyleBackColor = true;
            // 
            // pb_sysTableLayoutPanel
            // 
            this.pb_sysTableLayoutPanel.BackgroundImage = global::PDF_Merge.Properties.Resources.backimage;
            this.pb_sysTableLayoutPanel.ColumnCount = 1;
            this.pb_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pb_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pb_sysTableLayoutPanel.Controls.Add(this.pnl_showProgress, 0, 0);
            this.pb_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 323);
            this.pb_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pb_sysTableLayoutPanel.Name = "pb_sysTableLayoutPanel";
            this.pb_sysTableLayoutPanel.RowCount = 1;
            this.pb_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pb_sysTableLayoutPanel.Size = new System.Drawing.Size(959, 49);
            this.pb_sysTableLayoutPanel.TabIndex = 10;
            // 
            // pnl_showProgress
            // 
            this.pnl_showProgress.BackgroundImage = global::PDF_Merge.Properties.Resources.backimage;
            this.pnl_showProgress.Controls.Add(this.label5);
            this.pnl_showProgress.Controls.Add(this.pb_progressBar);
            this.pnl_showProgress.DoubleBuffer = false;
            this.pnl_showProgress.IsCurledEdge = false;
            this.pnl_showProgress.Location = new System.Drawing.Point(0, 0);
            this.pnl_showProgress.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_showProgress.Movable = false;
            this.pnl_showProgress.Name = "pnl_showProgress";
            this.pnl_showProgress.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_showProgress.Size = new System.Drawing.Size(959, 49);
            this.pnl_showProgress.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Progress :";
            // 
            // pb_progressBar
            // 
            this.pb_progressBar.BackColor = System.Drawing.Color.White;
            this.pb_progressBar.Location = new System.Drawing.Point(131, 10);
            this.pb_progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.pb_progressBar.MaximumSize = new System.Drawing.Size(776, 25);
            this.pb_progressBar.MinimumSize = new System.Drawing.Size(476, 25);
            this.pb_progressBar.Name = "pb_progressBar";
            this.pb_progressBar.Size = new System.Drawing.Size(776, 25);
            this.pb_progressBar.TabIndex = 0;
            // 
            // btn_sysTableLayoutPanel
            // 
            this.btn_sysTableLayoutPanel.ColumnCount = 1;
            this.btn_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.btn_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.btn_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.btn_sysTableLayoutPanel.Controls.Add(this.pnl_close, 0, 0);
            this.btn_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 372);
            this.btn_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_sysTableLayoutPanel.Name = "btn_sysTableLayoutPanel";
            this.btn_sysTableLayoutPanel.RowCount = 1;
            this.btn_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.btn_sysTableLayoutPanel.Size = new System.Drawing.Size(951, 41);
            this.btn_sysTableLayoutPanel.TabIndex = 9;
            // 
            // pnl_close
            // 
            this.pnl_close.BackgroundImage = global::PDF_Merge.Properties.Resources.back;
            this.pnl_close.Controls.Add(this.btn_back);
            this.pnl_close.Controls.Add(this.btn_stop);
            this.pnl_close.Controls.Add(this.btn_close);
            this.pnl_close.DoubleBuffer = false;
            this.pnl_close.IsCurledEdge = false;
            this.pnl_close.Location = new System.Drawing.Point(0, 0);
            this.pnl_close.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_close.Movable = false;
            this.pnl_close.Name = "pnl_close";
            this.pnl_close.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_close.Size = new System.Drawing.Size(951, 41);
            this.pnl_close.TabIndex = 10;
            // 
            // btn_back
            // 
            this.btn_back.Enabled = false;
            this.btn_back.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_back.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_back.Location = new System.Drawing.Point(12, 11);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(120, 26);
            this.btn_back.TabIndex = 0;
            this.btn_back.Text = "Ho&me";
            this.toolTip1.SetToolTip(this.btn_back, "Alt + M");
            this.btn_back.UseVisualStyleBackColor = false;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_stop.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_stop.Location = new System.Drawing.Point(652, 11);
            this.btn_stop.Margin = new System.Windows.Forms.Padding(0);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(120, 26);
            this.btn_stop.TabIndex = 0;
            this.btn_stop.Text = "&Stop";
            this.toolTip1.SetToolTip(this.btn_stop, "Alt+S");
            this.btn_stop.UseVisualStyleBackColor = false;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click_1);
            // 
            // btn_close
            // 
            this.btn_close.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_close.Location = new System.Drawing.Point(787, 11);
            this.btn_close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(120, 26);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "&Close";
            this.toolTip1.SetToolTip(this.btn_close, "Alt+C");
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // MergeCount_sysTableLayoutPanel
            // 
            this.MergeCount_sysTableLayoutPanel.ColumnCount = 2;
            this.MergeCount_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MergeCount_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MergeCount_sysTableLayoutPanel.Controls.Add(this.pnl_lable, 0, 0);
            this.MergeCount_sysTableLayoutPanel.Controls.Add(this.pnl_lableCount, 1, 0);
            this.MergeCount_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 280);
            this.MergeCount_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MergeCount_sysTableLayoutPanel.Name = "MergeCount_sysTableLayoutPanel";
            this.MergeCount_sysTableLayoutPanel.RowCount = 1;
            this.MergeCount_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MergeCount_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.MergeCount_sysTableLayoutPanel.Size = new System.Drawing.Size(959, 43);
            this.MergeCount_sysTableLayoutPanel.TabIndex = 8;
            // 
            // pnl_lable
            // 
            this.pnl_lable.BackgroundImage = global::PDF_Merge.Properties.Resources.backimage;
            this.pnl_lable.Controls.Add(this.lbl_Countt);
            this.pnl_lable.Controls.Add(this.lnklbl_filecount);
            this.pnl_lable.Controls.Add(this.lbl_fcount);
            this.pnl_lable.Controls.Add(this.label3);
            this.pnl_lable.DoubleBuffer = false;
            this.pnl_lable.IsCurledEdge = false;
            this.pnl_lable.Location = new System.Drawing.Point(0, 0);
            this.pnl_lable.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_lable.Movable = false;
            this.pnl_lable.Name = "pnl_lable";
            this.pnl_lable.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_lable.Size = new System.Drawing.Size(479, 43);
            this.pnl_lable.TabIndex = 0;
            // 
            // lbl_Countt
            // 
            this.lbl_Countt.AutoSize = true;
            this.lbl_Countt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Countt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Countt.Location = new System.Drawing.Point(390, 11);
            this.lbl_Countt.Name = "lbl_Countt";
            this.lbl_Countt.Size = new System.Drawing.Size(68, 17);
            this.lbl_Countt.TabIndex = 6;
            this.lbl_Countt.Text = "Fail Count:";
            // 
            // lnklbl_filecount
            // 
            this.lnklbl_filecount.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.lnklbl_filecount.AutoSize = true;
            this.lnklbl_filecount.Enabled = false;
            this.lnklbl_filecount.Location = new System.Drawing.Point(113, 11);
            this.lnklbl_filecount.Name = "lnklbl_filecount";
            this.lnklbl_filecount.Size = new System.Drawing.Size(0, 17);
            this.lnklbl_filecount.TabIndex = 5;
            this.lnklbl_filecount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_filecount_LinkClicked);
            // 
            // lbl_fcount
            // 
            this.lbl_fcount.AutoSize = true;
            this.lbl_fcount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fcount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fcount.Location = new System.Drawing.Point(461, 11);
            this.lbl_fcount.Name = "lbl_fcount";
            this.lbl_fcount.Size = new System.Drawing.Size(15, 17);
            this.lbl_fcount.TabIndex = 4;
            this.lbl_fcount.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Total File Count :";
            // 
            // pnl_lableCount
            // 
            this.pnl_lableCount.BackgroundImage = global::PDF_Merge.Properties.Resources.backimage;
            this.pnl_lableCount.Controls.Add(this.lbl_percentage);
            this.pnl_lableCount.Controls.Add(this.label4);
            this.pnl_lableCount.DoubleBuffer = false;
            this.pnl_lableCount.IsCurledEdge = false;
            this.pnl_lableCount.Location = new System.Drawing.Point(479, 0);
            this.pnl_lableCount.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_lableCount.Movable = false;
            this.pnl_lableCount.Name = "pnl_lableCount";
            this.pnl_lableCount.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.None;
            this.pnl_lableCount.Size = new System.Drawing.Size(480, 43);
            this.pnl_lableCount.TabIndex = 1;
            // 
            // lbl_percentage
            // 
            this.lbl_percentage.AutoSize = true;
            this.lbl_percentage.BackColor = System.Drawing.Color.Transparent;
            this.lbl_percentage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_percentage.Location = new System.Drawing.Point(374, 11);
            this.lbl_percentage.Name = "lbl_percentage";
            this.lbl_percentage.Size = new System.Drawing.Size(15, 17);
            this.lbl_percentage.TabIndex = 3;
            this.lbl_percentage.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(265, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Total Percentage :";
            // 
            // gv_showgrid
            // 
            this.gv_showgrid.AllowSort = true;
            this.gv_showgrid.AllowToolTipText = true;
            this.gv_showgrid.AllowUserToAddRows = false;
            this.gv_showgrid.AllowUserToDeleteRows = false;
            this.gv_showgrid.AllowUserToResizeRows = false;
            this.gv_showgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gv_showgrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gv_showgrid.BackgroundColor = System.Drawing.Color.White;
            this.gv_showgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_showgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gv_showgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_showgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_showgrid.EnableHeadersVisualStyles = false;
            this.gv_showgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.gv_showgrid.Location = new System.Drawing.Point(0, 0);
            this.gv_showgrid.Margin = new System.Windows.Forms.Padding(0);
            this.gv_showgrid.Name = "gv_showgrid";
            this.gv_showgrid.PagingSize = 0;
            this.gv_showgrid.ReadOnly = true;
            this.gv_showgrid.RowHeadersVisible = false;
            this.gv_showgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_showgrid.Size = new System.Drawing.Size(951, 423);
            this.gv_showgrid.TabIndex = 5;
            // 
            // Scan_Presenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_Main);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Scan_Presenter";
            this.Size = new System.Drawing.Size(959, 569);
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
            this.sysPanel1.PerformLayout();
            this.pnl_gridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).EndInit();
            this.pnl_addButtons.ResumeLayout(false);
            this.pnl_addButtons.PerformLayout();
            this.groupBox_merge_split_option.ResumeLayout(false);
            this.groupBox_merge_split_option.PerformLayout();
            this.tabPage_split_merge_pdf.ResumeLayout(false);
            this.tableLayoutPanel_split.ResumeLayout(false);
            this.groupBox_destination.ResumeLayout(false);
            this.pnl_split_destination.ResumeLayout(false);
            this.pnl_split_destination.PerformLayout();
            this.pnl_merge_destination.ResumeLayout(false);
            this.pnl_merge_destination.PerformLayout();
            this.panel_browse.ResumeLayout(false);
            this.panel_browse.PerformLayout();
            this.groupBox_split_advance_option.ResumeLayout(false);
            this.groupBox_split_advance_option.PerformLayout();
            this.groupBox_advance_option_merge.ResumeLayout(false);
            this.groupBox_advance_option_merge.PerformLayout();
            this.pnl_merge.ResumeLayout(false);
            this.tabPage_Summery.ResumeLayout(false);
            this.pb_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_showProgress.ResumeLayout(false);
            this.pnl_showProgress.PerformLayout();
            this.btn_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_close.ResumeLayout(false);
            this.MergeCount_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_lable.ResumeLayout(false);
            this.pnl_lable.PerformLayout();
            this.pnl_lableCount.ResumeLayout(false);
            this.pnl_lableCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_showgrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
