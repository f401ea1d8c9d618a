/*
 * Overwrites an existing PDF with a zero-length file. It writes an empty temp.pdf in the same
 * folder and then moves that file over the original. The static constructor creates the class
 * logger once, before first use, so the catch block can log.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using SysFramework.Tools;
namespace ImageConverter
{
    class PDFITextSharp
    {
        static log4net.ILog m_objLogFile;

        static PDFITextSharp()
        {
            m_objLogFile = log4net.LogManager.GetLogger("PDFITextSharp");
        }

        /// <summary>
        /// Replaces the PDF file with an empty file
        /// </summary>
        /// <param name="PDFSource"></param>
        /// <returns></returns>
        public string printSelectedPreviewBates(String PDFSource)
        {
            string func_Name = "printSelectedPreviewBates";

            try
            {
                // The array is empty, so the write below produces a zero-byte file.
                byte[] PDFReader = new byte[0];

                string TargetFolderPath = System.IO.Path.GetDirectoryName(PDFSource);
                //if file exist then delete
                TargetFolderPath = TargetFolderPath + @"\temp.pdf";
                if (File.Exists(TargetFolderPath))
                {
                    File.Delete(TargetFolderPath);
                }

                FileStream fs1 = new FileStream(TargetFolderPath, FileMode.CreateNew);

                //Write File
                fs1.Write(PDFReader, 0, PDFReader.Length);
                fs1.Close();

                // The source is deleted first because File.Move fails when the destination already
                // exists.
                File.Delete(PDFSource);
                File.Move(TargetFolderPath, PDFSource);
                // The method returns the temp path string, not PDFSource, and returns null when
                // any step throws.
                return TargetFolderPath;
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + func_Name + ex);
            }

            return null;
        }
    }
}
