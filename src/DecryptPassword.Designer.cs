namespace PDF_Merge
{
    partial class DecryptPassword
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecryptPassword));
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_ok = new SysFramework.Tools.SysButton.SysButton();
            this.btn_skip = new SysFramework.Tools.SysButton.SysButton();
            this.txt_password = new SysFramework.Tools.SysTextBox.SysTextBox();
            this.lbl_Password = new SysFramework.Tools.SysLabel.SysLabel();
            this.lbl_pdfName = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysTableLayoutPanel1 = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysPanel3 = new SysFramework.Tools.SysPanel.SysPanel();
            this.lbl_name = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysPanel1.SuspendLayout();
            this.sysTableLayoutPanel1.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            this.sysPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysPanel1
            // 
            this.sysPanel1.Controls.Add(this.sysTableLayoutPanel1);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel1.Size = new System.Drawing.Size(493, 126);
            this.sysPanel1.TabIndex = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.White;
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ok.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_ok.Location = new System.Drawing.Point(128, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(106, 26);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.sysButton1_Click);
            // 
            // btn_skip
            // 
            this.btn_skip.BackColor = System.Drawing.Color.White;
            this.btn_skip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_skip.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_skip.Location = new System.Drawing.Point(262, 6);
            this.btn_skip.Margin = new System.Windows.Forms.Padding(0);
            this.btn_skip.Name = "btn_skip";
            this.btn_skip.Size = new System.Drawing.Size(106, 26);
            this.btn_skip.TabIndex = 3;
            this.btn_skip.Text = "Skip";
            this.btn_skip.UseVisualStyleBackColor = false;
            this.btn_skip.Click += new System.EventHandler(this.btn_skip_Click);
            // 
            // txt_password
            // 
            this.txt_password.CueText = null;
            this.txt_password.Location = new System.Drawing.Point(262, 50);
            this.txt_password.Margin = new System.Windows.Forms.Padding(0);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(175, 20);
            this.txt_password.TabIndex = 2;
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Password.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Password.Location = new System.Drawing.Point(89, 51);
            this.lbl_Password.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Password.Movable = false;
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(107, 15);
            this.lbl_Password.TabIndex = 1;
            this.lbl_Password.Text = "Enter Password";
            // 
            // lbl_pdfName
            // 
            this.lbl_pdfName.AutoSize = true;
            this.lbl_pdfName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pdfName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pdfName.Location = new System.Drawing.Point(259, 19);
            this.lbl_pdfName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_pdfName.Movable = false;
            this.lbl_pdfName.Name = "lbl_pdfName";
            this.lbl_pdfName.Size = new System.Drawing.Size(91, 13);
            this.lbl_pdfName.TabIndex = 0;
            this.lbl_pdfName.Text = "PDF File Name";
            // 
            // sysTableLayoutPanel1
            // 
            this.sysTableLayoutPanel1.ColumnCount = 1;
            this.sysTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel2, 0, 0);
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel3, 0, 1);
            this.sysTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel1.Name = "sysTableLayoutPanel1";
            this.sysTableLayoutPanel1.RowCount = 2;
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.sysTableLayoutPanel1.Size = new System.Drawing.Size(493, 126);
            this.sysTableLayoutPanel1.TabIndex = 5;
            // 
            // sysPanel2
            // 
            this.sysPanel2.BackgroundImage = global::PDF_Merge.Properties.Resources.backimage;
            this.sysPanel2.Controls.Add(this.lbl_name);
            this.sysPanel2.Controls.Add(this.lbl_pdfName);
            this.sysPanel2.Controls.Add(this.lbl_Password);
            this.sysPanel2.Controls.Add(this.txt_password);
            this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new System.Drawing.Point(0, 0);
            this.sysPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel2.Size = new System.Drawing.Size(493, 88);
            this.sysPanel2.TabIndex = 0;
            // 
            // sysPanel3
            // 
            this.sysPanel3.BackgroundImage = global::PDF_Merge.Properties.Resources.back;
            this.sysPanel3.Controls.Add(this.btn_skip);
            this.sysPanel3.Controls.Add(this.btn_ok);
            this.sysPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel3.DoubleBuffer = false;
            this.sysPanel3.IsCurledEdge = false;
            this.sysPanel3.Location = new System.Drawing.Point(0, 88);
            this.sysPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel3.Movable = false;
            this.sysPanel3.Name = "sysPanel3";
            this.sysPanel3.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel3.Size = new System.Drawing.Size(493, 38);
            this.sysPanel3.TabIndex = 1;
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name.Location = new System.Drawing.Point(89, 17);
            this.lbl_name.Movable = false;
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(104, 15);
            this.lbl_name.TabIndex = 3;
            this.lbl_name.Text = "PDF File Name";
            // 
            // DecryptPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 126);
            this.Controls.Add(this.sysPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DecryptPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Decrypt Password";
            this.sysPanel1.ResumeLayout(false);
            this.sysTableLayoutPanel1.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.sysPanel2.PerformLayout();
            this.sysPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        public SysFramework.Tools.SysButton.SysButton btn_skip;
        public SysFramework.Tools.SysTextBox.SysTextBox txt_password;
        private SysFramework.Tools.SysLabel.SysLabel lbl_Password;
        public SysFramework.Tools.SysLabel.SysLabel lbl_pdfName;
        private SysFramework.Tools.SysButton.SysButton btn_ok;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel1;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
        private SysFramework.Tools.SysLabel.SysLabel lbl_name;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel3;
    }
}
