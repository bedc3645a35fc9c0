/*
 * Shows a borderless wait window, 445 by 173 and centred on screen, with the message "Please wait
 * files are loading." and a Stop button. InitializeComponent builds the layout with the body table
 * hidden, and the constructor then makes it visible. The Stop button wired to sysButton2 only sets
 * the shared Common.ScanningStop flag and leaves the window open.
 */
using System;
using System.Windows.Forms;

namespace PDF_Merge
{
    public class SpinnerWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SysFramework.Tools.SysPanel.SysPanel pnlMain;
        public SysFramework.Tools.SysPanel.SysPanel sysPanel_Body;
        protected internal SysFramework.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_Body;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel_ImageContainer;
        private SysFramework.Tools.SysPictureBox.SysPictureBox sysPictureBox;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_FileInfo;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel_Size;
        /// <summary>
        /// Internal, so code in the same assembly can change the wait message.
        /// </summary>
        internal System.Windows.Forms.Label SysMain_LblFName;
        protected internal SysFramework.Tools.SysPanel.SysPanel sysPanel_Bottom;
        protected internal SysFramework.Tools.SysPanel.SysPanel sysPanel2;
        /// <summary>
        /// The Stop button that has the click handler; it sits in sysPanel2, docked over the bottom
        /// panel at the same spot as sysButton_Stop.
        /// </summary>
        private SysFramework.Tools.SysButton.SysButton sysButton2;
        private SysFramework.Tools.SysButton.SysButton sysbtnOk;
        private SysFramework.Tools.SysButton.SysButton sysButton_Stop;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel_Title;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        internal System.Windows.Forms.Label Lbl_HeaderText;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;

        public SpinnerWindow()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();
            // Must follow InitializeComponent, which leaves the body table hidden; without it the
            // body area shows empty.
            sysTableLayoutPanel_Body.Visible = true;
            // Takes effect only if set before the form is shown.
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void SpinnerWindow_Load(object sender, System.EventArgs e)
        {
        }
        private void sysButton2_Click(object sender, EventArgs e)
        { 
            // Sets a static flag and nothing else, so stopping depends on code that checks
            // ScanningStop.
            Common.ScanningStop = true;
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal; the finaliser path skips them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpinnerWindow));
            this.pnlMain = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysPanel_Body = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysTableLayoutPanel_Body = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_ImageContainer = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysTableLayoutPanel_FileInfo = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_Size = new SysFramework.Tools.SysPanel.SysPanel();
            this.SysMain_LblFName = new System.Windows.Forms.Label();
            this.sysPanel_Bottom = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysbtnOk = new SysFramework.Tools.SysButton.SysButton();
            this.sysButton_Stop = new SysFramework.Tools.SysButton.SysButton();
            this.sysPanel_Title = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysPictureBox = new SysFramework.Tools.SysPictureBox.SysPictureBox();
            this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysButton2 = new SysFramework.Tools.SysButton.SysButton();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Lbl_HeaderText = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            this.sysPanel_Body.SuspendLayout();
            this.sysTableLayoutPanel_Body.SuspendLayout();
            this.sysPanel_ImageContainer.SuspendLayout();
            this.sysTableLayoutPanel_FileInfo.SuspendLayout();
            this.sysPanel_Size.SuspendLayout();
            this.sysPanel_Bottom.SuspendLayout();
            this.sysPanel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox)).BeginInit();
            this.sysPanel2.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.sysPanel_Body);
            this.pnlMain.Controls.Add(this.sysPanel_Bottom);
            this.pnlMain.Controls.Add(this.sysPanel_Title);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.DoubleBuffer = false;
            this.pnlMain.IsCurledEdge = false;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Movable = false;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.pnlMain.Size = new System.Drawing.Size(445, 173);
            this.pnlMain.TabIndex = 6;
            // 
            // sysPanel_Body
            // 
            this.sysPanel_Body.Controls.Add(this.sysTableLayoutPanel_Body);
            this.sysPanel_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Body.DoubleBuffer = false;
            this.sysPanel_Body.IsCurledEdge = false;
            this.sysPanel_Body.Location = new System.Drawing.Point(0, 21);
            this.sysPanel_Body.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Body.Movable = false;
            this.sysPanel_Body.Name = "sysPanel_Body";
            this.sysPanel_Body.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.sysPanel_Body.Size = new System.Drawing.Size(445, 119);
            this.sysPanel_Body.TabIndex = 4;
            // 
            // sysTableLayoutPanel_Body
            // 
            this.sysTableLayoutPanel_Body.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysTableLayoutPanel_Body.ColumnCount = 2;
            this.sysTableLayoutPanel_Body.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.27617F));
            this.sysTableLayoutPanel_Body.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.72383F));
            this.sysTableLayoutPanel_Body.Controls.Add(this.sysPanel_ImageContainer, 0, 0);
            this.sysTableLayoutPanel_Body.Controls.Add(this.sysTableLayoutPanel_FileInfo, 1, 0);
            this.sysTableLayoutPanel_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_Body.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel_Body.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_Body.Name = "sysTableLayoutPanel_Body";
            this.sysTableLayoutPanel_Body.RowCount = 1;
            this.sysTableLayoutPanel_Body.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sysTableLayoutPanel_Body.Size = new System.Drawing.Size(445, 119);
            this.sysTableLayoutPanel_Body.TabIndex = 4;
            this.sysTableLayoutPanel_Body.Visible = false;
            // 
            // sysPanel_ImageContainer
            // 
            this.sysPanel_ImageContainer.Controls.Add(this.sysPictureBox);
            this.sysPanel_ImageContainer.DoubleBuffer = false;
            this.sysPanel_ImageContainer.IsCurledEdge = false;
            this.sysPanel_ImageContainer.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_ImageContainer.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_ImageContainer.Movable = false;
            this.sysPanel_ImageContainer.Name = "sysPanel_ImageContainer";
            this.sysPanel_ImageContainer.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.sysPanel_ImageContainer.Size = new System.Drawing.Size(108, 119);
            this.sysPanel_ImageContainer.TabIndex = 0;
            // 
            // sysTableLayoutPanel_FileInfo
            // 
            this.sysTableLayoutPanel_FileInfo.ColumnCount = 1;
            this.sysTableLayoutPanel_FileInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel_FileInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sysTableLayoutPanel_FileInfo.Controls.Add(this.sysPanel_Size, 0, 1);
            this.sysTableLayoutPanel_FileInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_FileInfo.Location = new System.Drawing.Point(108, 0);
            this.sysTableLayoutPanel_FileInfo.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_FileInfo.Name = "sysTableLayoutPanel_FileInfo";
            this.sysTableLayoutPanel_FileInfo.RowCount = 3;
            this.sysTableLayoutPanel_FileInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.97701F));
            this.sysTableLayoutPanel_FileInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.02299F));
            this.sysTableLayoutPanel_FileInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.sysTableLayoutPanel_FileInfo.Size = new System.Drawing.Size(337, 119);
            this.sysTableLayoutPanel_FileInfo.TabIndex = 1;
            // 
            // sysPanel_Size
            // 
            this.sysPanel_Size.Controls.Add(this.SysMain_LblFName);
            this.sysPanel_Size.DoubleBuffer = false;
            this.sysPanel_Size.IsCurledEdge = false;
            this.sysPanel_Size.Location = new System.Drawing.Point(0, 36);
            this.sysPanel_Size.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Size.Movable = false;
            this.sysPanel_Size.Name = "sysPanel_Size";
            this.sysPanel_Size.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.sysPanel_Size.Size = new System.Drawing.Size(337, 42);
            this.sysPanel_Size.TabIndex = 4;
            // 
            // SysMain_LblFName
            // 
            this.SysMain_LblFName.AutoSize = true;
            this.SysMain_LblFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SysMain_LblFName.Location = new System.Drawing.Point(19, 14);
            this.SysMain_LblFName.Name = "SysMain_LblFName";
            this.SysMain_LblFName.Size = new System.Drawing.Size(193, 15);
            this.SysMain_LblFName.TabIndex = 0;
            this.SysMain_LblFName.Text = "Please wait files are loading.";
            // 
            // sysPanel_Bottom
            // 
            
            this.sysPanel_Bottom.Controls.Add(this.sysPanel2);
            this.sysPanel_Bottom.Controls.Add(this.sysbtnOk);
            this.sysPanel_Bottom.Controls.Add(this.sysButton_Stop);
            this.sysPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sysPanel_Bottom.DoubleBuffer = false;
            this.sysPanel_Bottom.IsCurledEdge = false;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(0, 140);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Movable = false;
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.sysPanel_Bottom.Size = new System.Drawing.Size(445, 33);
            this.sysPanel_Bottom.TabIndex = 3;
            // 
            // sysbtnOk
            // 
            this.sysbtnOk.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysbtnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysbtnOk.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysbtnOk.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysbtnOk.Location = new System.Drawing.Point(276, 3);
            this.sysbtnOk.Name = "sysbtnOk";
            this.sysbtnOk.Size = new System.Drawing.Size(75, 23);
            this.sysbtnOk.TabIndex = 1;
            this.sysbtnOk.Text = "ok";
            this.sysbtnOk.UseCompatibleTextRendering = true;
            this.sysbtnOk.UseVisualStyleBackColor = true;
            this.sysbtnOk.Visible = false;
            // 
            // sysButton_Stop
            // 
            this.sysButton_Stop.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButton_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Stop.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Stop.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_Stop.Location = new System.Drawing.Point(357, 4);
            this.sysButton_Stop.Name = "sysButton_Stop";
            this.sysButton_Stop.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Stop.TabIndex = 0;
            this.sysButton_Stop.Text = "Stop";
            this.sysButton_Stop.UseCompatibleTextRendering = true;
            this.sysButton_Stop.UseVisualStyleBackColor = true;
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.Controls.Add(this.sysPanel1);
            this.sysPanel_Title.Controls.Add(this.pictureBox1);

            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.sysPanel_Title.DoubleBuffer = false;
            this.sysPanel_Title.IsCurledEdge = false;
            this.sysPanel_Title.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Movable = true;
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.sysPanel_Title.Size = new System.Drawing.Size(445, 21);
            this.sysPanel_Title.TabIndex = 1;
            // 
            // sysPictureBox
            // 
            this.sysPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.sysPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("sysPictureBox.Image")));
            this.sysPictureBox.Location = new System.Drawing.Point(6, 14);
            this.sysPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.sysPictureBox.Name = "sysPictureBox";
            this.sysPictureBox.Size = new System.Drawing.Size(102, 102);
            this.sysPictureBox.TabIndex = 0;
            this.sysPictureBox.TabStop = false;
            // 
            // sysPanel2
            // 
            this.sysPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel2.BackgroundImage")));
            this.sysPanel2.Controls.Add(this.sysButton2);
            this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new System.Drawing.Point(0, 0);
            this.sysPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.sysPanel2.Size = new System.Drawing.Size(445, 33);
            this.sysPanel2.TabIndex = 4;
            // 
            // sysButton2
            // 
            this.sysButton2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton2.Location = new System.Drawing.Point(357, 4);
            this.sysButton2.Name = "sysButton2";
            this.sysButton2.Size = new System.Drawing.Size(75, 23);
            this.sysButton2.TabIndex = 0;
            this.sysButton2.Text = "Stop";
            this.sysButton2.UseCompatibleTextRendering = true;
            this.sysButton2.UseVisualStyleBackColor = true;
            this.sysButton2.Click += new System.EventHandler(this.sysButton2_Click);
            // 
            // sysPanel1
            // 
            this.sysPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel1.BackgroundImage")));
            this.sysPanel1.Controls.Add(this.pictureBox4);
            this.sysPanel1.Controls.Add(this.pictureBox3);
            this.sysPanel1.Controls.Add(this.Lbl_HeaderText);
            this.sysPanel1.Controls.Add(this.pictureBox2);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel1.Movable = true;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Blue;
            this.sysPanel1.Size = new System.Drawing.Size(445, 21);
            this.sysPanel1.TabIndex = 71;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(-23, 2);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(18, 16);
            this.pictureBox3.TabIndex = 71;
            this.pictureBox3.TabStop = false;
            // 
            // Lbl_HeaderText
            // 
            this.Lbl_HeaderText.AutoSize = true;
            this.Lbl_HeaderText.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_HeaderText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_HeaderText.ForeColor = System.Drawing.Color.White;
            this.Lbl_HeaderText.Location = new System.Drawing.Point(20, 2);
            this.Lbl_HeaderText.Name = "Lbl_HeaderText";
            this.Lbl_HeaderText.Size = new System.Drawing.Size(179, 13);
            this.Lbl_HeaderText.TabIndex = 71;
            this.Lbl_HeaderText.Text = "PrinoVex PDF Split and Merge";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(-178, 2);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 16);
            this.pictureBox2.TabIndex = 70;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-24, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 16);
            this.pictureBox1.TabIndex = 70;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 2);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(18, 16);
            this.pictureBox4.TabIndex = 72;
            this.pictureBox4.TabStop = false;
            // 
            // SpinnerWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 173);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SpinnerWindow";
            this.Text = "SpinnerWindow";
            this.Load += new System.EventHandler(this.SpinnerWindow_Load);
            this.pnlMain.ResumeLayout(false);
            this.sysPanel_Body.ResumeLayout(false);
            this.sysTableLayoutPanel_Body.ResumeLayout(false);
            this.sysPanel_ImageContainer.ResumeLayout(false);
            this.sysTableLayoutPanel_FileInfo.ResumeLayout(false);
            this.sysPanel_Size.ResumeLayout(false);
            this.sysPanel_Size.PerformLayout();
            this.sysPanel_Bottom.ResumeLayout(false);
            this.sysPanel_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox)).EndInit();
            this.sysPanel2.ResumeLayout(false);
            this.sysPanel1.ResumeLayout(false);
            this.sysPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
