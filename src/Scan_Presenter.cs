/*
 * Drives a four-step wizard that turns image files into PDF, DOC, DOCX, HTML or Base64 text
 * output. The Add tab collects files into a DataTable bound to gv_Files, the Preview tab pages
 * through those images, the Settings tab gathers output options, and the Convert tab hosts the
 * main form's progress presenter. Data flows from the ScanPresenter, which fills and reshapes the
 * table, through these handlers into static Common fields that the conversion code reads. Tab
 * changes are gated in tabControl_split_merge_Selecting by the Common.isAddNext and
 * Common.isExtract flags, which each navigation handler raises only around its own tab change.
 * Keyboard shortcuts come from a resource-defined dictionary and are routed to the same handlers
 * the buttons use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SysFramework.Tools;
using System.Collections.Generic;
using System.IO;
using Aspose.Pdf;
using Microsoft.WindowsAPICodePack.Dialogs;
using SysFramework;
using System.Diagnostics;

namespace ImageConverter
{
    public partial class Scan_Presenter : UserControl
    {
        /// <summary>
        /// Prefixed to each log entry written by this class.
        /// </summary>
        string m_strclassName = "Scan_Presenter";
        /// <summary>
        /// Private workers created in the constructor, separate from the designer's
        /// backgroundWorker fields: m_oWorker runs the presenter's folder scan and m_WorkerPreview
        /// builds a preview PDF.
        /// </summary>
        System.ComponentModel.BackgroundWorker m_oWorker, m_WorkerPreview;
       
        /// <summary>
        /// The table bound to gv_Files; the presenter adds its columns, and the add, remove, move
        /// and conversion paths all read or edit this same instance.
        /// </summary>
        DataTable m_objDataTable;
        /// <summary>
        /// Static, so the logger assigned by the most recently constructed instance is shared by
        /// every instance.
        /// </summary>
        private static log4net.ILog m_objLogFile = null;
        private MainForm _mainForm = null;
        /// <summary>
        /// Last folder chosen through Add Folder; it is cleared when the Add tab's Next step runs
        /// and is passed on to the conversion presenter.
        /// </summary>
        string m_folderPath;
        int m_rowIndex;
        /// <summary>
        /// Helper that owns file loading, folder scanning, row removal and column setup for the
        /// grid; it receives this control in the constructor.
        /// </summary>
        ScanPresenter m_objPresenter;
        #region Variables
        /// <summary>
        /// class private variables
        /// </summary>
        SYSLocalLibrary.ClassResourceManager m_objClassResourceManager = null;
        /// <summary>
        /// Maps an integer Keys value (key code plus modifier bits) to an action name such as
        /// AddFile or Exit; ProcessCmdKey reads it on every keystroke.
        /// </summary>
        public Dictionary<int, string> m_dictShortcutKeys;

        private object obj_LDBookMarkes = new object();
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes the control, its background workers and the presenter.
        /// </summary>
        public Scan_Presenter(MainForm mainForm = null)
        {
            m_strclassName = "Scan_Presenter";
            string strMethodName = "Scan_Presenter";
            try
            {
                // Built first because the shortcut dictionary on the next line is taken from it.
                m_objClassResourceManager = new SYSLocalLibrary.ClassResourceManager(@"ImageConverter", System.Reflection.Assembly.GetExecutingAssembly());
                //Get Keys for ShortcutKeys
                m_dictShortcutKeys = m_objClassResourceManager.m_dictShortcutKeys;
                // The logger is named after the constructor's method name string.
                m_objLogFile = log4net.LogManager.GetLogger(strMethodName);
               _mainForm = mainForm;
                // InitializeComponent must run before any control field is touched, such as buy
                // below, because those fields stay null until it runs.
                InitializeComponent();
                m_oWorker = new System.ComponentModel.BackgroundWorker();
                m_WorkerPreview = new System.ComponentModel.BackgroundWorker();
                // ScanPresenter gets a reference to this control so it can read and update the
                // grid and buttons.
                m_objPresenter = new ScanPresenter(this);
                // Each handler is removed before it is added so it stays attached exactly once per
                // worker even if this block ran again.
                this.m_oWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
                this.m_oWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
                this.m_oWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
                this.m_oWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);

                // Same single-subscription pattern for the preview worker's work and completion
                // handlers.
                this.m_WorkerPreview.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.M_WorkerPreview_DoWork);
                this.m_WorkerPreview.DoWork += new System.ComponentModel.DoWorkEventHandler(this.M_WorkerPreview_DoWork);
                this.m_WorkerPreview.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.M_WorkerPreview_RunWorkerCompleted);
                this.m_WorkerPreview.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.M_WorkerPreview_RunWorkerCompleted);

                // The Buy menu item stays enabled only in the demo build; in the full build it is
                // disabled, which also makes its shortcut in ProcessCmdKey do nothing.
                if (Common.IsDemo == false)
                {
                    buy.Enabled = false;
                }
            }

            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        /// <summary>
        /// Runs after the preview worker finishes and points a new PDFViewer at Preview.pdf inside
        /// the Preview folder beside the executable.
        /// </summary>
        private void M_WorkerPreview_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Must be the same folder that M_WorkerPreview_DoWork writes to, or the viewer
                // will not find the file.
                string inputpdfFilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview";

                pdfViewer1 = new PDFView.PDFViewer();
                // Load preview PDF document
                try
                {
                    // Wrapped in its own try so a failed load is logged without skipping the Dock
                    // setting below.
                    pdfViewer1.FileName = inputpdfFilePath + "\\Preview.pdf";
                }
                catch (Exception excep)
                { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + excep); }
                pdfViewer1.Dock = DockStyle.Fill;

            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + excep); }
        }

        /// <summary>
        /// Builds the preview PDF from the first grid row only: column 0 holds the image path and
        /// column 2 the per-file password. Output goes to a Preview folder beside the executable,
        /// which is created on first use.
        /// </summary>
        private void M_WorkerPreview_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string inputpdfFilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview";

                if (!Directory.Exists(inputpdfFilePath))
                {
                    Directory.CreateDirectory(inputpdfFilePath);
                }
                // Throws on an empty grid; the catch below logs it and no preview is built.
                DataGridViewRow row = gv_Files.Rows[0];

                string pass = row.Cells[2].Value.ToString();

                string imagePath = row.Cells[0].Value.ToString();

                MergeProcess objMergeProcess = new MergeProcess(null, null);
                Aspose.Pdf.Document pdfdocument = null;
                objMergeProcess.ConvertImagesWithAspose(imagePath, inputpdfFilePath, 0, pass, ref pdfdocument, null, true);
                // The document reference filled through ref is dropped right after the call; only
                // the written output is used by the completion handler.
                pdfdocument = null;
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_DoWork()" + excep); }
        }
        /// <summary>
        /// Intercepts keystrokes before the focused control sees them. keyData, including modifier
        /// bits, is looked up in m_dictShortcutKeys, and the mapped action name picks the handler.
        /// Each action runs only if its button or menu item is enabled, so disabled commands cannot
        /// be reached by keyboard either. Returning true marks the key as consumed; an unmapped key
        /// or a disabled action falls through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string strMethodName = "ProcessCmdKey";
            bool blflag = false;
            try
            {
                // To check Keys are avilable in the Dictionary or not 
                if (m_dictShortcutKeys.ContainsKey((int)keyData))
                {
                    // Starts empty so a missing or empty mapping skips the switch.
                    string strShortcutKey = "";
                    //To get the Function name according to the key
                    m_dictShortcutKeys.TryGetValue((int)keyData, out strShortcutKey);

                    if (!string.IsNullOrEmpty(strShortcutKey))
                    {
                        switch (strShortcutKey)
                        {
                            // Handlers are called with null sender and args; none of the handlers
                            // called here read those parameters.
                            case "AddFile":
                                if (btn_addFiles.Enabled == true)
                                {
                                    btn_addFiles_Click(null, null);
                                    blflag = true;
                                }
                                break;
                            // Cancel is mapped but has no action, so the key goes on to the base
                            // class.
                            case "Cancel":
                                break;
                            case "AddFolder":
                                if (btn_addFolders.Enabled == true)
                                {
                                    btn_addFolders_Click(null, null);
                                    blflag = true;
                                }
                                break;
                            case "Remove":
                                if (btn_Remove.Enabled == true)
                                {
                                    btn_Remove_Click(null, null);
                                    blflag = true;
                                }
                                break;
                            // Action names must match the resource strings exactly, including the
                            // space in Remove All.
                            case "Remove All":
                                if (btn_removeall.Enabled == true)
                                {
                                    btn_removeall_Click(null, null);
                                    blflag = true;
                                }
                                break;
                            // Merge drives the Add tab's Next button, which validates the list and
                            // moves to the Preview tab.
                            case "Merge":
                                if (btn_merge.Enabled == true)
                                {
                                    btn_merge_Click(null, null);
                                    blflag = true;
                                }
                                break;
                            case "AboutUs":
                                {
                                    if (aboutus.Enabled == true)
                                    {
                                        aboutus_Click(null, null);
                                        blflag = true;
                                    }
                                }
                                break;
                            // Home opens the help web page through website_Click.
                            case "Home":
                                {
                                    if (website.Enabled == true)
                                    {
                                        website_Click(null, null);
                                        blflag = true;
                                    }
                                }
                                break;
                            case "Buy":
                                {
                                    if (buy.Enabled == true)
                                    {
                                        buy_Click(null, null);
                                        blflag = true;
                                    }
                                }
                                break;
                            case "Support":
                                {
                                    if (support.Enabled == true)
                                    {
                                        support_Click(null, null);
                                        blflag = true;
                                    }
                                }
                                break;
                            case "Exit":
                                {
                                    if (exit_toolStripMenuItem.Enabled == true)
                                    {
                                        exit_toolStripMenuItem_Click(null, null);
                                        blflag = true;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
            // Even after a logged exception, the key still reaches the base class unless a handler
            // already ran.
            return blflag || base.ProcessCmdKey(ref msg, keyData);
        }

        #region delegate function
        /// <summary>
        /// To invoke the datatable from other classes and assign it to the form's datasource
        /// </summary>
        /// <param name="p_objDataTable"></param>
        public void DOChange(DataTable p_objDataTable)
        {
            string strMethodName = "DOChange";
            try
            {
                m_objDataTable = p_objDataTable;

                if (!gv_Files.InvokeRequired)
                {
                    // Binding, refresh and width reset run together so the columns are sized after
                    // the new table is shown.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        gv_Files.DataSource = m_objDataTable;
                        gv_Files.Refresh();
                        m_objPresenter.SetColumnsWidth();
                    }));
                }
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        /// <summary>
        /// Only stores the table reference without rebinding the grid; Load uses it after the
        /// presenter has set up the columns.
        /// </summary>
        public void getDatatable(DataTable p_objDataTable)
        {
            string strMethodName = "getDatatable";
            try
            {
                m_objDataTable = p_objDataTable;
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }



        }
        #endregion
        #endregion
        #region Events
        /// <summary>
        /// Lets the user pick a folder with the Windows API Code Pack folder picker, has the
        /// presenter add its files to the grid, then reports duplicates and sets the button states.
        /// Common.IsEmpty is set to false before the presenter call and read after it: if it is
        /// still false the empty-folder warning is shown, otherwise the list buttons are enabled.
        /// Common.IsDublicate is a one-shot flag that is cleared as soon as its warning is shown.
        /// </summary>
        private void LoadNewFolderPath()
        {
            string strMethodName = "LoadNewFolderPath";

            try
            {
                CommonOpenFileDialog fbd = new CommonOpenFileDialog();
                fbd.IsFolderPicker = true;
                CommonFileDialogResult result = fbd.ShowDialog();
                if (result == CommonFileDialogResult.Ok)
                {
                    // Kept in the field so the conversion step can receive the source folder
                    // later.
                    m_folderPath = fbd.FileName;
                    Common.IsEmpty = false;
                    m_objPresenter.DisplayFoldersGridView(m_folderPath);
                    if (Common.IsDublicate == true)
                    {
                        Common.IsDublicate = false;
                        string duplicatealert = "The following list of files are already added in the list.";
                        SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), duplicatealert, Choice.OK, IconType.Warning);
                    }
                    if (Common.IsEmpty == false)
                    {

                        SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), Common.EmptyFolder, Choice.OK,
                            IconType.Warning);
                        // Buttons are disabled only when the grid is empty, so files added earlier
                        // keep Next and Remove usable.
                        if (gv_Files.Rows.Count <= 0)
                        {

                            btn_merge.Enabled = false;
                            btn_removeall.Enabled = false;
                            btn_Remove.Enabled = false;
                        }
                    }
                    else
                    {
                        btn_merge.Enabled = true;
                        btn_removeall.Enabled = true;
                        btn_Remove.Enabled = true;
                        gv_Files.Refresh();
                        // DoEvents processes pending window messages so the refreshed grid paints
                        // before the move buttons are enabled.
                        Application.DoEvents();
                       
                       
                        btn_Remove.Enabled = true;
                        btn_removeall.Enabled = true;
                        sysButton_moveup.Enabled = true;
                        sysButton_movedown.Enabled = true;
                    }
                }
                else
                {
                    // A cancelled dialog sets IsEmpty to true and disables the list buttons only
                    // when the grid is empty; btn_merge is left as it was.
                    Common.IsEmpty = true;
                    if (gv_Files.Rows.Count == 0)
                    {
                        btn_Remove.Enabled = false;
                        btn_removeall.Enabled = false;
                        sysButton_moveup.Enabled = false;
                        sysButton_movedown.Enabled = false;
                    }
                }
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }
        /// <summary>
        /// btn_addFolders_Click()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>
        private void btn_addFolders_Click(object p_objSender, EventArgs p_objArgs)
        {
            string strMethodName = "btn_addFolders_Click";

            try
            {
                LoadNewFolderPath();
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }



        /// <summary>
        /// Resets the wizard after a run. It does nothing unless Common.stop or Common.merge is
        /// set, and clears both, so a second call does nothing. With p_flag false the table is
        /// emptied, its columns are rebuilt by the presenter, the destination goes back to the
        /// Desktop and the Add tab is shown; with p_flag true only the Add tab is shown and the
        /// list is kept.
        /// </summary>
        public void ClearDataTable(bool p_flag)
        {
            if (Common.stop == true || Common.merge == true)
            {
                Common.stop = false;
                Common.merge = false;

                if (p_flag == false)
                {
                    // Rows, columns and constraints are all cleared so AddColumsInGridView can add
                    // its columns to an empty schema again.
                    m_objDataTable.Rows.Clear();
                    m_objDataTable.Columns.Clear();
                    m_objDataTable.Constraints.Clear();
                    m_objPresenter.AddColumsInGridView();
                    // isAddNext is raised only for this one tab change so the Selecting handler
                    // allows it, then lowered so later selections without the flag are cancelled
                    // again.
                    Common.isAddNext = true;
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                    Common.isAddNext = false;
                    txt_savingpath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    m_objPresenter.SetColumnsWidth();
                }
                else
                {
                    Common.isAddNext = true;
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                    Common.isAddNext = false;
                }
            }
        }

        /// <summary>
        /// The presenter shows the file picker and fills the table; column widths are reapplied
        /// after the files are loaded.
        /// </summary>
        private void btn_addFiles_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "btn_addFiles_Click";
            try
            {

                m_objPresenter.LoadNewFilePath();
                m_objPresenter.SetColumnsWidth();
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }
        /// <summary>
        /// btn_Remove_Click()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>

        private void btn_Remove_Click(object p_objSender, EventArgs p_objArgs)
        {
            string strMethodName = "btn_Remove_Click";
            try
            {
                int rowIndex = gv_Files.CurrentRow.Index;
                m_objPresenter.Remove_Selected_Files(rowIndex);
                if (m_objDataTable.Rows.Count == 0)
                {
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                    sysButton_moveup.Enabled = false; sysButton_movedown.Enabled = false; ;

                }
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }
        /// <summary>
        /// Same value as the destination text box; reads and writes go straight to
        /// txt_savingpath.Text.
        /// </summary>
        public string userSelectedFilePathSource
        {
            get
            {
                return txt_savingpath.Text;
            }
            set
            {
                txt_savingpath.Text = value;
            }
        }
        /// <summary>
        /// Picks the destination folder with the standard FolderBrowserDialog; on OK the path goes
        /// into the text box and Next is enabled, while a cancelled dialog leaves the current path.
        /// </summary>
        private void LoadNewFolderSource()
        {
            string strMethodName = "Browse_LoadNewFolderSource";
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The property and the next line both write txt_savingpath.Text, so the box
                    // ends up holding the selected path.
                    userSelectedFilePathSource = fbd.SelectedPath;
                    txt_savingpath.Text = fbd.SelectedPath;
                    if (userSelectedFilePathSource != null)
                    {
                        btn_merge.Enabled = true;
                    }
                }
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }
      



        /// <summary>
        /// btn_merge_Click()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>

        public void btn_merge_Click(object p_objSender, EventArgs p_objArgs)
        {
            try
            {
                try
                {
                    if (m_objDataTable.Rows.Count == 0)
                    {
                        SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "Please select atleast 1 pdf file to proceed.", Choice.OK, IconType.Warning);
                        return;
                    }

                    if (string.IsNullOrEmpty(txt_savingpath.Text))
                    {
                        SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "Please provide destinatin saving path to proceed.", Choice.OK, IconType.Warning);

                        return;
                    }
                    // An empty path was rejected above; this check catches a typed path that is
                    // not an existing directory.
                    if (System.IO.Directory.Exists(txt_savingpath.Text) == false)
                    {
                        SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "Please provide destination saving path to proceed.", Choice.OK, IconType.Warning);

                        return;
                    }

                    // Resets preview paging: PreNext is the zero-based row index, and the label
                    // shows PreNext + 1 over the row count, e.g. 1/3 for three files.
                    lblimagecount.Text = "1/" + gv_Files.Rows.Count.ToString();
                    Common.PreNext = 0;
                    // The control in cell (0,0) of the preview layout is replaced each time an
                    // image is shown, instead of reusing the designer's picimageloader.
                    tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                    PictureBox pictureBox1 = new PictureBox();
                    // Column 0 of each row holds the image file path.
                    pictureBox1.Image = System.Drawing.Image.FromFile(gv_Files.Rows[0].Cells[0].Value.ToString());
                    // AutoSize gives the picture its natural size, and the AutoScroll panel below
                    // adds scroll bars when the image is larger than 951 by 385.
                    pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                    Panel panel = new Panel();
                    panel.Size = new System.Drawing.Size(951, 385);
                    panel.Location = new System.Drawing.Point(0, 0);
                    panel.AutoScroll = true;
                    panel.Controls.Add(pictureBox1);
                    tableLayoutPanel1.Controls.Add(panel, 0, 0);
                }
                catch (Exception excep)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabPage_splitpdf_Click" + excep);
                }
                Common.isAddNext = true;
                // Index 1 is the Preview tab; the tab order is Add 0, Preview 1, Settings 2,
                // Convert 3.
                tabControl_split_merge.SelectedIndex = 1;
                Common.isAddNext = false;
                m_folderPath = string.Empty;
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: btn_merge_Click()" + excep);
            }

        }
        /// <summary>
        /// Moves to the Convert tab and hands the table to the main form's
        /// MergeProcessPresenterObj, which is placed inside tab_status. Common.merge is set first
        /// so a later ClearDataTable call knows a run took place. In the demo build the same steps
        /// run only after the user accepts a warning that the demo converts the first five images
        /// and adds a watermark; if the alert returns anything but OK, nothing else happens.
        /// </summary>
        private void startConversion()
        {
            Common.merge = true;
            try
            {
                string strMethodName = "btn_unlockPDF_Click";
                try
                {
                    if (Common.IsDemo == true)
                    {
                        string alertmessage = string.Empty;

                        alertmessage = "Demo version will convert first 5 image files and add watermark with PrinoVex word.";
                        if (SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), alertmessage, Choice.OK, IconType.Warning) == DialogResult.OK)
                        {

                            Common.isExtract = true;
                            // isExtract lets the Selecting handler allow the move to the Convert
                            // tab, and it is lowered straight after.
                            tabControl_split_merge.SelectedIndex = 3;
                            Common.isExtract = false;
                            tab_status.Controls.Add(_mainForm.MergeProcessPresenterObj);
                            _mainForm.MergeProcessPresenterObj.Visible = true;
                            // Output goes into a fixed subfolder under the chosen destination; the
                            // Add Folder source path is passed along too and may be empty.
                            _mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_savingpath.Text + "\\PrinoVex Image Converter", m_folderPath);
                            // The progress view's Back button is disabled once the run has been
                            // handed over.
                            _mainForm.MergeProcessPresenterObj.btn_back.Enabled = false;
                        }
                    }
                    else
                    {
                        Common.isExtract = true;
                        tabControl_split_merge.SelectedIndex = 3;
                        Common.isExtract = false;
                        tab_status.Controls.Add(_mainForm.MergeProcessPresenterObj);
                        _mainForm.MergeProcessPresenterObj.Visible = true;
                        _mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_savingpath.Text + "\\PrinoVex Image Converter", m_folderPath);
                        _mainForm.MergeProcessPresenterObj.btn_back.Enabled = false;
                    }
                }
                catch (Exception excep)
                { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: startConversion()" + excep); }


        }
        #endregion

      
        /// <summary>
        /// backgroundWorker_DoWork()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>

        private void backgroundWorker_DoWork(object p_objSender, System.ComponentModel.DoWorkEventArgs p_objArgs)
        {

            string strMethodName = "Scan_Presenter_backgroundWorker_DoWork";
            try
            {
                m_objPresenter.DisplayFoldersGridView(m_folderPath);
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep);
                btn_merge.Enabled = true;
            }
        }

     

        /// <summary>
        /// backgroundWorker_ProgressChanged()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>
        private void backgroundWorker_ProgressChanged(object p_objSender, System.ComponentModel.ProgressChangedEventArgs p_objArgs)
        {
        }


        /// <summary>
        /// backgroundWorker_RunWorkerCompleted()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>
        private void backgroundWorker_RunWorkerCompleted(object p_objSender, System.ComponentModel.RunWorkerCompletedEventArgs p_objArgs)
        {
            if (Common.IsDublicate == true)
            {
                Common.IsDublicate = false;
                string duplicatealert = "The following list of files are already added in the list.";
                SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), duplicatealert, Choice.OK, IconType.Warning);
            }
            if (Common.IsEmpty == false)
            {

                SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), Common.EmptyFolder, Choice.OK,
                    IconType.Warning);
                return;
            }
            btn_merge.Enabled = true;
            btn_removeall.Enabled = true;
            btn_Remove.Enabled = true;
        }
        #region ribbon menu bar
        /// <summary>
        /// addfiles_toolStripMenuItem_Click()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>


        private void addfiles_toolStripMenuItem_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "addfiles_toolStripMenuItem_Click";
            try
            {

                m_objPresenter.LoadNewFilePath();
                m_objPresenter.SetColumnsWidth();
                btn_Remove.Enabled = true;
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        private void Addfolder_toolStripMenuItem_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "Addfolder_toolStripMenuItem_Click";
            try
            {
                LoadNewFolderPath();
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }
        /// <summary>
        /// exit_toolStripMenuItem_Click()
        /// </summary>

        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>


        private void exit_toolStripMenuItem_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "exit_toolStripMenuItem_Click";
            try
            {
                // Closes the host main form rather than only this control.
                _mainForm.Close();
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }


        /// <summary>
        /// aboutus_Click()
        /// </summary>
        /// <param name="p_objSender"></param>
        /// <param name="p_objArgs"></param>


        private void aboutus_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "aboutus_Click";
            try
            {
                // Shows the shared About dialog with the application name, version and web site
                // taken from Common.
                SysUtil.ShowAboutUs(Common.AppName, Common.APPVERSION, Common.website, 2021);


            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        private void buy_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "buy_Click";
            try
            {
                // Opens the purchase page in the default browser through the shell; it can only be
                // reached while buy is enabled, which is the demo build.
                System.Diagnostics.Process.Start("http://www.vendor.example/image/converter/");
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        private void website_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "website_Click";
            try
            {

                // Opens the help page in the default browser through the shell.
                System.Diagnostics.Process.Start("http://docs.vendor.example/image-converter/");
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        private void support_Click(object p_objSender, EventArgs p_objArgs)
        {
            String strMethodName = "support_Click";
            try
            {

                // Opens the support page in the default browser through the shell.
                System.Diagnostics.Process.Start("http://www.vendor.example/live-support/");
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        #endregion

        /// <summary>
        /// After a Yes confirmation, empties the table and the shared Common.f_lstFileName list,
        /// then lets the presenter rebuild the columns and reapply the widths. Common.IsRemove is
        /// set so other code can see the list was cleared. The remove and move buttons are
        /// disabled. Answering No changes nothing.
        /// </summary>
        private void btn_removeall_Click(object sender, EventArgs e)
        {
            string strMethodName = "btn_removeall_Click";
            try
            {
                if (SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), Common.RemoveAllFiles, Choice.YesNo, IconType.Question) == DialogResult.Yes)
                {
                    Common.IsRemove = true;
                    m_objDataTable.Columns.Clear();
                    m_objDataTable.Rows.Clear();
                    // The shared file-name list is cleared together with the table so the two stay
                    // in step.
                    Common.f_lstFileName.Clear();
                    m_objDataTable.Constraints.Clear();
                    m_objPresenter.AddColumsInGridView();
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                    sysButton_moveup.Enabled = false; ; sysButton_movedown.Enabled = false;
                    m_objPresenter.SetColumnsWidth();
                }
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        /// <summary>
        /// Sets the defaults when the control loads: the Desktop as destination, a new DataTable
        /// whose columns the presenter adds, and the images-per-page limits, which are 1 to 5 in
        /// the demo build and 1 to 9 otherwise. The password boxes get their placeholder text and
        /// focus handlers here.
        /// </summary>
        private void Scan_Presenter_Load(object sender, EventArgs e)
        {
            try
            {
                txt_savingpath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                gv_Files.EnableHeadersVisualStyles = false;
                Common.isGenerateBates = true;
                m_objDataTable = new System.Data.DataTable();
                m_objPresenter.AddColumsInGridView();
                m_objPresenter.SetColumnsWidth();
                getDatatable(m_objDataTable);
                if (Common.IsDemo == true)
                {
                    // Minimum is set before Maximum and Value so that the Value of 1 always falls
                    // inside the range.
                    numericCount.Minimum = 1;
                    numericCount.Maximum = 5;
                    numericCount.Value = 1;
                }
                else
                {
                    numericCount.Minimum = 1;
                    numericCount.Maximum = 9;
                    numericCount.Value = 1;
                }
                // Placeholder shown while a password box is empty; setCommonSettings treats this
                // exact text as no password.
                this.txtPermissionPass.Text = "Enter Password Here";
                this.txtUserPassword.Text = "Enter Password Here";
                // Focus handlers are attached here rather than in the designer; they switch
                // between the placeholder and masked input.
                this.txtPermissionPass.GotFocus += new System.EventHandler(this.TxtPermissionPass_GotFocus);
                this.txtPermissionPass.LostFocus += new System.EventHandler(this.TxtPermissionPass_LostFocus);
                this.txtUserPassword.GotFocus += new System.EventHandler(this.TxtUserPassword_GotFocus);
                this.txtUserPassword.LostFocus += new System.EventHandler(this.TxtUserPassword_LostFocus);
            }

            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Scan_Presenter_Load Scan_Presenter_Load" + excep); }
        }
        /// <summary>
        /// When an empty box loses focus, the placeholder comes back in gray with masking off ('\0'
        /// means no mask char) so the hint is readable; a typed password stays masked in black.
        /// </summary>
        private void TxtUserPassword_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtUserPassword.Text))
                {
                    this.txtUserPassword.Text = "Enter Password Here";
                    this.txtUserPassword.PasswordChar = '\0';
                    this.txtUserPassword.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    this.txtUserPassword.PasswordChar = '*';
                    this.txtUserPassword.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// On focus the placeholder is removed so typing starts from an empty box; in either case
        /// input is masked with * and drawn in black.
        /// </summary>
        private void TxtUserPassword_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (this.txtUserPassword.Text.Equals("Enter Password Here"))
                {
                    this.txtUserPassword.Text = null;
                    this.txtUserPassword.PasswordChar = '*';
                    this.txtUserPassword.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.txtUserPassword.PasswordChar = '*';
                    this.txtUserPassword.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Same placeholder handling as TxtUserPassword_LostFocus, applied to the permissions
        /// password box.
        /// </summary>
        private void TxtPermissionPass_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtPermissionPass.Text))
                {
                    this.txtPermissionPass.Text = "Enter Password Here";
                    this.txtPermissionPass.PasswordChar = '\0';
                    this.txtPermissionPass.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    this.txtPermissionPass.PasswordChar = '*';
                    this.txtPermissionPass.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Same placeholder handling as TxtUserPassword_GotFocus, applied to the permissions
        /// password box.
        /// </summary>
        private void TxtPermissionPass_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPermissionPass.Text.Equals("Enter Password Here"))
                {
                    this.txtPermissionPass.Text = null;
                    this.txtPermissionPass.PasswordChar = '*';
                    this.txtPermissionPass.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.txtPermissionPass.PasswordChar = '*';
                    this.txtPermissionPass.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception) { }

        }

        private void gv_Files_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Masks the in-cell editor of column 2, the per-file password column that the preview
        /// worker reads; editors for other columns keep their plain setting here.
        /// </summary>
        private void gv_Files_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (this.gv_Files.CurrentCell.ColumnIndex == 2) //Desired Column
                {
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.UseSystemPasswordChar = true;
                    }
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Change button: picks a new destination folder through LoadNewFolderSource.
        /// </summary>
        private void btn_changepath_Click(object p_objSender, EventArgs p_objArgs)
        {
            string strMethodName = "btn_split_destination_Click";
            try
            {
                LoadNewFolderSource();
            }
            catch (Exception excep)
            { m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strMethodName + excep); }
        }

        /// <summary>
        /// Decides whether a tab change goes ahead by comparing SelectedTab with each page and
        /// reading two flags. With Common.isExtract set, the change is cancelled only when
        /// SelectedTab is the Add page, and the method returns. With it clear, tab_status is
        /// cancelled outright, and for the Add, Preview and Settings pages the change is allowed
        /// only while Common.isAddNext is true. Code that switches tabs therefore sets the flag,
        /// changes the tab and clears the flag, in that order.
        /// </summary>
        private void tabControl_split_merge_Selecting(object sender, TabControlCancelEventArgs e)
        {

            try
            {
                if (Common.isExtract == false)
                {
                    if (tabControl_split_merge.SelectedTab == tab_status)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                    {
                        e.Cancel = true;
                    }
                    return;
                }

                // Common.isNext is cleared whenever SelectedTab is the Add page.
                if (tabControl_split_merge.SelectedTab != tab_status)
                {
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                    {
                        Common.isNext = false;
                    }
                }

                // Add page: allowed only while isAddNext is raised by a navigation handler.
                if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                {
                    if (Common.isAddNext == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

                // Preview page: same isAddNext rule.
                if (tabControl_split_merge.SelectedTab == tabimagepreview)
                {
                    if (Common.isAddNext == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                // Settings page: same isAddNext rule.
                if (tabControl_split_merge.SelectedTab == tabsettings)
                {
                    if (Common.isAddNext == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabPage_splitpdf_Click" + excep);
            }
        }



       


        /// <summary>
        /// Moves the single selected row one place up in m_objDataTable, and the bound grid then
        /// shows the new order. Common.CurrentIndex, set by cell clicks, is checked first to refuse
        /// the top row; the index actually moved comes from the first selected cell. Example: with
        /// row 3 selected, a new row is built from cells 0 and 1, row 3 is removed, the new row is
        /// inserted at 2, and row 2 becomes selected with CurrentIndex 2.
        /// </summary>
        private void sysButton_moveup_Click(object sender, EventArgs e)
        {
            try
            {
                // Full-row selection can hold several rows; only one may be moved at a time.
                if (gv_Files.SelectedRows.Count > 1)
                {
                    SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "Please select only one item.", Choice.OK, IconType.Warning);
                    return;
                }
                if (Common.CurrentIndex == 0)
                {
                    SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "You have selected the top item in the grid.", Choice.OK, IconType.Warning);
                    return;
                }
                if (gv_Files.RowCount > 0 && gv_Files.SelectedRows.Count > 0)
                {
                    int selectedIndex = gv_Files.SelectedCells[0].OwningRow.Index;
                    if (selectedIndex == 0)
                    {
                        return;
                    }
                    // A fresh row is built from the grid's cells 0 and 1 and inserted in place of
                    // the removed one.
                    DataRow dataRow = m_objDataTable.NewRow();
                    dataRow[0] = gv_Files.Rows[selectedIndex].Cells[0].Value.ToString();
                    dataRow[1] = gv_Files.Rows[selectedIndex].Cells[1].Value.ToString();
                    if (selectedIndex > 0)
                    {
                        m_objDataTable.Rows.RemoveAt(selectedIndex);
                        m_objDataTable.Rows.InsertAt(dataRow, (selectedIndex - 1));
                        gv_Files.ClearSelection();
                        gv_Files.Rows[selectedIndex - 1].Selected = true;
                        Common.CurrentIndex = selectedIndex - 1;
                    }
                }
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_moveup_Click" + excep);
            }
        }

        /// <summary>
        /// Mirror of the move-up handler. Example: with five rows and row 1 selected, the copy is
        /// inserted at 2 and row 2 becomes selected. The last row, index RowCount - 1, is refused.
        /// </summary>
        private void sysButton_movedown_Click(object sender, EventArgs e)
        {

            try
            {
                if (gv_Files.SelectedRows.Count > 1)
                {
                    SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "Please select only one item.", Choice.OK, IconType.Warning);
                    return;
                }
                if (Common.CurrentIndex == gv_Files.RowCount - 1)
                {
                    SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "You have selected the last item in the grid.", Choice.OK, IconType.Warning);
                    return;
                }
                if (gv_Files.RowCount > 0 && gv_Files.SelectedRows.Count > 0)
                {
                    int selectedIndex = gv_Files.SelectedCells[0].OwningRow.Index;
                    if (selectedIndex == gv_Files.RowCount - 1)
                    {
                        return;
                    }
                    DataRow dataRow = m_objDataTable.NewRow();
                    dataRow[0] = gv_Files.Rows[selectedIndex].Cells[0].Value.ToString();
                    dataRow[1] = gv_Files.Rows[selectedIndex].Cells[1].Value.ToString();
                    if (selectedIndex < gv_Files.RowCount - 1)
                    {
                        m_objDataTable.Rows.RemoveAt(selectedIndex);
                        m_objDataTable.Rows.InsertAt(dataRow, (selectedIndex + 1));
                        gv_Files.ClearSelection();
                        gv_Files.Rows[selectedIndex + 1].Selected = true;
                        Common.CurrentIndex = selectedIndex + 1;
                    }
                }
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_moveup_Click" + excep);
            }
        }

        /// <summary>
        /// Print mode sets Common.isprint and disables the destination box and Change button;
        /// switching back to Convert enables them again. Only rdo_print has a handler, and it runs
        /// for both checking and unchecking because the two radios share a container.
        /// </summary>
        private void rdo_print_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_print.Checked == true)
                {
                    Common.isprint = true;
                    btn_changepath.Enabled = false;
                    txt_savingpath.Enabled = false;
                    
                }
                else
                {
                    Common.isprint = false;
                    btn_changepath.Enabled = true;
                    txt_savingpath.Enabled = true;
                }
            }
            catch (Exception) { }


        }
        /// <summary>
        /// Copies the Settings tab into static Common fields that the conversion and preview code
        /// read, and returns false after a warning if a requested password is missing. Example:
        /// with chkpermissions checked and the box still showing the placeholder, the user sees the
        /// permission-password warning, false is returned and the margins are not copied. The
        /// isPermissionPass and isUserPassword flags are only set here; clearing them is left to
        /// the checkbox handlers.
        /// </summary>
        bool setCommonSettings(bool p_isPreview = false)
        {
            bool blnflag = false;
            try
            {
                // Typing into the format box is blocked by its key handlers, so the text comes
                // from the list items or the default PDF.
                Common.ConversionType = cmbconversiontype.Text;
                if (radiosinglePDF.Checked == true)
                {
                    Common.isSinglePDF = true;
                    // The spin box holds a decimal; it is narrowed to Int16 and ranges from 1 to
                    // 9, or 1 to 5 in the demo build.
                    Common.NoOfImageCount = Convert.ToInt16(numericCount.Value);
                }
                else
                {
                    Common.isSinglePDF = false;
                }
                if (chkpermissions.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtPermissionPass.Text) || txtPermissionPass.Text.Equals("Enter Password Here"))
                    {
                        SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "Please enter permission password", Choice.OK, IconType.Warning);
                        return false;
                    }
                    Common.isPermissionPass = true;
                    Common.PermissionPass = txtPermissionPass.Text;
                }
                if (chkaddencryption.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtUserPassword.Text) || txtUserPassword.Text.Equals("Enter Password Here"))
                    {
                        SysUtil.ShowAlert((Common.COMPANY + " " + Common.ProductName), "Please enter user password", Choice.OK, IconType.Warning);
                        return false;
                    }
                    Common.UserPassword = txtUserPassword.Text;
                    Common.isUserPassword = true;
                }
                
                // Margins are copied as the decimal values of their spin boxes.
                Common.TopMargin = numeric_topmargin.Value;
                Common.LeftMargin = numeric_leftmargin.Value;
                Common.RightMargin = numeric_rightmargin.Value;
                Common.BottomMargin = numeric_bottommargin.Value;
                blnflag = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : setCommonSettings()" + ex);
                blnflag = false;
            }
            return blnflag;
        }
        /// <summary>
        /// Preview's Next button goes to the Settings tab (index 2), with isAddNext raised only for
        /// the switch.
        /// </summary>
        private void sysnextpage_Click(object sender, EventArgs e)
        {
            try
            {
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 2;
                Common.isAddNext = false;
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysnextpage_Click()" + excep);
            }
        }
        /// <summary>
        /// Preview's Back button returns to the Add tab (index 0) under the same flag pattern.
        /// </summary>
        private void sysback_Click(object sender, EventArgs e)
        {
            try
            {
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 0;
                Common.isAddNext = false;
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysback_Click()" + excep);
            }
        }

        /// <summary>
        /// Settings' Back button returns to the Preview tab (index 1).
        /// </summary>
        private void btnback_Click(object sender, EventArgs e)
        {
            try
            {
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isAddNext = false;
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : btnback_Click()" + excep);
            }
        }



        /// <summary>
        /// Shows the first image, resets PreNext to 0 and sets the label to 1/N. Like the other
        /// paging handlers, it swaps a new scrolling panel into cell (0,0).
        /// </summary>
        private void sysfirstimage_Click(object sender, EventArgs e)
        {
            try
            {
                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                PictureBox pictureBox1 = new PictureBox();
                pictureBox1.Image = System.Drawing.Image.FromFile(gv_Files.Rows[0].Cells[0].Value.ToString());
                Common.PreNext = 0;
                lblimagecount.Text = "1/" + gv_Files.Rows.Count.ToString();
                pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                Panel panel = new Panel();
                panel.Size = new System.Drawing.Size(951, 385);
                panel.Location = new System.Drawing.Point(0, 0);
                panel.AutoScroll = true;
                panel.Controls.Add(pictureBox1);
                tableLayoutPanel1.Controls.Add(panel, 0, 0);
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysfirstimage_Click()" + excep);
            }
        }

        /// <summary>
        /// Sets PreNext to N - 1 and the label to N/N; for example, four files give index 3 and
        /// 4/4. With an empty grid the row index is -1 and the exception is logged.
        /// </summary>
        private void syslastimage_Click(object sender, EventArgs e)
        {
            try
            {
                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                PictureBox pictureBox1 = new PictureBox();
                pictureBox1.Image = System.Drawing.Image.FromFile(gv_Files.Rows[(gv_Files.Rows.Count) - 1].Cells[0].Value.ToString());
                Common.PreNext = gv_Files.Rows.Count - 1;
                lblimagecount.Text = gv_Files.Rows.Count.ToString() + "/" + gv_Files.Rows.Count.ToString();
                pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                Panel panel = new Panel();
                panel.Size = new System.Drawing.Size(951, 385);
                panel.Location = new System.Drawing.Point(0, 0);
                panel.AutoScroll = true;
                panel.Controls.Add(pictureBox1);
                tableLayoutPanel1.Controls.Add(panel, 0, 0);
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : syslastimage_Click()" + excep);
            }
        }

        /// <summary>
        /// Records the clicked row for the move buttons' top and bottom checks.
        /// </summary>
        private void gv_Files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Common.CurrentIndex = gv_Files.CurrentCell.RowIndex;
        }

        /// <summary>
        /// Steps PreNext back unless it is already 0, so at the first image the click redraws the
        /// same image; e.g. at index 2 of 5 it becomes 1 and the label reads 2/5.
        /// </summary>
        private void sysprevious_Click(object sender, EventArgs e)
        {
            try
            {
                if (Common.PreNext != 0)
                {
                    Common.PreNext -= 1;
                }
                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                lblimagecount.Text = (Common.PreNext + 1).ToString() + "/" + gv_Files.Rows.Count.ToString();
                PictureBox pictureBox1 = new PictureBox();
                pictureBox1.Image = System.Drawing.Image.FromFile(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString());
                pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                Panel panel = new Panel();
                panel.Size = new System.Drawing.Size(951, 385);
                panel.Location = new System.Drawing.Point(0, 0);
                panel.AutoScroll = true;
                panel.Controls.Add(pictureBox1);
                tableLayoutPanel1.Controls.Add(panel, 0, 0);
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysprevious_Click()" + excep);
            }
        }

        /// <summary>
        /// Advances PreNext only while it is below N - 1, so at the last image the same image is
        /// shown again; e.g. from index 3 of 5 it goes to 4 and the label reads 5/5.
        /// </summary>
        private void sysnext_Click(object sender, EventArgs e)
        {
            try
            {
                if (Common.PreNext < gv_Files.Rows.Count - 1)
                {
                    Common.PreNext += 1;
                }
                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                lblimagecount.Text = (Common.PreNext + 1).ToString() + "/" + gv_Files.Rows.Count.ToString();
                PictureBox pictureBox1 = new PictureBox();
                pictureBox1.Image = System.Drawing.Image.FromFile(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString());
                pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                Panel panel = new Panel();
                panel.Size = new System.Drawing.Size(951, 385);
                panel.Location = new System.Drawing.Point(0, 0);
                panel.AutoScroll = true;
                panel.Controls.Add(pictureBox1);
                tableLayoutPanel1.Controls.Add(panel, 0, 0);
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysnext_Click()" + excep);
            }
        }

        /// <summary>
        /// Checking enables, focuses and masks the open-password box; unchecking clears
        /// Common.isUserPassword, disables the box and restores the gray placeholder with masking
        /// off.
        /// </summary>
        private void chkaddencryption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkaddencryption.Checked == true)
                {
                    Common.isUserPassword = true;
                    txtUserPassword.Enabled = true;
                    txtUserPassword.Focus();
                    txtUserPassword.PasswordChar = '*';
                }
                else
                {
                    Common.isUserPassword = false;
                    txtUserPassword.Enabled = false;
                    // The box is cleared first and then given the placeholder text.
                    txtUserPassword.Text = null;
                    txtUserPassword.Text = "Enter Password Here";
                    txtUserPassword.ForeColor = System.Drawing.Color.Gray;
                    txtUserPassword.PasswordChar = '\0';
                }
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: radio_print_CheckedChanged()" + excep);
            }
        }

        /// <summary>
        /// Validates and stores the settings, marks the run as non-preview, selects tab 3 and calls
        /// startConversion, which does the hand-off to the progress view. If setCommonSettings
        /// returns false, nothing else happens.
        /// </summary>
        private void btnconvert_Click(object sender, EventArgs e)
        {
            try
            {
                if (setCommonSettings() == false)
                {
                    return;
                }
                Common.Preview = false;
                tabControl_split_merge.SelectedIndex = 3;
                startConversion();
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton2_Click()" + excep);
            }
        }
        /// <summary>
        /// Opens frmPreview as a modal dialog with the first grid row and, if there is one, the
        /// second. The rows are assigned before the settings are validated, and Common.Preview is
        /// set only when validation passes. With an empty grid, Rows[0] throws and the catch logs
        /// it without opening the form.
        /// </summary>
        private void btnpreview_Click(object sender, EventArgs e)
        {
            try
            {
               
                frmPreview fpreview = new frmPreview();
                fpreview.Text = Common.AppName + " " + Common.APPVERSION;
                fpreview.row = gv_Files.Rows[0];
                if(gv_Files.Rows.Count >1)
                {
                    fpreview.selectedRow = gv_Files.Rows[1];
                }
                if (setCommonSettings(p_isPreview : true) == false)
                {
                    return;
                }
                Common.Preview = true;
                fpreview.ShowDialog();
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : btnpreview_Click()" + excep);
            }
        }
        /// <summary>
        /// Delete is swallowed so the page size text cannot be erased.
        /// </summary>
        private void cmb_pagesize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        /// <summary>
        /// Every typed character is swallowed, so the size changes only by picking a list item.
        /// </summary>
        private void cmb_pagesize_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cmb_pagesize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Common.PageSize gets the item text: A4, A3 or Letter.
                Common.PageSize = cmb_pagesize.SelectedItem.ToString();
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmb_pagesize_SelectedIndexChanged()" + excep);
            }
        }

        /// <summary>
        /// Common.isOrientation is true for landscape and false for portrait; only this radio has a
        /// handler, and it runs on both check and uncheck.
        /// </summary>
        private void rdo_landscape_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_landscape.Checked == true)
                {
                    Common.isOrientation = true;
                }
                else
                {
                    Common.isOrientation = false;
                }
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : rdo_landscape_CheckedChanged()" + excep);
            }
        }

        /// <summary>
        /// Resets the Settings tab for the chosen format. Each branch restores the defaults (one
        /// output per image, count 1, A4, zero margins, portrait) and enables or disables groups.
        /// PDF keeps every option and the Preview button. DOC and DOCX turn off security and hide
        /// Preview but keep page layout. HTML also turns off page layout. TEXT(Base64) turns off
        /// single-file output and all three groups. Unchecking the security boxes runs their
        /// CheckedChanged handlers, which clear the Common password flags and restore the
        /// placeholders.
        /// </summary>
        private void cmbconversiontype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbconversiontype.Text.Equals("PDF"))
                {
                    groupBox5.Enabled = true;
                    radioindividualPDF.Checked = true;
                    numericCount.Enabled = false;
                    radiosinglePDF.Enabled = true;
                    numericCount.Value = 1;
                    radioindividualPDF.Text = "Create PDF For Each Image";
                    radiosinglePDF.Text = "Create Single PDF for All Images";
                    groupBox5.Text = "PDF Settings";
                    groupBox1.Enabled = true;
                    chkaddencryption.Enabled = true;
                    chkpermissions.Enabled = true;
                    chkaddencryption.Checked = false;
                    chkpermissions.Checked = false;
                    groupBox2.Enabled = true;
                    groupBox2.Text = "PDF Page Layout Settings";
                    cmb_pagesize.Text = "A4";
                    cmb_pagesize.Enabled = true;
                    numeric_topmargin.Value = 0;
                    numeric_topmargin.Enabled = true;
                    numeric_leftmargin.Value = 0;
                    numeric_leftmargin.Enabled = true;
                    numeric_rightmargin.Value = 0;
                    numeric_rightmargin.Enabled = true;
                    numeric_bottommargin.Value = 0;
                    numeric_bottommargin.Enabled = true;
                    rdo_portrait.Checked = true;
                    rdo_portrait.Enabled = true;
                    rdo_landscape.Enabled = true;
                    btnpreview.Visible = true;
                }
                // DOC and DOCX share one branch; the repeated checks inside it only change the
                // labels.
                if (cmbconversiontype.Text.Equals("DOC") || cmbconversiontype.Text.Equals("DOCX"))
                {
                    groupBox5.Enabled = true;
                    radioindividualPDF.Checked = true;
                    radioindividualPDF.Enabled = true;
                    radiosinglePDF.Enabled = true;
                    numericCount.Enabled = false;
                    numericCount.Value = 1;
                    if (cmbconversiontype.Text.Equals("DOC"))
                    {
                        radioindividualPDF.Text = "Create Doc For Each Image";
                    }
                    else
                    {
                        radioindividualPDF.Text = "Create Docx For Each Image";
                    }
                    if (cmbconversiontype.Text.Equals("DOC"))
                    {
                        radiosinglePDF.Text = "Create Single Doc for All Images";
                    }
                    else
                    {
                        radiosinglePDF.Text = "Create Single Docx for All Images";
                    }
                    if (cmbconversiontype.Text.Equals("DOC"))
                    {
                        groupBox5.Text = "Doc Settings";
                    }
                    else
                    {
                        groupBox5.Text = "Docx Settings";
                    }
                    
                    groupBox1.Enabled = false;
                    chkaddencryption.Enabled = false;
                    chkpermissions.Enabled = false;
                    chkaddencryption.Checked = false;
                    chkpermissions.Checked = false;
                    if (cmbconversiontype.Text.Equals("DOC"))
                    {
                        groupBox2.Text = "Doc Page Layout Settings";
                    }
                    else
                    {
                        groupBox2.Text = "Docx Page Layout Settings";
                    }
                    
                    groupBox2.Enabled = true;
                    cmb_pagesize.Text = "A4";
                    cmb_pagesize.Enabled = true;
                    numeric_topmargin.Value = 0;
                    numeric_topmargin.Enabled = true;
                    numeric_leftmargin.Value = 0;
                    numeric_leftmargin.Enabled = true;
                    numeric_rightmargin.Value = 0;
                    numeric_rightmargin.Enabled = true;
                    numeric_bottommargin.Value = 0;
                    numeric_bottommargin.Enabled = true;
                    rdo_portrait.Checked = true;
                    rdo_portrait.Enabled = true;
                    rdo_landscape.Enabled = true;
                    btnpreview.Visible = false;
                }
                if (cmbconversiontype.Text.Equals("HTML"))
                {
                    groupBox5.Enabled = true;
                    radioindividualPDF.Checked = true;
                    radiosinglePDF.Enabled = true;
                    numericCount.Enabled = false;
                    numericCount.Value = 1;
                    radioindividualPDF.Text = "Create HTML For Each Image";
                    radiosinglePDF.Text = "Create Single HTML for All Images";
                    groupBox5.Text = "HTML Settings";
                    groupBox1.Enabled = false;
                    chkaddencryption.Enabled = false;
                    chkpermissions.Enabled = false;
                    chkaddencryption.Checked = false;
                    chkpermissions.Checked = false;
                    groupBox2.Enabled = false;
                    groupBox2.Text = "PDF Page Layout Settings";
                    cmb_pagesize.Text = "A4";
                    cmb_pagesize.Enabled = false;
                    numeric_topmargin.Value = 0;
                    numeric_topmargin.Enabled = false;
                    numeric_leftmargin.Value = 0;
                    numeric_leftmargin.Enabled = false;
                    numeric_rightmargin.Value = 0;
                    numeric_rightmargin.Enabled = false;
                    numeric_bottommargin.Value = 0;
                    numeric_bottommargin.Enabled = false;
                    rdo_portrait.Checked = true;
                    rdo_portrait.Enabled = false;
                    rdo_landscape.Enabled = false;
                    btnpreview.Visible = false;
                }
                // The PDF wording is put back on the labels even though the groups are disabled.
                if (cmbconversiontype.Text.Equals("TEXT(Base64)"))
                {
                    radiosinglePDF.Enabled = false;
                    numericCount.Enabled = false;
                    numericCount.Value = 1;
                    radioindividualPDF.Checked = true;
                    chkaddencryption.Checked = false;
                    chkaddencryption.Enabled = false;
                    chkpermissions.Checked = false;
                    chkpermissions.Enabled = false;
                    cmb_pagesize.Text = "A4";
                    cmb_pagesize.Enabled = false;
                    numeric_topmargin.Value = 0;
                    numeric_topmargin.Enabled = false;
                    numeric_leftmargin.Value = 0;
                    numeric_leftmargin.Enabled = false;
                    numeric_rightmargin.Value = 0;
                    numeric_rightmargin.Enabled = false;
                    numeric_bottommargin.Value = 0;
                    numeric_bottommargin.Enabled = false;
                    rdo_portrait.Checked = true;
                    rdo_portrait.Enabled = false;
                    rdo_landscape.Enabled = false;
                    radioindividualPDF.Text = "Create PDF For Each Image";
                    radiosinglePDF.Text = "Create Single PDF for All Images";
                    groupBox5.Text = "PDF Settings";
                    groupBox2.Text = "PDF Page Layout Settings";

                    groupBox5.Enabled = false;
                    groupBox1.Enabled = false;
                    groupBox2.Enabled = false;
                    btnpreview.Visible = false;
                }
            }
            catch (Exception excep)
            {

                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : ChkPermissionPass_CheckedChanged()" + excep);
            }


        }


        /// <summary>
        /// The images-per-page count can only be edited for single-file output in formats other
        /// than HTML; in every other case it is disabled and reset to 1. For example, DOCX with
        /// single-file output enables the box, while HTML with single-file output keeps it at 1.
        /// </summary>
        private void radiosinglePDF_CheckedChanged(object sender, EventArgs e)
        {
            if (radiosinglePDF.Checked)
            {
                if (cmbconversiontype.Text.Equals("HTML"))
                {
                    numericCount.Enabled = false;
                    numericCount.Value = 1;
                }
                else
                {
                    numericCount.Enabled = true;
                    
                }
            }
            else
            {
                numericCount.Enabled = false;
                numericCount.Value = 1;
            }
        }

        /// <summary>
        /// Checking enables, focuses and masks the permissions password box; unchecking clears
        /// Common.isPermissionPass, disables the box and restores the gray placeholder with masking
        /// off.
        /// </summary>
        private void chkpermissions_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkpermissions.Checked == true)
                {
                    Common.isPermissionPass = true;
                    txtPermissionPass.Enabled = true;
                    txtPermissionPass.Focus();
                    txtPermissionPass.PasswordChar = '*';
                }
                else
                {
                    Common.isPermissionPass = false;
                    txtPermissionPass.Text = null;
                    txtPermissionPass.Enabled = false;
                    txtPermissionPass.Text = "Enter Password Here";
                    txtPermissionPass.ForeColor = System.Drawing.Color.Gray;
                    txtPermissionPass.PasswordChar = '\0';
                }
            }
            catch (Exception excep)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: radio_print_CheckedChanged()" + excep);
            }
        }

        /// <summary>
        /// Delete is swallowed so the export format text cannot be erased.
        /// </summary>
        private void cmbconversiontype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        /// <summary>
        /// Every typed character is swallowed, so the format changes only by picking a list item.
        /// </summary>
        private void cmbconversiontype_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
