/*
 * Splits or merges the PDF files listed in a WinForms grid with iTextSharp, updating per-file
 * status, the progress bar, failure counts and an export report as it goes. DisplayGrid has to run
 * first: it fills m_objDataTableMerge from the selected-file table and keeps that table as
 * m_passwordDT, whose row i gives the password for list item i. SplitPdf then runs one split mode
 * chosen by Common.SplitOPtion, while MergePdf copies the files into one output. Both walk the
 * list in grid order and open each file, with a password when IsProtected says so. GetAttachments
 * pulls embedded files into a temporary folder, and writeAttachment re-embeds them and deletes
 * that folder. A stop request arrives through Common.stop and is resolved by proccssStop; FailIs
 * holds per-run open failures and m_count numbers new output folders across runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using ExportModule;
using SysFramework.Tools;


namespace PDF_Merge
{
    class MergeProcess
    {       
        DecryptPassword obj_DecryptPassword = null;
        /// <summary>
        /// Rows shown in the grid: column 0 holds the source path, column 1 the size in KB and
        /// column 2 the status text. The row order sets the index i that the processing loops use
        /// for the path list, the grid rows and the password rows alike.
        /// </summary>
        DataTable m_objDataTableMerge = null;
        /// <summary>
        /// Used in this class only to clear the progress bar at the start of each split or merge
        /// run.
        /// </summary>
        MergeProcessPresenter m_objMergeProcessPresenter = null;       
        /// <summary>
        /// Holds the grid, the progress bar, the skip checkbox and the counters that this class
        /// updates while files are processed.
        /// </summary>
        Scan_Presenter m_objScanPresenter = null;
        /// <summary>
        /// Suffix counter for numbered destination folders such as Out(1) and Out(2).
        /// createDestinationDirctory and createMergeDestination share it, and nothing here resets
        /// it, so numbering keeps rising across runs made on one instance.
        /// </summary>
        int m_count = 0;
        /// <summary>
        /// Static, so all instances share one logger; each constructor call assigns it again. The
        /// start and end timing markers of each file are also written at Error level.
        /// </summary>
        private static log4net.ILog m_objLogFile;
        private ExportReport m_objExportReport = null;
        private string ClassName = "MergeProcess";
        /// <summary>
        /// The full table passed to DisplayGrid, kept unfiltered. Column 2 of row i is read as the
        /// password for list item i, so its rows must line up with the grid table's rows for
        /// passwords to reach the right files.
        /// </summary>
        private DataTable m_passwordDT = null;
        /// <summary>
        /// Count of files in the current run whose open threw an exception. Each split or merge
        /// method resets it at its start, and proccssStop adds it to the failed total it reports.
        /// </summary>
        private int FailIs = 0;


        #region  Splitting
        /// <summary>
        /// Entry point for splitting. It runs the one split mode whose radio-button name is stored
        /// in Common.SplitOPtion, and any other value does nothing. Exceptions that escape the
        /// chosen mode are logged here instead of reaching the caller.
        /// </summary>
        internal void SplitPdf(String p_destinationPath, String p_sourcePath)
        {
            try
            {
                switch (Common.SplitOPtion)
                {

                    case "radioButton_bypageno":
                        splitByPageNo(p_destinationPath, p_sourcePath);
                        break;
                    case "rdoSplitMultiplePage":
                        SplitByMultiplePage(p_destinationPath, p_sourcePath);
                        break;
                    case "radioButton_byrange":
                        splitByPageRange(p_destinationPath, p_sourcePath);
                        break;
                    case "rdoSplitMultipleRange":
                        SplitByMultiplePageRange(p_destinationPath, p_sourcePath);
                        break;
                    case "radioButton_bysize":
                        splitBySize(p_destinationPath, p_sourcePath);
                        break;
                    case "radioButton_eachpage":
                        splitByEachPage(p_destinationPath, p_sourcePath);
                        break;
                    case "radioButton_odd":
                        splitByOddPages(p_destinationPath, p_sourcePath);
                        break;
                    case "radioButton_even":
                        splitByEvenPages(p_destinationPath, p_sourcePath);
                        break;

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name  :   SplitPdf " + ex);
            }
        }

        /// <summary>
        /// For each listed file, writes one PDF with the same base name into the destination
        /// folder, holding pages 2, 4, 6 and so on; a 5-page file yields pages 2 and 4. The
        /// per-file sequence matches the other modes: mark the row in progress, honour a stop, open
        /// the file (with a password if needed), extract attachments, copy pages, embed
        /// attachments, close, count and mark the row complete.
        /// </summary>
        private void splitByEvenPages(string p_destinationPath, string p_sourcePath)
        {

            // Reset for each run because proccssStop adds it to the failed count, and the failure
            // paths below report it to the scan presenter.
            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                // getListOfPDF also compares the files' total size with free space on the
                // destination drive. An empty list ends the method before any folder is made.
                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                // The result can be a numbered sibling such as Dest(1) when Dest already exists,
                // and every output below is written under the returned path.
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                // Temporary folder for the attachments of the file being processed. GetAttachments
                // fills it, and writeAttachment empties it by deleting it after embedding.
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    // Timing markers share the Error level with real errors, so both appear
                    // together in the log.
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);
                    // Setting the status of a grid row that is not there only skips the status
                    // update; it does not abort the file.
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }


                    // First stop check, made before the file is opened. proccssStop asks the user
                    // and, on Yes, writes the partial report and sets Common.StoppedProcess; on No
                    // the loop simply continues.
                    if (Common.stop)
                    {
                        proccssStop(p_destinationPath, lstpdf, _fileCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                            m_objScanPresenter.StopProcessProgressBar(i);
                            // Cleared so that a later run does not find a stale stopped state.
                            Common.StoppedProcess = false;
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }
                            // Leaves the loop with _rowsCount below the row count, so the
                            // completion alert and report after the loop are skipped; proccssStop
                            // has already written the report for the stopped run.
                            break;

                        }
                    }

                    // IsProtected also returns true for any file that fails to open without a
                    // password, so damaged files take this branch too and usually end in the
                    // failure path.
                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            // The password is read from column 2 of the DisplayGrid input table at
                            // the same index i as the list item, and is passed to PdfReader as
                            // ASCII bytes.
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            // A file that opened but is still encrypted with no password given
                            // counts as handled (_rowsCount) but not as opened (_fileCount), so it
                            // lands in the final failed total. This branch does not raise FailIs;
                            // only the exception branch below does.
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Reached when opening throws, for example when the password does not
                            // open the file. The row is marked not completed, FailIs and the
                            // displayed fail count rise, the file goes into the fail report and
                            // the loop moves on after the alert.
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;


                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        reader = new PdfReader(lstpdf[i]);
                    }
                    // Counts files that were actually opened. The final failed figure is grid rows
                    // minus _fileCount: 6 rows with one unreadable file give _fileCount 5 and
                    // failedFile 1.
                    _fileCount++;



                    // Checked again after opening, so a stop is honoured before any output is
                    // created for this file.
                    if (Common.stop)
                    {
                        proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                            m_objScanPresenter.StopProcessProgressBar(i);
                            Common.StoppedProcess = false;
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }

                            break;
                        }

                    }

                    // a one-page file has no even page: no output, and no attachments, are written for it
                    if (!Common.IsSkipAttachment && reader.NumberOfPages > 1)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);
                    // Files of one page get no output, but the rest of the loop still closes the
                    // reader and counts the file as done.
                    if (reader.NumberOfPages > 1)
                    try
                    {
                        string newFile = string.Empty;
                        // The output takes the source's base name in the destination folder, and
                        // FileMode.Create overwrites any file already there with that name,
                        // including one written for an earlier source with the same base name.
                        newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + ".pdf";
                        doc = new iTextSharp.text.Document();
                        FileStream fw = new FileStream(newFile, FileMode.Create);
                        writer = new PdfCopy(doc, fw);
                        doc.Open();

                        // Page 1 is skipped, and among the later pages only even numbers are
                        // copied, so pages 2, 4, 6 and so on arrive in order.
                        for (int pageCount = 1; pageCount <= reader.NumberOfPages; pageCount++)
                        {
                            if (pageCount == 1)
                            {
                                continue;
                            }
                            else
                            {
                                if (pageCount % 2 == 0)
                                {
                                    page = writer.GetImportedPage(reader, pageCount);
                                    writer.AddPage(page);
                                }
                            }
                        }

                        // Attachments are embedded after the pages. writeAttachment then deletes
                        // the folder, so the next file starts with an empty one.
                        if (reader.NumberOfPages > 1)
                        {
                            if (!Common.IsSkipAttachment)
                                writeAttachment(m_AttachmentSavepath, ref writer);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors while writing pages are logged, and the file is still closed,
                        // counted and marked complete below.
                        m_objLogFile.Error("Class Name : " + ClassName + "Function Name : splitMergePDFBySize()" + ex);
                    }

                    // Closing the document finishes the output PDF, and the writer is closed after
                    // it; one-page files never opened either.
                    if (reader.NumberOfPages > 1 && ((doc != null) || (writer != null)))
                    {
                        doc.Close();
                        writer.Close();
                    }
                    reader.Close();

                    // _rowsCount counts every handled file, failed or not. It drives the progress
                    // display and the completion check after the loop.
                    _rowsCount++;
                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");


                }
                // In demo mode, writeWaterMarkToPDF is given the whole destination folder once all
                // files are written.
                if (Common.IsDemo)
                {
                    objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                }
                // True only when the loop ran to its end. A stop break leaves _rowsCount lower,
                // and in that case proccssStop has already written the report.
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        // Example: 8 rows with 6 opened gives failedFile 2, which goes with the
                        // success count to the export report and the result display.
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }

        /// <summary>
        /// Same per-file sequence as splitByEvenPages, but it keeps pages 1, 3, 5 and so on: a
        /// 5-page file yields 1, 3 and 5, and a one-page file still gets an output holding page 1.
        /// Unlike the even mode, it checks for a stop only once, after the file is opened.
        /// </summary>
        private void splitByOddPages(string p_destinationPath, string p_sourcePath)
        {

            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            int _dataCount = 1;
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);

                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }


                    // Password lookup and the two failure paths work as in splitByEvenPages. Only
                    // the exception path raises FailIs.
                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        reader = new PdfReader(lstpdf[i]);
                    }
                    _fileCount++;



                    // Only stop check in this mode. It runs after the reader is open, so a stopped
                    // file leaves the loop without writing output.
                    if (Common.stop)
                    {
                        proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                            m_objScanPresenter.StopProcessProgressBar(i);
                            Common.StoppedProcess = false;
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }
                            break;
                        }

                    }

                    // Extracted for every file, one-page files included, because every file here
                    // produces an output.
                    if (!Common.IsSkipAttachment)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);

                    try
                    {
                        string newFile = string.Empty;

                        newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + ".pdf";
                        doc = new iTextSharp.text.Document();
                        FileStream fw = new FileStream(newFile, FileMode.Create);
                        writer = new PdfCopy(doc, fw);
                        doc.Open();

                        for (int pageCount = 1; pageCount <= reader.NumberOfPages; pageCount++)
                        {
                            // Page 1 is always copied. For a one-page file, attachments are
                            // embedded at once, because the call after the loop needs more than
                            // one page.
                            if (pageCount == 1)
                            {
                                page = writer.GetImportedPage(reader, pageCount);
                                writer.AddPage(page);
                                if (reader.NumberOfPages <= 1)
                                {
                                    if (!Common.IsSkipAttachment)
                                        writeAttachment(m_AttachmentSavepath, ref writer);
                                }


                            }
                            else
                            {
                                // After page 1, only odd page numbers are copied.
                                if (pageCount % 2 != 0)
                                {
                                    page = writer.GetImportedPage(reader, pageCount);
                                    writer.AddPage(page);
                                }

                            }
                        }
                        // Files with several pages get their attachments after all kept pages are
                        // written.
                        if (reader.NumberOfPages > 1)
                        {
                            if (!Common.IsSkipAttachment)
                                writeAttachment(m_AttachmentSavepath, ref writer);

                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Class Name : " + ClassName + "Function Name : splitMergePDFBySize()" + ex);
                    }

                    if ((doc != null) || (writer != null))
                    {
                        doc.Close();
                        writer.Close();
                    }
                    reader.Close();

                    _rowsCount++;
                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }
                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");

                }
                if (Common.IsDemo)
                {
                    objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                }
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }

        /// <summary>
        /// Writes every page of each file to its own PDF inside a subfolder named after the file: a
        /// 3-page a.pdf becomes Dest\a\a_1.pdf, a_2.pdf and a_3.pdf. Only the first part carries
        /// the file's attachments. Each part is opened, filled and closed before the next one, so
        /// only one output is open at a time.
        /// </summary>
        private void splitByEachPage(string p_destinationPath, string p_sourcePath)
        {

            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            int _dataCount = 1;
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }

                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {

                        reader = new PdfReader(lstpdf[i]);

                    }

                    _fileCount++;



                    if (Common.stop)
                    {
                        proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                            m_objScanPresenter.StopProcessProgressBar(i);
                            Common.StoppedProcess = false;
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }
                            break;
                        }

                    }


                    // Attachments are pulled before the parts are written, so part 1 can embed
                    // them.
                    if (!Common.IsSkipAttachment)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);
                    try
                    {
                        // _dataCount is the part number, restarted at 1 for each file. It also
                        // tells whether the current page is the first one, which goes into the
                        // part opened before the loop.
                        _dataCount = 1;
                        string newFile = string.Empty;
                        // One subfolder per source base name. Two sources with the same base name
                        // share it, and FileMode.Create makes the later one overwrite the earlier
                        // one's parts.
                        if (!Directory.Exists(p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i])))
                        {
                            Directory.CreateDirectory(p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]));

                        }

                        // Part 1 is created before the loop so the first page and the attachments
                        // can go into it.
                        newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "_" + _dataCount.ToString() + ".pdf";
                        doc = new iTextSharp.text.Document();
                        FileStream fw = new FileStream(newFile, FileMode.Create);
                        writer = new PdfCopy(doc, fw);
                        doc.Open();

                        for (int pageCount = 1; pageCount <= reader.NumberOfPages; pageCount++)
                        {
                            // The first page fills the part opened above and receives the
                            // attachments. Every later page opens, fills and closes a new part
                            // named with the next _dataCount.
                            if (_dataCount == 1)
                            {
                                page = writer.GetImportedPage(reader, pageCount);
                                writer.AddPage(page);

                                if (!Common.IsSkipAttachment)
                                    writeAttachment(m_AttachmentSavepath, ref writer);
                                // Part 1 is closed right after its page, so the later branch
                                // always starts from a closed document.
                                doc.Close();
                                writer.Close();
                                _dataCount++;

                            }
                            else
                            {

                                newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "_" + _dataCount.ToString() + ".pdf";
                                doc = new iTextSharp.text.Document();
                                fw = new FileStream(newFile, FileMode.Create);
                                writer = new PdfCopy(doc, fw);
                                doc.Open();
                                page = writer.GetImportedPage(reader, pageCount);
                                writer.AddPage(page);
                                doc.Close();
                                writer.Close();
                                _dataCount++;

                            }



                        }

                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Class Name : " + ClassName + "Function Name : splitMergePDFBySize()" + ex);
                    }

                    // Only the reader is left to close here, since every part was closed inside
                    // the loop.
                    reader.Close();

                    _rowsCount++;
                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");


                }
                if (Common.IsDemo)
                {
                    objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                }
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }

        /// <summary>
        /// Splits each file into parts under Dest\&lt;name&gt;\, named &lt;name&gt;_1.pdf,
        /// &lt;name&gt;_2.pdf and so on. A new part starts when the current part on disk reaches
        /// Common.SplitSize megabytes. Attachments go only into part 1, and the file counts as done
        /// after its last part is closed.
        /// </summary>
        private void splitBySize(string p_destinationPath, string p_sourcePath)
        {

            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            int _dataCount = 1;
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }


                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        reader = new PdfReader(lstpdf[i]);
                    }

                    _fileCount++;



                    if (Common.stop)
                    {
                        proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                            m_objScanPresenter.StopProcessProgressBar(i);
                            Common.StoppedProcess = false;
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }
                            break;
                        }

                    }



                    if (!Common.IsSkipAttachment)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);
                    try
                    {
                        // The part counter restarts for each file, so part names begin at _1
                        // inside each file's subfolder.
                        _dataCount = 1;
                        string newFile = string.Empty;
                        // The subfolder is shared by sources with the same base name, whose parts
                        // then overwrite one another.
                        if (!Directory.Exists(p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i])))
                        {
                            Directory.CreateDirectory(p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]));

                        }

                        // Part 1 is created before the loop; the size test below measures this
                        // file.
                        newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "_" + _dataCount.ToString() + ".pdf";
                        doc = new iTextSharp.text.Document();
                        FileStream fw = new FileStream(newFile, FileMode.Create);
                        writer = new PdfCopy(doc, fw);
                        doc.Open();

                        for (int pageCount = 1; pageCount <= reader.NumberOfPages; pageCount++)
                        {
                            // The FileStream has already created the part file, so this test
                            // passes for every page and the size check always runs.
                            if (File.Exists(newFile))
                            {
                                FileInfo fileSize = new FileInfo(newFile);
                                // Whole kilobytes are compared with SplitSize × 1024. With
                                // SplitSize "2", a part closes once it holds 2048 KB or more
                                // (2,097,152 bytes on disk), and the page being handled starts the
                                // next part. Convert.ToInt16 throws on non-numbers or values above
                                // 32767, and the per-file catch logs that.
                                if ((fileSize.Length / 1024) >= ((Convert.ToInt16(Common.SplitSize)) * 1024))
                                {
                                    doc.Close();
                                    writer.Close();
                                    _dataCount++;

                                    newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + "_" + _dataCount.ToString() + ".pdf";
                                    doc = new iTextSharp.text.Document();
                                    fw = new FileStream(newFile, FileMode.Create);
                                    writer = new PdfCopy(doc, fw);
                                    doc.Open();
                                    // The page that triggered the split becomes page 1 of the new
                                    // part, so no page is dropped between parts.
                                    page = writer.GetImportedPage(reader, pageCount);
                                    writer.AddPage(page);


                                }
                                else
                                {
                                    page = writer.GetImportedPage(reader, pageCount);
                                    writer.AddPage(page);
                                    // Attachments go only into part 1. writeAttachment deletes the
                                    // folder on its first call, so repeated calls for the later
                                    // pages of part 1 find nothing to embed.
                                    if (_dataCount == 1)
                                    {
                                        if (!Common.IsSkipAttachment)
                                            writeAttachment(m_AttachmentSavepath, ref writer);

                                    }

                                }
                            }

                        }
                        // Closes the last part, which the size check never closes.
                        doc.Close();
                        writer.Close();

                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Class Name : " + ClassName + "Function Name : splitMergePDFBySize()" + ex);
                    }

                    reader.Close();

                    _rowsCount++;
                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }
                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");


                }



                if (Directory.Exists(m_AttachmentSavepath))
                {
                    string[] files = Directory.GetFiles(m_AttachmentSavepath);
                    foreach (string item in files)
                    {
                        PdfFileSpecification fileSpec = PdfFileSpecification.FileEmbedded(writer, item.ToString(), Path.GetFileName(item), null);
                        writer.AddFileAttachment(fileSpec);
                        fileSpec = null;
                    }


                }
                // Removes any attachment folder still left once all files are done, so none stays
                // inside the destination.
                if (Directory.Exists(m_AttachmentSavepath))
                {
                    Directory.Delete(m_AttachmentSavepath, true);
                }



                if (Common.IsDemo)
                {
                    objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                }
                // The report and result path are shown only when every row was handled without a
                // stop.
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);


                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }

        /// <summary>
        /// Writes one PDF per file, named after it in the destination folder, holding one
        /// continuous page range from Common.ByPageRange. The setting is a comma list such as
        /// "1-3,5-9". With several entries, entry i belongs to file i; with one entry, every file
        /// uses it. A bare number n means pages 1 to n.
        /// </summary>
        private void splitByPageRange(string p_destinationPath, string p_sourcePath)
        {

            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            int _dataCount = 1;
            string[] strPagenumber = new string[0];
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string[] PageNo = new string[0];
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }

                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        reader = new PdfReader(lstpdf[i]);
                    }

                    if (Common.stop)
                    {
                        proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                            m_objScanPresenter.StopProcessProgressBar(i);
                            Common.StoppedProcess = false;
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }
                            break;
                        }

                    }


                    // Parsed again for each file. Blank pieces between commas are dropped so that
                    // "1-3,,5-9" still gives two entries.
                    if (Common.IsSplitbyPageRange)
                    {
                        PageNo = Common.ByPageRange.Split(',');
                        PageNo = PageNo.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
                    }



                    if (PageNo.Length > 1)
                    {
                        strPagenumber = null;
                        if (i <= PageNo.Length)
                        {
                            if (PageNo.Length != 0)
                            {
                                try
                                {
                                    strPagenumber = PageNo[i].Split(' ');

                                }
                                catch (Exception ex)
                                {
                                    strPagenumber = null;
                                }
                            }
                        }
                    }
                    else if (PageNo.Length == 1)
                    {
                        strPagenumber = null;
                        if (PageNo.Length != 0)
                        {
                            try
                            {
                                strPagenumber = PageNo[0].Split(' ');

                            }
                            catch (Exception ex)
                            {
                                strPagenumber = null;
                            }
                        }
                    }

                    _fileCount++;


                    if (!Common.IsSkipAttachment)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);
                    // The chosen entry is split on '-', so "3-7" gives ["3","7"] and "4" gives
                    // ["4"]; the clamping below reads this result.
                    if (PageNo.Length > 1)
                    {
                        if (PageNo.Length != 0)
                        {
                            try
                            {
                                strPagenumber = PageNo[i].Split('-');

                            }
                            catch (Exception ex)
                            {
                                strPagenumber = null;
                            }
                        }
                    }
                    else if (PageNo.Length == 1)
                    {
                        if (PageNo.Length != 0)
                        {
                            try
                            {
                                strPagenumber = PageNo[0].Split('-');

                            }
                            catch (Exception ex)
                            {
                                strPagenumber = null;
                            }
                        }
                    }
                    // The range is clamped to the document. An end past the last page becomes the
                    // last page, and a start past it becomes 1. With 5 pages: "3-7" copies 3..5,
                    // "9-12" copies 1..5 and "4" copies 1..4. Convert.ToInt16 throws on text that
                    // is not a number.
                    Int32 convFirstPage = 0;
                    Int32 convSecondPage = 0;
                    if (strPagenumber.Length == 1)
                    {
                        if (reader.NumberOfPages >= (Convert.ToInt16(strPagenumber[0])))
                        {
                            convSecondPage = Convert.ToInt16(strPagenumber[0]);
                        }
                        else
                        {
                            convSecondPage = reader.NumberOfPages;
                        }

                        if (reader.NumberOfPages >= (Convert.ToInt16(strPagenumber[0])))
                        {
                            convFirstPage = 1;
                        }
                        else
                        {
                            convFirstPage = 1;
                        }

                    }
                    else
                    {
                        if (reader.NumberOfPages >= (Convert.ToInt16(strPagenumber[1])))
                        {
                            convSecondPage = Convert.ToInt16(strPagenumber[1]);
                        }
                        else
                        {
                            convSecondPage = reader.NumberOfPages;
                        }

                        if (reader.NumberOfPages >= (Convert.ToInt16(strPagenumber[0])))
                        {
                            convFirstPage = Convert.ToInt16(strPagenumber[0]);
                        }
                        else
                        {
                            convFirstPage = 1;
                        }
                    }


                    string newFile = string.Empty;

                    newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + ".pdf";
                    doc = new iTextSharp.text.Document();
                    FileStream fw = new FileStream(newFile, FileMode.Create);
                    writer = new PdfCopy(doc, fw);

                    doc.Open();
                    // A zero start is raised to 1; only when the start is not zero is a zero end
                    // raised to 1. "0-4" gives 1..4, while "4-0" becomes 4..1 and is then swapped.
                    if (convFirstPage == 0)
                    {
                        convFirstPage = 1;
                    }
                    else if (convSecondPage == 0)
                    {
                        convSecondPage = 1;
                    }
                    // Reversed bounds are swapped, so "7-3" on a 10-page file copies pages 3
                    // through 7.
                    if (convFirstPage > convSecondPage)
                    {
                        int temp = convFirstPage;
                        convFirstPage = convSecondPage;
                        convSecondPage = temp;
                    }
                    // Pages are appended in ascending order between the two bounds, both included.
                    for (int pageCount = convFirstPage; pageCount <= convSecondPage; pageCount++)
                    {
                        page = writer.GetImportedPage(reader, pageCount);
                        writer.AddPage(page);
                    }

                    reader.Close();
                    _rowsCount++;

                    // Attachments go in after the pages, and doc.Close then finishes the output
                    // file.
                    if (!Common.IsSkipAttachment)
                        writeAttachment(m_AttachmentSavepath, ref writer);
                    doc.Close();
                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");

                }
                if (Common.IsDemo)
                {
                    objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                }
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }

        /// <summary>
        /// Embeds every file in the attachment folder into the given PdfCopy, using the file name
        /// as the attachment's display name, then deletes the folder and its contents. Because of
        /// that delete, only the first call after a GetAttachments run embeds anything, and a
        /// missing folder makes the call do nothing. Errors are logged, not thrown.
        /// </summary>
        private void writeAttachment(string f_AttachmentSavepath, ref PdfCopy f_pdfCopyProvider)
        {
            try
            {
                if (Directory.Exists(f_AttachmentSavepath))
                {
                    string[] files = Directory.GetFiles(f_AttachmentSavepath);
                    foreach (string item in files)
                    {
                        // The file is read from its path on disk, and Path.GetFileName gives the
                        // name shown for the attachment in the output PDF.
                        PdfFileSpecification fileSpec = PdfFileSpecification.FileEmbedded(f_pdfCopyProvider, item.ToString(), Path.GetFileName(item), null);
                        f_pdfCopyProvider.AddFileAttachment(fileSpec);
                        fileSpec = null;
                    }


                }
                // Deleting the folder here keeps one file's attachments out of the next file's
                // output.
                if (Directory.Exists(f_AttachmentSavepath))
                {
                    Directory.Delete(f_AttachmentSavepath, true);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== writeAttachment" + ex);
            }
        }

        /// <summary>
        /// For each file, writes single-page PDFs for page numbers taken from Common.ByPageNo.
        /// Digits are pulled out with a non-digit split, so "2, 5;9" gives 2, 5 and 9. With several
        /// numbers, number i belongs to file i; with one number, every file gets that page. Output
        /// names come from createSplitDestination, such as a.pdf.pdf and then a.pdf2.pdf.
        /// </summary>
        private void splitByPageNo(string p_destinationPath, string p_sourcePath)
        {

            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            bool flag = false;
            string[] strPagenumber = new string[0];
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string[] PageNo = new string[0];
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }

                    FileStream fw = null;


                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        reader = new PdfReader(lstpdf[i]);
                    }


                    if (Common.IsSplitbyPageNo)
                    {
                        // \D+ splits on any run of non-digits, so separators and stray letters
                        // vanish. A leading separator leaves an empty first element, which the
                        // next line removes.
                        PageNo = Regex.Split(Common.ByPageNo, @"\D+");
                        PageNo = PageNo.Where(x => x != null && x != string.Empty).ToArray();
                    }
                    // Several numbers give one per file; a single number applies to every file.
                    if (PageNo.Length > 1)
                    {
                        strPagenumber = null;
                        if (i <= PageNo.Length)
                        {
                            if (PageNo.Length != 0)
                            {
                                try
                                {
                                    // After the digit split no commas remain, so this gives a
                                    // one-element array holding number i.
                                    strPagenumber = PageNo[i].Split(',');

                                }
                                catch (Exception ex)
                                {
                                    strPagenumber = null;
                                }
                            }
                        }
                    }
                    else if (PageNo.Length == 1)
                    {
                        strPagenumber = null;
                        if (PageNo.Length != 0)
                        {
                            try
                            {
                                strPagenumber = PageNo[0].Split(',');

                            }
                            catch (Exception ex)
                            {
                                strPagenumber = null;
                            }
                        }
                    }

                    _fileCount++;
                    #region Split By Page No
                    // Stop handling and page writing run only while the page-number option is on.
                    // Otherwise the file is just opened, closed and counted.
                    if (Common.IsSplitbyPageNo)
                    {
                        if (Common.stop)
                        {
                            proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);

                            if (Common.StoppedProcess)
                            {
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                m_objScanPresenter.StopProcessProgressBar(i);
                                Common.StoppedProcess = false;
                                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                                {
                                    if (Directory.Exists(m_AttachmentSavepath))
                                    {
                                        Directory.Delete(m_AttachmentSavepath, true);
                                    }
                                }
                                break;
                            }

                        }

                        // A missing or empty selection writes nothing for this file, but the file
                        // still counts as done.
                        if (strPagenumber != null && strPagenumber[0] != "")
                        {


                            for (int pageVariable = 0; pageVariable < strPagenumber.Length; pageVariable++)
                            {


                                string[] pageOnly = strPagenumber[pageVariable].Split(' ');
                                // int.Parse sees only digits here, because of the earlier split.
                                // Numbers above the page count, and zero, are skipped: 9 on a
                                // 5-page file writes nothing.
                                int mergefirstpagenumber = int.Parse(strPagenumber[pageVariable].ToString());

                                if (mergefirstpagenumber > reader.NumberOfPages || mergefirstpagenumber == 0)
                                {
                                    continue;
                                }
                                // Attachments are extracted again for each page written, because
                                // writeAttachment below deletes the folder after each use, so
                                // every page file carries the source's attachments.
                                if (!Common.IsSkipAttachment)
                                    GetAttachments(lstpdf[i], m_AttachmentSavepath, i);
                                // createSplitDestination picks the first file name not yet on
                                // disk, so repeated numbers and earlier outputs are not
                                // overwritten.
                                p_strDestinationPath = createSplitDestination(p_destinationPath, Path.GetFileName(lstpdf[i]));

                                doc = new iTextSharp.text.Document();
                                fw = new FileStream(p_strDestinationPath, FileMode.Create);
                                writer = new PdfCopy(doc, fw);
                                doc.Open();
                                // Copies the single requested page, with page numbers starting at
                                // 1.
                                page = writer.GetImportedPage(reader, mergefirstpagenumber);

                                writer.AddPage(page);
                                if (!Common.IsSkipAttachment)
                                    writeAttachment(m_AttachmentSavepath, ref writer);

                                doc.Close();
                                // In demo mode the watermark step runs on the destination folder
                                // after each page file.
                                if (Common.IsDemo)
                                {
                                    objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                                }



                            }


                        }
                    }
                    #endregion

                    // The reader is closed only after all of this file's pages are written.
                    // Clearing strPagenumber keeps a stale selection from reaching the next file.
                    reader.Close();
                    strPagenumber = null;
                    _rowsCount++;

                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");

                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");

                }
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }

        /// <summary>
        /// Like splitByPageNo, but Common.ByMultiplePageNo holds one comma-separated entry per
        /// file, each listing several space-separated page numbers. "1 3,2" gives file 0 pages 1
        /// and 3 as separate PDFs and file 1 page 2; a single entry applies to every file. Names
        /// use the numbered form of createSplitDestination: a.pdf1.pdf, a.pdf2.pdf and so on.
        /// </summary>
        private void SplitByMultiplePage(string p_destinationPath, string p_sourcePath)
        {

            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            bool flag = false;
            string[] strPagenumber = new string[0];
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string[] PageNo = new string[0];
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }

                    FileStream fw = null;

                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        reader = new PdfReader(lstpdf[i]);
                    }



                    // Re-read for each file, and blank comma pieces are dropped.
                    if (Common.IsSplitbyMultiplePageNo)
                    {
                        PageNo = Common.ByMultiplePageNo.Split(',');
                        PageNo = PageNo.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
                    }
                    // With several entries, entry i belongs to file i; with one entry, every file
                    // uses it.
                    if (PageNo.Length > 1)
                    {
                        strPagenumber = null;
                        if (i <= PageNo.Length)
                        {
                            if (PageNo.Length != 0)
                            {
                                try
                                {
                                    // Spaces separate the page numbers within an entry, and empty
                                    // pieces from doubled spaces are removed.
                                    PageNo = PageNo.Where(x => x != null && x != string.Empty).ToArray();
                                    strPagenumber = PageNo[i].Split(' ');
                                    strPagenumber = strPagenumber.Where(x => x != null && x != string.Empty).ToArray();

                                }
                                catch (Exception ex)
                                {
                                    strPagenumber = null;
                                }
                            }
                        }
                    }
                    else if (PageNo.Length == 1)
                    {
                        strPagenumber = null;
                        if (PageNo.Length != 0)
                        {
                            try
                            {
                                PageNo = PageNo.Where(x => x != null && x != string.Empty).ToArray();
                                strPagenumber = PageNo[0].Split(' ');
                                strPagenumber = strPagenumber.Where(x => x != null && x != string.Empty).ToArray();

                            }
                            catch (Exception ex)
                            {
                                strPagenumber = null;
                            }
                        }
                    }

                    _fileCount++;
                    #region Split By Multiple Page No
                    if (Common.IsSplitbyMultiplePageNo)
                    {
                        if (Common.stop)
                        {
                            proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);

                            if (Common.StoppedProcess)
                            {
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                m_objScanPresenter.StopProcessProgressBar(i);
                                Common.StoppedProcess = false;
                                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                                {
                                    if (Directory.Exists(m_AttachmentSavepath))
                                    {
                                        Directory.Delete(m_AttachmentSavepath, true);
                                    }
                                }
                                break;
                            }

                        }

                        if (strPagenumber != null && strPagenumber[0] != "")
                        {


                            // Each listed page becomes its own output file, in the order given.
                            for (int pageVariable = 0; pageVariable < strPagenumber.Length; pageVariable++)
                            {


                                string[] pageOnly = strPagenumber[pageVariable].Split(' ');
                                // A piece that is not a number makes int.Parse throw, and only the
                                // method's outer catch handles that, which ends the whole run.
                                // Page numbers past the end, or zero, are skipped.
                                int mergefirstpagenumber = int.Parse(strPagenumber[pageVariable].ToString());

                                if (mergefirstpagenumber > reader.NumberOfPages || mergefirstpagenumber == 0)
                                {
                                    continue;
                                }
                                // With the multiple-page option on, every name gets a number,
                                // starting with 1 and rising past any file already on disk.
                                p_strDestinationPath = createSplitDestination(p_destinationPath, Path.GetFileName(lstpdf[i]));

                                doc = new iTextSharp.text.Document();
                                fw = new FileStream(p_strDestinationPath, FileMode.Create);
                                writer = new PdfCopy(doc, fw);
                                doc.Open();
                                page = writer.GetImportedPage(reader, mergefirstpagenumber);

                                writer.AddPage(page);

                                // Only the document is closed, which finishes this single-page
                                // output before the next page is handled.
                                doc.Close();
                                if (Common.IsDemo)
                                {
                                    objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                                }



                            }


                        }
                    }
                    #endregion

                    reader.Close();
                    strPagenumber = null;
                    _rowsCount++;

                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");
                    if (!Common.IsSkipAttachment)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);

                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");

                }
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }

        /// <summary>
        /// Writes one PDF per file, named after it in the destination folder, made of several page
        /// ranges appended in order. Common.ByMultiplePageRange holds one comma entry per file, or
        /// one entry for all files, and each entry is a space-separated list of ranges: "1-2 5-6"
        /// on an 8-page file copies pages 1, 2, 5 and 6.
        /// </summary>
        private void SplitByMultiplePageRange(string p_destinationPath, string p_sourcePath)
        {

            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            int _dataCount = 1;
            string[] strPagenumber = new string[0];
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();

                lstpdf = getListOfPDF(p_destinationPath);
                if (lstpdf.Count == 0)
                    return;
                p_destinationPath = createDestinationDirctory(p_destinationPath);
                int _rowsCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string[] PageNoByRange = new string[0];
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }

                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowsCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowsCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        reader = new PdfReader(lstpdf[i]);
                    }

                    if (Common.stop)
                    {
                        proccssStop(p_destinationPath, lstpdf, _rowsCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                            m_objScanPresenter.StopProcessProgressBar(i);
                            Common.StoppedProcess = false;
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }
                            break;
                        }

                    }


                    // Re-read for each file, with blank comma pieces removed.
                    if (Common.IsSplitbyMultiplePageRange)
                    {
                        PageNoByRange = Common.ByMultiplePageRange.Split(',');
                        PageNoByRange = PageNoByRange.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
                    }

                    // With several entries, entry i gives file i its ranges; with one entry, every
                    // file gets the same ranges.
                    if (PageNoByRange.Length > 1)
                    {
                        strPagenumber = null;
                        if (i <= PageNoByRange.Length)
                        {
                            if (PageNoByRange.Length != 0)
                            {
                                try
                                {
                                    // Spaces separate the ranges within an entry, and empty pieces
                                    // are dropped.
                                    strPagenumber = PageNoByRange[i].Split(' ');
                                    strPagenumber = strPagenumber.Where(x => x != null && x != string.Empty).ToArray();

                                }
                                catch (Exception ex)
                                {
                                    strPagenumber = null;
                                }
                            }
                        }
                    }
                    else if (PageNoByRange.Length == 1)
                    {
                        strPagenumber = null;
                        if (PageNoByRange.Length != 0)
                        {
                            try
                            {
                                strPagenumber = PageNoByRange[0].Split(' ');

                            }
                            catch (Exception ex)
                            {
                                strPagenumber = null;
                            }
                        }
                    }

                    _fileCount++;

                    if (!Common.IsSkipAttachment)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);


                    string newFile = string.Empty;

                    newFile = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(lstpdf[i]) + ".pdf";
                    doc = new iTextSharp.text.Document();
                    FileStream fw = new FileStream(newFile, FileMode.Create);
                    writer = new PdfCopy(doc, fw);

                    doc.Open();
                    // Every range of the entry is appended to the same open output document.
                    for (Int32 startPageIndex = 0; startPageIndex < strPagenumber.Length; startPageIndex++)
                    {
                        string[] strPages = new string[0];
                        strPages = null;
                        if (strPagenumber.Length != 0)
                        {
                            try
                            {
                                // Each range is split on '-', so "5-6" gives two bounds and "4"
                                // gives one.
                                strPages = strPagenumber[startPageIndex].Split('-');
                            }
                            catch (Exception ex)
                            {
                                strPagenumber = null;
                            }
                        }
                        Int32 convFirstPage = 0;
                        Int32 convSecondPage = 0;
                        // Uses the same clamping as splitByPageRange. A bare number n means 1..n,
                        // an end past the last page becomes the last page, and a start past it
                        // becomes 1.
                        if (strPages.Length == 1)
                        {
                            if (reader.NumberOfPages >= (Convert.ToInt16(strPages[0])))
                            {
                                convSecondPage = Convert.ToInt16(strPages[0]);
                            }
                            else
                            {
                                convSecondPage = reader.NumberOfPages;
                            }

                            if (reader.NumberOfPages >= (Convert.ToInt16(strPages[0])))
                            {
                                convFirstPage = 1;
                            }
                            else
                            {
                                convFirstPage = 1;
                            }

                        }
                        else
                        {


                            if (reader.NumberOfPages >= (Convert.ToInt16(strPages[1])))
                            {
                                convSecondPage = Convert.ToInt16(strPages[1]);
                            }
                            else
                            {
                                convSecondPage = reader.NumberOfPages;
                            }

                            if (reader.NumberOfPages >= (Convert.ToInt16(strPages[0])))
                            {
                                convFirstPage = Convert.ToInt16(strPages[0]);
                            }
                            else
                            {
                                convFirstPage = 1;
                            }
                        }

                        // Zero bounds and reversed ranges are handled as in splitByPageRange, so
                        // "6-5" copies 5 and 6.
                        if (convFirstPage == 0)
                        {
                            convFirstPage = 1;
                        }
                        else if (convSecondPage == 0)
                        {
                            convSecondPage = 1;
                        }
                        if (convFirstPage > convSecondPage)
                        {
                            int temp = convFirstPage;
                            convFirstPage = convSecondPage;
                            convSecondPage = temp;
                        }
                        // Ranges are appended in the order given and may overlap, so "1-3 2-4"
                        // copies 1, 2, 3, 2, 3, 4.
                        for (int pageCount = convFirstPage; pageCount <= convSecondPage; pageCount++)
                        {
                            page = writer.GetImportedPage(reader, pageCount);
                            writer.AddPage(page);
                        }



                        // Only the call after the first range embeds anything, because
                        // writeAttachment deletes the folder.
                        if (!Common.IsSkipAttachment)
                            writeAttachment(m_AttachmentSavepath, ref writer);

                        // Progress and status are refreshed after every range, while _rowsCount
                        // does not yet count this file.
                        m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                        try
                        {
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                        }
                        catch (Exception ex)
                        {
                        }

                        m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");
                    }

                    // The file counts as done only after all its ranges. Then the reader and the
                    // output document are closed.
                    _rowsCount++;
                    reader.Close();
                    doc.Close();
                    if (Common.IsDemo)
                    {
                        objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                    }



                }
                // A final progress refresh after the loop, since progress inside the loop lags by
                // one file.
                m_objScanPresenter.Progress(_rowsCount, this.m_objDataTableMerge, _fileCount);
                if (m_objDataTableMerge.Rows.Count == _rowsCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.split, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, p_destinationPath);
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== SplitPdf" + ex);
            }
        }
        #endregion



        /// <summary>
        /// Sets up the shared logger and keeps both presenters. The merge table and report start
        /// empty, and the table gets its columns only when AddColumsInGridView runs, which
        /// DisplayGrid does.
        /// </summary>
        public MergeProcess(MergeProcessPresenter p_objMergeProcessPresenter, Scan_Presenter p_objscanPresenter)
        {
            // Reassigns the static logger, which every instance shares.
            m_objLogFile = log4net.LogManager.GetLogger("MergeProcess");
            this.m_objScanPresenter = p_objscanPresenter;
            this.m_objMergeProcessPresenter = p_objMergeProcessPresenter;            
            this.m_objDataTableMerge = new DataTable();
            m_objExportReport = new ExportReport();
        }

        /// <summary>
        /// This method add custom coulumn to show gridview foe merge process
        /// </summary>
        public void AddColumsInGridView()
        {
            string strFuncName = "AddColumsInGridView";
            try
            {
                m_objDataTableMerge.Rows.Clear();
                m_objDataTableMerge.Columns.Clear();
                // Column order matters: the loops read the path from column 0 and write status to
                // Cells[2], and proccssStop checks ItemArray[2].
                m_objDataTableMerge.Columns.Add("Selected File(s)", typeof(string));
                m_objDataTableMerge.Columns.Add("Size (KB)", typeof(int));
                m_objDataTableMerge.Columns.Add("Status", typeof(string));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strFuncName + ex);
            }
        }

        /// <summary>
        /// This method sets Column width for gridView
        /// </summary>
        public void SetMergeProcessColumnsWidth()
        {
            // Expects the grid to be bound already with three columns. Sorting is turned off
            // because a sorted grid would change the row order the loops index by i.
            System.Windows.Forms.DataGridViewColumnCollection dgv = m_objScanPresenter.gv_showgrid.Columns;
            dgv[0].Width = 200;
            dgv[1].Width = 50;
            dgv[2].Width = 150;
            dgv[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv[2].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// This method display list of selected PDF on show grid view.
        /// </summary>
        /// <param name="p_objDataTable">It is the list of selected PDF</param>
        public void DisplayGrid(DataTable p_objDataTable)
        {
            string strFuncName = "DisplayGrid";
            try
            {
                // Clears and rebuilds the table each time, so a second call replaces the previous
                // selection.
                AddColumsInGridView();
                // Keeps the unfiltered input. When the skip box removes protected files, the grid
                // table and this table no longer share row indices.
                m_passwordDT = p_objDataTable;

                // Demo mode looks at no more than the first five input rows. With the skip box
                // checked, protected ones among them are dropped, so fewer than five rows can be
                // shown.
                if (Common.IsDemo)
                {
                    if (p_objDataTable.Rows.Count <= 5)
                    {
                        for (Int32 i = 0; i < p_objDataTable.Rows.Count; i++)
                        {
                            // A checked skip box leaves out every file that IsProtected flags, and
                            // that includes files that fail to open.
                            if (m_objScanPresenter.chk_skip.Checked.Equals(true))
                            {
                                string path = p_objDataTable.Rows[i].ItemArray[0].ToString();
                                if (!IsProtected(path))
                                {
                                    DataRow objNewRow = m_objDataTableMerge.NewRow();
                                    objNewRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                                    objNewRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                                    // Status starts empty. proccssStop treats an empty or
                                    // in-progress status as a file not yet processed.
                                    objNewRow[2] = "";
                                    m_objDataTableMerge.Rows.Add(objNewRow);
                                }
                            }
                            else
                            {
                                DataRow objNewRow = m_objDataTableMerge.NewRow();
                                objNewRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                                objNewRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                                objNewRow[2] = "";
                                m_objDataTableMerge.Rows.Add(objNewRow);
                            }
                        }

                    }
                    else
                    {
                        // Input beyond five rows is ignored in demo mode. The loop assumes at
                        // least five input rows, which the else branch guarantees.
                        for (Int32 i = 0; i < 5; i++)
                        {
                            if (m_objScanPresenter.chk_skip.Checked.Equals(true))
                            {
                                string path = p_objDataTable.Rows[i].ItemArray[0].ToString();
                                if (!IsProtected(path))
                                {
                                    DataRow objNewRow = m_objDataTableMerge.NewRow();
                                    objNewRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                                    objNewRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                                    objNewRow[2] = "";
                                    m_objDataTableMerge.Rows.Add(objNewRow);
                                }
                            }
                            else
                            {
                                DataRow objNewRow = m_objDataTableMerge.NewRow();
                                objNewRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                                objNewRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                                objNewRow[2] = "";
                                m_objDataTableMerge.Rows.Add(objNewRow);
                            }
                        }
                    }
                }
                else
                {
                    // Full mode copies every input row, apart from protected files when the skip
                    // box is checked.
                    for (Int32 i = 0; i < p_objDataTable.Rows.Count; i++)
                    {
                        if (m_objScanPresenter.chk_skip.Checked.Equals(true))
                        {
                            string path = p_objDataTable.Rows[i].ItemArray[0].ToString();
                            if (!IsProtected(path))
                            {
                                DataRow objNewRow = m_objDataTableMerge.NewRow();
                                objNewRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                                objNewRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                                objNewRow[2] = "";
                                m_objDataTableMerge.Rows.Add(objNewRow);
                            }
                        }
                        else
                        {
                            DataRow objNewRow = m_objDataTableMerge.NewRow();
                            objNewRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                            objNewRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                            objNewRow[2] = "";
                            m_objDataTableMerge.Rows.Add(objNewRow);
                        }
                    }
                }
                // Binding makes the grid show this table, whose rows the processing loops then
                // address by index.
                m_objScanPresenter.gv_showgrid.DataSource = m_objDataTableMerge;
                m_objScanPresenter.gv_showgrid.Refresh();

                // Widths and sort modes are set after binding, once the grid has its columns.
                SetMergeProcessColumnsWidth();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strFuncName + ex);
            }
        }

        /// <summary>
        /// This method is used for proccess stop
        /// </summary>
        /// <param name="p_destinationPath">It is the destination path where process of split/merge occur</param>
        /// <param name="m_lstpdf">It is the list of selected PDF</param>
        /// <param name="f_strrowsCount">It is the index of processing/processed file of list of selected PDF list</param>
        /// <param name="p_sourcePath">It is the source path where selected folder/file/s is/are</param>
        /// <param name="f_AttachmentSavepath">It is the path of Attachment</param>
        private void proccssStop(string p_destinationPath, List<string> m_lstpdf, Int32 f_strrowsCount, string p_sourcePath, String f_AttachmentSavepath)
        {
            try
            {
                // Cleared at once, so a single stop request prompts the user only one time.
                Common.stop = false;
                // A Yes/No warning. Answering No leaves the run going as if no stop had been
                // asked.
                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Stop, Choice.YesNo, IconType.Warning);
                if (result == DialogResult.Yes)
                {
                    // Reassigning the parameter replaces only the local reference, so the caller's
                    // list is untouched.
                    m_lstpdf = new List<string>();
                    // The failed total is the rows not yet handled plus open failures so far. With
                    // 10 rows, a stop after 4 handled files and FailIs 1: 6 + 1 = 7.
                    Int32 failedFile = m_objDataTableMerge.Rows.Count - f_strrowsCount;
                    failedFile += FailIs;
                    // Writes the partial report with the handled count as the success count, then
                    // updates the shown path, fail count and progress.
                    m_objExportReport.GetData(p_sourcePath, f_strrowsCount, failedFile, p_destinationPath);
                    m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);
                    m_objScanPresenter.UpdateFailCount(failedFile);
                    m_objScanPresenter.Progress(f_strrowsCount, this.m_objDataTableMerge, f_strrowsCount);
                    // Rows whose status is still empty (not reached) or in progress (interrupted)
                    // are added to the fail report.
                    for (Int32 i = 0; i < m_objDataTableMerge.Rows.Count; i++)
                    {
                        if (m_objDataTableMerge.Rows[i].ItemArray[2].Equals("") || m_objDataTableMerge.Rows[i].ItemArray[2].Equals(Common.Inprogress))
                        {
                            m_objExportReport.FailReport(m_objDataTableMerge.Rows[i].ItemArray[0].ToString(), p_destinationPath);
                        }
                    }
                    // Callers check this flag to leave their loops, and each resets it afterwards.
                    Common.StoppedProcess = true;
                }
                else
                {
                    // The caller finds the flag false and keeps processing.
                    Common.StoppedProcess = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== proccssStop" + ex);
            }
        }

        /// <summary>
        /// This method creates a directory if doesn't exist and user can select whether to merge in existing directory.
        /// </summary>
        /// <param name="p_destinationPath">It is the destination path where process of split/merge occur</param>
        /// <returns>Returns the created path</returns>
        private string createDestinationDirctory(string p_destinationPath)
        {
            // Gives the folder that split outputs go under. A missing folder is created, unless
            // merging into an existing file. An existing folder is never reused; a numbered
            // sibling is made instead. With m_count 0 and Out present, it tries Out(1), and if
            // that also exists, Out(2). On an exception, the last path tried is returned after
            // logging.
            String p_strDestinationPath = p_destinationPath;
            try
            {

                if (!Directory.Exists(p_destinationPath))
                {
                    // When merging into an existing file, a missing folder is not created here.
                    if (!Common.IsMergeIntoExisting)
                        Directory.CreateDirectory(p_destinationPath);
                }
                else
                {
                    // The shared counter goes up before the first attempt, so numbering continues
                    // from earlier runs.
                    m_count++;
                    while (true)
                    {
                        // The suffix is added to the original name each time, since the path is
                        // reset to it after every failed try.
                        p_destinationPath = p_destinationPath + "(" + m_count + ")";

                        if (!Directory.Exists(p_destinationPath))
                        {
                            Directory.CreateDirectory(p_destinationPath);
                            break;
                        }
                        else
                        {
                            // Resets to the original name so suffixes don't pile up, as in
                            // Out(1)(2).
                            p_destinationPath = p_strDestinationPath;
                            m_count++;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== createDestinationDirctory" + ex);
            }
            // Returns the folder actually created or chosen, which can differ from the argument.
            return p_destinationPath;
        }

        /// <summary>
        /// This method creates a list for merging.
        /// </summary>
        /// <param name="p_destinationPath">It is the destination path where process of split/merge occur</param>
        /// <returns>Returns the list of file for processing</returns>
        private List<string> getListOfPDF(string p_destinationPath)
        {
            // Builds the ordered path list from grid column 0, so list index i matches grid row i.
            // Demo mode takes no more than the first five rows and skips the space check.
            // Otherwise the total size of all files is compared with free space on the destination
            // drive, both in GetFreeSpace's unit, and null is returned after an alert when they
            // would not fit.
            List<string> lstpdf = new List<string>();
            try
            {
                if (Common.IsDemo)
                {

                    if (m_objDataTableMerge.Rows.Count <= 5)
                    {
                        for (Int32 i = 0; i < m_objDataTableMerge.Rows.Count; i++)
                        {
                            lstpdf.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());

                        }
                    }
                    else
                    {
                        for (Int32 i = 0; i < 5; i++)
                        {
                            lstpdf.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());

                        }
                    }
                }
                else
                {
                    Double space = 0.0, mergeFilelength = 0.0;
                    space = GetFreeSpace(p_destinationPath);
                    for (Int32 i = 0; i < m_objDataTableMerge.Rows.Count; i++)
                    {
                        lstpdf.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());
                    }

                    mergeFilelength = GetTotalFileSize(lstpdf);
                    // Equal values also count as not fitting, and a GetFreeSpace result of 0
                    // always triggers the alert.
                    if (mergeFilelength >= space)
                    {
                        SysUtil.ShowAlert(Common.ProductName, "Required free space is not available at destination Path. Please make free space to continue process.", Choice.OK, IconType.Confirmation);
                        // Returns null instead of a list, so no destination folder gets created.
                        return null;
                        
                    }

                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== getListOfPDF" + ex);

            }

            return lstpdf;
        }

        /// <summary>
        /// This method increases ProgressBar
        /// </summary>
        /// <param name="p_fileCount">It is the index of list of PDF file being processed</param>
        /// <param name="p_rowCount">It is the number of file not processed in list of selected PDF file</param>
        public void ProccessProgessBar(int p_fileCount, int p_rowCount)
        {
            string strFuncName = "ProccessProgessBar";
            try
            {
                // Sets the range to 0..100 before the value, so the percentage below always fits.
                m_objScanPresenter.pb_progressBar.Maximum = 100;
                m_objScanPresenter.pb_progressBar.Minimum = 0;
                // Integer percentage of rows handled: 3 of 8 gives 300 / 8 = 37. An empty table
                // divides by zero, and the catch logs it.
                Int32 progress = p_fileCount * 100 / m_objDataTableMerge.Rows.Count;
                m_objScanPresenter.pb_progressBar.Value = progress;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strFuncName + ex);
            }
        }

        /// <summary>
        /// This method checks whether source path is protected or not. 
        /// </summary>
        /// <param name="p_pdfPath">It is the path of pdf</param>
        /// <returns>Returns if  PDF is protected  </returns>
        public bool IsProtected(string p_pdfPath)
        {
            // Opens the file without a password only to test it. It returns true when the reader
            // reports encryption, and also when opening throws for any reason, so damaged or
            // unreadable files count as protected too. The reader is closed on both paths that do
            // not throw.
            try
            {
                PdfReader reader = new PdfReader(p_pdfPath);
                if (reader.IsEncrypted())
                {
                    reader.Close();
                    return true;
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // Any open failure counts as protected, which sends the callers into their
                // password and failure handling.
                return true;
            }
        }

        /// <summary>
        /// This method counts the free space of destination path
        /// </summary>
        /// <param name="p_strDestPath">It is the path of hard drive is available at</param>
        /// <returns>Returns free space</returns>
        private double GetFreeSpace(string p_strDestPath)
        {

            // Turns the drive's free bytes into a figure in the same unit as GetTotalFileSize,
            // rounded to two decimals: 10,737,418,240 bytes gives 10240 in the first step, a zero
            // remainder, and 10240 / 1024 = 10. Any error returns 0, and the caller then treats
            // the space as insufficient.
            double freeSpace = 0.0;
            double freeDiskSpace_inByte = 0.0;
            double freeDiskSpace_inKb = 0.0;
            double freeDiskSpace_inMB = 0.0;
            try
            {

                // GetPathRoot works on the path string alone, so the destination folder does not
                // need to exist yet.
                DriveInfo driveInfo = new DriveInfo(Path.GetPathRoot(p_strDestPath));
                freeDiskSpace_inByte = driveInfo.TotalFreeSpace;
                // Division by 1024 × 1024 in double arithmetic; the next line adds the remainder
                // term.
                freeDiskSpace_inKb = freeDiskSpace_inByte / (1024 * 1024);
                freeDiskSpace_inMB = ((freeDiskSpace_inByte) % (1024 * 1024)) / 1024;
                freeSpace = (Math.Round(((freeDiskSpace_inKb + freeDiskSpace_inMB / 1024) / 1024), 2));

            }
            catch (Exception ex)
            {
            }
            // Returns 0 when the drive cannot be read.
            return freeSpace;

        }

        /// <summary>
        /// This method counts the Size of selected PDF file
        /// </summary>
        /// <param name="p_FileList">It is the list of selected PDF file</param>
        /// <returns>Returns total size of seleccted PDF file</returns>
        private double GetTotalFileSize(List<string> p_FileList)
        {
            // Adds up the byte lengths of all listed files and applies the same conversion as
            // GetFreeSpace so the two can be compared: 1,073,741,824 bytes gives 1. A missing file
            // makes FileInfo.Length throw, and the catch then returns 0 for the whole list.
            double totalFileSize = 0.0;
            double fileSize_inByte = 0.0;
            double fileSize_inKb = 0.0;
            double fileSize_inMB = 0.0;
            try
            {
                // Only the on-disk size of the source files is summed; the size of the output is
                // not estimated.
                foreach (string _filePath in p_FileList)
                {
                    FileInfo fileSizeCalc = new FileInfo(_filePath);
                    fileSize_inByte = fileSize_inByte + fileSizeCalc.Length;
                }
                // Same arithmetic as GetFreeSpace, so the comparison uses one unit on both sides.
                fileSize_inKb = fileSize_inByte / (1024 * 1024);
                fileSize_inMB = ((fileSize_inByte) % (1024 * 1024)) / 1024;
                totalFileSize = Math.Round(((fileSize_inKb + fileSize_inMB / 1024) / 1024), 2);

            }
            catch (Exception ex)
            {

            }
            return totalFileSize;

        }

        #region Merge

        /// <summary>
        /// This method is used for total process of merging
        /// </summary>
        /// <param name="p_destinationPath">It is the destination path where process of split/merge occur</param>
        /// <param name="p_sourcePath">It is the source path where selected folder/file/s is/are</param>
        public void MergePdf(String p_destinationPath, String p_sourcePath)
        {

            // Reset here because the failure paths below raise it.
            FailIs = 0;
            string p_strDestinationPath = null;
            int _fileCount = 0;
            string strFuncName = "MergePdf";
            List<string> lstpdf = new List<string>();
            m_objMergeProcessPresenter.ClearProgressBar();
            try
            {
                PDFITextSharp objPDFITextSharp = new PDFITextSharp();
                Double space = 0.0, mergeFilelength = 0.0;
                // Demo mode merges no more than the first five rows, without a space check.
                // Otherwise the free-space test matches getListOfPDF and returns before any output
                // is created.
                if (Common.IsDemo)
                {

                    if (m_objDataTableMerge.Rows.Count <= 5)
                    {
                        for (Int32 i = 0; i < m_objDataTableMerge.Rows.Count; i++)
                        {
                            lstpdf.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());

                        }
                    }
                    else
                    {
                        for (Int32 i = 0; i < 5; i++)
                        {
                            lstpdf.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());

                        }
                    }
                }
                else
                {
                    // Measured on the user's destination, before any folder is created or
                    // replaced.
                    space = GetFreeSpace(p_destinationPath);
                    for (Int32 i = 0; i < m_objDataTableMerge.Rows.Count; i++)
                    {
                        lstpdf.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());

                    }
                    mergeFilelength = GetTotalFileSize(lstpdf);
                    if (mergeFilelength >= space)
                    {
                        SysUtil.ShowAlert(Common.ProductName, "Required free space is not available at destination Path. Please make free space to continue process.", Choice.OK, IconType.Confirmation);
                        return;
                        
                    }


                }
                Int32 _rowCount = 0;
                PdfReader reader = null;
                iTextSharp.text.Document doc = null;
                PdfCopy writer = null;
                PdfImportedPage page;
                string[] mergeByRange = new string[0];

                // Merging into an existing file writes <name>_Merge.pdf beside it, and that file
                // later replaces the original. Otherwise Merge.pdf goes into a new or numbered
                // folder.
                if (Common.IsMergeIntoExisting)
                {
                    // The output and its attachment folder sit in the existing file's own
                    // directory.
                    p_destinationPath = Path.GetDirectoryName(Common.MergeIntoExistingPath);
                    p_strDestinationPath = p_destinationPath + "\\" + Path.GetFileNameWithoutExtension(Common.MergeIntoExistingPath) + "_Merge.pdf";
                }
                else
                {
                    // Gives a fresh folder, or a numbered sibling when the given one already
                    // exists.
                    p_destinationPath = createMergeDestination(p_destinationPath);
                    p_strDestinationPath = p_destinationPath + "\\Merge.pdf";
                }

                // One attachment folder collects the embedded files of every merged source until
                // they are embedded once at the end.
                string m_AttachmentSavepath = p_destinationPath + "\\Attachments";


                // A single output document stays open for the whole run, and every copied page
                // from every file is appended to it.
                doc = new iTextSharp.text.Document();
                FileStream fw = new FileStream(p_strDestinationPath, FileMode.Create);
                writer = new PdfCopy(doc, fw);
                doc.Open();

                try
                {
                    // The existing file's pages come first, opened with Common.ExistingPDFPass
                    // when it is protected.
                    if (Common.IsMergeIntoExisting)
                    {
                        if (IsProtected(Common.MergeIntoExistingPath))
                        {
                            string strPassword = Common.ExistingPDFPass;
                            reader = new PdfReader(Common.MergeIntoExistingPath, new ASCIIEncoding().GetBytes(strPassword));
                        }
                        else
                        {
                            reader = new PdfReader(Common.MergeIntoExistingPath);
                        }
                        // p_flag true makes GetAttachments use Common.ExistingPDFPass instead of a
                        // grid row's password.
                        if (!Common.IsSkipAttachment)
                            GetAttachments(Common.MergeIntoExistingPath, m_AttachmentSavepath, 0, true);
                        // Every page of the existing file is copied, before any listed file.
                        for (int pageCount = 1; pageCount <= reader.NumberOfPages; pageCount++)
                        {
                            page = writer.GetImportedPage(reader, pageCount);
                            writer.AddPage(page);
                        }

                        reader.Close();
                        if (reader != null)
                            reader = null;
                    }
                }
                catch (Exception ex)
                {
                    // If the existing file cannot be read, the stream is closed and the merge ends
                    // before any listed file is touched.
                    m_objLogFile.Error("Merge Into existing region" + " Function Name" + strFuncName + ex);
                    fw.Close();
                    return;
                }

                // Common.SplitByRange holds one comma entry per listed file, and each entry lists
                // space-separated ranges for that file. It is parsed once, before the loop.
                if (Common.IsMergePDFByRange)
                {
                    mergeByRange = Common.SplitByRange.Split(',');
                    mergeByRange = mergeByRange.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
                }
                // Files are appended in grid order, so the merged page order follows the list.
                for (Int32 i = 0; i < lstpdf.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------" + "Path : " + lstpdf[i]);

                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception ex)
                    {
                    }
                    // A confirmed stop ends the merge: remaining rows go to the fail report, the
                    // partial output and its stream are closed, the attachment folder is removed
                    // and the method returns without the completion report.
                    if (Common.stop)
                    {
                        Common.stop = false;
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        proccssStop(p_destinationPath, lstpdf, _rowCount, p_sourcePath, m_AttachmentSavepath);
                        if (Common.StoppedProcess)
                        {
                            for (Int32 j = 0; j < m_objDataTableMerge.Rows.Count; j++)
                            {
                                if (m_objDataTableMerge.Rows[j].ItemArray[2].Equals("") || m_objDataTableMerge.Rows[j].ItemArray[2].Equals(Common.Inprogress))
                                {
                                    m_objExportReport.FailReport(m_objDataTableMerge.Rows[j].ItemArray[0].ToString(), p_destinationPath);
                                }
                            }
                            try
                            {
                                doc.Close();
                            }
                            catch (Exception ex)
                            {
                            }

                            if (Directory.Exists(m_AttachmentSavepath))
                            {
                                Directory.Delete(m_AttachmentSavepath, true);
                            }
                            if (fw != null)
                            {
                                fw.Close();
                            }

                            if (Common.IsDemo)
                            {
                                objPDFITextSharp.writeWaterMarkToPDF(p_destinationPath);
                            }
                            m_objScanPresenter.StopProcessProgressBar(i);
                            if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Merge, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                            {
                                if (Directory.Exists(m_AttachmentSavepath))
                                {
                                    Directory.Delete(m_AttachmentSavepath, true);
                                }
                            }
                            return;
                        }

                    }

                    // Password handling follows the split modes, reading the password from the
                    // same row index i.
                    if (IsProtected(lstpdf[i]))
                    {
                        try
                        {
                            string strPassword = string.Empty;
                            strPassword = m_passwordDT.Rows[i].ItemArray[2].ToString();
                            reader = new PdfReader(lstpdf[i], new ASCIIEncoding().GetBytes(strPassword));
                            // Unlike the split modes, this branch also raises FailIs, but it does
                            // not update the displayed fail count.
                            if (reader.IsEncrypted() && string.IsNullOrEmpty(strPassword))
                            {
                                string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                                _rowCount++;
                                m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                                DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                                if (result == DialogResult.OK)
                                {
                                    FailIs++;
                                    m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                    m_objScanPresenter.Progress(_rowCount, this.m_objDataTableMerge, _fileCount);
                                    continue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Opening threw. The file is reported as failed and skipped, and the
                            // merged output keeps the pages added so far.
                            string strMessage = "The file :" + lstpdf[i] + " not proper, hence cannot be added in the list.";
                            _rowCount++;
                            m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.NotCompleted;
                            DialogResult result = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMessage, Choice.OK, IconType.Confirmation);
                            if (result == DialogResult.OK)
                            {
                                FailIs++;
                                m_objScanPresenter.UpdateFailCount(FailIs);
                                m_objExportReport.FailReport(lstpdf[i], p_destinationPath);
                                m_objScanPresenter.Progress(_rowCount, this.m_objDataTableMerge, _fileCount);
                                continue;
                            }
                        }
                    }
                    else
                    {

                        reader = new PdfReader(lstpdf[i]);

                    }
                    // Counts opened files; the final failed figure is rows minus this count.
                    _fileCount++;



                    // Attachments of every file collect in one folder, and GetAttachments appends
                    // a number to names that clash with files already there.
                    if (!Common.IsSkipAttachment)
                        GetAttachments(lstpdf[i], m_AttachmentSavepath, i);
                    string[] mergeByRangeofPage = null;
                    // Entry i belongs to file i. An index past the end is caught and means no
                    // range, so every page of that file is copied.
                    if (i <= mergeByRange.Length)
                    {
                        if (mergeByRange.Length != 0)
                        {
                            try
                            {
                                mergeByRangeofPage = mergeByRange[i].Split(' ');
                                mergeByRangeofPage = mergeByRangeofPage.Where(x => x != null && x != string.Empty).ToArray();
                            }
                            catch (Exception ex)
                            {
                                mergeByRangeofPage = null;
                            }
                        }
                    }

                    // Each page is tested against the file's ranges in turn and copied at most
                    // once, in document order. Entry "5-6 1-2" on a 6-page file copies 1, 2, 5 and
                    // 6.
                    for (Int32 currentpageCount = 1; currentpageCount <= reader.NumberOfPages; currentpageCount++)
                    {
                        if (Common.IsMergePDFByRange)
                        {
                            // A null or empty first piece means there is no usable range, and the
                            // whole file is copied.
                            if (mergeByRangeofPage != null && mergeByRangeofPage[0] != "")
                            {
                                for (Int32 startPageIndex = 0; startPageIndex < mergeByRangeofPage.Length; startPageIndex++)
                                {
                                    // Taking the last piece as the end lets a bare "5" serve as
                                    // both bounds, so only page 5 matches.
                                    string[] strPages = mergeByRangeofPage[startPageIndex].Split('-');
                                    Int32 convFirstPage = Convert.ToInt16(strPages[0]);
                                    Int32 convSecondPage = Convert.ToInt16(strPages[strPages.Length - 1]);

                                    // A zero start becomes 1; otherwise a zero end becomes 1.
                                    // "0-3" matches 1..3.
                                    if (convFirstPage == 0)
                                    {
                                        convFirstPage = 1;
                                    }
                                    else if (convSecondPage == 0)
                                    {
                                        convSecondPage = 1;
                                    }
                                    // Reversed bounds are swapped, so "4-2" matches pages 2 to 4.
                                    if (convFirstPage > convSecondPage)
                                    {
                                        int temp = convFirstPage;
                                        convFirstPage = convSecondPage;
                                        convSecondPage = temp;
                                    }
                                    // Both bounds are included. Pages past a range's end simply
                                    // never match it, so no clamping is needed here.
                                    if (currentpageCount <= convSecondPage && currentpageCount >= convFirstPage)
                                    {
                                        page = writer.GetImportedPage(reader, currentpageCount);
                                        writer.AddPage(page);
                                        // Stops testing the remaining ranges once the page is
                                        // copied, so overlapping ranges do not copy it twice.
                                        break;
                                    }


                                }
                            }
                            else
                            {
                                page = writer.GetImportedPage(reader, currentpageCount);
                                writer.AddPage(page);
                            }
                        }
                        else
                        {
                            page = writer.GetImportedPage(reader, currentpageCount);
                            writer.AddPage(page);
                        }

                    }
                    // The file counts as done only after all its pages have been tested.
                    reader.Close();
                    mergeByRangeofPage = null;
                    _rowCount++;
                    m_objScanPresenter.Progress(_rowCount, this.m_objDataTableMerge, _fileCount);
                    try
                    {
                        m_objScanPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception ex)
                    {
                    }

                    m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");

                }

                #region to save attachments
                // All collected attachments go into the merged file here, and the folder is
                // deleted.
                writeAttachment(m_AttachmentSavepath, ref writer);
                #endregion

                try
                {
                    doc.Close();
                }
                catch (Exception ex)
                {
                }

                // Removes the folder if writeAttachment could not delete it.
                if (Directory.Exists(m_AttachmentSavepath))
                {
                    Directory.Delete(m_AttachmentSavepath, true);
                }
                if (fw != null)
                {
                    fw.Close();
                }

                // In demo mode the merged file's path is passed to printSelectedPreviewBates after
                // the stream is closed.
                if (Common.IsDemo)
                {
                    objPDFITextSharp.printSelectedPreviewBates(p_strDestinationPath);
                }


                // The final steps run only when every row was handled.
                if (m_objDataTableMerge.Rows.Count == _rowCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Merge, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        #region If user merge into the existing one directory
                        try
                        {
                            // The replacement and the optional size split are wrapped so that a
                            // failure here still lets the report be written.
                            if (Common.IsMergeIntoExisting)
                            {
                                if (File.Exists(Common.MergeIntoExistingPath))
                                {
                                    // The original is deleted and the merged copy moved into its
                                    // place, so the result keeps the original name.
                                    File.Delete(Common.MergeIntoExistingPath);
                                    File.Move(p_strDestinationPath, Common.MergeIntoExistingPath);
                                    if (Common.IsDemo)
                                    {
                                        objPDFITextSharp.writeWaterMarkToPDF(Common.MergeIntoExistingPath);
                                    }
                                }
                            }
                            #region
                            // Optional size split of the final file. The merged file itself stays,
                            // and the parts are written beside it.
                            if (Common.IsSplitMergedBySize && Common.IsMergeIntoExisting)
                            {
                                splitMergePDFBySize(Common.MergeIntoExistingPath, Common.SplitSize);
                            }
                            else if (Common.IsSplitMergedBySize)
                            {
                                splitMergePDFBySize(p_strDestinationPath, Common.SplitSize);
                            }
                            #endregion
                        }
                        catch (Exception ex)
                        { }
                        #endregion


                        // The report is written to the folder holding the merged output, which is
                        // the existing file's folder when merging into it.
                        Int32 failedFile = m_objDataTableMerge.Rows.Count - _fileCount;
                        m_objExportReport.GetData(p_sourcePath, _fileCount, failedFile, Path.GetDirectoryName(p_strDestinationPath));
                        m_objScanPresenter.UpdatePathOFfile(p_destinationPath, failedFile);

                    }
                }
                else
                {
                    // Not every row was counted. The alert is still shown and leftover attachments
                    // removed, but no report is written.
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Merge, Choice.OK, IconType.Confirmation) == DialogResult.OK)
                    {
                        if (Directory.Exists(m_AttachmentSavepath))
                        {
                            Directory.Delete(m_AttachmentSavepath, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name :" + strFuncName + ex);
            }
        }

        /// <summary>
        /// This method creates the destination directory for merging
        /// </summary>
        /// <param name="p_destinationPath">It is the destination path where process of split/merge occur for without custom settings</param>
        /// <returns>Returns the created path</returns>
        private string createMergeDestination(string p_destinationPath)
        {
            // Same numbering as createDestinationDirctory and the same m_count, so split and merge
            // runs on one instance draw from one counter. With Out present and m_count 2, the
            // result is Out(3) unless that exists too.
            String p_strDestinationPath = p_destinationPath;
            try
            {

                if (!Directory.Exists(p_destinationPath))
                {
                    if (!Common.IsMergeIntoExisting)
                        Directory.CreateDirectory(p_destinationPath);
                }
                else
                {
                    m_count++;
                    while (true)
                    {
                        p_destinationPath = p_destinationPath + "(" + m_count + ")";

                        if (!Directory.Exists(p_destinationPath))
                        {
                            Directory.CreateDirectory(p_destinationPath);
                            break;
                        }
                        else
                        {
                            p_destinationPath = p_strDestinationPath;
                            m_count++;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== createDestinationDirctory" + ex);
            }
            return p_destinationPath;
        }

        /// <summary>
        /// This method builds the path of a split PDF file with running number
        /// </summary>
        /// <param name="p_destinationPath">It is the destination path where process of split/merge occur</param>
        /// <param name="filename">It is the name of the source file</param>
        /// <returns>Returns the Split PDF path</returns>
        private string createSplitDestination(string p_destinationPath, string filename)
        {
            // Builds a free file name from the full source file name, extension included. In
            // normal mode the names are a.pdf.pdf, then a.pdf2.pdf and a.pdf3.pdf; in
            // multiple-page mode every name is numbered, as a.pdf1.pdf, a.pdf2.pdf. Each call
            // restarts at 1 and checks File.Exists until a name is free, so outputs already on
            // disk push the number up.
            string p_strDestinationPath = p_destinationPath + "\\" + filename;
            Int32 i = 0;
            string AddCountstrDestinationPath = p_strDestinationPath;
            try
            {
                i++;
                while (true)
                {
                    // The mode is read from Common on each call.
                    if (Common.IsSplitbyMultiplePageNo)
                    {
                        p_strDestinationPath = p_strDestinationPath + i + ".pdf";
                    }
                    else
                    {
                        // The ternary leaves the first candidate without a number, so the number 1
                        // never appears in normal mode.
                        p_strDestinationPath += (i > 1 ? i.ToString() : "") + ".pdf";
                    }


                    // Only existence is checked. The name is returned, not reserved; the caller
                    // creates the file straight away.
                    if (!File.Exists(p_strDestinationPath))
                    {
                        break;
                    }
                    else
                    {
                        p_strDestinationPath = AddCountstrDestinationPath;
                        i++;
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== createDestinationDirctory" + ex);
            }
            return p_strDestinationPath;
        }

        /// <summary>
        ///  This method merging PDF file by size given by user.
        /// </summary>
        /// <param name="p_outputPdfPath">It the path from PDF is available</param>
        /// <param name="p_splitSize">It is the split size given by user</param>
        private void splitMergePDFBySize(string p_outputPdfPath, string p_splitSize)
        {
            // Cuts a finished merged PDF into parts <name>_0.pdf, <name>_1.pdf and so on in the
            // same folder. A new part starts once the current one reaches p_splitSize megabytes,
            // as in splitBySize. Attachments are pulled into a folder named Attachment beside the
            // file and embedded only into part 0.
            int i = 0;
            PdfReader inputPdf = null;
            iTextSharp.text.Document doc = null;
            PdfCopy writer = null;

            string newFile = p_outputPdfPath;
            try
            {
                PdfImportedPage page;

                // A protected result is opened with Common.ExistingPDFPass. If that fails, the
                // error is only logged and inputPdf stays null.
                if (IsProtected(p_outputPdfPath))
                {
                    try
                    {
                        inputPdf = new PdfReader(p_outputPdfPath, new ASCIIEncoding().GetBytes(Common.ExistingPDFPass));
                    }
                    catch (Exception ex)
                    {
                        string strMessage = "The file :" + p_outputPdfPath + " not proper, hence cannot be added in the list.";

                        m_objLogFile.Error("Class Name : " + ClassName + "Function Name : splitMergePDFBySize()" + strMessage + " === " + ex);

                    }
                }
                else
                {
                    inputPdf = new PdfReader(p_outputPdfPath);
                }

                // Parts are numbered from 0, unlike splitBySize, which starts at 1.
                newFile = Path.GetDirectoryName(p_outputPdfPath) + "\\" + Path.GetFileNameWithoutExtension(p_outputPdfPath) + "_" + i + ".pdf";
                doc = new iTextSharp.text.Document();
                FileStream fw = new FileStream(newFile, FileMode.Create);
                writer = new PdfCopy(doc, fw);
                doc.Open();
                string m_AttachmentSavepath = Path.GetDirectoryName(p_outputPdfPath) + "\\Attachment";
                // Called with the default index 0 and flag false, so for a protected file the
                // password comes from row 0 of the password table, not from ExistingPDFPass.
                if (!Common.IsSkipAttachment)
                    GetAttachments(p_outputPdfPath, m_AttachmentSavepath);
                // The size of the part on disk is tested before each page is copied.
                for (int pageCount = 1; pageCount <= inputPdf.NumberOfPages; pageCount++)
                {
                    if (File.Exists(newFile))
                    {
                        FileInfo fileSize = new FileInfo(newFile);
                        // With p_splitSize "5", a part closes once it holds 5120 KB or more, and
                        // the current page starts the next part.
                        if ((fileSize.Length / 1024) >= ((Convert.ToInt16(p_splitSize)) * 1024))
                        {
                            doc.Close();
                            writer.Close();
                            i++;
                            newFile = Path.GetDirectoryName(p_outputPdfPath) + "\\" + Path.GetFileNameWithoutExtension(p_outputPdfPath) + "_" + i + ".pdf";
                            doc = new iTextSharp.text.Document();
                            fw = new FileStream(newFile, FileMode.Create);
                            writer = new PdfCopy(doc, fw);
                            doc.Open();

                            page = writer.GetImportedPage(inputPdf, pageCount);

                            writer.AddPage(page);
                        }
                        else
                        {




                            page = writer.GetImportedPage(inputPdf, pageCount);


                            writer.AddPage(page);

                            if (!Common.IsSkipAttachment)
                            {
                                // Only part 0 gets attachments. The first call deletes the folder,
                                // so later calls for part 0 embed nothing.
                                if (i == 0)
                                {
                                    writeAttachment(m_AttachmentSavepath, ref writer);
                                }

                            }
                        }
                    }
                }
                // Closes the last part, which the size test never closed.
                doc.Close();
                writer.Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "Function Name : splitMergePDFBySize()" + ex);
            }
        }
        #endregion

        /// <summary>
        /// This method shows exported report.
        /// </summary>
        public void ShowExportreport()
        {
            string strFuncName = "ShowExportreport";
            try
            {
                m_objExportReport.ShowDialog();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strFuncName + ex);
            }
        }

        /// <summary>
        /// Extracts each embedded file of a PDF into p_AttachmentSavepath, creating the folder when
        /// the document has an embedded-files tree. The password comes from Common.ExistingPDFPass
        /// when p_flag is set, and otherwise from password-table row p_index. The reader is opened
        /// before the try, so a failed open throws to the caller.
        /// </summary>
        public void GetAttachments(string p_strSourcepath, string p_AttachmentSavepath, Int32 p_index = 0, bool p_flag = false)
        {
            string strFuncName = "GetAttachments";
            PdfDictionary cat = null;
            PdfDictionary namedict = null;
            PdfDictionary filedict = null;
            PdfDictionary filedesc = null;
            PdfDictionary refdict = null;
            PdfReader reader = null;
            string filename = "";
            string filenameConvention = "";
            PrStream prstream = null;
            // The same protection test as the callers, so the password lookup below runs only for
            // files IsProtected flags.
            if (IsProtected(p_strSourcepath))
            {
                string strPassword = string.Empty;
                if (p_flag)
                    strPassword = Common.ExistingPDFPass;
                else
                    strPassword = m_passwordDT.Rows[p_index].ItemArray[2].ToString();
                reader = new PdfReader(p_strSourcepath, new ASCIIEncoding().GetBytes(strPassword));
            }
            else
            {
                reader = new PdfReader(p_strSourcepath);
            }
            try
            {
                cat = reader.Catalog;

                // Embedded files sit under the catalog's /Names and then /EmbeddedFiles name tree.
                // A document without /Names has nothing to extract.
                namedict = (PdfDictionary)PdfReader.GetPdfObject(cat.Get(PdfName.Names));

                if (namedict != null)
                {
                    filedict = (PdfDictionary)PdfReader.GetPdfObject(namedict.Get(PdfName.Embeddedfiles));

                    if (filedict != null)
                    {
                        // Created only when the embedded-files tree exists, so documents without
                        // attachments leave no folder, unless an earlier call left one.
                        if (!Directory.Exists(p_AttachmentSavepath))
                        {
                            Directory.CreateDirectory(p_AttachmentSavepath);
                        }
                        PdfArray embeddedfilenames = filedict.GetAsArray(PdfName.Names);

                        try
                        {
                            // The /Names array alternates name strings and file-spec dictionaries.
                            // Together with the loop's own step, the extra increment reads only
                            // odd indices, the file specs: with 4 entries it reads indices 1 and
                            // 3.
                            for (int i = 0; i < embeddedfilenames.Size; i++)
                            {
                                i += 1;
                                filedesc = embeddedfilenames.GetAsDict(i);

                                // /EF maps keys such as /F or /UF to the embedded file streams.
                                refdict = filedesc.GetAsDict(PdfName.EF);

                                try
                                {


                                    // Each key of /EF is tried in turn until one is saved.
                                    foreach (PdfName key in refdict.Keys)
                                    {
                                        // Resolves the indirect reference to the stream whose
                                        // bytes are the attachment's content.
                                        prstream = (PrStream)PdfReader.GetPdfObject(refdict.GetAsIndirectObject(key));
                                        filenameConvention = "";
                                        filename = "";

                                        // The name comes from the file-spec entry with the same
                                        // key as the stream, and Path.GetFileName strips any
                                        // folder part it carries.
                                        filename = Path.GetFileName(filedesc.GetAsString(key).ToString());
                                        DirectoryInfo directory = new DirectoryInfo(p_AttachmentSavepath);
                                        System.IO.FileInfo[] files = directory.GetFiles();
                                        // For a name already in the folder, the index of the
                                        // matching file in the folder listing is appended, so a
                                        // second "a.txt" found at position 2 is saved as "a.txt2".
                                        for (int k = 0; k < files.Length; k++)
                                        {
                                            if (files[k].Name.Equals(filename))
                                            {
                                                filename += k;
                                            }
                                        }
                                        filenameConvention = p_AttachmentSavepath + "\\" + filename;
                                        // The trailing separator stops a sibling folder such as
                                        // "Attachments2" from passing the prefix test.
                                        string attachmentFolder = Path.GetFullPath(p_AttachmentSavepath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                        // Keys with no file name, or whose target resolves outside
                                        // the folder, are skipped, and the next key is tried.
                                        if (string.IsNullOrEmpty(filename) || !Path.GetFullPath(filenameConvention).StartsWith(attachmentFolder, StringComparison.OrdinalIgnoreCase))
                                        {
                                            continue;
                                        }
                                        byte[] bytes = PdfReader.GetStreamBytes(prstream);
                                        System.IO.File.WriteAllBytes(filenameConvention, bytes);
                                        // Saves one file per file spec, so /F and /UF do not
                                        // produce two copies of the same attachment.
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    m_objLogFile.Error("Function Name" + strFuncName + ex);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.Error("Function Name" + strFuncName + ex);
                        }
                    }
                }
                // The reader is released only when no exception escaped the steps above; errors
                // inside the loop are logged per entry, and the loop continues with the next.
                reader.Close();
                reader.Dispose();
                reader = null;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strFuncName + ex);
            }
        }


    }

}
