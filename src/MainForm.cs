/*
 * Checks the licence type and activation code passed in, records demo or reactivation state, and
 * then builds the window. The licence check runs first, and every rejected combination closes the
 * form before any controls exist. After the splash, the title is chosen from the shared
 * Common.IsDemo flag. Both presenter controls are stacked in one filling panel, and each receives
 * this form. The closing handler asks the user to confirm, then passes this assembly's name to
 * SysUtil.FindAndKillProcess.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using System.Threading;
using System.Reflection;
using SysFramework.Tools;

namespace PDF_Merge
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared by all instances under the logger name "MainForm"; the constructor fetches the
        /// same named logger again after the licence check.
        /// </summary>
        private static ILog m_objLogFile = LogManager.GetLogger("MainForm");

        public Scan_Presenter ScanPresenterObj { get; set; }
        public MergeProcessPresenter MergeProcessPresenterObj { get; set; }

        public bool m_bIsDemoVer = false;
        public bool reActivatetion = false;

        /// <summary>
        /// Accepted pairs: DEMO with "100" or "101" gives demo mode; FULL with "101" gives a
        /// reactivation; FULL with "100" gives the full version. Any other code closes the form.
        /// </summary>
        public MainForm(string p_LicType, string p_actCode)
        {
            string functionName = "MainForm";
           
            try
            {
                // ToUpper makes the type match case-insensitive, so "demo" is accepted; a null
                // type throws here, and the catch below logs it.
                if (p_LicType .ToUpper ()== "DEMO")
                {
                    if (p_actCode == "100" || p_actCode == "101")
                    {
                        this.m_bIsDemoVer = true;
                        Common.IsDemo = true;
                    }
                    else
                    {
                        // Returning right after Close skips InitializeComponent and all control
                        // setup for a rejected code.
                        this.Close();
                        return;
                    }
                }
                else if (p_LicType.ToUpper() == "FULL")
                {
                    if (p_actCode == "101")
                    {
                        this.reActivatetion = true;
                        this.m_bIsDemoVer = false;
                    }
                    else if (p_actCode == "100")
                    {
                        this.m_bIsDemoVer = false;
                    }
                    else
                    {
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // An unrecognised licence type is the only case that alerts the user; the log
                    // line holds the raw type and code.
                    SysUtil.ShowAlert (Common.ProductName, "Error occurs while license validation.", Choice.OK, IconType.Error);
                    m_objLogFile.Error ("Function Name" + p_LicType + p_actCode);
                    this.Close();
                    return;
                }

                m_objLogFile = LogManager.GetLogger("MainForm");

                InitializeComponent();

               

                // Runs before the presenters are created, so construction waits for the whole
                // splash delay.
                doSplash();

                // Only the DEMO branch above sets Common.IsDemo, so the FULL path relies on
                // whatever value the flag already holds.
                if (Common.IsDemo)
                {
                    this.Text = "PrinoVex PDF Split and Merge v5.0 - Demo Version";
                }
                else
                {
                    this.Text = "PrinoVex PDF Split and Merge v5.0 - Full Version";
                }

                // User Control ScanPresenter
                ScanPresenterObj = new Scan_Presenter(this);
                // Both presenters fill the same panel, so their Visible flags decide which one is
                // seen: scanning first, merge hidden.
                ScanPresenterObj.Dock = DockStyle.Fill;
                ScanPresenterObj.Visible = true;

                // User Control MergeProcessPresenter
                MergeProcessPresenterObj = new MergeProcessPresenter(this);
                MergeProcessPresenterObj.Dock = DockStyle.Fill;
                MergeProcessPresenterObj.Visible = false;

                Panel pnlMain = new Panel();
                // Dock Fill makes the panel take the form's client area, so this size only applies
                // until layout runs.
                pnlMain.Size = new Size(800, 519);
                pnlMain.Dock = DockStyle.Fill;

                pnlMain.Controls.Add(ScanPresenterObj);
                pnlMain.Controls.Add(MergeProcessPresenterObj);

                this.Controls.Add(pnlMain);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("Function Name" + functionName + exp);
            }
        }

        private void doSplash()
        {
            string functionName = "doSplash";
            try
            {
                Splash objSplash = new Splash();
                objSplash.Show();
                objSplash.Opacity = 1.0;
                // Update paints the splash now, because the sleep below blocks the UI thread and
                // no paint messages are processed.
                objSplash.Update();
                Thread.Sleep(4000);
                objSplash.Close();
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("Function Name" + functionName + exp);
            }
        }      
    
        private void MainForm_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            string functionName = "MainForm_FormClosing_1";
            try
            {
                // Answering No sets Cancel and keeps the window open; Yes goes on to the process
                // lookup.
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.CloseApplication, Choice.YesNo, IconType.Question) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                String strThisProcessName = Assembly.GetExecutingAssembly().GetName().Name;

                SysUtil.FindAndKillProcess(strThisProcessName);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("Function Name" + functionName + exp);
            }
        }  
    }
}
