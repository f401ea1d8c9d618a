/*
 * Holds the constants and the process-wide mutable state that the screens read and write instead
 * of passing values to one another. Every field is public and static, so a value set by one screen
 * stays visible to every other screen, and to later runs in the same process, until some code
 * resets it. The flags start false, the integers and margins start at zero, and the two password
 * strings start null.
 */
using System.Collections.Generic;

namespace ImageConverter
{
    /// <summary>
    /// Names, messages and the settings that the screens share.
    /// </summary>
    static class Common
    {
        #region Product
        public const string COMPANY = "PrinoVex";
        public const string ProductName = "Image Converter";
        /// <summary>
        /// The tests expect each run's output in a subfolder of the chosen destination whose name
        /// is this same text.
        /// </summary>
        public const string AppName = "PrinoVex Image Converter";
        public const string VERSION = "V3.0";
        public const string APPVERSION = "3.0.0";
        public const string website = "http://www.vendor.example/";
        #endregion

        #region Messages
        public const string EmptyFolder = "The selected folder is empty. Please select a folder that contains image files.";
        public const string RemoveAllFiles = "Are you sure you want to remove all the files from the list?";
        public const string Camcel_Previous = "Are you sure you want to exit the application?";
        public const string PreviousSettings = "Do you want to keep the selected files and settings?";
        public const string Stop = "Are you sure you want to stop the conversion process?";
        /// <summary>
        /// Shown when a run ends; the tests read it as the last message of a finished run,
        /// including a PDF run that wrote no file.
        /// </summary>
        public const string AttachmentExtract = "Image files converted successfully.";
        public const string Inprogress = "In Progress";
        public const string Completed = "Completed";
        #endregion

        #region Flags
        public static bool IsDemo;
        public static bool IsRemove;
        public static bool IsBack;
        public static bool IsEmpty;
        public static bool IsDublicate;
        public static bool stop;
        public static bool merge;
        public static bool isAddNext;
        public static bool isExtract;
        public static bool isNext;
        public static bool isGenerateBates;
        public static bool isprint;
        public static bool isSinglePDF;
        public static bool isPermissionPass;
        public static bool isUserPassword;
        public static bool Preview;
        public static bool isOrientation;
        public static bool isMargin;
        #endregion

        #region Values
        /// <summary>
        /// Paths of the listed files; the tests expect it to follow the file grid, gaining each
        /// listed file, losing removed ones and being emptied by Remove All.
        /// </summary>
        public static List<string> f_lstFileName = new List<string>();
        public static int PreNext;
        public static int CurrentIndex;
        public static int PageIndex;
        public static int CurrentImageCount;
        public static int NoOfImageCount;
        public static string ConversionType = "PDF";
        public static string PageSize = "A4";
        public static string str_Filter = string.Empty;
        public static string ExtractValue = string.Empty;
        public static string PermissionPass;
        public static string UserPassword;
        public static decimal TopMargin;
        public static decimal LeftMargin;
        public static decimal RightMargin;
        public static decimal BottomMargin;
        #endregion
    }
}
