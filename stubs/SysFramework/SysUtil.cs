// Stand-in for SysFramework.Tools.SysUtil, the maker's control library: its message, about and process helpers on Windows Forms.
using System.Diagnostics;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    public enum Choice { OK, ok, YesNo, yesno }

    public enum IconType { Warning, Error, Question, Information }

    public static class SysUtil
    {
        /// <summary>
        /// Shows a modal message box with an OK button.
        /// </summary>
        public static DialogResult ShowAlert(string p_strCaption, string p_strMessage)
        {
            return MessageBox.Show(p_strMessage, p_strCaption);
        }

        /// <summary>
        /// Shows a modal message box with the chosen buttons and icon, and returns the button pressed.
        /// </summary>
        public static DialogResult ShowAlert(string p_strCaption, string p_strMessage, Choice p_choice, IconType p_iconType)
        {
            MessageBoxButtons objButtons = (p_choice == Choice.YesNo || p_choice == Choice.yesno) ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon objIcon = MessageBoxIcon.Information;
            switch (p_iconType)
            {
                case IconType.Warning: objIcon = MessageBoxIcon.Warning; break;
                case IconType.Error: objIcon = MessageBoxIcon.Error; break;
                case IconType.Question: objIcon = MessageBoxIcon.Question; break;
            }
            return MessageBox.Show(p_strMessage, p_strCaption, objButtons, objIcon);
        }

        /// <summary>
        /// Shows the about box with the product's name, version, web site and year.
        /// </summary>
        public static void ShowAboutUs(string p_strName, string p_strVersion, string p_strWebsite, int p_year)
        {
            MessageBox.Show(p_strName + "\nVersion " + p_strVersion + "\n" + p_strWebsite + "\nCopyright © " + p_year, "About " + p_strName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Ends every process of that name.
        /// </summary>
        public static void FindAndKillProcess(string p_strProcessName)
        {
            foreach (Process objProcess in Process.GetProcessesByName(p_strProcessName))
            {
                objProcess.Kill();
            }
        }
    }
}
