/*
 * Runs a small dialog that asks for a PDF's password. The caller can set lbl_pdfName and read
 * txt_password because both are public. Ok refuses an empty password with an alert and otherwise
 * closes the form. Skip sets Common.skip and hides the form. The constructor loads a shortcut-key
 * map from ClassResourceManager, and ProcessCmdKey consults that map.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SYSLocalLibrary;

namespace PDF_Merge
{
    public partial class DecryptPassword : System.Windows.Forms.Form
    {
        MergeProcess m_objMergeProcess = null;
        /// <summary>
        /// Static, so every instance shares it, and each constructor assigns it again before
        /// anything else can fail.
        /// </summary>
        static log4net.ILog
          m_objLogFile;
        string m_pdfpath = null;

        ClassResourceManager m_objClassResourceManager;
        public Dictionary<int, string> m_dictShortcutKeys = null;
        /// <summary>
        /// The logger is fetched before InitializeComponent, so a failure there can still be
        /// logged.
        /// </summary>
        public DecryptPassword()
            : base()
        {
            string m_strMethodName = "DecryptPassword";
            try
            {
                 m_objLogFile = log4net.LogManager.GetLogger("DecryptPassword");
                InitializeComponent();

                m_objClassResourceManager = new ClassResourceManager("PDF_Merge", System.Reflection.Assembly.GetExecutingAssembly());
                m_dictShortcutKeys = m_objClassResourceManager.m_dictShortcutKeys;
            }
            catch (Exception exx)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + exx.ToString());
            }
        }

        /// <summary>
        /// retVal is never changed, so the method always returns false and reports the key as not
        /// handled here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string m_strMethodName = "ProcessCmdKey";
            bool retVal = false;
            try
            {
                // If the shortcut map was not loaded, this line throws, and the exception is
                // caught and logged.
                if (m_dictShortcutKeys.ContainsKey((int)keyData))
                {
                    string m_strKeyaction;
                    m_dictShortcutKeys.TryGetValue((int)keyData, out  m_strKeyaction);
                    if (!string.IsNullOrEmpty(m_strKeyaction))
                    {
                        String m_strActionid;

                        m_strActionid = m_strKeyaction;
                    }
                }
            }
            catch (Exception exx)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + exx.ToString());
            }

            return retVal;
        }

        private void btn_skip_Click(object sender, EventArgs e)
        {
            string m_strMethodName = "btn_skip_Click";
            try
            {
                Common.skip = true;
                // Hides the form instead of closing it, so the caller can still read its fields
                // after the skip.
                this.Visible = false;
            }
            catch (Exception exx)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + exx.ToString());
            }
        }

        private void sysButton1_Click(object sender, EventArgs e)
        {
            string m_strMethodName = "sysButton1_Click";
            try
            {
                // With an empty password the alert is shown and the dialog stays open for another
                // try.
                if (txt_password.Text == "")
                {
                    string msg = "Please Enter Password.";
                    SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, msg, SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Error);
                    return;
                }
                // Closing leaves Common.skip unchanged, which is how a caller can tell Ok from
                // Skip.
                this.Close();
            }
            catch (Exception exx)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + exx.ToString());
            }

        }
        
    }
}
