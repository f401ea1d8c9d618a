/*
 * Converts a list of image files into PDF, DOC, DOCX, HTML or Base64 text output, either one
 * output per image or one combined document with several images laid out per page. DisplayGrid
 * copies the chosen files into a table that backs the presenter's grid. ConvertImages later reads
 * that table, checks disk space, creates a uniquely named output folder and walks the files,
 * updating each row's status and the progress bar as it goes. The run's options and the
 * page-layout cursor live in static members of Common, so they are shared across calls and are
 * reset at the start of each run. PDFs built from images then go through setDemoAndPrint, which
 * applies margins, page size, demo stamping, printing and passwords by saving and reopening the
 * file several times.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using log4net;
using SysFramework.Tools;
using Aspose.Pdf.Facades;
using Aspose.Pdf;
using Aspose.Pdf.Text;
using System.Reflection;

using ExportModule;
using CDT.FileSystemItems;
using System.Drawing;
using ImageConverter.Classes;


namespace ImageConverter
{
    /// <summary>
    /// Holds the state of one conversion run: the grid's backing table, the presenters whose
    /// controls it updates, and counters that pick unique folder and file names. Call the public
    /// methods in order. DisplayGrid fills m_objDataTableMerge, and ConvertImages and
    /// ProccessProgessBar then read it.
    /// </summary>
    class MergeProcess
    {
        DecryptPassword obj_DecryptPassword;
        /// <summary>
        /// Backing table for the grid, with three columns: file path, size in KB and status.
        /// AddColumsInGridView rebuilds it and DisplayGrid fills it. It is the only source of the
        /// file list that ConvertImages converts, so row i here is file i in the run.
        /// </summary>
        System.Data.DataTable m_objDataTableMerge;
        MergeProcessPresenter m_objMergeProcessPresenter;
        Scan_Presenter m_objScanPresenter;
        /// <summary>
        /// Suffix counter for createDestinationDirctory. It is a field rather than a local, so it
        /// keeps growing across runs of the same instance and later folders start from a higher
        /// number.
        /// </summary>
        int m_count;
        /// <summary>
        /// Suffix counter for changeOutputPDFName. It is set back to 1 at the start of each call,
        /// so unlike m_count it does not carry over from one output file to the next.
        /// </summary>
        int m_PDFfilecount;

        /// <summary>
        /// Static, so every instance shares it; each constructor reassigns it to the logger with
        /// the same name.
        /// </summary>
        private static ILog m_objLogFile;
        ExportReport m_objExportReport;

        string ClassName = "MergeProcess";
        /// <summary>
        /// Keeps a reference to the table last passed to DisplayGrid, including any rows beyond the
        /// demo limit of five that were not copied into the grid.
        /// </summary>
        System.Data.DataTable m_passwordDT;

        object obj_LDBookMarkes = new object();

        /// <summary>
        /// Created fresh at the start of each ConvertImages call. ConvertImagesWithAspose and
        /// CratePDFFile use it for the license check, and fall back to a new instance when the call
        /// on it throws.
        /// </summary>
        FileProtectionAsposePDF m_FileProtectionAsposePDF;
        /// <summary>
        /// The license file is looked up in the folder that holds the running assembly, so it has
        /// to sit beside the executable.
        /// </summary>
        string m_licPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\unis000.dat";
        Aspose.Pdf.Permissions test;

        /// <summary>
        /// Stores the two presenters, gets the logger and creates an empty merge table. The table
        /// has no columns until DisplayGrid calls AddColumsInGridView.
        /// </summary>
        public MergeProcess(MergeProcessPresenter p_objMergeProcessPresenter, Scan_Presenter p_objscanPresenter)
        {
            m_objLogFile = LogManager.GetLogger("MergeProcess");
            m_objScanPresenter = p_objscanPresenter;
            m_objMergeProcessPresenter = p_objMergeProcessPresenter;
            m_objDataTableMerge = new System.Data.DataTable();
            m_objExportReport = new ExportReport();
        }

        /// <summary>
        /// Resets the merge table to an empty three-column schema, dropping any rows from an
        /// earlier DisplayGrid call. Column order matters: DisplayGrid and
        /// SetMergeProcessColumnsWidth address the columns by index 0, 1 and 2. The size column is
        /// typed int, so the value copied into it must convert to an integer. Any exception is
        /// logged and swallowed.
        /// </summary>
        public void AddColumsInGridView()
        {
            string functionName = "AddColumsInGridView";
            try
            {
                // Rows are cleared before the columns, so the schema is rebuilt on an empty table.
                m_objDataTableMerge.Rows.Clear();
                m_objDataTableMerge.Columns.Clear();
                m_objDataTableMerge.Columns.Add("Selected File(s)", typeof(string));
                m_objDataTableMerge.Columns.Add("Size (KB)", typeof(int));
                m_objDataTableMerge.Columns.Add("Status", typeof(string));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
        }

        /// <summary>
        /// Sets fixed pixel widths of 530, 80 and 130 for the path, size and status columns and
        /// turns off sorting on all three. With sorting off, grid row i stays the same file as
        /// table row i. ConvertImages relies on this when it writes the status into
        /// Rows[i].Cells[2]. This must run after the grid's DataSource is set, because the columns
        /// it indexes come from the bound table.
        /// </summary>
        public void SetMergeProcessColumnsWidth()
        {
            DataGridViewColumnCollection objcolCollections = m_objMergeProcessPresenter.gv_showgrid.Columns;
            objcolCollections[0].Width = 530;
            objcolCollections[1].Width = 80;
            objcolCollections[2].Width = 130;
            m_objMergeProcessPresenter.gv_showgrid.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            m_objMergeProcessPresenter.gv_showgrid.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            m_objMergeProcessPresenter.gv_showgrid.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
        }


        /// <summary>
        /// Copies column 0 (path) and column 1 (size) of each input row into the merge table with
        /// an empty status, binds the table to the grid and sizes the columns. In demo mode at most
        /// the first five rows are copied: an input of 8 rows yields 5 grid rows, and an input of 3
        /// rows yields all 3. Otherwise every row is copied. Any exception, such as an input row
        /// with fewer than two columns, is logged and the method returns without rebinding the
        /// grid.
        /// </summary>
        public void DisplayGrid(System.Data.DataTable p_objDataTable)
        {
            string functionName = "DisplayGrid";
            try
            {
                AddColumsInGridView();
                m_passwordDT = p_objDataTable;
                // The demo branch copies min(row count, 5) rows through two loops with the same
                // body; the non-demo loop below copies every row.
                if (Common.IsDemo)
                {
                    if (p_objDataTable.Rows.Count <= 5)
                    {
                        for (int i = 0; i < p_objDataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow objDataRow = m_objDataTableMerge.NewRow();
                            objDataRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                            objDataRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                            objDataRow[2] = "";
                            m_objDataTableMerge.Rows.Add(objDataRow);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            System.Data.DataRow objDataRow = m_objDataTableMerge.NewRow();
                            objDataRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                            objDataRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                            objDataRow[2] = "";
                            m_objDataTableMerge.Rows.Add(objDataRow);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < p_objDataTable.Rows.Count; i++)
                    {
                        System.Data.DataRow objDataRow = m_objDataTableMerge.NewRow();
                        objDataRow[0] = p_objDataTable.Rows[i].ItemArray[0];
                        objDataRow[1] = p_objDataTable.Rows[i].ItemArray[1];
                        objDataRow[2] = "";
                        m_objDataTableMerge.Rows.Add(objDataRow);
                    }
                }
                // Binding happens only after the table is filled. SetMergeProcessColumnsWidth runs
                // after binding because the grid's columns exist only once a source with columns
                // is attached.
                m_objMergeProcessPresenter.gv_showgrid.DataSource = m_objDataTableMerge;
                m_objMergeProcessPresenter.gv_showgrid.Refresh();
                SetMergeProcessColumnsWidth();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
        }

        /// <summary>
        /// Returns a folder path that did not exist before this call, creating it. If
        /// p_destinationPath is free, it is created and returned unchanged. Otherwise m_count is
        /// increased and "(n)" is appended to the original path until a free name is found.
        /// Example: with C:\Out and C:\Out(1) present and m_count at 0, the first try is C:\Out(1),
        /// which exists. The path then resets to C:\Out, m_count becomes 2, and C:\Out(2) is
        /// created and returned. On an exception the error is logged and the last tried path is
        /// returned.
        /// </summary>
        private string createDestinationDirctory(string p_destinationPath)
        {
            string tempPath = p_destinationPath;
            try
            {
                if (!Directory.Exists(p_destinationPath))
                {
                    Directory.CreateDirectory(p_destinationPath);
                }
                else
                {
                    m_count++;
                    do
                    {
                        // The suffix is always appended to the original path, because the else
                        // branch resets the path before the next try, so names do not stack as
                        // Out(1)(2).
                        p_destinationPath = p_destinationPath + "(" + m_count + ")";
                        if (!Directory.Exists(p_destinationPath))
                        {
                            Directory.CreateDirectory(p_destinationPath);
                            break;
                        }
                        else
                        {
                            p_destinationPath = tempPath;
                            m_count++;
                        }
                    }
                    while (Directory.Exists(p_destinationPath));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== createDestinationDirctory" + ex);
            }
            return p_destinationPath;
        }

        /// <summary>
        /// Sets the progress bar to a percentage from 0 to 100 of files done out of the merge
        /// table's rows, using integer division: 3 files of 8 gives 300 / 8 = 37. The divisor comes
        /// from m_objDataTableMerge, not from p_rowCount. An empty table makes the division throw
        /// DivideByZeroException. A file count above the row count gives a value over 100, which
        /// the progress bar rejects. Both exceptions are caught and logged, and the bar keeps its
        /// old value.
        /// </summary>
        public void ProccessProgessBar(int p_fileCount, int p_rowCount)
        {
            string functionName = "ProccessProgessBar";
            try
            {
                int percentage;
                m_objMergeProcessPresenter.pb_progressBar.Maximum = 100;
                m_objMergeProcessPresenter.pb_progressBar.Minimum = 0;
                percentage = (p_fileCount * 100) / (m_objDataTableMerge.Rows.Count);
                m_objMergeProcessPresenter.pb_progressBar.Value = percentage;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
        }

        /// <summary>
        /// Opens the file with iTextSharp's PdfReader and reports whether it is encrypted, closing
        /// the reader on both paths. Any exception while opening returns true, so callers treat a
        /// missing, damaged or password-locked file as protected.
        /// </summary>
        public bool IsProtected(string p_pdfPath)
        {
            try
            {
                PdfReader reader = new PdfReader(p_pdfPath);
                if (reader.IsEncrypted())
                {
                    reader.Close();
                    return true;
                }
                else
                {
                    reader.Close();
                    return false;
                }
            }
            catch (Exception)
            {
                return true;
            }

        }

        /// <summary>
        /// Returns the free space on the drive holding p_strDestPath in gigabytes, rounded to two
        /// decimals. MB is the free bytes divided by 1048576. KB is the remainder below a whole
        /// megabyte, in kilobytes. GB is round((MB + KB / 1024) / 1024, 2). For example,
        /// 5,368,709,120 free bytes give MB 5120, KB 0 and GB 5.00. On any error, such as a
        /// relative path whose root is empty or a drive that is not ready, it returns 0. The space
        /// check in ConvertImages then stops the run for any file list, since a total size is never
        /// below 0.
        /// </summary>
        private double GetFreeSpace(string p_strDestPath)
        {
            double GB = 0.00;
            double MB = 0.00;
            double KB = 0.00;
            try
            {
                DriveInfo objDriveInfo = new DriveInfo(Path.GetPathRoot(p_strDestPath));
                double freeBytes = objDriveInfo.TotalFreeSpace;
                MB = (freeBytes / 1048576.0);
                KB = (freeBytes % 1048576.0) / 1024.0;
                GB = Math.Round(((MB + (KB / 1024.0)) / 1024.0), 2);
            }
            catch (Exception)
            {
            }
            return GB;
        }

        /// <summary>
        /// Sums the byte lengths of the listed files and converts the total to gigabytes with the
        /// same formula as GetFreeSpace, so both sides of the space check share units and rounding.
        /// Small totals round to zero: 3 MB gives 3 / 1024 = 0.0029, which rounds to 0.00. If any
        /// file cannot be read, for example because it was deleted after being listed, the
        /// exception is swallowed and 0 is returned.
        /// </summary>
        private double GetTotalFileSize(List<string> p_FileList)
        {
            double GB = 0.00;
            double bt = 0.00;
            double MB = 0.00;
            double KB = 0.00;
            try
            {
                foreach (string file in p_FileList)
                {
                    FileInfo fileInfo = new FileInfo(file);
                    bt = bt + fileInfo.Length;
                }
                MB = (bt / 1048576.0);
                KB = (bt % 1048576.0) / 1024.0;
                GB = Math.Round(((MB + (KB / 1024.0)) / 1024.0), 2);
            }
            catch (Exception)
            {
            }
            return GB;
        }


        /// <summary>
        /// Runs the whole conversion. It resets the Common layout cursor and builds the file list
        /// from the merge table. Demo mode caps the list at five files; otherwise the run stops
        /// with an alert when the files do not fit in the free space. It then creates a unique
        /// destination folder and, for each file, either places the image on a shared document,
        /// converts it on its own, or appends it to a shared HTML page. After the loop it saves the
        /// combined output, removes the folder in print mode, clears demo temporary files and
        /// reports the result through the presenter.
        /// </summary>
        public void ConvertImages(string p_destinationPath, string p_sourcePath)
        {
            // count and recent both go up once per file started. count is passed to SetData when
            // the user stops the run, and recent when the run completes.
            int count = 0;
            string functionName = "unlockPDFFiles";
            List<string> fileList = new List<string>();
            // Stays 0 until it is set from formRowIndex at the end; nothing in this method changes
            // formRowIndex.
            int failedCount = 0;
            // The shared document for combined mode. It is created on the first file, filled page
            // by page in the loop, and saved after it.
            Aspose.Pdf.Document m_sourceDocument = null;
            string[] subRange = new string[0];
            int recent = 0;
            int formRowIndex = 0;
            m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
            ImageStamp imageStamp = null;
            // Layout cursor for the combined document. PageIndex is the 1-based page that receives
            // the next image, and CurrentImageCount is the slot on that page. Both are static, so
            // they must be reset here before each run or a new run would continue the previous
            // run's page numbering.
            Common.PageIndex = 1;
            Common.CurrentImageCount = 1;
            string PDFfile = null;
            int[] arrIndexOFImages = new int[0];


            m_objMergeProcessPresenter.ClearProgressBar();

            try
            {
                // Demo runs take at most the first five table rows and skip the free-space check.
                if (Common.IsDemo)
                {
                    if (m_objDataTableMerge.Rows.Count <= 5)
                    {
                        for (int i = 0; i < m_objDataTableMerge.Rows.Count; i++)
                        {
                            fileList.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            fileList.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());
                        }
                    }
                }
                else
                {
                    double freespace = 0;
                    freespace = GetFreeSpace(p_destinationPath);
                    for (int i = 0; i < m_objDataTableMerge.Rows.Count; i++)
                    {
                        fileList.Add(m_objDataTableMerge.Rows[i].ItemArray[0].ToString());
                    }
                    // Both sides are in rounded gigabytes. The run stops before any folder is
                    // created when the files' total is at least the free space; for example, 2.00
                    // GB of images against 2.00 GB free stops the run.
                    if (GetTotalFileSize(fileList) >= freespace)
                    {
                        SysUtil.ShowAlert(Common.ProductName, "Required free space is not available at destination Path. Please make free space to continue process", Choice.OK, IconType.Information);
                        return;
                    }
                }
                int processedCount = 0;
                // The folder returned may carry a "(n)" suffix. Every output of this run goes
                // there, and this is the path later handed to SetData.
                string destinationPath = createDestinationDirctory(p_destinationPath);
                // For either filter, the comma-separated value becomes one entry per file, where
                // entry i belongs to file i. Each entry is later split on spaces into pageRange.
                // For example, "1 3,2" gives file 0 the array {"1","3"} and file 1 the array
                // {"2"}. subRange stays empty for any other filter.
                if (Common.str_Filter.Equals("Page Ranges"))
                {
                    subRange = Common.ExtractValue.Split(',');
                }
                if (Common.str_Filter.Equals("Page Numbers"))
                {
                    subRange = Common.ExtractValue.Split(',');
                }

                // Shared HTML page for combined HTML mode. Images are appended as div blocks
                // inside the loop, and the closing tags are added only after it.
                StringBuilder sb = new StringBuilder();
                sb.Append("<!DOCTYPE html><html><head><meta name = \"viewport\" content = \"width=device-width, initial-scale=1\"><style> img{ display: block; margin-left: auto; margin-right: auto; padding-bottom: 25px;}</style></head><body>");
                for (int i = 0; i < fileList.Count; i++)
                {
                    m_objLogFile.Error("-------- File Start At : " + DateTime.Now + "  ---------Path : " + fileList[i]);
                    try
                    {
                        // The status update has its own try, so a grid with fewer rows than the
                        // list, or a cell that cannot be set, does not stop the conversion of the
                        // file.
                        m_objMergeProcessPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Inprogress;
                    }
                    catch (Exception)
                    {

                    }
                    // ImageToBase64 reads this index to tell the first file (index 0) from later
                    // ones when deciding whether to use the watermarked copy.
                    Common.CurrentIndex = i;
                    string pass = string.Empty;
                    // A stop request is checked only at the start of each file, so the file in
                    // progress always finishes first. The flag is cleared before the question is
                    // asked, so answering No continues the run and the user can ask to stop again
                    // later.
                    if (Common.stop)
                    {
                        Common.stop = false;
                        if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Stop, Choice.YesNo, IconType.Question) == DialogResult.Yes)
                        {
                            fileList = new List<string>();
                            // count has not yet been increased for this file, so SetData receives
                            // the number of files started before the stop.
                            m_objMergeProcessPresenter.SetData(p_sourcePath, count, failedCount, destinationPath);
                            break;
                        }
                    }
                    count++;
                    recent++;
                    string[] pageRange = null;
                    // pageRange stays null when no filter list was given. An index past the end of
                    // subRange throws inside the try and also leaves it null; for example, three
                    // files against "1,2" give the third file null.
                    if (i <= subRange.Length && subRange.Length != 0)
                    {
                        try
                        {
                            pageRange = subRange[i].Split(' ');
                        }
                        catch (Exception)
                        {
                            pageRange = null;
                        }
                    }
                    // In combined mode, except HTML, the target document is created once, on the
                    // first file, and only after the license check passes. Later files reuse it
                    // through m_sourceDocument.
                    if (Common.isSinglePDF && !Common.ConversionType.Equals("HTML"))
                    {
                        var licenseset = false;
                        if (m_sourceDocument == null)
                        {
                            try
                            {
                                // If the check on the shared instance throws, it is tried once
                                // more on a fresh FileProtectionAsposePDF. A second exception goes
                                // to the outer catch and ends the run.
                                licenseset = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                            }
                            catch (Exception)
                            {

                                FileProtectionAsposePDF m_FileProtectionAsposePDF1 = new FileProtectionAsposePDF();
                                licenseset = m_FileProtectionAsposePDF1.IsValidAsposeLicense(m_licPath);
                            }

                            if (licenseset)
                            {
                                m_sourceDocument = new Aspose.Pdf.Document();
                            }
                        }
                    }
                    // Places the image into one of Common.NoOfImageCount slots (1 to 9) on the
                    // current page. Slot 1 adds a new page; the last slot resets CurrentImageCount
                    // to 1 and moves PageIndex on, so the next image starts a new page. Example
                    // with 3 per page and 7 images: images 1 to 3 fill page 1 and images 4 to 6
                    // fill page 2. Image 7 sits at the top of page 3, leaving PageIndex at 3 and
                    // CurrentImageCount at 2. A count outside 1 to 9 matches no case, and that
                    // image is not placed.
                    if (Common.isSinglePDF && !Common.ConversionType.Equals("HTML"))
                    {
                        switch (Common.NoOfImageCount)
                        {
                            // One image per page, centred at its own size. CurrentImageCount stays
                            // 1, so every image gets a new page. Layouts 1 to 3 never call
                            // addWatermark; layouts 4 to 9 call it in demo mode when the last slot
                            // of a page is filled.
                            case 1:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;

                                        // Pages.Add appends a page at the end. PageIndex must
                                        // already point at that new page, which holds because
                                        // PageIndex moves on exactly when a page is completed.
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Two per page, each 405 wide and 335 high, one at the top and one at
                            // the bottom, both centred horizontally.
                            case 2:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 335;
                                        imageStamp.Width = 405;
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        // The first slot only advances the slot counter; the page
                                        // is completed by the second image.
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 335;
                                        imageStamp.Width = 405;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Three per page, each 270 by 225, stacked at the top, centre and
                            // bottom down the middle of the page.
                            case 3:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 3:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Four per page as a 2 by 2 grid of 405 by 335 images, filled left to
                            // right and then top to bottom. The demo watermark is added when the
                            // fourth slot completes the page. A partly filled last page gets no
                            // addWatermark stamps here, though setDemoAndPrint still stamps every
                            // page of the saved file in demo mode.
                            case 4:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 335;
                                        imageStamp.Width = 405;
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 335;
                                        imageStamp.Width = 405;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 3:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 335;
                                        imageStamp.Width = 405;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 4:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 335;
                                        imageStamp.Width = 405;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        // The watermark goes on after the last image, so it is
                                        // drawn over the images already on the page.
                                        if (Common.IsDemo)
                                            addWatermark(ref m_sourceDocument, Common.PageIndex);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Five per page at 270 by 225, placed in this order: top-left,
                            // top-right, centre, bottom-left, bottom-right.
                            case 5:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 3:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 4:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 5:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        if (Common.IsDemo)
                                            addWatermark(ref m_sourceDocument, Common.PageIndex);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Six per page at 270 by 225, as three rows (top, centre, bottom),
                            // each with a left and a right image.
                            case 6:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 3:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 4:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 5:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 6:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 225;
                                        imageStamp.Width = 270;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        if (Common.IsDemo)
                                            addWatermark(ref m_sourceDocument, Common.PageIndex);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Seven per page at 180 by 150: three across the top, left and right
                            // on the centre row, and left and right on the bottom row.
                            case 7:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;

                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;

                                    case 3:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 4:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 5:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 6:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 7:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        if (Common.IsDemo)
                                            addWatermark(ref m_sourceDocument, Common.PageIndex);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Eight per page at 180 by 150: three across the top, left and right
                            // on the centre row, and three across the bottom.
                            case 8:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 3:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 4:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 5:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 6:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 7:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 8:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        if (Common.IsDemo)
                                            addWatermark(ref m_sourceDocument, Common.PageIndex);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                            // Nine per page at 180 by 150, as a 3 by 3 grid filled row by row.
                            case 9:
                                switch (Common.CurrentImageCount)
                                {
                                    case 1:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages.Add();
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 2:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 3:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 4:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 5:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 6:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 7:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 8:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        Common.CurrentImageCount++;
                                        break;
                                    case 9:
                                        imageStamp = new Aspose.Pdf.ImageStamp(fileList[i]);
                                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                        imageStamp.Height = 150;
                                        imageStamp.Width = 180;
                                        m_sourceDocument.Pages[Common.PageIndex].AddStamp(imageStamp);
                                        if (Common.IsDemo)
                                            addWatermark(ref m_sourceDocument, Common.PageIndex);
                                        Common.CurrentImageCount = 1;
                                        Common.PageIndex++;
                                        break;
                                }
                                break;
                        }
                    }
                    // In separate-file mode each image is converted on its own into the
                    // destination folder. The boolean result is not read here, so a file that
                    // failed still counts as processed below.
                    if (!Common.isSinglePDF)
                    {
                        ConvertImagesWithAspose(fileList[i], destinationPath, i, pass, ref m_sourceDocument, pageRange);
                    }
                    // Combined HTML mode adds the image inline as a base64 data URI, so the final
                    // HTML file needs no separate image files.
                    if (Common.isSinglePDF && Common.ConversionType.Equals("HTML"))
                    {
                        sb.Append("<div><img src = \"data:image/jpeg;base64,");
                        sb.Append(ImageToBase64(fileList[i]));
                        sb.Append("\"");
                        sb.Append(" alt = \"download.jpg\" style = \"max-width:100%;\"></div>");
                    }
                    // processedCount counts files that reached this point. The completion check
                    // after the loop compares it with the table's row count.
                    processedCount++;
                    m_objMergeProcessPresenter.Progress(processedCount, m_objDataTableMerge, count);
                    try
                    {
                        // Like the earlier status update, a missing grid row does not interrupt
                        // the run.
                        m_objMergeProcessPresenter.gv_showgrid.Rows[i].Cells[2].Value = Common.Completed;
                    }
                    catch (Exception)
                    {

                    }
                    m_objLogFile.Error("-------- File End At : " + DateTime.Now + "  ---------");
                }

                // m_sourceDocument is non-null only in combined non-HTML mode after a successful
                // license check. Preview output always goes to Preview\Preview.pdf beside the
                // assembly. Other outputs get a unique name in the destination folder, named after
                // the target type.
                if (m_sourceDocument != null)
                {
                    if (Common.Preview)
                    {
                        PDFfile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                    }
                    else if (Common.ConversionType.Equals("DOC"))
                    {
                        // For DOC and DOCX the combined PDF is only an intermediate file. The next
                        // block converts it to the target format and deletes it.
                        PDFfile = changeOutputPDFName(destinationPath + "\\SingleDOCFile.pdf");

                    }
                    else if (Common.ConversionType.Equals("DOCX"))
                    {
                        PDFfile = changeOutputPDFName(destinationPath + "\\SingleDOCXFile.pdf");
                    }
                    else if (Common.ConversionType.Equals("HTML"))
                    {
                        PDFfile = changeOutputPDFName(destinationPath + "\\SingleHTMLFile.pdf");
                    }
                    else
                    {
                        PDFfile = changeOutputPDFName(destinationPath + "\\SinglePDFFile.pdf");
                    }
                    // The document is saved before setDemoAndPrint, because that method works on
                    // the saved file: it rebinds it for page size, stamping, printing and
                    // encryption.
                    m_sourceDocument.Save(PDFfile);
                    setDemoAndPrint(ref m_sourceDocument, PDFfile, null);
                }

                if (Common.isSinglePDF)
                {
                    // The intermediate PDF is reloaded from disk, so the processed copy, with
                    // margins, page size and stamp applied, is what gets converted. It is saved as
                    // a .doc with the same base name, so SingleDOCFile(1).pdf becomes
                    // SingleDOCFile(1).doc. The intermediate PDF is then deleted.
                    if (Common.ConversionType.Equals("DOC"))
                    {
                        m_sourceDocument = new Aspose.Pdf.Document(PDFfile);
                        string sourceFile = PDFfile;
                        if (Common.Preview)
                        {
                            PDFfile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                            m_sourceDocument.Save(PDFfile);
                        }
                        else
                        {
                            PDFfile = destinationPath + "\\" + Path.GetFileNameWithoutExtension(PDFfile) + ".doc";
                            m_sourceDocument.Save(PDFfile, Aspose.Pdf.SaveFormat.Doc);
                        }

                        if (File.Exists(sourceFile))
                        {
                            File.Delete(sourceFile);
                        }
                    }
                    else if (Common.ConversionType.Equals("DOCX"))
                    {
                        // Same steps as the DOC branch, with a .docx target and the DocX save
                        // format.
                        m_sourceDocument = new Aspose.Pdf.Document(PDFfile);
                        string sourceFile = PDFfile;
                        if (Common.Preview)
                        {
                            PDFfile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                            m_sourceDocument.Save(PDFfile);
                        }
                        else
                        {
                            PDFfile = destinationPath + "\\" + Path.GetFileNameWithoutExtension(PDFfile) + ".docx";
                            m_sourceDocument.Save(PDFfile, Aspose.Pdf.SaveFormat.DocX);
                        }


                        if (File.Exists(sourceFile))
                        {
                            File.Delete(sourceFile);
                        }
                    }
                    else if (Common.ConversionType.Equals("HTML"))
                    {
                        // The closing tags are added only now, after every image was appended in
                        // the loop. The page is written to a unique name in the destination
                        // folder.
                        sb.Append("</body></html>");
                        PDFfile = changeOutputPDFName(destinationPath + "\\SingleHTMLFile.html");
                        File.WriteAllText(PDFfile, sb.ToString());
                    }

                }

                // In print mode the PDF output has already been sent to the printer by
                // setDemoAndPrint, so every file in the destination folder is deleted, then the
                // folder itself. The folder delete has its own try because it fails if anything,
                // such as a subfolder, is still inside.
                if (Common.isprint)
                {
                    if (Directory.Exists(destinationPath))
                    {
                        DirectoryInfo di = new DirectoryInfo(destinationPath);
                        FileInfo[] fi = di.GetFiles();
                        for (int j = 0; j < fi.Length; j++)
                        {
                            fi[j].Delete();
                        }
                        try
                        {
                            Directory.Delete(destinationPath);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                // Demo runs leave watermarked copies in the Temp folder beside the assembly,
                // written by getWatermarkedImage; this block removes the files and then the
                // folder.
                if (Common.IsDemo && (Directory.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Temp")))
                {
                    DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Temp");
                    FileInfo[] fi = di.GetFiles();
                    for (int j = 0; j < fi.Length; j++)
                    {
                        fi[j].Delete();
                    }
                    try
                    {
                        Directory.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Temp");

                    }
                    catch (Exception)
                    {

                    }
                }

                try
                {
                    // Clears the HTML buffer. It is local to this call, so the next run starts
                    // with a new buffer either way.
                    sb.Clear();
                }
                catch (Exception)
                {

                }

                // Completion is reported only when every table row was processed. A stopped run,
                // or a demo run over more than five rows where only five are processed, takes the
                // else branch and just re-enables the back button.
                if (m_objDataTableMerge.Rows.Count == processedCount)
                {
                    if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.AttachmentExtract, Choice.OK, IconType.Information) == DialogResult.OK)
                    {
                        // formRowIndex is still 0 here, so SetData always receives a failure count
                        // of 0 from this path.
                        failedCount = formRowIndex;
                        if (Common.isprint)
                        {
                            // In print mode the folder was deleted above, so an empty destination
                            // is passed instead of its path.
                            destinationPath = string.Empty;
                        }
                        m_objMergeProcessPresenter.SetData(p_sourcePath, recent, failedCount, destinationPath);
                    }
                }
                else
                {
                    m_objMergeProcessPresenter.btn_back.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name :" + functionName + ex);
            }
        }

        /// <summary>
        /// Reopens a saved PDF, stamps a fixed bold 55-point Arial text on every page, and saves
        /// over the same file. When Common.isOrientation is false it stamps three copies centred at
        /// the top, middle and bottom. When it is true it stamps three copies rotated 90 degrees at
        /// X offsets 100, 230 and 350, Y offset 100. Errors are logged and leave the file as last
        /// saved.
        /// </summary>
        private void addStampToPDF(string f_outputPDF)
        {
            Aspose.Pdf.Document pdfDocument = null;
            Aspose.Pdf.TextStamp textStamp = null;
            try
            {
                pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                textStamp = new Aspose.Pdf.TextStamp("PRINOVEX");
                // Aspose.Pdf pages are 1-based, so the loop runs from 1 to Pages.Count inclusive.
                for (int a = 1; a <= pdfDocument.Pages.Count; a++)
                {

                    textStamp.TextState.Font = FontRepository.FindFont("Arial");
                    textStamp.TextState.FontSize = 55.0F;
                    textStamp.TextState.FontStyle = FontStyles.Bold;


                    textStamp.Rotate = Rotation.None;
                    textStamp.Opacity = 2D;
                    textStamp.Background = false;
                    // One TextStamp object is repositioned between AddStamp calls, so each
                    // position setting has to come directly before its own AddStamp call.
                    if (!Common.isOrientation)
                    {

                        textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                        textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                        pdfDocument.Pages[a].AddStamp(textStamp);


                        textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                        textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                        pdfDocument.Pages[a].AddStamp(textStamp);


                        textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                        textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                        pdfDocument.Pages[a].AddStamp(textStamp);

                    }
                    else
                    {
                        textStamp.XIndent = 100;
                        textStamp.YIndent = 100;
                        textStamp.Height = 100;
                        textStamp.Width = 300;
                        textStamp.RotateAngle = 90;
                        pdfDocument.Pages[a].AddStamp(textStamp);

                        textStamp.XIndent = 230;
                        textStamp.YIndent = 100;
                        textStamp.Height = 100;
                        textStamp.Width = 300;
                        textStamp.RotateAngle = 90;
                        pdfDocument.Pages[a].AddStamp(textStamp);

                        textStamp.XIndent = 350;
                        textStamp.YIndent = 100;
                        textStamp.Height = 100;
                        textStamp.Width = 300;
                        textStamp.RotateAngle = 90;
                        pdfDocument.Pages[a].AddStamp(textStamp);


                    }
                }
                pdfDocument.Save(f_outputPDF);
                return;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : addStampToPDF()" + ex);
            }
            finally
            {
                pdfDocument = null;
                textStamp = null;
            }
        }

        /// <summary>
        /// Converts one image into the output chosen by Common.ConversionType. PDF gives one page
        /// with the image centred. DOC or DOCX builds an intermediate PDF with CratePDFFile,
        /// converts it and deletes it. HTML gives a page with the image inline as base64, and
        /// TEXT(Base64) writes the base64 string alone. Output names come from the image's base
        /// name through changeOutputPDFName: photo.png becomes photo.pdf, or photo(1).pdf if that
        /// exists. It returns false only when an exception was caught.
        /// </summary>
        public bool ConvertImagesWithAspose(string p_source, string f_AttachmentSavepath, int fileIndex, string f_pass, ref Aspose.Pdf.Document f_sourceDocument, string[] f_sub_range, bool p_flag = false)
        {
            bool isLicenseSet = false;
            Aspose.Pdf.Document pdfDocument = null;
            string outputPDF = null;
            ImageStamp imageStamp = null;
            try
            {
                if (Common.ConversionType.Equals("PDF"))
                {
                    try
                    {
                        isLicenseSet = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                    }
                    catch (Exception)
                    {

                        FileProtectionAsposePDF m_FileProtectionAsposePDF1 = new FileProtectionAsposePDF();
                        isLicenseSet = m_FileProtectionAsposePDF1.IsValidAsposeLicense(m_licPath);
                    }
                    // When the license check fails nothing is written. isLicenseSet is still set
                    // to true after the branches, so the caller sees success.
                    if (isLicenseSet)
                    {
                        pdfDocument = new Aspose.Pdf.Document();
                        imageStamp = new Aspose.Pdf.ImageStamp(p_source);
                        imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                        imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                        pdfDocument.Pages.Add();
                        pdfDocument.Pages[1].AddStamp(imageStamp);
                        // Preview always writes to the same Preview.pdf path beside the assembly
                        // instead of the destination folder.
                        if (Common.Preview)
                        {
                            outputPDF = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                        }
                        else
                        {
                            outputPDF = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".pdf");
                        }
                        pdfDocument.Save(outputPDF);


                        // p_flag is passed on, so a caller can turn off printing for this file
                        // even when print mode is on.
                        setDemoAndPrint(ref pdfDocument, outputPDF, null, p_flag);
                    }

                }
                else if (Common.ConversionType.Equals("DOC"))
                {
                    // CratePDFFile has already run setDemoAndPrint on the intermediate PDF, so the
                    // DOC output inherits its margins, page size and demo stamp. The .doc takes
                    // the intermediate file's base name, so a "(n)" suffix added there carries
                    // over, and changeOutputPDFName can add another if that .doc exists.
                    string filepath1 = CratePDFFile(p_source, f_AttachmentSavepath);
                    pdfDocument = new Aspose.Pdf.Document(filepath1);
                    if (Common.Preview)
                    {
                        outputPDF = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                        pdfDocument.Save(outputPDF);
                    }
                    else
                    {
                        outputPDF = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(filepath1) + ".doc");
                        pdfDocument.Save(outputPDF, Aspose.Pdf.SaveFormat.Doc);
                    }

                    // The intermediate PDF is deleted after the conversion, so only the Word file
                    // stays in the folder.
                    if (File.Exists(filepath1))
                    {
                        File.Delete(filepath1);
                    }
                }
                else if (Common.ConversionType.Equals("DOCX"))  //for .docx
                {
                    string filepath1 = CratePDFFile(p_source, f_AttachmentSavepath);
                    pdfDocument = new Aspose.Pdf.Document(filepath1);
                    if (Common.Preview)
                    {
                        outputPDF = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                        pdfDocument.Save(outputPDF);
                    }
                    else
                    {
                        outputPDF = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(filepath1) + ".docx");
                        pdfDocument.Save(outputPDF, Aspose.Pdf.SaveFormat.DocX);

                    }
                    if (File.Exists(filepath1))
                    {
                        File.Delete(filepath1);
                    }
                }
                else if (Common.ConversionType.Equals("HTML"))
                {
                    outputPDF = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".html");

                    // A single-image page: the style centres the image, and max-width keeps it
                    // inside the browser window.
                    string strHtmlContent = "<!DOCTYPE html><html><head><meta name = \"viewport\" content = \"width=device-width, initial-scale=1\"><style> img{ display: block; margin-left: auto; margin-right: auto; }</style></head><body><img src = \"data:image/jpeg;base64,";
                    strHtmlContent = strHtmlContent + ImageToBase64(p_source);
                    strHtmlContent = strHtmlContent + "\"";
                    strHtmlContent = strHtmlContent + " alt = \"download.jpg\" style = \"max-width:100%;\"></body></html>";
                    File.WriteAllText(outputPDF, strHtmlContent);
                }

                else if (Common.ConversionType.Equals("TEXT(Base64)"))
                {
                    // The text file holds only the base64 string, with no data URI prefix.
                    string base64TextContent = ImageToBase64(p_source);
                    outputPDF = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".txt");
                    File.WriteAllText(outputPDF, base64TextContent);
                }
                // Reached after any branch, or when no type matched, so an unknown conversion type
                // also returns true without writing a file.
                isLicenseSet = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : ConverImagesWithAspose()" + ex);
                isLicenseSet = false;
            }
            return isLicenseSet;
        }

        /// <summary>
        /// Returns the image file's bytes as base64, re-encoded by System.Drawing in the image's
        /// own format (RawFormat). In demo mode a watermarked copy is always written to the Temp
        /// folder beside the assembly. It replaces the source only when this is not the first file
        /// of the run (Common.CurrentIndex is not 0) or the conversion type is HTML. So in demo
        /// TEXT(Base64) mode, the first file is encoded without the logo.
        /// </summary>
        public string ImageToBase64(string p_sourcefile)
        {
            string watermarkDirectory = null;

            string waterMarkedFile = null;
            if (Common.IsDemo)
            {
                watermarkDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Temp");
                if (!Directory.Exists(watermarkDirectory))
                {
                    Directory.CreateDirectory(watermarkDirectory);
                }
                waterMarkedFile = getWatermarkedImage(p_sourcefile, watermarkDirectory);
                if (Common.CurrentIndex != 0 || Common.ConversionType.Equals("HTML"))
                {
                    p_sourcefile = waterMarkedFile;
                }
            }
            // The using blocks dispose the image and the stream; Image.FromFile keeps the file
            // locked until the image is disposed.
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(p_sourcefile))
            {
                using (MemoryStream m = new MemoryStream())
                {
                    image.Save(m, image.RawFormat);
                    byte[] imageBytes = m.ToArray();

                    // Convert byte[] to Base64 String
                    return Convert.ToBase64String(imageBytes);
                }
            }
        }

        /// <summary>
        /// Draws logo.jpg from the assembly folder onto a copy of the image, at the logo's own size
        /// with its top-left corner at the image's centre. It saves the result as ResultImage.jpg
        /// in f_Directory. The name is fixed, so each call replaces the previous result and the
        /// returned path is valid only until the next call. Errors are logged and rethrown, so the
        /// caller's conversion of that file fails.
        /// </summary>
        private string getWatermarkedImage(string p_sourcefile, string f_Directory)
        {
            try
            {
                // The image is copied into a new Bitmap before drawing, because Graphics.FromImage
                // cannot draw on images with an indexed pixel format.
                using (System.Drawing.Image fileImg = System.Drawing.Image.FromFile(p_sourcefile))
                using (System.Drawing.Image sourceImg = new System.Drawing.Bitmap(fileImg))
                using (System.Drawing.Image logoImage = System.Drawing.Image.FromFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "logo.jpg")))
                using (System.Drawing.Graphics grap = System.Drawing.Graphics.FromImage(sourceImg))
                {
                    // For a 1000 by 800 image the logo's corner lands at (500, 400). Any part of
                    // the logo wider or taller than the remaining half is clipped at the right or
                    // bottom edge.
                    grap.DrawImage(logoImage, sourceImg.Width / 2, sourceImg.Height / 2);
                    sourceImg.Save(Path.Combine(f_Directory, "ResultImage.jpg"));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : getWatermarkedImage()==" + ex);
                throw;
            }
            return Path.Combine(f_Directory, "ResultImage.jpg");
        }

        /// <summary>
        /// Builds a one-page PDF with the image centred, in the destination folder, named after the
        /// image through changeOutputPDFName, and runs it through setDemoAndPrint. Returns that
        /// PDF's path, or null when the license check fails or an exception is caught. The DOC and
        /// DOCX branches of ConvertImagesWithAspose load this file, convert it and then delete it.
        /// </summary>
        private string CratePDFFile(string p_source, string p_AttachmentSavepath)
        {

            Aspose.Pdf.Document pdfDocument = null;
            ImageStamp imageStamp = null;
            string outputPDF = null;
            bool isLicenseSet = false;
            try
            {
                try
                {
                    isLicenseSet = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                }
                catch (Exception)
                {

                    FileProtectionAsposePDF m_FileProtectionAsposePDF1 = new FileProtectionAsposePDF();
                    isLicenseSet = m_FileProtectionAsposePDF1.IsValidAsposeLicense(m_licPath);
                }
                if (isLicenseSet)
                {
                    pdfDocument = new Aspose.Pdf.Document();
                    imageStamp = new Aspose.Pdf.ImageStamp(p_source);
                    imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                    imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    pdfDocument.Pages.Add();
                    pdfDocument.Pages[1].AddStamp(imageStamp);
                    outputPDF = changeOutputPDFName(p_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".pdf");
                    pdfDocument.Save(outputPDF);
                    // setDemoAndPrint is called without p_flag here, so in print mode the
                    // intermediate PDF is also printed.
                    setDemoAndPrint(ref pdfDocument, outputPDF, null);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : CratePDFFile()" + ex);
            }
            finally
            {
                pdfDocument = null;
                imageStamp = null;
            }
            return outputPDF;
        }

        /// <summary>
        /// Stamps the fixed text onto one page of the in-memory combined document, with the same
        /// font and positions as addStampToPDF. pageindex is 1-based, matching Common.PageIndex. It
        /// is called only when a page's last slot is filled, and any failure is logged without
        /// stopping the layout.
        /// </summary>
        private void addWatermark(ref Aspose.Pdf.Document pdfDocument, int pageindex)
        {
            try
            {
                Aspose.Pdf.TextStamp textStamp = new Aspose.Pdf.TextStamp("PRINOVEX");
                textStamp.TextState.Font = FontRepository.FindFont("Arial");
                textStamp.TextState.FontSize = 55.0F;
                textStamp.TextState.FontStyle = FontStyles.Bold;
                textStamp.Rotate = Rotation.None;
                textStamp.Opacity = 2D;
                textStamp.Background = false;

                if (!Common.isOrientation)
                {
                    textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                    textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                    textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                    textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);
                }
                else
                {
                    textStamp.XIndent = 100;
                    textStamp.YIndent = 100;
                    textStamp.Height = 100;
                    textStamp.Width = 300;
                    textStamp.RotateAngle = 90;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.XIndent = 230;
                    textStamp.YIndent = 100;
                    textStamp.Height = 100;
                    textStamp.Width = 300;
                    textStamp.RotateAngle = 90;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.XIndent = 350;
                    textStamp.YIndent = 100;
                    textStamp.Height = 100;
                    textStamp.Width = 300;
                    textStamp.RotateAngle = 90;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : addWatermark()" + ex);
            }
        }

        /// <summary>
        /// Post-processes a PDF already saved at f_outputPDF, in a fixed order, saving between
        /// steps. It rotates pages in orientation mode, shrinks the contents by the margin
        /// percentages and saves. It then rebinds the file to set A4, A3 or Letter page size and
        /// saves, adds the demo stamp, prints unless p_flag is set, and finally encrypts with
        /// AES-256 according to which passwords are enabled. Printing comes before encryption, so
        /// the printed copy is unprotected. In the password branches pdfDocument is replaced by the
        /// reloaded document, and because it is passed by ref, the caller's variable changes too.
        /// </summary>
        private void setDemoAndPrint(ref Aspose.Pdf.Document pdfDocument, string f_outputPDF, string pass, bool p_flag = false)
        {
            // One 1-based page number per page, for ResizeContents; a 3-page document gives {1, 2,
            // 3}.
            var _pagenumber = new int[pdfDocument.Pages.Count];
            try
            {
                for (int i = 0; i < pdfDocument.Pages.Count; i++)
                {
                    _pagenumber[i] = i + 1;
                    if (Common.isOrientation)
                    {
                        // In orientation mode every page's rotation is set to 270 degrees before
                        // the contents are resized.
                        pdfDocument.Pages[(i + 1)].Rotate = Rotation.on270;
                    }
                }
                var _PdfFileEditor = new PdfFileEditor();
                var _ContentsResizeParameters = new PdfFileEditor.ContentsResizeParameters(PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.LeftMargin)), null, PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.RightMargin)), PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.TopMargin)), null, PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.BottomMargin)));

                if (Common.Preview)
                {
                    // Preview resizes only page 1.
                    _PdfFileEditor.ResizeContents(pdfDocument, new int[] { 1 }, _ContentsResizeParameters);
                }
                else
                {
                    _PdfFileEditor.ResizeContents(pdfDocument, _pagenumber, _ContentsResizeParameters);
                }
                // The resized document is saved first, because PdfPageEditor binds the file on
                // disk rather than pdfDocument. As a result, the in-memory document does not show
                // the page size or demo stamp applied below.
                pdfDocument.Save(f_outputPDF);
                var _PdfPageEditor = new PdfPageEditor();
                _PdfPageEditor.BindPdf(f_outputPDF);
                // Any page size other than A4, A3 or Letter leaves the size as it is.
                if (Common.PageSize.Equals("A4"))
                {
                    _PdfPageEditor.PageSize = Aspose.Pdf.PageSize.A4;
                }
                else if (Common.PageSize.Equals("A3"))
                {
                    _PdfPageEditor.PageSize = Aspose.Pdf.PageSize.A3;
                }
                else if (Common.PageSize.Equals("Letter"))
                {
                    _PdfPageEditor.PageSize = Aspose.Pdf.PageSize.PageLetter;
                }

                _PdfPageEditor.Save(f_outputPDF);
                if (Common.IsDemo)
                {
                    // The demo stamp is added to the file after the page size is set, so its
                    // positions follow the final page size.
                    addStampToPDF(f_outputPDF);
                }
                if (Common.isprint && !p_flag)
                {
                    PrintWithPageSettings(f_outputPDF, null);
                }

                // When both passwords are set, every privilege is denied. The file is converted to
                // PDF 1.4 with a log written beside the assembly, encrypted with AES-256 using the
                // user and owner passwords, and saved; the log is then deleted. Preview skips the
                // encryption, so the preview opens without a password.
                if (Common.isUserPassword && Common.isPermissionPass)
                {
                    pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                    Aspose.Pdf.Facades.DocumentPrivilege Enable_Disable_Prop_List1 = Aspose.Pdf.Facades.DocumentPrivilege.ForbidAll;
                    Enable_Disable_Prop_List1.AllowAssembly = false;
                    Enable_Disable_Prop_List1.AllowScreenReaders = false;
                    Enable_Disable_Prop_List1.AllowModifyContents = false;
                    Enable_Disable_Prop_List1.AllowFillIn = false;
                    Enable_Disable_Prop_List1.AllowModifyContents = false;
                    Enable_Disable_Prop_List1.AllowModifyAnnotations = false;
                    Enable_Disable_Prop_List1.AllowPrint = false;
                    Enable_Disable_Prop_List1.PrintAllowLevel = 0;
                    if (!Common.Preview)
                    {
                        pdfDocument.Convert((Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt"), Aspose.Pdf.PdfFormat.v_1_4, ConvertErrorAction.None);
                        pdfDocument.Encrypt(Common.UserPassword, Common.PermissionPass, Enable_Disable_Prop_List1, Aspose.Pdf.CryptoAlgorithm.AESx256, false);
                        pdfDocument.Save(f_outputPDF);
                        if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt"))
                        {
                            File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt");
                        }
                    }
                }
                else if (Common.isUserPassword)
                {
                    if (!Common.Preview)
                    {
                        pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                        pdfDocument.Convert((Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt"), Aspose.Pdf.PdfFormat.v_1_4, ConvertErrorAction.None);
                        pdfDocument.Encrypt(Common.UserPassword, "", Aspose.Pdf.Facades.DocumentPrivilege.AllowAll, Aspose.Pdf.CryptoAlgorithm.AESx256, false);
                        pdfDocument.Save(f_outputPDF);
                    }
                }
                else if (Common.isPermissionPass)
                {
                    if (!Common.Preview)
                    {
                        pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                        Aspose.Pdf.Facades.DocumentPrivilege Enable_Disable_Prop_List1 = Aspose.Pdf.Facades.DocumentPrivilege.ForbidAll;
                        Enable_Disable_Prop_List1.AllowAssembly = false;
                        Enable_Disable_Prop_List1.AllowScreenReaders = false;
                        Enable_Disable_Prop_List1.AllowModifyContents = false;
                        Enable_Disable_Prop_List1.AllowFillIn = false;
                        Enable_Disable_Prop_List1.AllowModifyContents = false;
                        Enable_Disable_Prop_List1.AllowModifyAnnotations = false;
                        Enable_Disable_Prop_List1.AllowPrint = false;
                        Enable_Disable_Prop_List1.PrintAllowLevel = 0;

                        pdfDocument.Convert((Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt"), Aspose.Pdf.PdfFormat.v_1_4, ConvertErrorAction.None);
                        pdfDocument.Encrypt("", Common.PermissionPass, Enable_Disable_Prop_List1, Aspose.Pdf.CryptoAlgorithm.AESx256, false);
                        pdfDocument.Save(f_outputPDF);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : setDemoAndPrint()" + ex);
            }
        }

        /// <summary>
        /// Prints the PDF to the default printer with Aspose's PdfViewer, without a dialog, letting
        /// it scale and rotate pages to fit. Landscape is set only when both the margin and
        /// orientation options are on. Paper sizes are in hundredths of an inch: A3 is 1169 by 1654
        /// and Letter is 850 by 1100; any other value, including A4, gets 827 by 1169. Errors are
        /// logged and nothing is printed.
        /// </summary>
        private void PrintWithPageSettings(string f_outputPDF, string f_pass)
        {
            System.Drawing.Printing.PrinterSettings printerSettings = null;
            System.Drawing.Printing.PageSettings pageSettings = null;
            System.Drawing.Printing.PrintDocument printDocument = null;
            try
            {
                PdfViewer _pdfviewer = new PdfViewer();
                _pdfviewer.BindPdf(f_outputPDF);
                _pdfviewer.AutoResize = true;
                _pdfviewer.AutoRotate = true;
                _pdfviewer.PrintPageDialog = false;

                printerSettings = new System.Drawing.Printing.PrinterSettings();
                pageSettings = new System.Drawing.Printing.PageSettings();
                printDocument = new System.Drawing.Printing.PrintDocument();

                // A new PrintDocument starts with the system's default printer, so its printer
                // name selects the default printer.
                printerSettings.PrinterName = printDocument.PrinterSettings.PrinterName;

                if (Common.isMargin && Common.isOrientation)
                {
                    pageSettings.Landscape = true;
                }
                if (Common.PageSize.Equals("A3"))
                {
                    pageSettings.PaperSize = new System.Drawing.Printing.PaperSize(Common.PageSize, 1169, 1654);
                }
                else if (Common.PageSize.Equals("Letter"))
                {
                    pageSettings.PaperSize = new System.Drawing.Printing.PaperSize(Common.PageSize, 850, 1100);
                }
                else
                {
                    pageSettings.PaperSize = new System.Drawing.Printing.PaperSize(Common.PageSize, 827, 1169);
                }
                // Here the margin values are read as hundredths of an inch, in the order left,
                // right, top, bottom. setDemoAndPrint reads the same values as percentages.
                if (Common.isMargin)
                {
                    pageSettings.Margins = new System.Drawing.Printing.Margins(Convert.ToInt16(Common.LeftMargin), Convert.ToInt16(Common.RightMargin), Convert.ToInt16(Common.TopMargin), Convert.ToInt16(Common.BottomMargin));
                }
                _pdfviewer.PrintDocumentWithSettings(pageSettings, printerSettings);
                _pdfviewer.Close();
                return;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : printPDFFiles()" + ex);
            }
            finally
            {
                printerSettings = null;
                pageSettings = null;
                printDocument = null;
            }
        }

        /// <summary>
        /// Returns f_outputPDF unchanged if no file exists there. Otherwise it returns the first
        /// free name of the form name(n).ext, counting n from 1; with a.pdf and a(1).pdf present it
        /// returns a(2).pdf. Each try builds the suffix from the original name, so suffixes do not
        /// stack, and any extension works, including .doc, .html and .txt. On an exception the
        /// error is logged and the last tried name is returned.
        /// </summary>
        private string changeOutputPDFName(string f_outputPDF)
        {
            string tempsSring = f_outputPDF;
            try
            {
                m_PDFfilecount = 1;
                do
                {
                    if (!File.Exists(f_outputPDF))
                        break;
                    f_outputPDF = Path.GetDirectoryName(f_outputPDF) + "\\" + Path.GetFileNameWithoutExtension(f_outputPDF) + "(" + m_PDFfilecount + ")" + Path.GetExtension(f_outputPDF);
                    if (!File.Exists(f_outputPDF))
                    {
                        m_PDFfilecount = 0;
                        return f_outputPDF;
                    }
                    // After a taken name the path is reset to the original. The loop test then
                    // sees the original, which exists, so the loop ends only through the return
                    // with a free name.
                    f_outputPDF = tempsSring;
                    m_PDFfilecount++;
                }
                while (File.Exists(f_outputPDF));
                return f_outputPDF;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : changeOutputPDFName(string f_outputPDF)" + ex);
            }
            return f_outputPDF;
        }
    }
}
