/*
 * Drives the PDF merge and split screen as a user control that hands file loading, grid binding
 * and messages to a ScanPresenter built with a reference to itself. The constructor wires two
 * BackgroundWorkers, one started when a source folder is picked and one for the merge process. The
 * presenter and workers call back into public methods such as Progress, UpdatePathOFfile,
 * ReducePercentage, StopProcessProgressBar and DOChange, which use Invoke to reach the UI thread
 * before touching controls. State is shared through instance fields (merge table, fail count,
 * folder path) and static flags on Common that the button handlers and ClearDataTable set and
 * reset around presenter calls. A merge click into an existing PDF first opens that file with
 * iTextSharp and asks for a password when opening fails, and only then calls mergePDF.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using iTextSharp.text.pdf;
using System.Reflection;
using SYSLocalLibrary;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using SysFramework.Tools;
using System.Collections.Generic;
namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {
        #region variable decleration
        /// <summary>
        /// Class name that every catch block puts into its log message.
        /// </summary>
        string m_strclassName = "Scan_Presenter";
        /// <summary>
        /// Worker started by LoadNewFolderPath after a folder is chosen, and the worker
        /// ClearProgressBar reports a zero through.
        /// </summary>
        BackgroundWorker m_oWorker;
        /// <summary>
        /// Table handed in by Progress; its row count is the denominator of the percentage in
        /// ProccessProgessBar, and StopProcessProgressBar does nothing while it is still null.
        /// </summary>
        DataTable m_objDataTableMerge = null;
        /// <summary>
        /// Holds the last path passed to UpdatePathOFfile.
        /// </summary>
        string DestinationPath = "";
        /// <summary>
        /// Failed-file count set by UpdateFailCount; any value above zero makes the failure link
        /// and its labels visible on the next UI refresh.
        /// </summary>
        int FailCountIs = 0;
        /// <summary>
        /// Last row count received by Progress.
        /// </summary>
        int m_rowCount = 0;
        /// <summary>
        /// Last file count received by Progress.
        /// </summary>
        int m_fileCount = 0;
        MergeProcess m_objMergeProcess = null;
        BackgroundWorker Process_BWorker;
        /// <summary>
        /// Table behind the file grid; DOChange and getDatatable replace it, and ClearDataTable
        /// empties it in place.
        /// </summary>
        DataTable m_objDataTable = null;
        ILog m_objLogFile = null;
        MainForm _mainForm;
        /// <summary>
        /// Folder picked in LoadNewFolderPath, kept for the folder worker and reset to empty after
        /// each merge click.
        /// </summary>
        string m_folderPath = null;
        static int iClickCount;
        int m_rowIndex = 0;
        /// <summary>
        /// Presenter that this control hands its work to; it receives this control in its
        /// constructor.
        /// </summary>
        ScanPresenter m_objPresenter;
        static int f_count;
        private ClassResourceManager m_objClassResourceManager = null;
        /// <summary>
        /// Shortcut key map copied from the resource manager during construction.
        /// </summary>
        public Dictionary<int, string> m_dictShortcutKeys = null;
        public List<string> ProtectedFiles = new List<string>();
        /// <summary>
        /// One spinner window created with the control and shown and hidden again for every scan,
        /// never re-created.
        /// </summary>
        private SpinnerWindow scanning = new SpinnerWindow();
        bool IsPasswordEmpty = false;
        int Checkgrid = 0;
        #endregion
        /// <summary>
        /// Set to true once the success message has been shown; ClearDataTable raises it only while
        /// it switches tabs and then lowers it.
        /// </summary>
        public bool f_progressflag = false;

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private SysFramework.Tools.SysPanel.SysPanel pnl_Main;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Main_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_header;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Grid_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_gridView;
        private SysFramework.Tools.SysPanel.SysPanel pnl_addButtons;
        private SysFramework.Tools.SysButton.SysButton btn_addFiles;
        private SysFramework.Tools.SysButton.SysButton btn_addFolders;
        private SysFramework.Tools.SysPanel.SysPanel pnl_merge_destination;
        private SysFramework.Tools.SysPanel.SysPanel pnl_merge;
        private SysFramework.Tools.SysButton.SysButton btn_Cancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private SysFramework.Tools.SysLabel.SysLabel lbl_protectedFIles;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Header_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_headerImg;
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
        public System.Windows.Forms.CheckBox chk_skip;
        public SysFramework.Tools.SysTextBox.SysTextBox txt_destinationPath;
        public SysFramework.Tools.SysButton.SysButton btn_merge;
        public System.Windows.Forms.ToolStripMenuItem buy;
        public SysFramework.Tools.SysButton.SysButton btn_Remove;
        public SysFramework.Tools.SysButton.SysButton btn_removeall;
        private System.Windows.Forms.ToolTip toolTip1;
        public SysFramework.Tools.SysButton.SysButton btn_browse;
        private System.Windows.Forms.TabControl tabControl_split_merge;
        private System.Windows.Forms.TabPage tabPage_AddPDF;
        private System.Windows.Forms.TabPage tabPage_split_merge_pdf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_split;
        private System.Windows.Forms.Panel panel_browse;
        private System.Windows.Forms.GroupBox groupBox_split_advance_option;
        private System.Windows.Forms.RadioButton radioButton_even;
        private System.Windows.Forms.RadioButton radioButton_odd;
        private System.Windows.Forms.RadioButton radioButton_bysize;
        private System.Windows.Forms.RadioButton radioButton_eachpage;
        private System.Windows.Forms.RadioButton radioButton_byrange;
        private System.Windows.Forms.RadioButton radioButton_bypageno;
        private System.Windows.Forms.TextBox txt_splitbypage;
        private System.Windows.Forms.TextBox txt_byrange;
        private System.Windows.Forms.TextBox txt_bysize;
        private System.Windows.Forms.GroupBox groupBox_merge_split_option;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel1;
        private SysFramework.Tools.SysButton.SysButton btn_next;
        private System.Windows.Forms.RadioButton radioButton_merge;
        private System.Windows.Forms.RadioButton radioButton_split;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel3;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel2;
        private System.Windows.Forms.GroupBox groupBox_destination;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox_advance_option_merge;
        private System.Windows.Forms.CheckBox chk_Merge_PDF_By_Range;
        private System.Windows.Forms.CheckBox chk_split_merged_PDF_by_Size;
        private System.Windows.Forms.Label label1;
        private SysFramework.Tools.SysPanel.SysPanel pnl_split_destination;
        public SysFramework.Tools.SysButton.SysButton btn_split_destination;
        public SysFramework.Tools.SysTextBox.SysTextBox txt_split_destination;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_noteforselectedfile;
        public System.Windows.Forms.DataGridView gv_Files;
        private SysFramework.Tools.SysTextBox.SysTextBox txt_SplitMergedPDFBySize;
        private SysFramework.Tools.SysTextBox.SysTextBox systxt_MergeByRange;
        private System.Windows.Forms.LinkLabel linkLabel_More;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.CheckBox chk_skipattachment;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel4;
        private System.Windows.Forms.TextBox txtSplitbyMultiplerange;
        private System.Windows.Forms.TextBox txtSplitbyMultiplepage;
        private System.Windows.Forms.RadioButton rdoSplitMultipleRange;
        private System.Windows.Forms.RadioButton rdoSplitMultiplePage;
        private System.Windows.Forms.ToolStripMenuItem reActivateLicenseToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage_Summery;
        public SysFramework.Tools.SysDataGridView.SysDataGridView gv_showgrid;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel MergeCount_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_lable;
        private System.Windows.Forms.Label label3;
        private SysFramework.Tools.SysPanel.SysPanel pnl_lableCount;
        private System.Windows.Forms.Label lbl_percentage;
        private System.Windows.Forms.Label label4;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel btn_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_close;
        public SysFramework.Tools.SysButton.SysButton btn_back;
        public SysFramework.Tools.SysButton.SysButton btn_stop;
        private SysFramework.Tools.SysButton.SysButton btn_close;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel pb_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_showProgress;
        private System.Windows.Forms.Label label5;
        public SysFramework.Tools.SysProgressBar.SysProgressBar pb_progressBar;
        private System.Windows.Forms.Panel pnl_byMulpagerange_info;
        private System.Windows.Forms.Panel Pnl_byRange_info;
        private System.Windows.Forms.Panel Pnl_byMulpages_info;
        private System.Windows.Forms.Panel Pnl_Bypage_info;
        private System.Windows.Forms.ToolTip tltp_bypage;
        private System.Windows.Forms.Label lbl_fcount;
        private System.Windows.Forms.LinkLabel lnklbl_filecount;
        private System.Windows.Forms.Label lbl_Countt;
        private System.Windows.Forms.ProgressBar progressBar1;
        #endregion

        #region Constructor
        /// <summary>
        /// This Constructor helps to Scan Menu Page
        /// </summary>
        public Scan_Presenter(MainForm mainForm = null)
        {
            // Method name used in the log entry if construction fails.
            string m_strMethodName = "Scan_Presenter";
            try
            {
                // Resource manager for the "PDF_Merge" resources of this assembly; its shortcut
                // key map is read on the next line.
                m_objClassResourceManager = new ClassResourceManager("PDF_Merge",
                              Assembly.GetExecutingAssembly());
                m_dictShortcutKeys = m_objClassResourceManager.m_dictShortcutKeys;
                m_objLogFile = LogManager.GetLogger(m_strclassName);
                this._mainForm = mainForm;
                // Must run before the licence check below, because that check sets the Enabled
                // state of a menu item that InitializeComponent creates.
                InitializeComponent();
                // Empty grid table, so the presenter has a table to fill before any files are
                // added.
                m_objDataTable = new DataTable();
                m_oWorker = new BackgroundWorker();
                // The presenter gets this control so it can call back into the public update
                // methods.
                m_objPresenter = new ScanPresenter(this);
                Process_BWorker = new BackgroundWorker();
                // Each handler is removed before it is added, so every event ends up with exactly
                // one subscription; removing a handler that is not attached does nothing.
                Process_BWorker.DoWork -= new DoWorkEventHandler(Process_Backgroundworker);
                Process_BWorker.DoWork += new DoWorkEventHandler(Process_Backgroundworker);
                Process_BWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(Process_RunWorkerCompleted);
                Process_BWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Process_RunWorkerCompleted);
                // The folder worker gets its own DoWork and completion handlers, separate from the
                // merge worker's.
                m_oWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork);
                m_oWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
                m_oWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                m_oWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);


                // The re-activate menu is enabled only when the build is not a demo, a pad.pcf
                // file sits in the folder of the running assembly, and the main form is not
                // already re-activating; if any condition fails, it is disabled.
                if (!Common.IsDemo && File.Exists(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\pad.pcf") && !mainForm.reActivatetion)
                {
                    reActivateLicenseToolStripMenuItem.Enabled = true;
                }
                else
                {
                    reActivateLicenseToolStripMenuItem.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the control is still created, possibly
                // half set up.
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        #endregion
        #region Progess

        #region Progress bar
        /// <summary>
        /// Note: This function is used to Display the progress for your merging progress
        /// </summary>
        /// <param name="p_fileCount"></param>
        public void ProccessProgessBar(int p_fileCount, int p_rowCount)
        {
            string m_strMethodName = "ProccessProgessBar";
            try
            {
                // The range is reset on each call, so the value set below is always read as a
                // percentage.
                this.pb_progressBar.Maximum = 100;
                this.pb_progressBar.Minimum = 0;
                //Gets the total number in percentage line(0-100%)
                int iCount = p_fileCount * 100 / m_objDataTableMerge.Rows.Count;
                this.pb_progressBar.Value = iCount;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + ex);
            }
        }
        #endregion

        #region Zero Percent progress Bar
        /// <summary>
        /// Note: To clear the percent the progress bar  to zero.
        /// </summary>
        public void ClearProgressBar()
        {
            // The zero is sent as a progress report through the folder worker rather than written
            // straight to the bar.
            m_oWorker.ReportProgress(0);
        }
        #endregion Zero Percent progress Bar

        #region To Updatecount
        /// <summary>
        /// Note: This is used to Update Fail Count
        /// </summary>
        ///  <param name="FailCount"></param>
        public void UpdateFailCount(int FailCount)
        {
            // Only stores the count; the labels change the next time Progress, UpdatePathOFfile or
            // StopProcessProgressBar runs.
            FailCountIs = FailCount;
        }
        #endregion
        #endregion

        #region To Update the file path
        /// <summary>
        /// Note: This is Function To Update the path of the File
        /// </summary>
        ///  <param name="FilePath"></param>
        ///  <param name="FailCount"></param>
        public void UpdatePathOFfile(string FilePath, int FailCount)
        {
            // The labels are refreshed only when this is called from a worker thread; a call from
            // the UI thread just stores the path below.
            if (lnklbl_filecount.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
               {
                   // Uses the count stored by UpdateFailCount, so the link shows the latest total
                   // failures.
                   if (FailCountIs > 0)
                   {
                       lnklbl_filecount.Visible = true;

                       lnklbl_filecount.Show();
                       lbl_fcount.Visible = true;

                       lbl_Countt.Visible = true;

                       // The link text shows the number of failed files, for example "4".
                       lnklbl_filecount.Text = FailCountIs.ToString();
                   }
                   else
                   {
                       lnklbl_filecount.Visible = false;
                       lbl_Countt.Visible = false;
                       lbl_fcount.Visible = false;
                   }
               }));
            }
            // Runs after the blocking Invoke returns, and on either thread.
            DestinationPath = FilePath;
        }
        #endregion

        #region To Stop the progress bar after the background work completed
        /// <summary>
        /// Note: This helps to Stop the merge progress, once that merging reached
        /// </summary>
        ///  <param name="index"></param>
        public void StopProcessProgressBar(int index)
        {
            // Invoke blocks the calling worker until the grid is bound and the buttons are
            // switched, so the success message in the second Invoke appears after the results are
            // on screen.
            this.Invoke(new MethodInvoker(delegate()
            {
                // A null table means Progress never ran, so neither the results nor the success
                // message are shown.
                if (m_objDataTableMerge != null)
                {
                    // Button Enable Disable
                    btn_sysTableLayoutPanel.Visible = true;
                    // Hides the count and progress panels and shows close and back in place of
                    // stop, which ends the running state of the screen.
                    MergeCount_sysTableLayoutPanel.Visible = false;
                    pnl_close.Visible = true;
                    pb_sysTableLayoutPanel.Visible = false;
                    btn_close.Visible = true;
                    btn_back.Visible = true;
                    btn_stop.Visible = false;

                    // Binding Datatable to gridview
                    m_objPresenter.BindDataTable(m_objDataTableMerge, index);
                    // Same failure-link rule as in Progress: visible with the count when above
                    // zero, hidden otherwise.
                    if (FailCountIs > 0)
                    {

                        lnklbl_filecount.Visible = true;
                        lnklbl_filecount.Show();
                        lbl_fcount.Visible = true;

                        lbl_Countt.Visible = true;
                        lnklbl_filecount.Text = FailCountIs.ToString();
                    }
                    else
                    {
                        lnklbl_filecount.Visible = false;
                        lbl_Countt.Visible = false;
                        lbl_fcount.Visible = false;

                        lnklbl_filecount.Hide();
                    }
                }
            }));
            // A second Invoke keeps the modal success message out of the first block, so the grid
            // is already bound when the message appears.
            this.Invoke(new MethodInvoker(delegate()
            {
                if (m_objDataTableMerge != null)
                {
                    // Show a Success Message 
                    m_objPresenter.ShowSucessMessage(index);
                    // Marks that the run has finished and its message has been shown.
                    f_progressflag = true;
                }
            }));
        }
        #endregion  

        #region To Update the progressbar
        /// <summary>
        /// Note: This is used to set the progress bar value
        ///  <param name="percentage"></param>
        /// </summary>
        public void ReducePercentage(int percentage)
        {
            // Invoke blocks the worker until the bar holds the new value; there is no catch here,
            // so a value outside 0 to 100 throws back to the caller.
            this.Invoke(new MethodInvoker(delegate ()
            {
                if (pb_progressBar != null)
                {
                    this.pb_progressBar.Value = percentage;
                }
            }));
        }
        #endregion

        #region Bing datatable
        /// <summary>
        /// Note: This is used to set the merge data table and update the progress
        /// </summary>
        ///  <param name="p_strFileCount"></param>
        ///  <param name="p_objDataTable"></param>
        ///  <param name="p_rowCount"></param>
        public void Progress(int p_strFileCount, DataTable p_objDataTable, int p_rowCount)
        {
            string m_strMethodName = "Progress";
            try
            {
                // The table and counts are stored before the thread check, so ProccessProgessBar
                // inside the Invoke divides by the row count of this table.
                m_objDataTableMerge = p_objDataTable;
                m_rowCount = p_rowCount;
                m_fileCount = p_strFileCount;
                // The UI is updated only for calls from a worker thread; a call on the UI thread
                // just stores the values.
                if (lnklbl_filecount.InvokeRequired || pb_progressBar.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                       {
                           if (FailCountIs > 0)
                           {
                               lnklbl_filecount.Visible = true;
                               lnklbl_filecount.Show();
                               lbl_fcount.Visible = true;

                               lbl_Countt.Visible = true;
                               lnklbl_filecount.Text = FailCountIs.ToString();
                           }
                           else
                           {
                               lnklbl_filecount.Visible = false;
                               lbl_Countt.Visible = false;
                               lbl_fcount.Visible = false;

                               lnklbl_filecount.Hide();
                           }
                           // Computes the percentage in the same UI-thread block, so labels and
                           // bar change together.
                           ProccessProgessBar(p_strFileCount, p_rowCount);
                       }));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + ex);
            }
        }
        #endregion

        #region Change the datatable to get source value
        /// <summary>
        /// Note: This is used to change the data table source
        /// </summary>
        /// <param name="p_objDataTable"></param>
        public void DOChange(DataTable p_objDataTable)
        {
            string m_strMethodName = "DOChange";
            try
            {
                // The table reference is replaced before the thread check, so later calls see it
                // even when the grid is not rebound.
                m_objDataTable = p_objDataTable;
                // The grid is rebound only when this runs off the UI thread, for example from the
                // folder worker.
                if (gv_Files.InvokeRequired) // Threading Safe Component DataGridview
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        gv_Files.DataSource = m_objDataTable;

                        // Column widths are applied again because setting DataSource can rebuild
                        // the grid's columns.
                        m_objPresenter.SetColumnsWidth();
                        gv_Files.Refresh();
                        int totalFileCount = 0;
                        int totalPageCount = 0;

                        totalFileCount = gv_Files.Rows.Count;
                        int lockedFilesCount = 0;
                        foreach (DataGridViewRow Row in gv_Files.Rows)
                        {
                            // Only positive page counts are added: rows with 3, 0 and 5 pages give
                            // a total of 8.
                            if (Convert.ToInt32(Row.Cells["PageCount"].Value) > 0)
                            {
                                totalPageCount = totalPageCount + Convert.ToInt32(Row.Cells["PageCount"].Value);
                            }
                            if ((Row.Cells["Status"].Value != null))
                            {
                                // A row counts as locked only when its Status text is exactly
                                // "Password Protection".
                                if (Convert.ToString(Row.Cells["Status"].Value) == "Password Protection")
                                    lockedFilesCount++;
                            }
                        }

                        if (gv_Files.RowCount > 0)
                        {
                            // With 5 files of which 2 are locked, the summary reads "Document : 3"
                            // and "Locked : 2".
                            sysLabel2.Text = "Selected Files:(" + Convert.ToString(totalFileCount) + ") protected files are not allowed for page selection.";
                            sysLabel4.Text = "Selected Files:(" + Convert.ToString(totalFileCount) + ") Note: protected files are not allowed for page selection\r\n" +
                                "Document : "+Convert.ToString(totalFileCount - lockedFilesCount)+"                                           "+"Locked : "+Convert.ToString(lockedFilesCount);
                        }
                        else
                        {
                            // An empty list sends the user back to the add-files tab, disables
                            // merging and the merge-into-existing option, and clears the extract
                            // and scraping settings on Common.
                            this.tabControl_split_merge.SelectedTab = this.tabPage_AddPDF;

                            sysLabel4.Text = "Selected Files : Please add atleast one file for merging.";
                            sysLabel2.Text = "Selected Files : Please add atleast one file for merging.";
                            radioButton2.Enabled = false;
                            btn_merge.Enabled = false;

                            //NEWLY ADDED TO RESTRICT EMPTY FILES TO PROCESS EXTRACT AND SCRAPING
                            Common.l_terabyteTempExtractPath = String.Empty;
                            Common.l_patientNameScraping = false;
                            Common.l_patientAccountScraping = false;
                            Common.l_documentTypeScraping = false;
                            Common.l_patientDateOfBirthScraping = false;
                            Common.l_reportDateScraping = false; Common.l_scrapingSearchKeywordText = String.Empty;
                            Common.l_templateNameScraping = false;
                            Common.l_updateTerabyte = false;
                            Common.l_gridDisplayTerabyteHeader = String.Empty;
                        }
                        // Set in both branches, so an empty grid leaves Common.PageCount at 0.
                        Common.PageCount = totalPageCount;

                    }));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        #endregion
        #region Scanning window
        /// <summary>
        /// Note: Shows the scanning window while the files are checked
        /// </summary>
        public void ShowScanDialog()
        {
            // Shows the single spinner window that the control created at construction.
            scanning.Show();
        }

        /// <summary>
        /// Note: Hides the scanning window once the files are checked
        /// </summary>
        public void HideScanDialog()
        {
            // Hides but keeps the window, so the next ShowScanDialog can show it again.
            scanning.Hide();
        }

        /// <summary>
        /// Note: Repaints the file grid
        /// </summary>
        public void RedrawGrid()
        {
            gv_Files.Refresh();
        }
        #endregion
        #region Get data source
        /// <summary>
        /// Note : This is used to set the data table
        /// </summary>
        /// <param name="p_objDataTable"></param>
        public void getDatatable(DataTable p_objDataTable)
        {
            string m_strMethodName = "getDatatable";
            try
            {
                // Replaces the table reference only; unlike DOChange, it does not rebind the grid
                // or update the labels.
                m_objDataTable = p_objDataTable;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        #endregion
        #region Browse single source folder
        /// <summary>
        /// Note: This helps to browse the folders
        /// </summary>
        private void LoadNewFolderPath()
        {
            string m_strMethodName = "LoadNewFolderPath";
            try
            {
                // The dialog is modal; nothing below runs until the user closes it.
                FolderBrowserDialog m_fldrBrowserDialog = new FolderBrowserDialog();
                DialogResult result = m_fldrBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The chosen folder is stored in the field before the worker starts.
                    m_folderPath = m_fldrBrowserDialog.SelectedPath;
                    Common.IsEmpty = false;
                    // RunWorkerAsync throws InvalidOperationException while a previous folder load
                    // is still running; the catch logs it and skips the button changes below.
                    m_oWorker.RunWorkerAsync();
                    // This refresh runs right away, before the background load has filled the
                    // table; the rows arrive later through DOChange.
                    gv_Files.Refresh();
                    btn_browse.Enabled = true;
                    btn_Remove.Enabled = true;
                    btn_removeall.Enabled = true;
                }
                else
                {
                    // Cancelling the dialog leaves the grid, the buttons and m_folderPath as they
                    // were.
                    return;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        #endregion
        #region Button Click

        #region Add Folders
        /// <summary>
        /// Note: This helps to click button AddFolders
        /// </summary>
        private void btn_addFolders_Click(object sender, EventArgs e)
        {
            string m_strMethodName = "btn_addFolders_Click";
            try
            {
                // Both the folder dialog and the start of the background load happen inside
                // LoadNewFolderPath.
                LoadNewFolderPath();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        #endregion

        #region Cleat all datatable
        public void ClearDataTable()
        {
            // Resets only after a stop or a merge has been flagged; in any other state the call
            // does nothing.
            if (Common.stop || Common.merge)
            {
                Common.stop = false;
                Common.merge = false;
                // The remove-all flag is raised only while rows and columns are cleared and is
                // lowered again before the constraints are cleared.
                Common.RemoveAllbtnClicked = true;
                m_objDataTable.Rows.Clear();
                m_objDataTable.Columns.Clear();
                Common.RemoveAllbtnClicked = false;
                m_objDataTable.Constraints.Clear();
                // Columns.Clear removed the schema, so the presenter adds the grid columns again
                // before any files can be loaded.
                m_objPresenter.AddColumsInGridView();
                // The flag is true only while the tab switches to the add-files page and false
                // afterwards.
                f_progressflag = true;
                this.tabControl_split_merge.SelectedTab = this.tabPage_AddPDF;
                f_progressflag = false;
                // Both destination boxes go back to the user's Desktop folder.
                this.txt_split_destination.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                this.txt_destinationPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                m_objPresenter.SetColumnsWidth();
            }
        }
        #endregion

        #region "Add Files" button Click
        /// <summary>
        /// Note: This helps to Click button AddFiles
        /// </summary>
        private void btn_addFiles_Click(object sender, EventArgs e)
        {
            string m_strMethodName = "btn_addFiles_Click";
            try
            {
                // Widths are set again after loading because new rows can change the bound
                // columns.
                m_objPresenter.LoadNewFilePath();
                m_objPresenter.SetColumnsWidth();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        #endregion

        #region Remove button Click
        /// <summary>
        /// Note: This helps to click button Remove
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            string m_strMethodName = "btn_Remove_Click";
            try
            {
                // The removal flag on Common is raised only around the presenter call and lowered
                // once the grid is refreshed.
                Common.IsRemovebtnClicked = true;
                // The row under the grid cursor is the one removed.
                int index = this.gv_Files.CurrentRow.Index;
                m_objPresenter.Remove_Selected_Files(index);
                gv_Files.Refresh();
                Common.IsRemovebtnClicked = false;
                // Remove and Remove all are enabled only while rows remain.
                if (gv_Files.Rows.Count == 0)
                {
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                }
                else
                {
                    btn_removeall.Enabled = true;
                    btn_Remove.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        #endregion

        #region Browse Button
        /// <summary>
        /// Note : This helps to Click the button btn_Browse
        /// </summary>
        private void btn_browse_Click(object sender, EventArgs e)
        {
            string m_strMethodName = "button1_Click";
            try
            {
                // With the merge-into-existing option, an existing PDF is chosen as the target;
                // otherwise a destination folder is chosen.
                if (radioButton2.Checked == true)
                {
                    lbl_noteforselectedfile.Visible = true;
                    OpenFileDialog fileBrows = new OpenFileDialog();
                    fileBrows.Multiselect = false;
                    fileBrows.Filter = "PDF File(.pdf)|*.pdf";
                    if (fileBrows.ShowDialog() == DialogResult.OK)
                    {
                        txt_destinationPath.Text = fileBrows.FileName;
                        btn_merge.Enabled = true;
                        // The Common flags record the existing file, which the merge then uses as
                        // its target.
                        Common.IsMergeIntoExisting = true;
                        Common.MergeIntoExistingPath = txt_destinationPath.Text;
                    }
                }
                else
                {
                    // Folder mode also enables the cancel button once the browse dialog returns.
                    LoadNewFolderSource();
                    btn_Cancel.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }
        /// <summary>
        /// Alias for the merge destination text box, so a folder picked in LoadNewFolderSource
        /// lands in txt_destinationPath.
        /// </summary>
        public string userSelectedFilePathSource
        {
            get { return txt_destinationPath.Text; }
            set { txt_destinationPath.Text = value; }
        }
        #endregion
        #region Browse single source folder
        /// <summary>
        /// Note: This helps to browse to the source folder
        /// </summary>
        private void LoadNewFolderSource()
        {

            string m_strMethodName = "Browse_LoadNewFolderSource";
            try
            {
                FolderBrowserDialog m_fldrBrowserDialog = new FolderBrowserDialog();
                DialogResult result = m_fldrBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The chosen folder goes into both the merge and the split destination boxes.
                    userSelectedFilePathSource = m_fldrBrowserDialog.SelectedPath;
                    txt_split_destination.Text = m_fldrBrowserDialog.SelectedPath;
                    if (userSelectedFilePathSource != null)
                    {
                        btn_merge.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + m_strMethodName + ex);
            }
        }

        #endregion

        #region merge pdf file
        /// <summary>
        /// Note: This helps to Click the merge button for merging the files
        /// </summary>
        /// 
        public void btn_merge_Click(object sender, EventArgs e)
        {
            try
            {
                // The existing file is checked only when the user merges into an existing PDF;
                // every other choice goes straight to mergePDF.
                if (radioButton2.Checked == true && radioButton_merge.Checked == true)
                {
                    try
                    {

                        // A missing file stops the click with an alert, and mergePDF is not
                        // called.
                        if (!File.Exists(txt_destinationPath.Text))
                        {
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please Select Existing PDF file.", Choice.OKOnly, IconType.Warning);
                            return;
                        }
                        // Opening without a password works for a file that has only an owner
                        // password, and IsEncrypted then reports it; a file that needs a user
                        // password throws here instead and goes to the catch below.
                        PdfReader reader = new PdfReader(txt_destinationPath.Text);
                        if (reader.IsEncrypted())
                        {
                            // A file with only an owner password is rejected; the reader is closed
                            // before returning so the file is not held open.
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Pleae provide healthy PDF file, Existing PDF file is Owner Password protected.", Choice.OKOnly, IconType.Warning);
                            reader.Close();
                            reader = null;
                            return;
                        }
                        reader.Close();
                        reader = null;

                    }
                    catch (Exception)
                    {
                        FileInfo fi2 = new FileInfo(txt_destinationPath.Text);
                        DecryptPassword decryptPassword = new DecryptPassword();
                        decryptPassword.lbl_pdfName.Text = fi2.Name;
                        // ShowDialog is modal, so the password is read only after the dialog
                        // closes.
                        decryptPassword.ShowDialog();
                        // The entered password is stored on Common, where it remains for the merge
                        // after the check passes.
                        Common.ExistingPDFPass = decryptPassword.txt_password.Text;
                        if (!string.IsNullOrEmpty(Common.ExistingPDFPass))
                        {
                            PdfReader reader1 = null;
                            try
                            {
                                // The password is turned into ASCII bytes, so any non-ASCII
                                // character becomes '?' and that password fails.
                                reader1 = new PdfReader(txt_destinationPath.Text, new ASCIIEncoding().GetBytes(Common.ExistingPDFPass));
                            }
                            catch (iTextSharp.text.pdf.BadPasswordException)
                            {
                                // A wrong password leaves reader1 null, which leads to the alert
                                // below.
                                reader1 = null;
                            }
                            if (reader1 == null)
                            {
                                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please provide valid password for Existing PDF file.", Choice.OKOnly, IconType.Warning);
                                return;
                            }
                            // The reader is used only to check the password and is closed right
                            // away; the merge opens the file again itself.
                            reader1.Close();
                            reader1 = null;
                        }
                        else
                        {
                            // An empty password is treated like a wrong one and stops the merge.
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please provide valid password for Existing PDF file.", Choice.OKOnly, IconType.Warning);
                            return;
                        }
                    }
                }
                // Runs after every check above has passed, or right away when the existing-file
                // option is off.
                mergePDF();
                // The source folder is cleared after each merge call, so the next folder load
                // starts from a new choice.
                m_folderPath = string.Empty;

            }
            catch (Exception ex)
            {
                // Any other failure during the click is logged, and the user sees no alert for it.
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: btn_merge_Click()" + ex);
            }
        }
        #endregion
        #endregion
    }
}
