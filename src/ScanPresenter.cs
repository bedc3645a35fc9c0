/*
 * Builds and manages the file list of the scan view. A DataTable with path, size in KB and
 * password columns is bound to the view's grid. Files reach it from a recursive folder search or
 * from an open-file dialog, and both routes skip paths already listed by checking a separate list
 * of names. Each listed file is then opened with Aspose: files that fail to open are marked for a
 * password and added to the view's protected list. Shared Common flags reset the name list after
 * remove or back actions, and a stop flag ends a folder scan early. Other methods remove a row and
 * show a stopped run's summary and message.
 */
using iTextSharp.text.pdf;
using log4net;
using SysFramework.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Aspose.Pdf;

namespace PDF_Merge
{
    /// <summary>
    /// 
    /// ScanPresenter Class
    /// 
    /// Works as the controller for the scan view.
    /// </summary>
    class ScanPresenter
    {
        Scan_Presenter m_objScanPresenter;
        /// <summary>
        /// Backing table for gv_Files. The add and remove methods keep its rows in step with
        /// f_lstFileName.
        /// </summary>
        DataTable m_objDataTable;
        DataColumn m_objDataColumn;
        /// <summary>
        /// Paths currently listed, used for the duplicate check. It is replaced with an empty list
        /// when Common.IsRemove or Common.IsBack is set.
        /// </summary>
        List<string> f_lstFileName;
        MainForm _mainForm;
        string m_folderPath;
        /// <summary>
        /// Files to add in one DisplayFiles call; LoadNewFilePath sets it to a single path for each
        /// selected file.
        /// </summary>
        List<string> m_filePath;


        private static ILog m_objLogFile;   //Static Object for Logging Exceptions

        /// <summary>
        /// Static, so every ScanPresenter shares it. It is cleared before each row check, so it
        /// holds only the path of the row being examined.
        /// </summary>
        public static Dictionary<string, bool> AddedFile = new Dictionary<string, bool>();
        /// <summary>
        /// Maps each file from the last folder scan to its path below the scanned folder, prefixed
        /// with that folder's own name. It is cleared at the start of each scan.
        /// </summary>
        public static Dictionary<string, string> AddedFolderMap = new Dictionary<string, string>();

        /// <summary>
        /// Each scanned folder is appended, and nothing in this class removes entries, so the same
        /// folder can appear more than once.
        /// </summary>
        public static List<string> Parentfolders = new List<string>();

        /// <summary>
        /// Constructor of ScanPresenter Class that assigns default values
        /// </summary>
        /// <param name="p_objScanPresenter">object of Scan_Presenter Interface</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScanPresenter(Scan_Presenter p_objScanPresenter)
        {

            m_objScanPresenter = p_objScanPresenter;
            m_objDataTable = new DataTable();
            // The columns must exist before any row is added, so they are created as soon as the
            // table is.
            AddColumsInGridView();
            m_objLogFile = LogManager.GetLogger("ScanPresenter");
            f_lstFileName = new List<string>();
        }

        /// <summary>
        /// AddColumsInGridView
        /// 
        /// Method to add columns in the datagridview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddColumsInGridView()
        {
            string strFunctionName = "AddColumsInGridView";
            try
            {
                // Other methods address the path, size and password cells as indexes 0, 1 and 2,
                // so this order must hold. Only the password column stays editable.
                m_objDataTable.Columns.Add("Selected File(s)", typeof(string)).ReadOnly = true;
                m_objDataTable.Columns.Add("Size (KB)", typeof(int)).ReadOnly = true;
                m_objDataTable.Columns.Add("Password");
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + exc);
            }
        }

        /// <summary>
        /// checkFileAlreadyAdded
        /// 
        /// Checks if the file is already in the list
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool checkFileAlreadyAdded(string p_File)
        {
            bool blnFlag = false;
            // With an empty table nothing counts as a duplicate, even if f_lstFileName still holds
            // entries.
            if (m_objDataTable.Rows.Count != 0)
            {
                // The comparison is ordinal and case-sensitive, so the same path written with
                // different casing counts as new.
                foreach (string item in f_lstFileName)
                {
                    if (item == p_File)
                    {
                        blnFlag = true;
                    }
                }
            } return blnFlag;

        }

        /// <summary>
        /// SetColumnsWidth Method
        /// 
        /// this method sets the size of columns and sorting
        /// 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetColumnsWidth()
        {
            DataGridViewColumnCollection p_dgvc = m_objScanPresenter.gv_Files.Columns;
            // The indexes follow the column order set in AddColumsInGridView. The grid must
            // already be bound to the table, or these lookups fail.
            p_dgvc[0].Width = 450;
            p_dgvc[1].Width = 150;
            p_dgvc[2].Width = 155;

            m_objScanPresenter.gv_Files.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            m_objScanPresenter.gv_Files.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            m_objScanPresenter.gv_Files.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        /// <summary>
        /// IsProtected Method
        /// 
        /// this method checks if the pdf file is password protected or not
        /// 
        /// </summary>
        /// <param name="p_pdfPath">p_pdfPath is the path of the file</param>
        /// <returns> returns false if file isnt protected and returns true if file is protected</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsProtected(String p_pdfPath)
        {
            try
            {
                // Any exception while opening, not only a password error, makes the method return
                // true.
                PdfReader reader = new PdfReader(p_pdfPath);
                reader.Close();
                return false;
            }

            catch (Exception e)
            {
                return true;
            }
        }

        /// <summary>
        /// DisplayFoldersGridView 
        /// 
        /// Method to display the files in the grid view from the folders
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayFoldersGridView(string p_folderPath)
        {
            AddedFolderMap.Clear();

            Document doc = null;
            bool Add = false;
            string strFunctionName = "DisplayFoldersGridView";

            try
            {
                // After a remove or back action the name list starts empty while the table rows
                // stay. The duplicate check that follows therefore sees only paths added since the
                // reset.
                if (Common.IsRemove || Common.IsBack)
                {
                    Common.IsRemove = Common.IsBack  = false;
                    f_lstFileName = new List<string>();
                }
                try
                {
                    string[] arrfilepath = null;

                    try
                    {
                        // Searches every subfolder. If the folder cannot be read, this throws, the
                        // catch below logs it, and the grid is still rebound to the table as it
                        // was.
                        arrfilepath = Directory.GetFiles(p_folderPath, "*.pdf", System.IO.SearchOption.AllDirectories);
                        Parentfolders.Add(p_folderPath);
                        if (arrfilepath.Length != 0)
                        {
                            // IsEmpty becomes true when at least one PDF is found; it is not set
                            // back when none are.
                            Common.IsEmpty = true;
                        }
                        foreach (string strFilePath in arrfilepath)
                        {
                            // Stopping ends the loop early. Rows added so far stay and are still
                            // bound to the grid below.
                            if (Common.ScanningStop)
                            {
                                break;
                            }
                            if (m_objDataTable.Rows.Count != 0)
                            {
                                Add = checkFileAlreadyAdded(strFilePath);
                                if (Add)
                                {
                                    continue;
                                }
                            }
                            DataRow objDR = m_objDataTable.NewRow();
                            objDR[0] = strFilePath;
                            // Integer division truncates: a file of 1,500 bytes shows 1 KB, and
                            // any file under 1,024 bytes shows 0.
                            objDR[1] = (int)((new FileInfo(strFilePath)).Length / 1024);
                            m_objDataTable.Rows.Add(objDR);
                            f_lstFileName.Add(strFilePath);

                            if (!AddedFolderMap.ContainsKey(strFilePath))
                            {
                                // For folder C:\Docs and file C:\Docs\A\x.pdf, this joins \Docs
                                // and \A\x.pdf into \Docs\A\x.pdf.
                                AddedFolderMap.Add(strFilePath, p_folderPath.Substring(p_folderPath.LastIndexOf(Path.DirectorySeparatorChar)) + strFilePath.Substring(p_folderPath.Length));
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        m_objLogFile.Error("Function Name" + strFunctionName + e);
                    }

                    // Rebinds the grid to the whole table, so the loop below rechecks every listed
                    // row, including rows added by earlier calls.
                    m_objScanPresenter.DOChange(m_objDataTable);
                    foreach (DataGridViewRow prow in m_objScanPresenter.gv_Files.Rows)
                    {
                        AddedFile.Clear();
                        AddedFile.Add(prow.Cells[0].Value.ToString(), true);

                        try
                        {
                            // Opening the file with Aspose serves as the protection test. A throw
                            // leaves doc null, because doc is reset after each successful open,
                            // and the row is then treated as protected.
                            doc = new Document(prow.Cells[0].Value.ToString());
                           
                        }
                        catch (Exception e)
                        {

                        }
                        if (doc == null)
                        {
                            // Gray placeholder text in the editable password cell prompts for a
                            // password, and the path is recorded in the view's protected list.
                            prow.Cells[2].Value = "Enter Password";
                            prow.Cells[2].Style.ForeColor = System.Drawing.Color.DimGray;
                            m_objScanPresenter.ProtectedFiles.Add(prow.Cells[0].Value.ToString());

                            if (Common.ScanningStop)
                            {
                                // A stop during the check returns at once, so rows after this one
                                // keep their current password cell state.
                                return;
                            }
                        }
                        else
                        {
                            doc.Dispose();
                            doc = null;
                            // The password cell of an openable file is made read-only, so no
                            // password can be typed for it.
                            prow.Cells[2].ReadOnly = true;
                        }


                        if (Common.ScanningStop)
                        {
                            return;
                        }

                    }


                }
                catch (Exception e)
                {
                    m_objLogFile.Error("Function Name" + strFunctionName + e);
                }
                // Add holds only the result for the last file checked, so IsDublicate is raised
                // only when that file was a duplicate.
                if (Add)
                {
                    Common.IsDublicate = true;
                }




            }
            catch (Exception e)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + e);
            }
        }


        /// <summary>
        /// LoadNewFilePath
        /// 
        /// Method to select new files to add in the gridview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadNewFilePath()
        {
            string strFunctionName = "LoadNewFilePath";
            try
            {
                Document doc = null;
                // The dialog result is not checked. A cancelled dialog leaves FileNames empty, so
                // no file is added, but the row check below still runs.
                OpenFileDialog p_FileDialog = new OpenFileDialog();
                p_FileDialog.Multiselect = true;
                p_FileDialog.Filter = "PDF File(.pdf)|*.pdf";
                p_FileDialog.ShowDialog();

                foreach (var item in p_FileDialog.FileNames)
                {
                    // Each selected file goes to DisplayFiles separately. A duplicate therefore
                    // shows its own alert and does not stop the other selected files from being
                    // added.
                    m_filePath = new List<string>();
                    m_filePath.Add(item);

                    DisplayFiles();

                    m_objScanPresenter.btn_browse.Enabled = m_objScanPresenter.btn_Remove.Enabled = m_objScanPresenter.btn_removeall.Enabled = true;
                }


                // Every row, not only the new ones, is opened again, so each call rechecks the
                // whole list in the same way as the folder scan.
                foreach (DataGridViewRow prow in m_objScanPresenter.gv_Files.Rows)
                {

                    try
                    {
                        doc = new Document(prow.Cells[0].Value.ToString());

                    }
                    catch (Exception e)
                    {

                    }
                    if (doc == null)
                    {
                        prow.Cells[2].Value = "Enter Password";
                        prow.Cells[2].Style.ForeColor = System.Drawing.Color.DimGray;
                        m_objScanPresenter.ProtectedFiles.Add(prow.Cells[0].Value.ToString());


                    }
                    else
                    {
                        doc.Dispose();
                        doc = null;
                        prow.Cells[2].ReadOnly = true;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + e);
            }
        }

        /// <summary>
        /// Method to display the files in datagridview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayFiles()
        {
            bool Add = false;
            string strFunctionName = "DisplayFiles";

            try
            {
                if (Common.IsRemove ||  Common.IsBack)
                {
                    Common.IsRemove = Common.IsBack = false;
                    f_lstFileName = new List<string>();
                }
                foreach (var strFilePath in m_filePath)
                {
                    
                    FileInfo objFileInfo = new FileInfo(strFilePath);
                    // With an empty table Add stays false, since no earlier path can match.
                    if (m_objDataTable.Rows.Count != 0)
                    {
                        Add = checkFileAlreadyAdded(objFileInfo.FullName);
                    }

                    if (!Add)
                    {

                        DataRow objDR = m_objDataTable.NewRow();
                        objDR[0] = objFileInfo.FullName;
                        f_lstFileName.Add(objFileInfo.FullName);
                        // Truncates to whole KB, as in the folder scan: 2,047 bytes gives 1.
                        objDR[1] = ((objFileInfo.Length) / 1024);
                        m_objDataTable.Rows.Add(objDR);
                        // Rebinding after each added row keeps the grid current, and getDatatable
                        // passes the same table to the view.
                        m_objScanPresenter.gv_Files.DataSource = m_objDataTable;
                        m_objScanPresenter.getDatatable(m_objDataTable);
                    }


                    // A duplicate shows an error and returns, so no later path in m_filePath is
                    // added. LoadNewFilePath passes only one path at a time.
                    if (Add)
                    {
                        string p_strMsg = "The pdf file is already added in the list.";
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, p_strMsg, Choice.OK, IconType.Error);
                        return;
                    }

                }




            }
            catch (Exception e)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + e);
            }



        }

        /// <summary>
        /// Method to remove the selected files from the list
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove_Selected_Files(int p_rowIndex)
        {
            string strFunctionName = "btn_Remove_Click";
            try
            {
               
                // The first loop copies the path found at p_rowIndex. The second loop deletes the
                // rows holding that path and drops the path from the name list.
                int intRowCnt = m_objDataTable.Rows.Count;
                ArrayList objArrList = new ArrayList();
                int intCount = 0;
                try
                {
                    for (int intRowInDT = 0; intRowInDT < intRowCnt; intRowInDT++)
                    {
                        if (intRowInDT.Equals(p_rowIndex))
                        {
                            objArrList.Add(m_objDataTable.Rows[intRowInDT].ItemArray[0]);
                        }
                    }
                }
                catch (Exception e)
                {
                    m_objLogFile.Error("Function Name" + strFunctionName + e);
                }
                try
                {
                    for (int intRowNumber = 0; intRowNumber < m_objDataTable.Rows.Count; intRowNumber++)
                    {
                        // If p_rowIndex matched no row, objArrList is empty, indexing it throws,
                        // and the catch logs the error without changing the table.
                        if (m_objDataTable.Rows[intRowNumber].ItemArray[0].Equals(objArrList[intCount]))
                        {
                            m_objDataTable.Rows[intRowNumber].Delete();
                            f_lstFileName.Remove(objArrList[intCount].ToString());
                        }
                    }
                }
                catch (Exception e)
                {
                    m_objLogFile.Error("Function Name" + strFunctionName + e);
                }





            }
            catch (Exception e)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + e);
            }
        }

        /// <summary>
        /// BindDataTable
        /// 
        /// Shows the run's files on the summary grid, the files not done marked as stopped
        /// </summary>
        /// <param name="p_objDataTable">the run's files with their status</param>
        /// <param name="p_index">index of the file the run stopped at</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindDataTable(DataTable p_objDataTable, int p_index)
        {
            string strFunctionName = "BindDataTable";
            try
            {
                // Any row whose third column is empty or in progress is set to the stopped status.
                // The table passed in is changed in place and then bound.
                foreach (DataRow objRow in p_objDataTable.Rows)
                {
                    string strStatus = objRow[2].ToString();
                    if (strStatus == string.Empty || strStatus == Common.Inprogress)
                    {
                        objRow[2] = Common.Stopped;
                    }
                }
                m_objScanPresenter.gv_showgrid.DataSource = p_objDataTable;
                m_objScanPresenter.gv_showgrid.Refresh();
            }
            catch (Exception e)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + e);
            }
        }

        /// <summary>
        /// ShowSucessMessage
        /// 
        /// Tells the user where the stopped run ended
        /// </summary>
        /// <param name="p_index">index of the file the run stopped at</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowSucessMessage(int p_index)
        {
            string strFunctionName = "ShowSucessMessage";
            try
            {
                // p_index counts from zero while the message counts from one: index 4 with 10 rows
                // reads "file 5 of 10". The total comes from the summary grid, which BindDataTable
                // fills.
                string p_strMsg = "The process has been stopped at file " + (p_index + 1) + " of " + m_objScanPresenter.gv_showgrid.Rows.Count + ".";
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, p_strMsg, Choice.OK, IconType.Information);
            }
            catch (Exception e)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + e);
            }
        }
    }

}
