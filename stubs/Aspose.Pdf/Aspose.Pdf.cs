// Stand-in for Aspose.PDF, a paid library that is not served here: only the members that the project names.
// Its License accepts no licence, so the program stops at its own licence check; no document can be made or opened,
// and nothing here renders or writes a PDF.
using System;
using System.Drawing.Printing;

namespace Aspose.Pdf
{
    public class License
    {
        public void SetLicense(string p_strLicensePath)
        {
            throw new InvalidOperationException("The Aspose.PDF licence at " + p_strLicensePath + " is not accepted.");
        }
    }

    public class Document
    {
        internal static NotSupportedException Unavailable()
        {
            return new NotSupportedException("Aspose.PDF is not available.");
        }

        public Document() { throw Unavailable(); }
        public Document(string p_strFileName) { throw Unavailable(); }

        public PageCollection Pages { get; private set; }
        public void Save(string p_strFileName) { throw Unavailable(); }
        public void Save(string p_strFileName, SaveFormat p_saveFormat) { throw Unavailable(); }
        public bool Convert(string p_strLogFile, PdfFormat p_format, ConvertErrorAction p_action) { throw Unavailable(); }
        public void Encrypt(string p_strUserPassword, string p_strOwnerPassword, Facades.DocumentPrivilege p_privilege, CryptoAlgorithm p_algorithm, bool p_usePdf20) { throw Unavailable(); }
    }

    public class PageCollection
    {
        public int Count { get; private set; }
        public Page this[int p_index] { get { throw Document.Unavailable(); } }
        public Page Add() { throw Document.Unavailable(); }
    }

    public class Page
    {
        public Rotation Rotate { get; set; }
        public void AddStamp(Stamp p_stamp) { throw Document.Unavailable(); }
    }

    public class Stamp
    {
        public VerticalAlignment VerticalAlignment { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double XIndent { get; set; }
        public double YIndent { get; set; }
        public double Opacity { get; set; }
        public bool Background { get; set; }
        public double RotateAngle { get; set; }
        public Rotation Rotate { get; set; }
    }

    public class ImageStamp : Stamp
    {
        public ImageStamp(string p_strImageFile) { }
    }

    public class TextStamp : Stamp
    {
        public TextStamp(string p_strText) { TextState = new Text.TextState(); }
        public Text.TextState TextState { get; private set; }
    }

    public class PageSize
    {
        /// <summary>
        /// Each size here is a new empty object with no dimensions, unlike the sizes in Aspose.PDF.
        /// </summary>
        public static PageSize A4 { get { return new PageSize(); } }
        public static PageSize A3 { get { return new PageSize(); } }
        public static PageSize PageLetter { get { return new PageSize(); } }
    }

    public enum VerticalAlignment { Top, Center, Bottom }
    public enum HorizontalAlignment { Left, Center, Right }
    /// <summary>
    /// This stub has only two rotations, while Aspose.PDF also has on90 and on180.
    /// </summary>
    public enum Rotation { None, on270 }
    public enum SaveFormat { Doc, DocX }
    public enum PdfFormat { v_1_4 }
    public enum ConvertErrorAction { None }
    public enum CryptoAlgorithm { AESx256 }
    public enum Permissions { PrintDocument }
}

namespace Aspose.Pdf.Text
{
    public class Font { }

    public enum FontStyles { Regular, Bold }

    public class TextState
    {
        public Font Font { get; set; }
        public float FontSize { get; set; }
        public FontStyles FontStyle { get; set; }
    }

    public static class FontRepository
    {
        /// <summary>
        /// Any name gives a new empty Font in this stub, whereas Aspose.PDF throws when the font is
        /// not found.
        /// </summary>
        public static Font FindFont(string p_strFontName) { return new Font(); }
    }
}

namespace Aspose.Pdf.Facades
{
    public class DocumentPrivilege
    {
        /// <summary>
        /// ForbidAll and AllowAll both give a new object with every flag false, unlike Aspose.PDF,
        /// where AllowAll grants all permissions.
        /// </summary>
        public static DocumentPrivilege ForbidAll { get { return new DocumentPrivilege(); } }
        public static DocumentPrivilege AllowAll { get { return new DocumentPrivilege(); } }
        public bool AllowAssembly { get; set; }
        public bool AllowScreenReaders { get; set; }
        public bool AllowModifyContents { get; set; }
        public bool AllowFillIn { get; set; }
        public bool AllowModifyAnnotations { get; set; }
        public bool AllowPrint { get; set; }
        public int PrintAllowLevel { get; set; }
    }

    public class PdfFileEditor
    {
        public class ContentsResizeValue
        {
            /// <summary>
            /// The percentage is ignored in this stub.
            /// </summary>
            public static ContentsResizeValue Percents(double p_value) { return new ContentsResizeValue(); }
        }

        public class ContentsResizeParameters
        {
            public ContentsResizeParameters(ContentsResizeValue p_leftMargin, ContentsResizeValue p_contentsWidth, ContentsResizeValue p_rightMargin,
                ContentsResizeValue p_topMargin, ContentsResizeValue p_contentsHeight, ContentsResizeValue p_bottomMargin) { }
        }

        public bool ResizeContents(Document p_document, int[] p_pages, ContentsResizeParameters p_parameters) { throw Document.Unavailable(); }
    }

    public class PdfPageEditor
    {
        public PageSize PageSize { get; set; }
        public void BindPdf(string p_strFileName) { throw Document.Unavailable(); }
        public void Save(string p_strFileName) { throw Document.Unavailable(); }
    }

    public class PdfViewer
    {
        public bool AutoResize { get; set; }
        public bool AutoRotate { get; set; }
        public bool PrintPageDialog { get; set; }
        public void BindPdf(string p_strFileName) { throw Document.Unavailable(); }
        public void PrintDocumentWithSettings(PageSettings p_pageSettings, PrinterSettings p_printerSettings) { throw Document.Unavailable(); }
        /// <summary>
        /// Close does nothing in this stub.
        /// </summary>
        public void Close() { }
    }
}

namespace Aspose.Pdf.Devices
{
    // Named by frmPreview's using directive only; a namespace needs a type to exist.
    public class Resolution { }
}
