// Stand-in for iTextSharp (not served here): a PdfReader that tells whether a PDF file is encrypted,
// that is whether its trailer names an /Encrypt dictionary.
using System.IO;
using System.Text;

namespace iTextSharp.text
{
    public class DocumentException : IOException
    {
        public DocumentException(string p_strMessage) : base(p_strMessage) { }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        string m_strContent;

        public PdfReader(string p_strFileName)
        {
            m_strContent = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(p_strFileName));
            if (!m_strContent.StartsWith("%PDF-"))
            {
                throw new DocumentException(p_strFileName + " is not a PDF file.");
            }
        }

        public bool IsEncrypted()
        {
            return m_strContent.Contains("/Encrypt");
        }

        public void Close()
        {
            m_strContent = null;
        }
    }
}

namespace iTextSharp.text.pdf.parser
{
    // Named by PDFITextSharp's using directive only; a namespace needs a type to exist.
    public static class PdfTextExtractor { }
}
