// Stand-in for CDT, the maker's storage library: declarations only, for Model, which nothing starts.
namespace CDT.FileSystemItems
{
    public class SysFile { }

    public class SysFolder
    {
        public string FolderID { get; set; }
    }
}

namespace CDT.Storage
{
    using CDT.FileSystemItems;

    public delegate void FileFound(SysFile p_objFile);

    public delegate void FolderFound(SysFolder p_objFolder);

    public interface IStorageReader
    {
        event FileFound eFileFound;
        event FolderFound eFolderFound;
        void GetFolderFiles(string p_strFolderID);
    }
}
