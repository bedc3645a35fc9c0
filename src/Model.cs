using TORTEZA.FileSystemItems;
using TORTEZA.Storage;
using log4net;
using Sys_PDFReader;
using System;
using System.Runtime.CompilerServices;

namespace PDF_Merge
{
    /// <summary>
    /// 
    /// Model Class
    /// 
    /// </summary>
    internal class Model
    {
        private IStorageReader m_objIstorageReader;
        private static ILog m_objLogFile;   //Static Object for Logging Exceptions

        /// <summary>
        /// GetObjectOfReader Method
        /// 
        /// this method will create the object of pdf reader and will pass the parameters to it.
        /// </summary>
        /// <param name="p_sourcePath">path of the source file user wants to scan</param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public void GetObjectOfReader(string p_sourcePath)
        {
            string strFunctionName = "GetObjectOfReader";
            try
            {

                // The static logger is first set here, so EventRegister's catch can log only after
                // this method has run once.
                m_objLogFile = LogManager.GetLogger("Model");
                StorageParams objStorageParams = new StorageParams();
                objStorageParams.FileSystemReaderParams = new FileSystemReaderParams();
                objStorageParams.FileSystemReaderParams.DriveFilePath = p_sourcePath;
                IStorageFactory objPdfReaderFactory = new PDFReaderFactory();
                m_objIstorageReader = objPdfReaderFactory.CreateInstance(objStorageParams);
                // Handlers are attached before Scan so that files and folders the scan reports
                // reach targetfile and targetfolder.
                EventRegister();
                FSReaderScanParams scanParams = new FSReaderScanParams();
                // The source path serves both as the drive path to read and as the temporary
                // storage path for the scan.
                scanParams.TmpStoragePath = p_sourcePath;
                m_objIstorageReader.Scan(scanParams);

            }
            catch (Exception exc)
            {
                // Failures are logged and not rethrown, so the caller gets no signal that creating
                // the reader or scanning failed.
                m_objLogFile.Error("Function Name" + strFunctionName + exc);
            }

        }

        /// <summary>
        /// EventRegister 
        /// this method will register the events from pdf reader
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EventRegister()
        {
            string strFunctionName = "EventRegister";
            try
            {
                // Each call adds another handler, so calling this twice makes every file and
                // folder event run twice.
                m_objIstorageReader.eFileFound += new FileFound(targetfile);
                m_objIstorageReader.eFolderFound += new FolderFound(targetfolder);
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + exc);
            }
        }

        /// <summary>
        /// targetfile 
        /// this method will catch the event of files found
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void targetfile(SysFile objsysfile)
        {


        }

        /// <summary>
        /// targetfolder 
        /// this method will catch the event of folder found and will pass the folder id to pdf reader for getting files inside it
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void targetfolder(SysFolder objsysfolder)
        {
            // Each folder the reader reports is handed back by its id so that its contents are
            // requested as well.
            m_objIstorageReader.GetFolderFiles(objsysfolder.FolderID);

        }

        

    }



}
