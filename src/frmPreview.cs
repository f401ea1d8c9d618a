/*
 * Shows a PDF preview of the image whose path is in the first cell of the public row field, which
 * must be set before the form loads. Load puts a busy image on the form and starts a
 * BackgroundWorker. The worker converts the image into a Preview folder beside the executable. The
 * completion handler then swaps the busy image for a PDFViewer on Preview.pdf, or for a fallback
 * image if the conversion failed. The m_success field carries the result from the worker to the
 * completion handler.
 */
using Aspose.Pdf.Devices;
using PDFView;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SysFramework.LocalLibrary;

namespace ImageConverter
{
    /// <summary>
    /// Summary description for frmPreview.
    /// </summary>
    public class frmPreview : System.Windows.Forms.Form
    {
        PDFViewer pdfViewer1;
        string m_strclassName = "frmPreview";
        static log4net.ILog m_objLogFile;
        BackgroundWorker m_WorkerPreview;
        public DataGridViewRow row;
        public DataGridViewRow selectedRow;
        /// <summary>
        /// Only the worker writes this field, and the completion handler reads it after DoWork
        /// ends. It stays unchanged if DoWork throws before setting it.
        /// </summary>
        bool m_success;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        System.ComponentModel.IContainer components;
        public frmPreview()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frmPreview_Load(object sender, EventArgs e)
        {
            try
            {
                // Each load creates a new worker, and removing each handler before adding it keeps
                // a single subscription.
                m_WorkerPreview = new BackgroundWorker();
                m_WorkerPreview.DoWork -= new DoWorkEventHandler(M_WorkerPreview_DoWork);
                m_WorkerPreview.DoWork += new DoWorkEventHandler(M_WorkerPreview_DoWork);
                m_WorkerPreview.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(M_WorkerPreview_RunWorkerCompleted);
                m_WorkerPreview.RunWorkerCompleted += new RunWorkerCompletedEventHandler(M_WorkerPreview_RunWorkerCompleted);
                m_objLogFile = log4net.LogManager.GetLogger("Scan_Presenter");
                PictureBox pictureBox1 = new PictureBox();
                pictureBox1.Image = global::ImageConverter.Properties.Resources.gears_an;
                // This places the 73 by 68 image relative to the form's center. For example, a 600
                // by 400 form puts it at (250, 100).
                pictureBox1.Location = new Point(this.Width / 2 - 50, this.Height / 2 - 100);
                pictureBox1.Size = new Size(73, 68);
                this.Controls.Add(pictureBox1);
                showPreview();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : track_Opacity_Scroll()" + ex);
            }
        }

        private void M_WorkerPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The folder path is built the same way as in DoWork, so both handlers agree on
                // where the output is.
                string previewPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Preview";
                // Clearing the controls removes the busy image before the result is added.
                this.Controls.Clear();
                pdfViewer1 = new PDFViewer();
                if (m_success)
                {
                    // If opening the file fails, the error is logged but the viewer is still
                    // added, showing nothing.
                    try
                    {
                        pdfViewer1.FileName = previewPath + @"\Preview.pdf";
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + ex);
                    }
                    this.Controls.Add(pdfViewer1);
                    pdfViewer1.Dock = DockStyle.Fill;
                }
                else
                {
                    // The fallback image takes the same position and size as the busy image.
                    this.Controls.Clear();
                    PictureBox pictureBox1 = new PictureBox();
                    pictureBox1.Image = global::ImageConverter.Properties.Resources.preview;
                    pictureBox1.Location = new Point(this.Width / 2 - 50, this.Height / 2 - 100);
                    pictureBox1.Size = new Size(73, 68);
                    this.Controls.Add(pictureBox1);
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + ex);
            }
        }

        private void M_WorkerPreview_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The folder sits beside the executable and is created on first use.
                string previewPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Preview";
                if (!Directory.Exists(previewPath))
                {
                    Directory.CreateDirectory(previewPath);
                }
                string pass = "";
                // This throws if row is null or the cell is empty. The catch then leaves m_success
                // at its earlier value, which is false on a first run, so the fallback image
                // appears.
                string imagePath = row.Cells[0].Value.ToString();
                MergeProcess objMergeProcess = new MergeProcess(null, null);
                Aspose.Pdf.Document document = null;
                // The returned flag alone decides which view the completion handler shows, and the
                // document it fills is dropped right after.
                if (objMergeProcess.ConvertImagesWithAspose(imagePath, previewPath, 0, pass, ref document, null, true))
                {
                    m_success = true;
                }
                else
                {
                    m_success = false;
                }
                document = null;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_DoWork()" + ex);
            }
        }

        private void showPreview()
        {
            try
            {
                // RunWorkerAsync throws if the worker is already busy, and that case is only
                // logged.
                m_WorkerPreview.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : showPreview()" + ex);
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreview));
            this.SuspendLayout();
            // 
            // frmPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(559, 340);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPreview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPreview_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
