// Stand-in for the maker's TORTEZA storage reader and Sys_PDFReader (not served), used by Model:
// a reader that walks a folder, raising an event for each folder and for each PDF file in it.
using System.IO;
using TORTEZA.FileSystemItems;
using TORTEZA.Storage;

namespace TORTEZA.FileSystemItems
{
    public class SysFile
    {
        public string FilePath;
    }

    public class SysFolder
    {
        public string FolderID;
    }
}

namespace TORTEZA.Storage
{
    public delegate void FileFound(SysFile p_objFile);

    public delegate void FolderFound(SysFolder p_objFolder);

    public class FileSystemReaderParams
    {
        public string DriveFilePath;
    }

    public class StorageParams
    {
        public FileSystemReaderParams FileSystemReaderParams;
    }

    public class FSReaderScanParams
    {
        public string TmpStoragePath;
    }

    public interface IStorageReader
    {
        event FileFound eFileFound;
        event FolderFound eFolderFound;
        void Scan(FSReaderScanParams p_objScanParams);
        void GetFolderFiles(string p_strFolderID);
    }

    public interface IStorageFactory
    {
        IStorageReader CreateInstance(StorageParams p_objParams);
    }
}

namespace Sys_PDFReader
{
    public class PDFReaderFactory : IStorageFactory
    {
        public IStorageReader CreateInstance(StorageParams p_objParams)
        {
            return new PDFReader(p_objParams.FileSystemReaderParams.DriveFilePath);
        }
    }

    internal class PDFReader : IStorageReader
    {
        private readonly string m_strRootPath;

        public event FileFound eFileFound;
        public event FolderFound eFolderFound;

        public PDFReader(string p_strRootPath)
        {
            m_strRootPath = p_strRootPath;
        }

        /// <summary>
        /// Raises eFolderFound for the folder and every folder below it
        /// </summary>
        public void Scan(FSReaderScanParams p_objScanParams)
        {
            string strRoot = string.IsNullOrEmpty(p_objScanParams.TmpStoragePath) ? m_strRootPath : p_objScanParams.TmpStoragePath;
            eFolderFound?.Invoke(new SysFolder { FolderID = strRoot });
            foreach (string strFolder in Directory.GetDirectories(strRoot, "*", SearchOption.AllDirectories))
                eFolderFound?.Invoke(new SysFolder { FolderID = strFolder });
        }

        /// <summary>
        /// Raises eFileFound for every PDF file directly in the folder
        /// </summary>
        public void GetFolderFiles(string p_strFolderID)
        {
            foreach (string strFile in Directory.GetFiles(p_strFolderID, "*.pdf"))
                eFileFound?.Invoke(new SysFile { FilePath = strFile });
        }
    }
}
