/*
 * Runs and displays one image conversion/merge pass on a WinForms user control. SetDataTableToGrid
 * stores the data table and paths, has MergeProcess show the rows, and starts a BackgroundWorker
 * whose DoWork calls MergeProcess.ConvertImages with those stored paths. Progress, UpdateUI and
 * SetData are public entry points that marshal onto the UI thread with Invoke, so they can be
 * called from the worker thread. When the worker completes, Home is enabled and Stop disabled. The
 * Stop, Close and Home buttons, also reachable through shortcut keys from a resource dictionary,
 * set a shared stop flag, dispose the main form, or return to the scan screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using log4net;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using SysFramework.Tools;
using SYSLocalLibrary;
using SysFramework.Tools.SysPanel;
using System.Diagnostics;

namespace ImageConverter
{
    /// <summary>
    /// Presenter Class for MergeProcessPresenter
    /// </summary>
    public class MergeProcessPresenter : UserControl
    {
        #region Variables

        /// <summary>
        /// Log4Net Variable for Exception
        /// </summary>
        private ILog m_objLogFile;
        /// <summary>
        /// Data Variable for Form
        /// </summary>
        private DataTable m_objDataTableMerge;
        /// <summary>
        /// MainForm Variable for Form
        /// </summary>
        private MainForm _mainForm;
        /// <summary>
        /// Declare destination path variable
        /// </summary>
        private string m_destinationPath;

        /// <summary>
        /// Last row count passed to Progress; it is only stored here.
        /// </summary>
        private int m_rowCount;

        /// <summary>
        /// Last file count passed to Progress; it is only stored here.
        /// </summary>
        private int m_fileCount;

        /// <summary>
        /// Worker started by SetDataTableToGrid; its handlers are attached in the constructor.
        /// </summary>
        private BackgroundWorker m_oWorker;

        /// <summary>
        /// Does the grid display, the progress bar calculation and the conversion itself; it is
        /// built with this control and the main form's scan presenter.
        /// </summary>
        private MergeProcess m_objMergeProcess;

        /// <summary>
        /// Table most recently handed to SetDataTableToGrid and shown in the grid.
        /// </summary>
        private DataTable m_objDataTable;

        /// <summary>
        /// Source path read by DoWork; DoWork sets it to empty after ConvertImages returns, so each
        /// run needs a fresh SetDataTableToGrid call.
        /// </summary>
        private string m_sourcepath;

        /// <summary>
        /// Loads resources for the ImageConverter assembly and supplies the shortcut key table.
        /// </summary>
        private ClassResourceManager m_objClassResourceManager;

        /// <summary>
        /// Maps a Keys value, cast to int, to an action name; ProcessCmdKey acts on "Stop",
        /// "Cancel" and "Back".
        /// </summary>
        public Dictionary<int, string> m_dictShortcutKeys;

        #endregion

        #region Contrustor
        /// <summary>
        /// Constructor for form
        /// </summary>
        public MergeProcessPresenter(MainForm mainForm = null)
        {
            // Log entries are written under the name "MergeProcessPresenter".
            m_objLogFile = LogManager.GetLogger("MergeProcessPresenter");
            // _mainForm.ScanPresenterObj is read a few lines below, so a main form must be passed
            // despite the null default.
            _mainForm = mainForm;
            // The designer controls must exist before anything below touches gv_showgrid or the
            // buttons.
            InitializeComponent();
            m_objDataTableMerge = new DataTable();
            m_oWorker = new BackgroundWorker();
            // MergeProcess gets this control and the scan presenter, so it can reach both screens.
            m_objMergeProcess = new MergeProcess(this, _mainForm.ScanPresenterObj);
            m_objDataTable = new DataTable();
            m_objClassResourceManager = new ClassResourceManager("ImageConverter", Assembly.GetExecutingAssembly());
            // The dictionary instance is shared with the resource manager rather than rebuilt
            // here.
            m_dictShortcutKeys = m_objClassResourceManager.m_dictShortcutKeys;
            // 
            // m_oWorker
            // 
            m_oWorker.DoWork -= new DoWorkEventHandler(MergePresenter_backgroundWorker_DoWork);
            // Removing each handler before adding it keeps a single subscription, so one run
            // raises each event once.
            m_oWorker.DoWork += new DoWorkEventHandler(MergePresenter_backgroundWorker_DoWork);
            m_oWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(MergePresenter_backgroundWorker_RunWorkerCompleted);
            m_oWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MergePresenter_backgroundWorker_RunWorkerCompleted);
            // ProgressChanged runs on the UI thread, which lets ClearProgressBar reset the bar
            // from the worker thread.
            m_oWorker.ProgressChanged += new ProgressChangedEventHandler(MergePresenter_backgroundWorker_ProgressChanged);
            // Without WorkerReportsProgress, the ReportProgress call in ClearProgressBar would
            // throw InvalidOperationException.
            m_oWorker.WorkerReportsProgress = true;
            m_oWorker.WorkerSupportsCancellation = true;
        }
        #endregion

        #region User Define Methods
        /// <summary>
        /// this method is used to set the data to datagridview
        /// </summary>
        /// <param name="p_dataTable"></param>
        public void SetDataTableToGrid(DataTable p_dataTable, string p_destinationPath,string p_sourcepath)
        {
            // Used only to label log entries.
            string v_strMethodName = "SetDataTableToGrid";
            try
            {
                // The paths must be stored before RunWorkerAsync, because DoWork reads
                // m_destinationPath and m_sourcepath from these fields.
                m_sourcepath = p_sourcepath;
                m_objDataTable = p_dataTable;
                m_destinationPath = p_destinationPath;
                m_objMergeProcess.DisplayGrid(m_objDataTable);
                gv_showgrid.Refresh();
                // If the worker is still busy, RunWorkerAsync throws InvalidOperationException;
                // the catch below logs it and no second run starts.
                m_oWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + ex);
            }
        }

        /// <summary>
        /// Looks up the pressed key combination in m_dictShortcutKeys and runs the matching button
        /// handler only when that button is enabled. A key maps to one name, so at most one branch
        /// runs. Returns true only when a handler ran; otherwise it returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string v_strMethodName = "ProcessCmdKey";
            bool isShortCutKeyPressed = false;
            try
            {
                if (m_dictShortcutKeys.ContainsKey((int)keyData))
                {
                    string v_strMyShortcutKey = string.Empty;
                    // TryGetValue repeats the ContainsKey check; an entry with an empty name is
                    // ignored by the next test.
                    m_dictShortcutKeys.TryGetValue((int)keyData, out v_strMyShortcutKey);
                    if (!string.IsNullOrEmpty(v_strMyShortcutKey))
                    {
                        if(v_strMyShortcutKey == "Stop" && btn_stop.Enabled)
                        {
                            // Handlers are called directly with null sender and args; none of them
                            // reads these arguments.
                            btn_stop_Click(null,null);
                            isShortCutKeyPressed = true;
                        }
                        if (v_strMyShortcutKey == "Cancel" && btn_close.Enabled)
                        {
                            btn_close_Click_1(null, null);
                            isShortCutKeyPressed = true;
                        }
                        if (v_strMyShortcutKey == "Back" && btn_back.Enabled)
                        {
                            btn_back_Click(null, null);
                            isShortCutKeyPressed = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + ex);
            }
            return isShortCutKeyPressed;
        }

        /// <summary>
        /// The refresh happens only through Invoke, so a call made on the UI thread leaves the grid
        /// unchanged.
        /// </summary>
        public void UpdateUI()
        {
            string v_strMethodName = "UpdateUI";
            try
            {
                if (gv_showgrid.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        gv_showgrid.Refresh();
                    });
                }
            }
            catch ( Exception ex )
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + ex);
            }
        }

        /// <summary>
        /// Stores the counts and table, then updates the bar and labels on the UI thread.
        /// ProccessProgessBar runs before lbl_percentage is set, so the label shows the bar's new
        /// value. For example, a file count of 3 with the bar at 60 shows "3" and "60%".
        /// </summary>
        public void Progress(int p_fileCount, DataTable p_objDataTable, int p_rowCount)
        {
            string v_strMethodName = "Progress";
            try
            {
                m_objDataTableMerge = p_objDataTable;
                m_rowCount = p_rowCount;
                m_fileCount = p_fileCount;
                // As in UpdateUI, the controls are updated only when the call comes from another
                // thread.
                if (this.lbl_count.InvokeRequired || this.pb_progressBar.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        m_objMergeProcess.ProccessProgessBar(p_fileCount, p_rowCount);
                        lbl_count.Text = p_fileCount.ToString();
                        lbl_percentage.Text = pb_progressBar.Value.ToString() + "%";
                    });
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + ex);
            }
        }

        /// <summary>
        /// Reports progress 0 so that the ProgressChanged handler, running on the UI thread, sets
        /// the bar's Maximum to 0. The value passed is not read there.
        /// </summary>
        public void ClearProgressBar()
        {
            m_oWorker.ReportProgress(0);
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs on a thread-pool thread. ConvertImages does all the work, and exceptions are logged
        /// here, so RunWorkerCompleted always sees e.Error as null.
        /// </summary>
        private void MergePresenter_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string v_strMethodName = "MergePresenter_backgroundWorker_DoWork";
            try
            {
                m_objLogFile.Error("--------  Scaning Start At : " + DateTime.Now + "  ---------");
                m_objMergeProcess.ConvertImages(m_destinationPath, m_sourcepath);
                // Cleared so that a later run without a new source path does not reuse the old
                // one.
                m_sourcepath = string.Empty;
            }
            catch (Exception v_ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + v_ex);
            }
        }

        private void MergePresenter_backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pb_progressBar.Maximum = 0;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether ConvertImages finished or threw. It
        /// enables Home and disables Stop.
        /// </summary>
        private void MergePresenter_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string v_strMethodName = "MergePresenter_backgroundWorker_RunWorkerCompleted";
            try
            {
                m_objLogFile.Error("--------  Scaning End At : " + DateTime.Now + "  ---------");
                btn_back.Enabled = true;
                btn_stop.Enabled = false;
                // In demo mode, Merge.Pdf in the destination folder is deleted once the run ends.
                if (Common.IsDemo)
                {
                    if (File.Exists(m_destinationPath + "\\Merge.Pdf"))
                    {
                        File.Delete(m_destinationPath + "\\Merge.Pdf");
                    }
                }
            }
            catch (Exception v_ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + v_ex);
            }

        }

        /// <summary>
        /// The grid is ReadOnly, so the column-3 checkbox is toggled in code. A value that is not a
        /// bool, such as DBNull, makes the cast throw; that exception is caught and logged.
        /// </summary>
        private void gv_showgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string v_strMethodName = "gv_showgrid_CellContentClick";
            try
            {
                // This reads the current cell's column, not e.ColumnIndex, while the row comes
                // from e.RowIndex.
                if (gv_showgrid.CurrentCell.ColumnIndex == 3)
                {
                    if ((bool)gv_showgrid.Rows[e.RowIndex].Cells[3].Value == true)
                    {
                        gv_showgrid.Rows[e.RowIndex].Cells[3].Value = false;
                    }
                    else
                    {
                        gv_showgrid.Rows[e.RowIndex].Cells[3].Value = true;
                    }
                }
            }
            catch (Exception v_ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + v_ex);
            }
        }

        #endregion

        /// <summary>
        /// Asks for confirmation and disposes the whole main form only on Yes; No leaves everything
        /// as it is.
        /// </summary>
        private void btn_close_Click_1(object sender, EventArgs e)
        {
            string v_strMethodName = "MeregeProcess_Presenter_btn_close_Click_1";
            try
            {
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                                      Common.Camcel_Previous, Choice.YesNo, IconType.Information) == DialogResult.Yes)
                 {
                    _mainForm.Dispose();
                 }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + ex);
            }
        }

        /// <summary>
        /// Returns to the scan screen. It clears the extract flag, sets the back flag, re-enables
        /// Merge and Stop, and shows the scan presenter before asking whether to keep the previous
        /// settings.
        /// </summary>
        private void btn_back_Click(object sender, EventArgs e)
        {
            string v_strMethodName = "btn_back_Click";
            bool v_cleargriddata = true;
            try
            {
                Common.isExtract = false;
                Common.IsBack = true;
                _mainForm.ScanPresenterObj.btn_merge.Enabled = true;
                btn_stop.Enabled = true;
                _mainForm.ScanPresenterObj.Visible = true;
                // Answering No resets the scan presenter's options to fixed defaults and passes
                // false to ClearDataTable; Yes keeps the options and passes true.
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                                      Common.PreviousSettings, Choice.YesNo, IconType.Information) == DialogResult.No)
                {
                    _mainForm.ScanPresenterObj.rdo_print.Checked = false;
                    _mainForm.ScanPresenterObj.btn_Remove.Enabled = false;
                    _mainForm.ScanPresenterObj.btn_removeall.Enabled = false;
                    _mainForm.ScanPresenterObj.sysButton_moveup.Enabled = false;
                    _mainForm.ScanPresenterObj.sysButton_movedown.Enabled = false;
                    // Clears the shared list of selected file names along with the controls.
                    Common.f_lstFileName.Clear();
                    _mainForm.ScanPresenterObj.rdo_portrait.Checked = true;
                    _mainForm.ScanPresenterObj.cmb_pagesize.Text = "A4";
                    _mainForm.ScanPresenterObj.numeric_topmargin.Value = 0;
                    _mainForm.ScanPresenterObj.numeric_leftmargin.Value = 0;
                    _mainForm.ScanPresenterObj.numeric_rightmargin.Value = 0;
                    _mainForm.ScanPresenterObj.numeric_bottommargin.Value = 0;
                    _mainForm.ScanPresenterObj.cmbconversiontype.Text = "PDF";
                    _mainForm.ScanPresenterObj.radiosinglePDF.Text = "Create Single PDF for All Images";
                    _mainForm.ScanPresenterObj.radioindividualPDF.Text = "Create PDF For Each Image";
                    _mainForm.ScanPresenterObj.radioindividualPDF.Checked = true;
                    _mainForm.ScanPresenterObj.numericCount.Value = 1;
                    _mainForm.ScanPresenterObj.chkaddencryption.Checked = false;
                    _mainForm.ScanPresenterObj.chkpermissions.Checked = false;
                    v_cleargriddata = false;
                }
                // This is called for either answer, with the flag chosen above.
                _mainForm.ScanPresenterObj.ClearDataTable(v_cleargriddata);                
                // Hides this control and blanks the progress display and counters so the next run
                // starts from zero.
                Visible = false;
                pb_progressBar.Maximum = 0;
                lbl_count.Text = "0";
                linkdestinationpath.Text = string.Empty;
                lbl_successcount.Text = string.Empty;
                lbl_failedcount.Text = string.Empty;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + ex);
            }
        }

        /// <summary>
        /// Only sets the shared Common.stop flag; CancelAsync is not called, so the worker ends
        /// when ConvertImages returns.
        /// </summary>
        private void btn_stop_Click(object sender, EventArgs e)
        {
            string v_strMethodName = "btn_stop_Click";
            try
            {
                Common.stop = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + v_strMethodName + ex);
            }
        }

        /// <summary>
        /// Shows the final counts and the save path on the UI thread, and enables Home. It updates
        /// only when called from another thread, as with Progress.
        /// </summary>
        internal void SetData(string p_sourcePath, int p_rowsCount, int p_failCount, string p_AttachmentSavepath)
        {
            try
            {
                if (lbl_failedcount.InvokeRequired || lbl_successcount.InvokeRequired || linkdestinationpath.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        lbl_failedcount.Text = p_failCount.ToString();
                        // The success label shows p_rowsCount.
                        lbl_successcount.Text = p_rowsCount.ToString();
                        linkdestinationpath.Text = p_AttachmentSavepath;
                        btn_back.Enabled = true;
                    });
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name : SetData()" + ex);
            }
        }

        /// <summary>
        /// Starts a process with the label text as the file name. Any failure is swallowed,
        /// including an empty text, for which Process.Start throws. Disposing the Process object
        /// leaves the started program running.
        /// </summary>
        private void linkdestinationpath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = linkdestinationpath.Text;
                    p.Start();
                }
            }
            catch(Exception)
            {
                
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip, which is the only component registered with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the control tree: a grid over a progress area that holds counters, the
        /// destination link, the progress bar and the Home/Stop/Close buttons. Home starts
        /// disabled. It also attaches the three worker handlers to MergePresenter_backgroundWorker,
        /// a separate BackgroundWorker from m_oWorker; the code shown starts only m_oWorker.
        /// </summary>
        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_Main = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysTableLayoutPanel1 = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_gridview = new SysFramework.Tools.SysPanel.SysPanel();
            this.gv_showgrid = new SysFramework.Tools.SysDataGridView.SysDataGridView();
            this.pnl_progress = new SysFramework.Tools.SysPanel.SysPanel();
            this.Process_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_mergeProcess = new SysFramework.Tools.SysPanel.SysPanel();
            this.MergeProcess_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_close = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_back = new SysFramework.Tools.SysButton.SysButton();
            this.btn_stop = new SysFramework.Tools.SysButton.SysButton();
            this.btn_close = new SysFramework.Tools.SysButton.SysButton();
            this.pnl_mergeCount = new SysFramework.Tools.SysPanel.SysPanel();
            this.MergeCount_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_lable = new SysFramework.Tools.SysPanel.SysPanel();
            this.lbl_failedcount = new System.Windows.Forms.Label();
            this.lbl_successcount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.linkdestinationpath = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_count = new SysFramework.Tools.SysLabel.SysLabel();
            this.pnl_progressBar = new SysFramework.Tools.SysPanel.SysPanel();
            this.pb_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_showProgress = new SysFramework.Tools.SysPanel.SysPanel();
            this.lbl_percentage = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pb_progressBar = new SysFramework.Tools.SysProgressBar.SysProgressBar();
            this.MergePresenter_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_Main.SuspendLayout();
            this.sysTableLayoutPanel1.SuspendLayout();
            this.pnl_gridview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_showgrid)).BeginInit();
            this.pnl_progress.SuspendLayout();
            this.Process_sysTableLayoutPanel.SuspendLayout();
            this.pnl_mergeProcess.SuspendLayout();
            this.MergeProcess_sysTableLayoutPanel.SuspendLayout();
            this.pnl_close.SuspendLayout();
            this.pnl_mergeCount.SuspendLayout();
            this.MergeCount_sysTableLayoutPanel.SuspendLayout();
            this.pnl_lable.SuspendLayout();
            this.pnl_progressBar.SuspendLayout();
            this.pb_sysTableLayoutPanel.SuspendLayout();
            this.pnl_showProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.sysTableLayoutPanel1);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.DoubleBuffer = false;
            this.pnl_Main.IsCurledEdge = false;
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Movable = false;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_Main.Size = new System.Drawing.Size(835, 340);
            this.pnl_Main.TabIndex = 0;
            // 
            // sysTableLayoutPanel1
            // 
            this.sysTableLayoutPanel1.ColumnCount = 1;
            this.sysTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel1.Controls.Add(this.pnl_gridview, 0, 0);
            this.sysTableLayoutPanel1.Controls.Add(this.pnl_progress, 0, 1);
            this.sysTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel1.Name = "sysTableLayoutPanel1";
            this.sysTableLayoutPanel1.RowCount = 2;
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.58739F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.41261F));
            this.sysTableLayoutPanel1.Size = new System.Drawing.Size(835, 349);
            this.sysTableLayoutPanel1.TabIndex = 0;
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.Controls.Add(this.gv_showgrid);
            this.pnl_gridview.DoubleBuffer = false;
            this.pnl_gridview.IsCurledEdge = false;
            this.pnl_gridview.Location = new System.Drawing.Point(0, 0);
            this.pnl_gridview.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_gridview.Movable = false;
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_gridview.Size = new System.Drawing.Size(834, 171);
            this.pnl_gridview.TabIndex = 0;
            // 
            // gv_showgrid
            // 
            this.gv_showgrid.AllowSort = true;
            this.gv_showgrid.AllowToolTipText = true;
            this.gv_showgrid.AllowUserToAddRows = false;
            this.gv_showgrid.AllowUserToDeleteRows = false;
            this.gv_showgrid.AllowUserToResizeRows = false;
            this.gv_showgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gv_showgrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gv_showgrid.BackgroundColor = System.Drawing.Color.White;
            this.gv_showgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gv_showgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_showgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_showgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv_showgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.gv_showgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_showgrid.EnableHeadersVisualStyles = false;
            this.gv_showgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.gv_showgrid.Location = new System.Drawing.Point(0, 0);
            this.gv_showgrid.Margin = new System.Windows.Forms.Padding(0);
            this.gv_showgrid.Name = "gv_showgrid";
            this.gv_showgrid.PagingSize = 0;
            this.gv_showgrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_showgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gv_showgrid.RowHeadersVisible = false;
            this.gv_showgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_showgrid.Size = new System.Drawing.Size(834, 171);
            this.gv_showgrid.TabIndex = 0;
            // 
            // pnl_progress
            // 
            this.pnl_progress.Controls.Add(this.Process_sysTableLayoutPanel);
            this.pnl_progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_progress.DoubleBuffer = false;
            this.pnl_progress.IsCurledEdge = false;
            this.pnl_progress.Location = new System.Drawing.Point(0, 193);
            this.pnl_progress.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_progress.Movable = false;
            this.pnl_progress.Name = "pnl_progress";
            this.pnl_progress.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_progress.Size = new System.Drawing.Size(835, 156);
            this.pnl_progress.TabIndex = 1;
            // 
            // Process_sysTableLayoutPanel
            // 
            this.Process_sysTableLayoutPanel.ColumnCount = 1;
            this.Process_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Process_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Process_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Process_sysTableLayoutPanel.Controls.Add(this.pnl_mergeProcess, 0, 0);
            this.Process_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Process_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Process_sysTableLayoutPanel.Name = "Process_sysTableLayoutPanel";
            this.Process_sysTableLayoutPanel.RowCount = 1;
            this.Process_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Process_sysTableLayoutPanel.Size = new System.Drawing.Size(834, 185);
            this.Process_sysTableLayoutPanel.TabIndex = 0;
            // 
            // pnl_mergeProcess
            // 
            this.pnl_mergeProcess.Controls.Add(this.MergeProcess_sysTableLayoutPanel);
            this.pnl_mergeProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_mergeProcess.DoubleBuffer = false;
            this.pnl_mergeProcess.IsCurledEdge = false;
            this.pnl_mergeProcess.Location = new System.Drawing.Point(0, 0);
            this.pnl_mergeProcess.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_mergeProcess.Movable = false;
            this.pnl_mergeProcess.Name = "pnl_mergeProcess";
            this.pnl_mergeProcess.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_mergeProcess.Size = new System.Drawing.Size(834, 185);
            this.pnl_mergeProcess.TabIndex = 0;
            // 
            // MergeProcess_sysTableLayoutPanel
            // 
            this.MergeProcess_sysTableLayoutPanel.ColumnCount = 1;
            this.MergeProcess_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MergeProcess_sysTableLayoutPanel.Controls.Add(this.pnl_close, 0, 2);
            this.MergeProcess_sysTableLayoutPanel.Controls.Add(this.pnl_mergeCount, 0, 0);
            this.MergeProcess_sysTableLayoutPanel.Controls.Add(this.pnl_progressBar, 0, 1);
            this.MergeProcess_sysTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MergeProcess_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MergeProcess_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MergeProcess_sysTableLayoutPanel.Name = "MergeProcess_sysTableLayoutPanel";
            this.MergeProcess_sysTableLayoutPanel.RowCount = 3;
            this.MergeProcess_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.92064F));
            this.MergeProcess_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.78378F));
            this.MergeProcess_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.62162F));
            this.MergeProcess_sysTableLayoutPanel.Size = new System.Drawing.Size(834, 185);
            this.MergeProcess_sysTableLayoutPanel.TabIndex = 0;
            // 
            // pnl_close
            // 
            this.pnl_close.BackgroundImage = global::ImageConverter.Properties.Resources.back;
            this.pnl_close.Controls.Add(this.btn_back);
            this.pnl_close.Controls.Add(this.btn_stop);
            this.pnl_close.Controls.Add(this.btn_close);
            this.pnl_close.DoubleBuffer = false;
            this.pnl_close.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_close.IsCurledEdge = false;
            this.pnl_close.Location = new System.Drawing.Point(0, 107);
            this.pnl_close.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_close.Movable = false;
            this.pnl_close.Name = "pnl_close";
            this.pnl_close.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_close.Size = new System.Drawing.Size(834, 35);
            this.pnl_close.TabIndex = 2;
            // 
            // btn_back
            // 
            this.btn_back.Enabled = false;
            this.btn_back.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_back.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_back.Location = new System.Drawing.Point(12, 6);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(106, 21);
            this.btn_back.TabIndex = 0;
            this.btn_back.Text = "&Home";
            this.toolTip1.SetToolTip(this.btn_back, "Alt + H");
            this.btn_back.UseVisualStyleBackColor = false;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_stop.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_stop.Location = new System.Drawing.Point(540, 6);
            this.btn_stop.Margin = new System.Windows.Forms.Padding(0);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(106, 21);
            this.btn_stop.TabIndex = 0;
            this.btn_stop.Text = "&Stop";
            this.toolTip1.SetToolTip(this.btn_stop, "Alt + S");
            this.btn_stop.UseVisualStyleBackColor = false;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_close
            // 
            this.btn_close.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_close.Location = new System.Drawing.Point(685, 6);
            this.btn_close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(106, 21);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "&Close";
            this.toolTip1.SetToolTip(this.btn_close, "Alt + C");
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click_1);
            // 
            // pnl_mergeCount
            // 
            this.pnl_mergeCount.Controls.Add(this.MergeCount_sysTableLayoutPanel);
            this.pnl_mergeCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_mergeCount.DoubleBuffer = false;
            this.pnl_mergeCount.IsCurledEdge = false;
            this.pnl_mergeCount.Location = new System.Drawing.Point(0, 0);
            this.pnl_mergeCount.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_mergeCount.Movable = false;
            this.pnl_mergeCount.Name = "pnl_mergeCount";
            this.pnl_mergeCount.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_mergeCount.Size = new System.Drawing.Size(834, 64);
            this.pnl_mergeCount.TabIndex = 0;
            // 
            // MergeCount_sysTableLayoutPanel
            // 
            this.MergeCount_sysTableLayoutPanel.ColumnCount = 1;
            this.MergeCount_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MergeCount_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MergeCount_sysTableLayoutPanel.Controls.Add(this.pnl_lable, 0, 0);
            this.MergeCount_sysTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MergeCount_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MergeCount_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MergeCount_sysTableLayoutPanel.Name = "MergeCount_sysTableLayoutPanel";
            this.MergeCount_sysTableLayoutPanel.RowCount = 1;
            this.MergeCount_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MergeCount_sysTableLayoutPanel.Size = new System.Drawing.Size(834, 64);
            this.MergeCount_sysTableLayoutPanel.TabIndex = 0;
            // 
            // pnl_lable
            // 
            this.pnl_lable.BackgroundImage = global::ImageConverter.Properties.Resources.backimage;
            this.pnl_lable.Controls.Add(this.lbl_failedcount);
            this.pnl_lable.Controls.Add(this.lbl_successcount);
            this.pnl_lable.Controls.Add(this.label5);
            this.pnl_lable.Controls.Add(this.label3);
            this.pnl_lable.Controls.Add(this.linkdestinationpath);
            this.pnl_lable.Controls.Add(this.label4);
            this.pnl_lable.Controls.Add(this.label1);
            this.pnl_lable.Controls.Add(this.lbl_count);
            this.pnl_lable.DoubleBuffer = false;
            this.pnl_lable.IsCurledEdge = false;
            this.pnl_lable.Location = new System.Drawing.Point(0, 0);
            this.pnl_lable.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_lable.Movable = false;
            this.pnl_lable.Name = "pnl_lable";
            this.pnl_lable.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_lable.Size = new System.Drawing.Size(834, 64);
            this.pnl_lable.TabIndex = 0;
            // 
            // lbl_failedcount
            // 
            this.lbl_failedcount.AutoSize = true;
            this.lbl_failedcount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_failedcount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_failedcount.Location = new System.Drawing.Point(767, 9);
            this.lbl_failedcount.Name = "lbl_failedcount";
            this.lbl_failedcount.Size = new System.Drawing.Size(15, 17);
            this.lbl_failedcount.TabIndex = 7;
            this.lbl_failedcount.Text = "0";
            // 
            // lbl_successcount
            // 
            this.lbl_successcount.AutoSize = true;
            this.lbl_successcount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_successcount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_successcount.Location = new System.Drawing.Point(470, 9);
            this.lbl_successcount.Name = "lbl_successcount";
            this.lbl_successcount.Size = new System.Drawing.Size(15, 17);
            this.lbl_successcount.TabIndex = 6;
            this.lbl_successcount.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(651, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Failed File Count :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(343, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Success File Count :";
            // 
            // linkdestinationpath
            // 
            this.linkdestinationpath.AutoSize = true;
            this.linkdestinationpath.BackColor = System.Drawing.Color.Transparent;
            this.linkdestinationpath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkdestinationpath.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkdestinationpath.Location = new System.Drawing.Point(124, 37);
            this.linkdestinationpath.Name = "linkdestinationpath";
            this.linkdestinationpath.Size = new System.Drawing.Size(0, 17);
            this.linkdestinationpath.TabIndex = 3;
            this.linkdestinationpath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkdestinationpath_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Destination Path :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Total File Count :";
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_count.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_count.Location = new System.Drawing.Point(124, 9);
            this.lbl_count.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_count.Movable = false;
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(15, 17);
            this.lbl_count.TabIndex = 0;
            this.lbl_count.Text = "0";
            // 
            // pnl_progressBar
            // 
            this.pnl_progressBar.Controls.Add(this.pb_sysTableLayoutPanel);
            this.pnl_progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_progressBar.DoubleBuffer = false;
            this.pnl_progressBar.IsCurledEdge = false;
            this.pnl_progressBar.Location = new System.Drawing.Point(0, 64);
            this.pnl_progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_progressBar.Movable = false;
            this.pnl_progressBar.Name = "pnl_progressBar";
            this.pnl_progressBar.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_progressBar.Size = new System.Drawing.Size(834, 43);
            this.pnl_progressBar.TabIndex = 1;
            // 
            // pb_sysTableLayoutPanel
            // 
            this.pb_sysTableLayoutPanel.BackgroundImage = global::ImageConverter.Properties.Resources.backimage;
            this.pb_sysTableLayoutPanel.ColumnCount = 1;
            this.pb_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pb_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pb_sysTableLayoutPanel.Controls.Add(this.pnl_showProgress, 0, 0);
            this.pb_sysTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.pb_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pb_sysTableLayoutPanel.Name = "pb_sysTableLayoutPanel";
            this.pb_sysTableLayoutPanel.RowCount = 1;
            this.pb_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pb_sysTableLayoutPanel.Size = new System.Drawing.Size(834, 43);
            this.pb_sysTableLayoutPanel.TabIndex = 0;
            // 
            // pnl_showProgress
            // 
            this.pnl_showProgress.BackgroundImage = global::ImageConverter.Properties.Resources.backimage;
            this.pnl_showProgress.Controls.Add(this.lbl_percentage);
            this.pnl_showProgress.Controls.Add(this.label2);
            this.pnl_showProgress.Controls.Add(this.pb_progressBar);
            this.pnl_showProgress.DoubleBuffer = false;
            this.pnl_showProgress.IsCurledEdge = false;
            this.pnl_showProgress.Location = new System.Drawing.Point(0, 0);
            this.pnl_showProgress.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_showProgress.Movable = false;
            this.pnl_showProgress.Name = "pnl_showProgress";
            this.pnl_showProgress.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_showProgress.Size = new System.Drawing.Size(834, 43);
            this.pnl_showProgress.TabIndex = 0;
            // 
            // lbl_percentage
            // 
            this.lbl_percentage.AutoSize = true;
            this.lbl_percentage.BackColor = System.Drawing.Color.Transparent;
            this.lbl_percentage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_percentage.Location = new System.Drawing.Point(756, 11);
            this.lbl_percentage.Name = "lbl_percentage";
            this.lbl_percentage.Size = new System.Drawing.Size(15, 17);
            this.lbl_percentage.TabIndex = 3;
            this.lbl_percentage.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Progress :";
            // 
            // pb_progressBar
            // 
            this.pb_progressBar.BackColor = System.Drawing.Color.White;
            this.pb_progressBar.Location = new System.Drawing.Point(81, 7);
            this.pb_progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.pb_progressBar.MaximumSize = new System.Drawing.Size(776, 25);
            this.pb_progressBar.MinimumSize = new System.Drawing.Size(476, 25);
            this.pb_progressBar.Name = "pb_progressBar";
            this.pb_progressBar.Size = new System.Drawing.Size(669, 25);
            this.pb_progressBar.TabIndex = 0;
            // 
            // MergePresenter_backgroundWorker
            // 
            this.MergePresenter_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MergePresenter_backgroundWorker_DoWork);
            this.MergePresenter_backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.MergePresenter_backgroundWorker_ProgressChanged);
            this.MergePresenter_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MergePresenter_backgroundWorker_RunWorkerCompleted);
            // 
            // MergeProcessPresenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_Main);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MergeProcessPresenter";
            this.Size = new System.Drawing.Size(835, 340);
            this.pnl_Main.ResumeLayout(false);
            this.sysTableLayoutPanel1.ResumeLayout(false);
            this.pnl_gridview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_showgrid)).EndInit();
            this.pnl_progress.ResumeLayout(false);
            this.Process_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_mergeProcess.ResumeLayout(false);
            this.MergeProcess_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_close.ResumeLayout(false);
            this.pnl_mergeCount.ResumeLayout(false);
            this.MergeCount_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_lable.ResumeLayout(false);
            this.pnl_lable.PerformLayout();
            this.pnl_progressBar.ResumeLayout(false);
            this.pb_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_showProgress.ResumeLayout(false);
            this.pnl_showProgress.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SysFramework.Tools.SysPanel.SysPanel pnl_Main;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel1;
        private SysFramework.Tools.SysPanel.SysPanel pnl_gridview;
        private SysFramework.Tools.SysPanel.SysPanel pnl_progress;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Process_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_mergeProcess;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel MergeProcess_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_mergeCount;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel MergeCount_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_lable;
        private SysFramework.Tools.SysLabel.SysLabel lbl_count;
        private SysFramework.Tools.SysPanel.SysPanel pnl_progressBar;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel pb_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_showProgress;
        private SysFramework.Tools.SysButton.SysButton btn_close;
        /// <summary>
        /// Public, so code outside this class can reach the grid.
        /// </summary>
        public SysFramework.Tools.SysDataGridView.SysDataGridView gv_showgrid;
        private SysFramework.Tools.SysPanel.SysPanel pnl_close;
        /// <summary>
        /// Designer-created worker that has the same handlers as m_oWorker.
        /// </summary>
        public System.ComponentModel.BackgroundWorker MergePresenter_backgroundWorker;
        private System.Windows.Forms.ToolTip toolTip1;
        public SysFramework.Tools.SysButton.SysButton btn_back;
        public SysFramework.Tools.SysButton.SysButton btn_stop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_percentage;
        /// <summary>
        /// Public, and read by Progress after ProccessProgessBar to build the percentage text.
        /// </summary>
        public SysFramework.Tools.SysProgressBar.SysProgressBar pb_progressBar;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its text is both the path shown to the user and the file name started by the LinkClicked
        /// handler.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkdestinationpath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_failedcount;
        private System.Windows.Forms.Label lbl_successcount;
    }
}
