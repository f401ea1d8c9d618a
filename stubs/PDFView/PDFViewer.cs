// Stand-in for PDFView.PDFViewer, a PDF viewer control that is not served here (a renderer is not rebuilt):
// it shows the name of the file it is given.
using System.Drawing;
using System.Windows.Forms;

namespace PDFView
{
    public class PDFViewer : UserControl
    {
        Label m_lblFileName = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public PDFViewer()
        {
            Controls.Add(m_lblFileName);
        }

        public string FileName
        {
            get { return m_lblFileName.Text; }
            set { m_lblFileName.Text = value; }
        }
    }
}
