using System;
using System.Data;
using System.IO;


namespace PDF_Merge
{
    /// <summary>
    /// Writes a DataTable to a CSV file: a header row of column names, then one line per row with
    /// values separated by commas.
    /// </summary>
    class ExportInCsv
    {
        static log4net.ILog
          m_objLogFile;

        ///<summary>
        /// Conversion of Data table to CSV file
        ///</summary>
        public static void CreateCSVfile(DataTable dtable, string strFilePath, bool append)
        {
            string m_strMethodName = "CreateCSVfile";
            StreamWriter myWriter = null;
            try
            {
                m_objLogFile = log4net.LogManager.GetLogger("ExportInCsv");
                string m_strCellValue;
                // When append is true, output is added to the end of an existing file and the
                // header row is written again on every call.
                myWriter = new StreamWriter(strFilePath, append);
                //write the column names
                int iColCount = dtable.Columns.Count;

                for (int i = 0; i < iColCount; i++)
                {
                    // Column names are written without any escaping.
                    myWriter.Write(dtable.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        myWriter.Write(",");
                    }
                }
                //render new line
                myWriter.Write(myWriter.NewLine);
                //render rows
                foreach (DataRow drow in dtable.Rows)
                {
                    for (int iRow = 0; iRow < iColCount; iRow++)
                    {
                        // A DBNull cell leaves the field empty, but the separating comma is still
                        // written, so column positions stay aligned.
                        if (!Convert.IsDBNull(drow[iRow]))
                        {
                            m_strCellValue = drow[iRow].ToString();
                            // Commas in a value are replaced rather than quoted; for example "a,b"
                            // is written as "a_b".
                            m_strCellValue = m_strCellValue.Replace(",", "_");
                            // Values containing a quote or a line break are wrapped in quotes with
                            // inner quotes doubled; for example He said "hi" becomes "He said
                            // ""hi""".
                            if (m_strCellValue.IndexOfAny(new char[] { '"', '\r', '\n' }) >= 0)
                                m_strCellValue = "\"" + m_strCellValue.Replace("\"", "\"\"") + "\"";
                            myWriter.Write(m_strCellValue);
                        }
                        if (iRow < iColCount - 1)
                        {
                            myWriter.Write(",");
                        }
                    }
                    myWriter.Write(myWriter.NewLine);
                }
            }
            catch (Exception exx)
            {
                // Errors are only logged, so the caller gets no signal that the file may be
                // incomplete.
                m_objLogFile.Error("Function Name" + m_strMethodName + exx.ToString());
            }
            finally
            {
                // The writer is closed even after an error, which flushes whatever was already
                // written.
                if (myWriter != null)
                    myWriter.Close();
            }

        }
    }
}
