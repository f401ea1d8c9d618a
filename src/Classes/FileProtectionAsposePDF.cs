using System;
using log4net;

namespace ImageConverter.Classes
{
    /// <summary>
    /// Applies the Aspose licence before any Aspose document is made.
    /// </summary>
    class FileProtectionAsposePDF
    {
        private static ILog m_objLogFile = LogManager.GetLogger("FileProtectionAsposePDF");

        /// <summary>
        /// Applies the licence file at the path to Aspose.
        /// </summary>
        /// <param name="p_licPath">The licence file.</param>
        /// <returns>true only when Aspose accepts the licence.</returns>
        public bool IsValidAsposeLicense(string p_licPath)
        {
            string strMethodName = "IsValidAsposeLicense";
            bool isLicenseSet = false;
            try
            {
                Aspose.Pdf.License objLicense = new Aspose.Pdf.License();
                objLicense.SetLicense(p_licPath);
                isLicenseSet = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMethodName + ex);
            }
            return isLicenseSet;
        }
    }
}
