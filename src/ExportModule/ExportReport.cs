using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PDF_Merge;

namespace ExportModule
{
    /// <summary>
    /// 
    /// ExportReport Class
    /// 
    /// Keeps the report of a split or merge run (the processed and failed files),
    /// saves it in the destination folder as CSV and shows it.
    /// </summary>
    class ExportReport : Form
    {
        #region variable decleration
        /// <summary>
        /// Rewritten in full at the destination on every save.
        /// </summary>
        public const string REPORT_FILE_NAME = "Report.csv";
        static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ExportReport");
        DataTable m_objSummaryTable;
        DataTable m_objFailedTable;
        DataGridView m_objReportGrid;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of ExportReport Class
        /// </summary>
        public ExportReport()
        {
            // The summary table only ever holds the latest counts; the failed table gets one row
            // per failure.
            m_objSummaryTable = new DataTable();
            m_objSummaryTable.Columns.Add("Source Path");
            m_objSummaryTable.Columns.Add("Processed Files", typeof(int));
            m_objSummaryTable.Columns.Add("Failed Files", typeof(int));
            m_objSummaryTable.Columns.Add("Destination Path");
            m_objFailedTable = new DataTable();
            m_objFailedTable.Columns.Add("Failed File");

            m_objReportGrid = new DataGridView();
            m_objReportGrid.Dock = DockStyle.Fill;
            m_objReportGrid.ReadOnly = true;
            m_objReportGrid.AllowUserToAddRows = false;
            m_objReportGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(m_objReportGrid);
            this.Text = Common.COMPANY + " " + Common.ProductName + " Report";
            this.Size = new System.Drawing.Size(600, 300);
            this.StartPosition = FormStartPosition.CenterParent;
        }
        #endregion

        /// <summary>
        /// Shows the failed files of the run
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The grid shows failed files only. The counts appear in the window title set by
            // GetData.
            m_objReportGrid.DataSource = m_objFailedTable;
        }

        #region Report data
        /// <summary>
        /// Records a file that could not be processed
        /// </summary>
        /// <param name="p_strFilePath">the failed file</param>
        /// <param name="p_strDestinationPath">the run's destination folder</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FailReport(string p_strFilePath, string p_strDestinationPath)
        {
            // Saved straight away so the file on disk is current even when the run ends early.
            m_objFailedTable.Rows.Add(p_strFilePath);
            SaveReport(p_strDestinationPath);
        }

        /// <summary>
        /// Records the counts of the run
        /// </summary>
        /// <param name="p_strSourcePath">the folder the files were added from</param>
        /// <param name="p_intProcessed">number of processed files</param>
        /// <param name="p_intFailed">number of failed files</param>
        /// <param name="p_strDestinationPath">the run's destination folder</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetData(string p_strSourcePath, int p_intProcessed, int p_intFailed, string p_strDestinationPath)
        {
            // Cleared first, so repeated calls replace the counts instead of adding rows.
            m_objSummaryTable.Rows.Clear();
            m_objSummaryTable.Rows.Add(p_strSourcePath, p_intProcessed, p_intFailed, p_strDestinationPath);
            this.Text = Common.COMPANY + " " + Common.ProductName + " Report - Processed : " + p_intProcessed + "  Failed : " + p_intFailed;
            SaveReport(p_strDestinationPath);
        }

        /// <summary>
        /// Writes what the report holds so far into the destination folder
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveReport(string p_strDestinationPath)
        {
            string m_strMethodName = "SaveReport";
            try
            {
                // A destination that does not exist is skipped silently. The data stays in memory
                // and is written by the next save into an existing folder.
                if (!Directory.Exists(p_strDestinationPath))
                    return;
                string strReportPath = Path.Combine(p_strDestinationPath, REPORT_FILE_NAME);
                // The summary overwrites the file and the failed list is then appended. The file
                // therefore holds two header lines: the counts first, the failed files after.
                ExportInCsv.CreateCSVfile(m_objSummaryTable, strReportPath, false);
                ExportInCsv.CreateCSVfile(m_objFailedTable, strReportPath, true);
            }
            catch (Exception exx)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + exx.ToString());
            }
        }
        #endregion
    }
}
