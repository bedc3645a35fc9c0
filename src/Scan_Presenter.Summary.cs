/*
 * Handles the stop, close, back and link events of this panel, and releases its components on
 * disposal. Stop and back change shared static state in Common (stop, IsBack, SucessfullyScanned).
 * Back resets the scan presenter held by the main form, then hides this control and shows that
 * presenter. Close disposes the main form. The three button handlers catch any exception and log
 * it through m_objLogFile.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SysFramework.Tools;

namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {
        //When clicked on stop button
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_stop_Click_1(object sender, EventArgs e)
        {
            // This name goes into the log message if an exception is caught below.
            string strLogErrMsg = "btn_stop_Click";
            try
            {
                // The flag is set before the demo-mode file check, so it stays set even if the
                // deletion throws.
                Common.stop = true;
                if (Common.IsDemo == true)
                {
                    // The path is joined by plain concatenation; a destination of C:\Out gives
                    // C:\Out\Merge.Pdf.
                    if (File.Exists(txt_destinationPath.Text + "\\Merge.Pdf"))
                    {
                        File.Delete(txt_destinationPath.Text + "\\Merge.Pdf");

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the click ends without an error
                // reaching the user.
                m_objLogFile.Error("Function Name" + strLogErrMsg + ex);
            }
        }

        #region Back Button Click
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_close_Click(object sender, EventArgs e)
        {
            string strLogErrMsg = "MeregeProcess_Presenter_btn_close_Click_1";
            try
            {
                // Only a Yes answer disposes the main form; any other answer returns and leaves
                // everything open.
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.CloseApplication, Choice.Yes_No, IconType.Information) == DialogResult.Yes)
                {
                    _mainForm.Dispose();
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strLogErrMsg + ex);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btn_back_Click(object sender, EventArgs e)
        {
            string strLogErrMsg = "btn_back_Click";
            try
            {
                // Only a No answer returns; any other result goes on to the reset below.
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Do you want to go home to split/merge more PDF files?", Choice.Yes_No, IconType.Information) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    // The reset works on the presenter owned by the main form: its values, data
                    // table and destination path are cleared, and its merge button is enabled
                    // again.
                    _mainForm.ScanPresenterObj.ClearValues();
                    _mainForm.ScanPresenterObj.chk_skip.Enabled = false;
                    _mainForm.ScanPresenterObj.chk_skip.Checked = false;
                    // IsBack records in shared state that the user came back through this button.
                    Common.IsBack = true;
                    _mainForm.ScanPresenterObj.txt_destinationPath.Clear();
                    _mainForm.ScanPresenterObj.ClearDataTable();
                    _mainForm.ScanPresenterObj.btn_merge.Enabled = true;
                    // The progress bar and the file count label are set back to zero for the next
                    // run.
                    pb_progressBar.Maximum = 0;
                    lnklbl_filecount.Text = "0"; btn_stop.Enabled = true; _mainForm.ScanPresenterObj.btn_Remove.Enabled = false;
                    _mainForm.ScanPresenterObj.btn_removeall.Enabled = false;
                    _mainForm.ScanPresenterObj.btn_browse.Enabled = false;
                    _mainForm.ScanPresenterObj.btn_back.Enabled = false;
                    // This control is hidden before the scan presenter is made visible, so the two
                    // panels don't show together.
                    this.Visible = false;
                    FailCountIs = 0;
                    _mainForm.ScanPresenterObj.Visible = true;
                    _mainForm.ScanPresenterObj.addfiles_toolStripMenuItem.Enabled = true;
                    _mainForm.ScanPresenterObj.Addfolder_toolStripMenuItem.Enabled = true;
                    _mainForm.ScanPresenterObj.lnklbl_filecount.Enabled = false;
                    systxt_MergeByRange.Text = "";
                    txt_SplitMergedPDFBySize.Text = "";
                    chk_Merge_PDF_By_Range.Checked = false;
                    chk_split_merged_PDF_by_Size.Checked = false;
                    // Clears the shared scanned flag, so the earlier scan no longer counts as
                    // done.
                    Common.SucessfullyScanned = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strLogErrMsg + ex);
            }
        }

        #endregion

        #region Label Click
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lbl_count_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Hyper Link to Open Merged Folder
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnklbl_filecount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // There is no try/catch here, unlike the button handlers, so an exception from
            // Process.Start leaves this handler.
            Process.Start(DestinationPath);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose, and the base class
            // is disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
