// Stand-in for the maker's SysFramework.Tools library (not served): the alert, about box and
// process helpers that PDF Split and Merge calls, done with plain Windows Forms.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    /// <summary>
    /// Buttons offered by an alert
    /// </summary>
    public enum Choice
    {
        OK,
        OKOnly,
        OK_CANCEL,
        YesNo,
        Yes_No,
        YES_NO,
        YES_NO_CANCEL
    }

    /// <summary>
    /// Icon shown by an alert
    /// </summary>
    public enum IconType
    {
        Confirmation,
        Warning,
        Information,
        Error,
        Question,
        Exclamation
    }

    /// <summary>
    /// Dialogs and process helpers
    /// </summary>
    public static class SysUtil
    {
        /// <summary>
        /// Shows a message box and returns the button the user pressed.
        /// Called from worker threads too: the box is then shown on the thread of the first open form.
        /// </summary>
        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_enmChoice, IconType p_enmIcon)
        {
            Form objOwner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (objOwner != null && objOwner.IsHandleCreated && objOwner.InvokeRequired)
            {
                return (DialogResult)objOwner.Invoke(new Func<DialogResult>(() => ShowAlert(p_strTitle, p_strMessage, p_enmChoice, p_enmIcon)));
            }
            return MessageBox.Show(p_strMessage, p_strTitle, GetButtons(p_enmChoice), GetIcon(p_enmIcon));
        }

        /// <summary>
        /// Shows the product's name, version, website and year in a box.
        /// </summary>
        public static void ShowAboutUs(string p_strAppName, string p_strVersion, string p_strWebsite, int p_intYear)
        {
            string strText = p_strAppName + Environment.NewLine + "Version " + p_strVersion + Environment.NewLine + p_strWebsite + Environment.NewLine + "Copyright © " + p_intYear;
            MessageBox.Show(strText, "About " + p_strAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private static MessageBoxButtons GetButtons(Choice p_enmChoice)
        {
            switch (p_enmChoice)
            {
                case Choice.OK_CANCEL:
                    return MessageBoxButtons.OKCancel;
                case Choice.YesNo:
                case Choice.Yes_No:
                case Choice.YES_NO:
                    return MessageBoxButtons.YesNo;
                case Choice.YES_NO_CANCEL:
                    return MessageBoxButtons.YesNoCancel;
                default:
                    return MessageBoxButtons.OK;
            }
        }

        private static MessageBoxIcon GetIcon(IconType p_enmIcon)
        {
            switch (p_enmIcon)
            {
                case IconType.Warning:
                    return MessageBoxIcon.Warning;
                case IconType.Error:
                    return MessageBoxIcon.Error;
                case IconType.Question:
                    return MessageBoxIcon.Question;
                case IconType.Exclamation:
                    return MessageBoxIcon.Exclamation;
                default:
                    return MessageBoxIcon.Information;
            }
        }
    }
}
