using System;
using CDT.Storage;
using log4net;

namespace ImageConverter
{
    class Model
    {
        IStorageReader m_objIstorageReader;
        private static readonly ILog m_objLogFile = LogManager.GetLogger("Model");

        /// <summary>
        /// Initializes the model with the storage reader whose events it registers.
        /// </summary>
        public Model(IStorageReader p_objStorageReader)
        {
            m_objIstorageReader = p_objStorageReader;
        }

        /// <summary>
        /// EventRegister
        /// </summary>
        public void EventRegister( )
        {
            string strMethodName ="EventRegister";
            try
            {
                // Handlers are added, not replaced, so calling EventRegister twice subscribes each
                // one again and every event reaches it twice.
                m_objIstorageReader.eFileFound += new FileFound(targetfile);
                m_objIstorageReader.eFolderFound += new FolderFound(targetfolder);
            }
            catch (Exception ex)
            {
                // Any exception while subscribing is logged and swallowed, so the caller gets no
                // sign that registration failed.
                m_objLogFile.Error("Function Name" + strMethodName + ex);
            }
        }

        /// <summary>
        /// targets the file.
        /// </summary>
        /// <param name="objsysfile">The object system file.</param>
        public void targetfile(CDT.FileSystemItems.SysFile objsysfile)
        {
        }

        /// <summary>
        /// targets the folder.
        /// </summary>
        /// <param name="objsysfolder">The objsysfolder.</param>
        public void targetfolder(CDT.FileSystemItems.SysFolder objsysfolder)
        {
            // Each folder found makes the reader list that folder's files by its FolderID.
            m_objIstorageReader.GetFolderFiles(objsysfolder.FolderID);
        }
    }
}
