/*
 * Builds the application's main window after checking a license type and activation code passed to
 * the constructor. An accepted combination sets the demo flags, builds the designer layout, shows
 * a splash screen for four seconds, titles the window by edition and docks a Scan_Presenter into a
 * panel that fills the form. A MergeProcessPresenter is also created but left hidden. Closing the
 * window asks for confirmation, and once the user confirms, the form hands the assembly name to
 * SysUtil.FindAndKillProcess.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using SysFramework.Tools;
using SysFramework.LocalLibrary;

namespace ImageConverter
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        static log4net.ILog m_objLogFile;
        /// <summary>
        /// True when the constructor accepted a DEMO license, and false for both accepted FULL
        /// codes.
        /// </summary>
        public bool m_bIsDemoVer = false;
        Scan_Presenter _Scan_Presenter;
        MergeProcessPresenter _MergeProcessPresenter;
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Gives code that holds the form a way to reach the scan view, which the constructor
        /// assigns.
        /// </summary>
        public Scan_Presenter ScanPresenterObj
        {
            get { return _Scan_Presenter; }
            set { _Scan_Presenter = value; }
        }
        public MergeProcessPresenter MergeProcessPresenterObj
        {
            get { return _MergeProcessPresenter; }
            set { _MergeProcessPresenter = value; }
        }
        /// <summary>
        /// Only two codes are accepted. With DEMO in any letter case, "100" and "101" both turn on
        /// demo mode. With FULL, "101" also shows an activation alert, while "100" is silent. Any
        /// other code, or any other license type, calls Close and returns before
        /// InitializeComponent, so no controls are built.
        /// </summary>
        public MainForm(string p_LicType, string p_actCode)
        {
            {
                string func_Name = "MainForm";
                try
                {
                    if (p_LicType.ToUpper() == "DEMO")
                    {
                        if (p_actCode == "100" || p_actCode == "101")
                        {
                            this.m_bIsDemoVer = true;
                            Common.IsDemo = true;
                        }
                        else
                        {
                            Close();
                            return;
                        }
                    }
                    else if (p_LicType.ToUpper() == "FULL")
                    {
                        if (p_actCode == "101")
                        {
                            SysUtil.ShowAlert(Common.AppName, "License activated successfully.");
                            this.m_bIsDemoVer = false;
                        }
                        else if (p_actCode == "100")
                        {
                            this.m_bIsDemoVer = false;
                        }
                        else
                        {
                            Close();
                            return;
                        }
                    }
                    else
                    {
                        SysUtil.ShowAlert(Common.AppName, "Error occurs while license validation.", Choice.ok, IconType.Error);
                        Close();
                        return;
                    }
                    // The logger is created only after the license checks pass.
                    m_objLogFile = log4net.LogManager.GetLogger("MainForm");
                    InitializeComponent();
                    // This runs inside the constructor before the form is shown, so the window
                    // appears only after the splash delay ends.
                    doSplash();

                    // The title reads the shared Common.IsDemo flag rather than m_bIsDemoVer, and
                    // only the demo branch above sets that flag.
                    if (Common.IsDemo)
                    {
                        this.Text = Common.AppName + " " + Common.VERSION + " - Demo Version";
                    }
                    else
                    {
                        this.Text = Common.AppName + " " + Common.VERSION + " - Full Version";
                    }

                    ScanPresenterObj = new Scan_Presenter(this);
                    // Docking Scanpanel to UI Mainform
                    ScanPresenterObj.Dock = System.Windows.Forms.DockStyle.Fill;
                    ScanPresenterObj.Visible = true;

                    // This presenter is created hidden and is not added to any container here, so
                    // only the scan view is visible at start.
                    MergeProcessPresenterObj = new MergeProcessPresenter(this);
                    MergeProcessPresenterObj.Visible = false;

                    //  *** Docking module ***
                    //   |   Panel = |
                    //   |           |
                    //   |  scan_ui  |
                    //   |           |
                    //    -----------
                    Panel p = new Panel();
                    // Dock Fill below resizes the panel to the form's client area, so this size
                    // holds only until layout runs.
                    p.Size = new Size(800, 519);
                    p.Dock = System.Windows.Forms.DockStyle.Fill;
                    p.Controls.Add(ScanPresenterObj);
                    this.Controls.Add(p);
                }
                catch (Exception e)
                {
                    // The error is logged and rethrown, so the code that creates the form sees the
                    // failure.
                    m_objLogFile.Error("Function Name" + func_Name + e);
                    throw;
                }
            }
        }

        /// <summary>
        /// To Splash Image at the time of start 
        /// </summary>
        private void doSplash()
        {
            string func_Name = "doSplash";
            try
            {
                Splash objSplash = new Splash();
                objSplash.Show();
                objSplash.Opacity = 1;
                // Update forces the splash to paint now, because no message loop is pumping while
                // the constructor runs.
                objSplash.Update();
                // This blocks the calling UI thread for 4000 ms, which is four seconds.
                Thread.Sleep(4000);
                objSplash.Close();
            }
            catch (Exception ex)
            {
                // Splash failures are only logged, so startup continues.
                m_objLogFile.Error("Function Name" + func_Name + ex);
            }
        }

        private void MainForm_FormClosing_1(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            string func_Name = "MainForm_FormClosing_1";
            try
            {
                // Answering No cancels the close and keeps the window open, while any other answer
                // goes on to the process cleanup.
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Camcel_Previous, Choice.yesno, IconType.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // This passes the executing assembly's simple name, without path or extension,
                    // to the cleanup helper.
                    SysUtil.FindAndKillProcess(Assembly.GetExecutingAssembly().GetName().Name);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + func_Name + ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called through Dispose, not from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Equal minimum and maximum sizes plus a disabled maximize box keep the window at 980 by
        /// 610. The FormClosing confirmation is wired here, so it only works after this call.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.SuspendLayout();
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 571);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(980, 610);
            this.MinimumSize = new System.Drawing.Size(980, 610);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing_1);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
