// Stand-in for Microsoft.WindowsAPICodePack.Dialogs, which needs the Windows shell: a folder picker on FolderBrowserDialog.
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult { None, Ok, Cancel }

    public class CommonOpenFileDialog
    {
        /// <summary>
        /// IsFolderPicker is ignored: this stub always shows a folder picker, unlike the real
        /// dialog.
        /// </summary>
        public bool IsFolderPicker { get; set; }
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (FolderBrowserDialog objFolderDialog = new FolderBrowserDialog())
            {
                if (objFolderDialog.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                FileName = objFolderDialog.SelectedPath;
                return CommonFileDialogResult.Ok;
            }
        }
    }
}
