/*
 * Builds a two-column DataTable of image file paths and their sizes in kilobytes and hands it to
 * the Scan_Presenter view for its gv_Files grid. Rows arrive by two paths: DisplayFoldersGridView
 * scans a folder tree, and LoadNewFilePath lets the user pick files in a dialog and feeds each one
 * through DisplayFiles. Both paths record the added paths in a local list and in the shared
 * Common.f_lstFileName, which checkFileAlreadyAdded searches for duplicates. AddColumsInGridView
 * must run before any row is added, because rows are filled by column index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace ImageConverter
{
    class ScanPresenter
    {
        /// <summary>
        /// The view whose grid, buttons and DOChange and getDatatable callbacks receive the table.
        /// </summary>
        Scan_Presenter m_objScanPresenter;
        /// <summary>
        /// A single table reused for all additions and removals; its columns are added once by
        /// AddColumsInGridView.
        /// </summary>
        DataTable m_objDataTable;
        DataColumn m_objDataColumn;
        /// <summary>
        /// Paths added by this instance; it is replaced with a new empty list whenever
        /// Common.IsRemove or Common.IsBack is set.
        /// </summary>
        List<string> f_lstFileName;
        private MainForm _mainForm;
        string m_folderPath;
        /// <summary>
        /// Holds the single file that LoadNewFilePath passes to DisplayFiles; a new list is created
        /// for each selected file.
        /// </summary>
        List<string> m_filePath;

        private static ILog m_objLogFile;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanPresenter"/> class.
        /// </summary>
        /// <param name="p_objScanPresenter">The p_obj scan presenter.</param>
        public ScanPresenter(Scan_Presenter p_objScanPresenter)
        {
            m_objScanPresenter = p_objScanPresenter;
            m_objDataTable = new DataTable();
            m_objLogFile = LogManager.GetLogger("ScanPresenter");
            f_lstFileName = new List<string>();
        }


        /// <summary>
        /// adds the colums in grid view.
        /// </summary>
        public void AddColumsInGridView()
        {
            string strMethodName = "AddColumsInGridView";
            try
            {
                // Column 0 holds the full path and column 1 the size; both are read-only, so their
                // values can't be edited through the grid.
                m_objDataColumn = new DataColumn("Selected File(s)", typeof(String));
                m_objDataColumn.ReadOnly = true;
                m_objDataTable.Columns.Add(m_objDataColumn);

                m_objDataColumn = new DataColumn("Size (KB)", typeof(int));
                m_objDataColumn.ReadOnly = true;
                m_objDataTable.Columns.Add(m_objDataColumn);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMethodName + ex);
            }
        }

        /// <summary>
        /// Returns true when p_File equals an entry in the shared Common.f_lstFileName, compared as
        /// exact, case-sensitive strings. The shared list is searched only when this instance's
        /// table already has rows, so with an empty table the result is false.
        /// </summary>
        public bool checkFileAlreadyAdded(string p_File)
        {
            bool retValue = false;
            if (m_objDataTable.Rows.Count != 0)
            {
                foreach (string sFileName in Common.f_lstFileName)
                {
                    if (sFileName == p_File)
                    {
                        retValue = true;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// sets the columns width.
        /// </summary>
        public void SetColumnsWidth()
        {
            try
            {
                // Change Width for each column as per the requirement
                DataGridViewColumnCollection colCollect = m_objScanPresenter.gv_Files.Columns;
                // Widths are in pixels, and indexes 0 and 1 assume that the two columns from
                // AddColumsInGridView are already bound; any exception here, such as a missing
                // column, is discarded without logging.
                colCollect[0].Width = 650;
                colCollect[1].Width = 120;
                // Prevent to sort grid view
                m_objScanPresenter.gv_Files.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                m_objScanPresenter.gv_Files.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists every image file under p_folderPath, subfolders included, as rows, skipping paths
        /// that are already listed, then passes the table to the view through DOChange even if the
        /// scan failed partway.
        /// </summary>
        public void DisplayFoldersGridView(string p_folderPath)
        {
            bool isAlreadyListed = false;
            string strMethodName = "DisplayFoldersGridView";

            try
            {
                // After a remove or back action the local path list starts over and both flags are
                // cleared, while the table and the shared list keep their contents.
                if (Common.IsRemove || Common.IsBack)
                {
                    Common.IsRemove = false;
                    Common.IsBack = false;
                    f_lstFileName = new List<string>();
                }
                try
                {
                    try
                    {
                        // Extensions are matched by substring against this text after
                        // lower-casing, so a file named photo.JPG is taken because ".jpg" appears
                        // in it.
                        string filter = "*.png,*.jpg,*.jpeg,*.ccitt,*.gif,*.tiff,*.bmp,*.emf,*.exif,*.icon,*.wmf,*.memorybmp,*.jfif";
                        // This counts every file in the tree, not only images: IsEmpty becomes
                        // false when there are none and true otherwise.
                        if (Directory.GetFiles(p_folderPath, "*.*", SearchOption.AllDirectories).Length == 0)
                        {
                            Common.IsEmpty = false;
                        }
                        else
                        {
                            Common.IsEmpty = true;
                        }

                        // Files without an extension are excluded by the length test before the
                        // substring check runs.
                        foreach (string filename in Directory.GetFiles(p_folderPath, "*.*", SearchOption.AllDirectories).Where(s => Path.GetExtension(s).Length > 0 && filter.Contains(Path.GetExtension(s).ToLower())))
                        {
                            DataRow row;
                            if (m_objDataTable.Rows.Count != 0)
                            {
                                // isAlreadyListed keeps only the result for the last file checked,
                                // and that value decides whether IsDublicate is set after the
                                // loop.
                                isAlreadyListed = checkFileAlreadyAdded(filename);

                                if (isAlreadyListed)
                                {
                                    continue;
                                }
                            }

                            row = m_objDataTable.NewRow();
                            row[0] = filename;
                            // Size is in whole kilobytes by integer division, so a 5,000-byte file
                            // shows 4 and any file under 1,024 bytes shows 0.
                            row[1] = new FileInfo(filename).Length / 1024;
                            m_objDataTable.Rows.Add(row);
                            f_lstFileName.Add(filename);
                            Common.f_lstFileName.Add(filename);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure inside the scan, such as an unreadable folder, is logged here,
                        // and the rows added before it still reach the view.
                        m_objLogFile.Error("Function Name" + strMethodName + ex);
                    }
                    m_objScanPresenter.DOChange(m_objDataTable);
                }
                catch (Exception exx)
                {
                    m_objLogFile.Error("Function Name" + strMethodName + exx);
                }
                if (isAlreadyListed)
                {
                    Common.IsDublicate = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMethodName + ex);
            }
        }

        /// <summary>
        /// Shows a multi-select open dialog and sends each chosen file with a supported extension
        /// through DisplayFiles one at a time, enabling the remove, move and merge buttons after
        /// each accepted file; Cancel leaves everything unchanged.
        /// </summary>
        public void LoadNewFilePath()
        {
            try
            {
                OpenFileDialog filedialog = new OpenFileDialog();
                filedialog.AddExtension = true;
                filedialog.CheckFileExists = true;
                filedialog.CheckPathExists = true;
                filedialog.DefaultExt = "*.png";
                filedialog.Multiselect = true;
                filedialog.Filter = @"Image files (*.jpe, *.jpg, *.jpeg, *.gif, *.png, *.bmp, *.icon, *.tiff,  *.emf, *.exif, *.wmf, *.memorybmp, *.jfif, *.ico,*.ccitt, *.tga) | *.jpe; *.jpg; *.jpeg; *.gif; *.png; *.bmp; *.icon; *.tiff; *.emf; *.exif; *.wmf; *.memorybmp; *.jfif; *.ico; *.ccitt; *.tga; |(*.jpg, *.jpeg, *.jpe) | *.jpg; *.jpeg; *.jpe; | (*.gif, *.jfif) | *.gif; *.jfif; | (*.bmp)|*.bmp; | (*.png)|*.png; | (*.tiff)|*.tiff; | (*.tga)|*.tga; | (*.pcx)|*.pcx; | (*.ico)|*.ico; | (*.ccitt)|*.ccitt; | (*.emf)|*.emf; | (*.exif)|*.exif; | (*.wmf)|*.wmf; | (*.memorybmp)|*.memorybmp";
                if (filedialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                foreach (string file in filedialog.FileNames)
                {
                    m_filePath = new List<string>();
                    // The lower-cased extension is tested as a substring of the dialog's filter
                    // text, so any extension that appears in that text passes.
                    if (!filedialog.Filter.Contains(Path.GetExtension(file).ToLower()))
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Path.GetExtension(file) + " file type is not supported.", SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Warning);
                        // An unsupported file ends the method only when it was the sole selection;
                        // with several files the loop goes on to the next one.
                        if (filedialog.FileNames.Length <= 1)
                        {
                            return;
                        }
                    }
                    else
                    {
                        m_filePath.Add(file);
                        DisplayFiles();
                        m_objScanPresenter.btn_Remove.Enabled = true;
                        m_objScanPresenter.btn_removeall.Enabled = true;
                        m_objScanPresenter.sysButton_moveup.Enabled = true;
                        m_objScanPresenter.sysButton_movedown.Enabled = true;
                        m_objScanPresenter.btn_merge.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: ScanPresenter  == Function Name : sysButtonbrowse_Click()" + ex);
            }
        }

        /// <summary>
        /// displays the files.
        /// </summary>
        public void DisplayFiles()
        {
            // Adds the paths in m_filePath as rows, rebinding gv_Files and calling getDatatable
            // after each one. isAlreadyListed is not reset between paths, but LoadNewFilePath
            // supplies one path per call.
            bool isAlreadyListed = false;
            string strMethodName = "DisplayFiles";
            try
            {
                if (Common.IsRemove || Common.IsBack)
                {
                    Common.IsRemove = false;
                    Common.IsBack = false;
                    f_lstFileName = new List<string>();
                }
                foreach (string file in m_filePath)
                {
                    FileInfo objFile = new FileInfo(file);

                    if (m_objDataTable.Rows.Count != 0)
                    {
                        isAlreadyListed = checkFileAlreadyAdded(objFile.FullName);
                    }

                    if (!isAlreadyListed)
                    {
                        DataRow row = m_objDataTable.NewRow();
                        row[0] = objFile.FullName;
                        f_lstFileName.Add(objFile.FullName);
                        Common.f_lstFileName.Add(objFile.FullName);
                        row[1] = objFile.Length / 1024;
                        m_objDataTable.Rows.Add(row);
                        m_objScanPresenter.gv_Files.DataSource = m_objDataTable;
                        m_objScanPresenter.getDatatable(m_objDataTable);
                    }
                    // On a duplicate a warning is shown and the method returns, so the remaining
                    // paths in m_filePath are skipped; LoadNewFilePath still moves on to its next
                    // file.
                    if (isAlreadyListed)
                    {
                        string strMsg = "The pdf file is already added in the list.";
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, strMsg, SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Warning);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMethodName + ex);
            }
        }

        /// <summary>
        /// Deletes selected rows in data tables.
        /// </summary>
        public void Remove_Selected_Files(int p_rowIndex)
        {
            string FunctionName = "btn_Remove_Click";
            try
            {
                // Works in two passes: first it collects the column 0 path of the row at
                // p_rowIndex, then it deletes every row whose path equals it and drops that path
                // from both lists. If the table has rows but none is at p_rowIndex, reading
                // strArray[0] throws, the inner catch logs it, and no row is removed.
                int count = m_objDataTable.Rows.Count;
                ArrayList strArray = new ArrayList();
                int Repeat = 0;
                try
                {
                    for (int i = 0; i < count; i++)
                    {
                        if (i.Equals(p_rowIndex))
                        {
                            strArray.Add(m_objDataTable.Rows[i].ItemArray[0]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + FunctionName + ex);
                }
                try
                {
                    // Repeat stays 0, so only the one collected path is compared, and List.Remove
                    // drops only its first matching entry from each list.
                    for (int i = 0; i < m_objDataTable.Rows.Count; i++)
                    {
                        if (m_objDataTable.Rows[i].ItemArray[0].Equals(strArray[Repeat]))
                        {
                            m_objDataTable.Rows[i].Delete();
                            f_lstFileName.Remove(strArray[Repeat].ToString());
                            Common.f_lstFileName.Remove(strArray[Repeat].ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + FunctionName + ex);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + FunctionName + ex);
            }
        }
    }
}
