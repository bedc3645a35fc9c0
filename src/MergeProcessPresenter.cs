using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using log4net;

namespace PDF_Merge
{
    /// <summary>
    /// 
    /// MergeProcessPresenter Class
    /// 
    /// Starts a split or merge run on the selected files and hands its progress to the summary tab.
    /// </summary>
    public class MergeProcessPresenter : UserControl
    {
        #region variable decleration
        private static ILog m_objLogFile = LogManager.GetLogger("MergeProcessPresenter");
        MainForm _mainForm;
        MergeProcess m_objMergeProcess = null;
        BackgroundWorker m_objProcessWorker;
        string m_strDestinationPath = null;
        string m_strSourcePath = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of MergeProcessPresenter Class
        /// </summary>
        /// <param name="p_objMainForm">the main window that holds the Scan_Presenter</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MergeProcessPresenter(MainForm p_objMainForm)
        {
            string strFunctionName = "MergeProcessPresenter";
            try
            {
                _mainForm = p_objMainForm;
                // The single worker is reused for every run, so a second start while a run is busy
                // throws and ends up only logged in the catch below.
                m_objProcessWorker = new BackgroundWorker();
                m_objProcessWorker.DoWork += new DoWorkEventHandler(ProcessWorker_DoWork);
                m_objProcessWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ProcessWorker_RunWorkerCompleted);
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + exc);
            }
        }
        #endregion

        #region Start the run
        /// <summary>
        /// Shows the selected files on the summary grid and starts splitting or merging them
        /// </summary>
        /// <param name="p_objDataTable">the selected files with their passwords</param>
        /// <param name="p_strDestinationPath">where the output goes</param>
        /// <param name="p_strSourcePath">the folder the files were added from</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDataTableToGrid(DataTable p_objDataTable, string p_strDestinationPath, string p_strSourcePath)
        {
            string strFunctionName = "SetDataTableToGrid";
            try
            {
                m_strDestinationPath = p_strDestinationPath;
                m_strSourcePath = p_strSourcePath;
                // A new MergeProcess is built per run. It and both paths must be set before
                // RunWorkerAsync, because DoWork reads these fields on the worker thread.
                m_objMergeProcess = new MergeProcess(this, _mainForm.ScanPresenterObj);
                m_objMergeProcess.DisplayGrid(p_objDataTable);
                // Back stays disabled and Stop enabled until RunWorkerCompleted resets them.
                _mainForm.ScanPresenterObj.btn_back.Enabled = false;
                _mainForm.ScanPresenterObj.btn_stop.Enabled = true;
                m_objProcessWorker.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + exc);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string strFunctionName = "ProcessWorker_DoWork";
            try
            {
                // Common.isSplit is read when the worker starts, not when this presenter was
                // created.
                if (Common.isSplit)
                    m_objMergeProcess.SplitPdf(m_strDestinationPath, m_strSourcePath);
                else
                    m_objMergeProcess.MergePdf(m_strDestinationPath, m_strSourcePath);
            }
            catch (Exception exc)
            {
                // Errors are swallowed here, so RunWorkerCompleted always sees e.Error as null and
                // still re-enables the buttons.
                m_objLogFile.Error("Function Name" + strFunctionName + exc);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Started from the UI thread, this handler runs back on that thread, so touching the
            // buttons directly is allowed.
            _mainForm.ScanPresenterObj.btn_back.Enabled = true;
            _mainForm.ScanPresenterObj.btn_stop.Enabled = false;
        }
        #endregion

        #region Zero Percent progress Bar
        /// <summary>
        /// Note: To clear the percent the progress bar  to zero.
        /// </summary>
        public void ClearProgressBar()
        {
            _mainForm.ScanPresenterObj.ReducePercentage(0);
        }
        #endregion
    }
}
