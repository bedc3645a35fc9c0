/*
 * Drives a split-or-merge wizard for PDF files in a Windows Forms user control. It checks the
 * split or merge options the user entered, copies them into static Common settings, and passes the
 * file table and destination folder to the main form's merge-process presenter. Other handlers
 * move between the add-files, options and summary tabs, run a background scan that fills the file
 * grid, reset option fields, and open about, ordering, website and support targets. State is
 * shared through Common flags, the m_objDataTable file table and f_progressflag. The usual order
 * is: add files, then btn_next_Click chooses the split or merge layout and starts the scan, then
 * mergePDF checks the options and hands them off.
 */
#region NameSpaces
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SysFramework.Tools;
using System.Linq;
#endregion

namespace PDF_Merge
{
    public partial class Scan_Presenter : System.Windows.Forms.UserControl
    {
       #region "Methods"
        /// <summary>
        /// Checks the split options when Common.isSplit is set, otherwise the merge options, then
        /// the destination and file count, and finally hands the job to the merge-process
        /// presenter. Any failed check shows a warning and returns without handing off. Checks run
        /// in order, so only the first problem found is reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mergePDF()
        {
            // This flag is set before any check, so it stays true even when the method returns
            // early on bad input.
            Common.merge = true;
            if (Common.isSplit)
            {
                // Stops the run when page-number mode is selected and the box is empty. It also
                // stops whenever the box still holds its example text, whichever split mode is
                // selected.
                if ((radioButton_bypageno.Checked == true && string.IsNullOrEmpty(this.txt_splitbypage.Text)) || this.txt_splitbypage.Text == "E.x 1,2,3,4")
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter page number to proceed", Choice.OK, IconType.Warning);
                    return;
                }

                // Same rule for multiple page sets: commas separate the files and spaces separate
                // pages within one file, as the example text shows.
                if ((rdoSplitMultiplePage.Checked == true && string.IsNullOrEmpty(this.txtSplitbyMultiplepage.Text)) || this.txtSplitbyMultiplepage.Text == "E.x 1 2 3,4 5 6")
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter page number(s) to proceed", Choice.OK, IconType.Warning);
                    return;
                }
                if ((radioButton_byrange.Checked == true && string.IsNullOrEmpty(this.txt_byrange.Text)) || this.txt_byrange.Text == "E.x 1-2,3-4,5-6")
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter Page Range to proceed", Choice.OK, IconType.Warning);
                    return;
                }

                if ((rdoSplitMultipleRange.Checked == true && string.IsNullOrEmpty(this.txtSplitbyMultiplerange.Text)) || this.txtSplitbyMultiplerange.Text == "E.x 1-2 3-4 5-6,1-2 4-5 6-7")
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter Page Range(s) to proceed", Choice.OK, IconType.Warning);
                    return;
                }
                // The size box is only tested for emptiness. The 1024 MB limit appears only in the
                // message and is not checked here.
                if (radioButton_bysize.Checked == true && string.IsNullOrEmpty(this.txt_bysize.Text))
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter value for Split Size in MB(< 1024)", Choice.OK, IconType.Warning);
                    return;
                }
                // Only the first non-empty box, taken in this order (page, multiple page, range,
                // multiple range), is stored in Common; the later boxes are ignored. Blank entries
                // are dropped before counting, so "1,,3," counts as two entries.
                if (!this.txt_splitbypage.Text.Equals(""))
                {

                    string[] str = txt_splitbypage.Text.Split(new char[] { ',' });
                    str = str.Where(val => !string.IsNullOrWhiteSpace(val)).ToArray();
                    // A single entry is stored without comparing it to the number of rows in the
                    // grid.
                    if (str.Length == 1)
                    {
                        Common.ByPageNo = this.txt_splitbypage.Text;
                    }
                    else
                    {
                        // The text is stored before the count check, so Common.ByPageNo keeps it
                        // even when the alert below returns. Example: "1,3" gives two entries,
                        // which passes with two grid rows and fails with three.
                        Common.ByPageNo = this.txt_splitbypage.Text;
                        int count = str.Length;
                        if (!(gv_Files.Rows.Count == count))
                        {
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter page numbers for each pdf selected.", Choice.OK, IconType.Warning);
                            return;
                        }

                    }
                }
                else if (!this.txtSplitbyMultiplepage.Text.Equals(""))
                {

                    // Example: "1 2 3,4 5 6" splits on the comma into two entries, so exactly two
                    // rows must be in the grid.
                    string[] str = txtSplitbyMultiplepage.Text.Split(new char[] { ',' });
                    str = str.Where(val => !string.IsNullOrWhiteSpace(val)).ToArray();
                    if (str.Length == 1)
                    {
                        Common.ByMultiplePageNo = this.txtSplitbyMultiplepage.Text;
                    }
                    else
                    {
                        Common.ByMultiplePageNo = this.txtSplitbyMultiplepage.Text;
                        int count = str.Length;
                        if (!(gv_Files.Rows.Count == count))
                        {
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Cannot find set of page number for each pdf.", Choice.OK, IconType.Warning);
                            return;
                        }

                    }
                }
                else if (!this.txt_byrange.Text.Equals(""))
                {

                    // Example: "1-2,3-4" gives two entries and needs two rows. A single entry such
                    // as "1-2" is stored with no row check.
                    string[] str = txt_byrange.Text.Split(new char[] { ',' });
                    str = str.Where(val => !string.IsNullOrWhiteSpace(val)).ToArray();
                    if (str.Length == 1)
                    {
                        Common.ByPageRange = this.txt_byrange.Text;
                    }
                    else
                    {
                        Common.ByPageRange = this.txt_byrange.Text;
                        int count = str.Length;
                        if (!(gv_Files.Rows.Count == count))
                        {
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Cannot find set of page number for each pdf.", Choice.OK, IconType.Warning);
                            return;
                        }

                    }
                }
                else if (!this.txtSplitbyMultiplerange.Text.Equals(""))
                {

                    // Example: "1-2 3-4,5-6" gives two entries, one range set per file, and needs
                    // two grid rows.
                    string[] str = txtSplitbyMultiplerange.Text.Split(new char[] { ',' });
                    str = str.Where(val => !string.IsNullOrWhiteSpace(val)).ToArray();
                    if (str.Length == 1)
                    {
                        Common.ByMultiplePageRange = this.txtSplitbyMultiplerange.Text;
                    }
                    else
                    {
                        Common.ByMultiplePageRange = this.txtSplitbyMultiplerange.Text;
                        int count = str.Length;
                        if (!(gv_Files.Rows.Count == count))
                        {
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Cannot find set of page number for each pdf.", Choice.OK, IconType.Warning);
                            return;
                        }

                    }
                }
                // In split mode SplitSize takes the split-size box and SplitByRange takes the
                // split-range box, which is also stored in ByPageRange when it is the first filled
                // box.
                Common.SplitSize = this.txt_bysize.Text;
                Common.SplitByRange = this.txt_byrange.Text;
            }
            else
            {
                // In merge mode a checked option with an empty box stops the run. An unchecked
                // option is not checked.
                if (chk_split_merged_PDF_by_Size.Checked && string.IsNullOrEmpty(txt_SplitMergedPDFBySize.Text))
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter value for Split Merged PDf By Size.", Choice.OK, IconType.Warning);
                    return;
                }
                if (chk_Merge_PDF_By_Range.Checked && string.IsNullOrEmpty(systxt_MergeByRange.Text))
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Enter value for Merge PDf By Page Range.", Choice.OK, IconType.Warning);
                    return;
                }
                // These are copied even when the options are unchecked. The checkbox handlers
                // below clear the boxes on uncheck, so the copied values are empty in that case.
                Common.SplitSize = txt_SplitMergedPDFBySize.Text;
                Common.SplitByRange = systxt_MergeByRange.Text;
            }
            try
            {
                // These checks run after the Common values above are written, so returning here
                // still leaves those values set.
                if (Common.isSplit)
                {
                    if (txt_split_destination.Text == "")
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Select Destination Path.", Choice.OK, IconType.Warning);
                        return;
                    }
                    else if (m_objDataTable.Rows.Count < 1)
                    {
                        // Split mode needs one file or more. This matches the check in
                        // btn_next_Click.
                        string message = "Please select atleast 1 pdf file to proceed.";
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, message, Choice.OK, IconType.Warning);
                        return;
                    }
                    // The split destination is copied into the merge destination box, so the
                    // hand-off below reads one text box in both modes.
                    txt_destinationPath.Text = txt_split_destination.Text;
                }
                else
                {
                    if (txt_destinationPath.Text == "")
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Select Destination Path.", Choice.OK, IconType.Warning);
                        return;
                    }
                    else if (m_objDataTable.Rows.Count < 2)
                    {
                        // Merging needs two files or more, which matches btn_next_Click.
                        string message = "Please select more than 1 pdf file to proceed.";
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, message, Choice.OK, IconType.Warning);
                        return;
                    }
                }
                // This name appears only in the inner catch log. The outer catch writes its own
                // literal name.
                const string m_strMethodName = "btn_merge_Click";
                try
                {
                    // The demo build shows a notice first and continues only if the alert returns
                    // DialogResult.OK. The non-demo branch does the same steps with no notice.
                    if (Common.IsDemo)
                    {
                        String msg = String.Empty;
                        if (Common.isSplit)
                            msg = "Demo version will split first 5 pdf files and watermark “FENDEVOS” word.";
                        else
                            msg = "Demo version will merge first 5 pdf files and watermark “FENDEVOS” word.";
                        if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, msg,
                            SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Warning) == DialogResult.OK)
                        {
                            // f_progressflag is raised just for the switch to the summary tab and
                            // lowered right after.
                            f_progressflag = true;
                            tabControl_split_merge.SelectedTab = tabPage_Summery;
                            f_progressflag = false;
                            this._mainForm.ScanPresenterObj.Visible = true;
                            // When merging into an existing file, the destination path is passed
                            // as is. Otherwise a fixed subfolder name is added after a backslash,
                            // for example Desktop becomes Desktop\<subfolder>.
                            if (Common.IsMergeIntoExisting)
                                this._mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_destinationPath.Text, this.m_folderPath);
                            else 
                                this._mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_destinationPath.Text + "\\Fendevo PDF Split_And_Merge", this.m_folderPath);
                        }
                    }
                    else
                    {
                        f_progressflag = true;
                        tabControl_split_merge.SelectedTab = tabPage_Summery;
                        f_progressflag = false;
                        this._mainForm.ScanPresenterObj.Visible = true;
                        if(Common.IsMergeIntoExisting)
                            this._mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_destinationPath.Text, this.m_folderPath);
                        else
                            this._mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_destinationPath.Text + "\\Fendevo PDF Split_And_Merge", this.m_folderPath);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed, so the user sees no error. Class and
                    // function names are joined with no separator.
                    this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the destination and count checks and from anything the
                // inner catch does not handle.
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: margePDF()" + ex);
            }
        }

        /// <summary>
        /// Clear Values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearValues()
        {
            // Clears only the option text boxes, the progress labels and the two merge checkboxes.
            // Radio buttons, destination paths, the file table and the Common fields keep their
            // values.
            txt_splitbypage.Text = "";
            txtSplitbyMultiplepage.Text = "";
            txt_byrange.Text = "";
            txtSplitbyMultiplerange.Text = "";
            txt_bysize.Text = "";
            lbl_fcount.Text = "";
            lbl_percentage.Text = "";
            lnklbl_filecount.Text = "";
            systxt_MergeByRange.Text = "";
            txt_SplitMergedPDFBySize.Text = "";
            chk_Merge_PDF_By_Range.Checked = false;
            chk_split_merged_PDF_by_Size.Checked = false;
        }

        /// <summary>
        /// Goes back from the options tab to the add-files tab after the user confirms. Answering
        /// No leaves everything unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            const string m_strMethodName = "Scan_Presenter_btn_Cancel_Click";
            try
            {
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Applied setting will be cleared if you go back to the previous step. Do you want to go back?", Choice.YesNo, IconType.Question) == DialogResult.No)
                {
                    return;
                }

                // Options are cleared before the tab switch. The add-file menu items are
                // re-enabled and SucessfullyScanned is reset, so the user can add files and scan
                // again.
                ClearValues();
                f_progressflag = true;
                tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                addfiles_toolStripMenuItem.Enabled = true;
                Addfolder_toolStripMenuItem.Enabled = true;
                f_progressflag = false;
                Common.SucessfullyScanned = false;
             
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        /// <summary>
        /// Backgroundworker Dowork event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread, so any change to controls is queued to the UI thread with
            // BeginInvoke. DisplayFoldersGridView is called directly on this thread.
            const string m_strMethodName = "Scan_Presenter_backgroundWorker_DoWork";
            try
            {
                this.BeginInvoke(new Action(HideScanDialog));
                //progressbar in progress state
                this.BeginInvoke(new Action(()=>progressBar1.Style = ProgressBarStyle.Marquee));
                //display all files in gridview
                this.m_objPresenter.DisplayFoldersGridView(this.m_folderPath);

                // The continuous style is queued only after the scan call returns, so the marquee
                // runs for as long as the scan takes.
                this.BeginInvoke(new Action(() => progressBar1.Style = ProgressBarStyle.Continuous));
            }
            catch (Exception ex)
            {
                // A failed scan is only logged. RunWorkerCompleted still runs afterwards.
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        /// <summary>
        /// Backgroundworker ProgressChanged Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
             
        }

        /// <summary>
        /// Backgroundworker RunWorkerComplete event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            
            // Shows the duplicate warning once and resets the flag, so the next scan starts clean.
            if (Common.IsDublicate)
            {
                this.BeginInvoke(new Action(() => progressBar1.Hide()));
                Common.IsDublicate = false;
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "The following list of files are already added in the list.", Choice.OK, IconType.Warning);
            }
            // When Common.IsEmpty is false the bar is hidden and the Common.EmptyFolder text is
            // shown. When it is true the bar goes back to continuous and ScanningStop is cleared.
            // The duplicate alert above can appear in either case.
            if (!Common.IsEmpty)
            {
                this.BeginInvoke(new Action(() => progressBar1.Hide()));
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.EmptyFolder, Choice.OK, IconType.Warning);
            }
            else
            {
                this.BeginInvoke(new Action(()=> progressBar1.Style = ProgressBarStyle.Continuous));
                Common.ScanningStop = false;
            }
        }

        /// <summary>
        /// Cell Content Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Stores the clicked row for other handlers. DataGridView reports -1 here for a header
            // cell, and that value is stored as well.
            const string m_strMethodName = "gv_Files_CellContentClick";
            try
            {
                this.m_rowIndex = e.RowIndex;
               
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        /// <summary>
        /// Add FIle to Grid from tool strip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addfiles_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the add-files button handler, so both paths behave the same.
            btn_addFiles_Click(sender, e);
        }

        /// <summary>
        /// Add Folder to Grid from tool strip 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Addfolder_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the add-folder button handler.
            btn_addFolders_Click(sender, e);
        }

        /// <summary>
        /// Exit Event from tool strip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            const string m_strMethodName = "exit_toolStripMenuItem_Click";
            try
            {
                // Closing the owning main form also closes this control.
                this._mainForm.Close();
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void aboutus_Click(object sender, EventArgs e)
        {
            const string m_strMethodName = "aboutus_Click";
            try
            {
                // The current year is passed along with the name, version and website from Common.
                SysUtil.ShowAboutUs(Common.AppName, Common.APPVERSION, Common.website, DateTime.Now.Year);
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buy_Click(object sender, EventArgs e)
        {
            const string m_strMethodName = "buy_Click";
            try
            {
                // Process.Start opens the address with the shell's default handler. A failure, for
                // example no browser, is logged only.
                System.Diagnostics.Process.Start("http://www.pdf-vendor.example/pdf-split-merge/order-now.html");
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void website_Click(object sender, EventArgs e)
        {
            const string m_strMethodName = "website_Click";
            try
            {
                // Opens the product documentation address the same way. Failures are logged only.
                System.Diagnostics.Process.Start("http://docs.pdf-vendor.example/pdf-split-merge/");
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        /// <summary>
        /// Opens the live-chat support address with the shell. A failure is logged only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void support_Click(object sender, EventArgs e)
        {
            const string m_strMethodName = "support_Click";
            try
            {

                System.Diagnostics.Process.Start("https://secure.livechatinc.com/licence/LIVECHAT_LICENCE_ID/open_chat.cgi");
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        /// <summary>
        /// Event of Remove all button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_removeall_Click(object sender, EventArgs e)
        {
            // Empties the file table and rebuilds its columns and grid widths so it is ready for
            // new files. Both remove buttons and the skip checkbox are disabled because the list
            // is now empty.
            const string m_strMethodName = "btn_removeall_Click";
            try
            {
                // RemoveAllbtnClicked is true only while the columns and rows are cleared. It is
                // reset before the constraints are cleared and the columns are rebuilt.
                Common.RemoveAllbtnClicked = true;
                chk_skip.Enabled = false;
                chk_skip.Checked = false;
                Common.IsRemove = true;
                // Columns are cleared before rows, and AddColumsInGridView then recreates them, so
                // the table never stays without columns once this handler finishes.
                m_objDataTable.Columns.Clear();
                m_objDataTable.Rows.Clear();
                Common.RemoveAllbtnClicked = false;
                m_objDataTable.Constraints.Clear();
                this.m_objPresenter.AddColumsInGridView();
                btn_removeall.Enabled = false;
                this.btn_Remove.Enabled = false;

                this.m_objPresenter.SetColumnsWidth();
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        /// <summary>
        /// Event of Next Button to go next page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_next_Click(object sender, EventArgs e)
        {
            // The count is recorded as a string before any check, so it is updated even when the
            // handler returns early.
            Common.FileCountInGrid = gv_Files.Rows.Count.ToString();
            
            try
            {
                // Split mode needs one file and merge mode needs two. The matching options group
                // and destination panel are shown and docked to fill, and the other pair is hidden
                // and undocked. Both modes then start the background scan.
                if (radioButton_split.Checked)
                {
                    if (m_objDataTable.Rows.Count == 0)
                    {

                        string message = "Please select atleast 1 pdf file to proceed.";
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, message, Choice.OK, IconType.Warning);
                        return;
                    }
                    // The ampersand makes P the Alt mnemonic, which matches the tooltip. Merge
                    // mode below uses G.
                    btn_merge.Text = "S&plit";
                    toolTip1.SetToolTip(btn_merge, "Alt + P");
                    groupBox_split_advance_option.Visible = true;
                    groupBox_split_advance_option.Dock = System.Windows.Forms.DockStyle.Fill;
                    pnl_split_destination.Visible = true;
                    pnl_split_destination.Dock = System.Windows.Forms.DockStyle.Fill;
                    groupBox_advance_option_merge.Visible = false;
                    groupBox_advance_option_merge.Dock = System.Windows.Forms.DockStyle.None;
                    pnl_merge_destination.Visible = false;
                    pnl_merge_destination.Dock = System.Windows.Forms.DockStyle.None;
                    
                    btn_merge.Enabled = true;

                    // RunWorkerAsync throws InvalidOperationException if the worker is still busy.
                    // That exception is caught and logged below.
                    Process_BWorker.RunWorkerAsync();
                }
                else
                {
                    if (m_objDataTable.Rows.Count < 2)
                    {
                        string message = "Please select more than 1 pdf file to proceed.";
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, message, Choice.OK, IconType.Warning);
                        return;
                    }
                    groupBox_advance_option_merge.Visible = true;
                    groupBox_advance_option_merge.Dock = System.Windows.Forms.DockStyle.Fill;
                    pnl_merge_destination.Visible = true;
                    pnl_merge_destination.Dock = System.Windows.Forms.DockStyle.Fill;

                    groupBox_split_advance_option.Visible = false;
                    groupBox_split_advance_option.Dock = System.Windows.Forms.DockStyle.None;
                    pnl_split_destination.Visible = false;
                    pnl_split_destination.Dock = System.Windows.Forms.DockStyle.None;
                    btn_merge.Text = "Mer&ge";
                    toolTip1.SetToolTip(btn_merge, "Alt + G");
                    
                    
                    // Merge mode starts the same background scan once the merge layout is set.
                    Process_BWorker.RunWorkerAsync();
                }

               

            }
            catch (Exception ex)
            {
                // The logged function name differs from this handler's own name.
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: tabPage_splitpdf_Click" + ex);
            }
        }
        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it becomes unchecked.
        /// Either way it enables Browse and resets the merge-into-existing settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                btn_browse.Enabled = true;
                lbl_noteforselectedfile.Visible = false;
                Common.IsMergeIntoExisting = false;
                Common.MergeIntoExistingPath = "";
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "radioButton1_CheckedChanged tabPage_splitpdf_Click" + ex);
            }
        }

        /// <summary>
        /// Scan _Presenter _ Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Scan_Presenter_Load(object sender, EventArgs e)
        {
            try
            {
                // Both destination boxes start at the current user's Desktop folder, so mergePDF's
                // empty-path check passes unless the user clears them.
                this.txt_split_destination.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                this.txt_destinationPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                gv_Files.EnableHeadersVisualStyles = false;
                // Page-number splitting is the mode selected by default.
                radioButton_bypageno.Checked = true;
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Scan_Presenter_Load Scan_Presenter_Load" + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabControl_split_merge_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // A mouse press on the tab control while the split/merge tab is selected sends the
                // user back to the add-files tab.
                if (this.tabControl_split_merge.SelectedTab == this.tabPage_split_merge_pdf)
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: tabPage_splitpdf_Click" + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_split_merged_PDF_by_Size_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // IsSplitMergedBySize follows the checkbox. Unchecking disables the box and
                // empties it, so mergePDF copies an empty SplitSize.
                if (chk_split_merged_PDF_by_Size.Checked)
                {
                    Common.IsSplitMergedBySize = true;
                    txt_SplitMergedPDFBySize.Enabled = true;
                }
                else
                {
                    Common.IsSplitMergedBySize = false;
                    txt_SplitMergedPDFBySize.Enabled = false;
                    txt_SplitMergedPDFBySize.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: chk_split_merged_PDF_by_Size_CheckedChanged" + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_Merge_PDF_By_Range_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // IsMergePDFByRange follows the checkbox. Unchecking empties the range box, so
                // mergePDF copies an empty SplitByRange in merge mode.
                if (chk_Merge_PDF_By_Range.Checked)
                {
                    Common.IsMergePDFByRange = true;
                    systxt_MergeByRange.Enabled = true;
                }
                else
                {
                    Common.IsMergePDFByRange = false;
                    systxt_MergeByRange.Enabled = false;
                    systxt_MergeByRange.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this.m_objLogFile.Error("Class Name: " + this.m_strclassName + "Function Name: chk_split_merged_PDF_by_Size_CheckedChanged" + ex);
            }
        }

        #endregion      
    }
}
