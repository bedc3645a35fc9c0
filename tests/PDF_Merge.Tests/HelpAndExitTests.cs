/*
 * Drives MainForm through the Ui helper to check the Help menu items, the licence re-activation
 * item and the Exit item. Each test starts its own form and disposes it in a finally block. Tests
 * that write pad.pcf beside the program delete it afterwards. Answers queued in Ui.Answers decide
 * the confirmation prompts, and the second clicks show that a prompt with no queued answer goes
 * ahead.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Jobs 14 and 15: the Help menu, licence re-activation, File > Exit and the window's closing
    /// </summary>
    [Collection("UI")]
    public class HelpAndExitTests
    {
        /// <summary>pad.pcf where the program looks for it: beside PDF_Merge.exe</summary>
        private static readonly string PAD = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "pad.pcf");

        /// <summary>
        /// Starts a form with the given licence type and activation code and reads whether the
        /// re-activate menu item is enabled. The form is disposed even if the read throws, so calls
        /// can follow one another.
        /// </summary>
        private static bool ReactivateEnabled(string p_strLicType, string p_strActCode)
        {
            MainForm objForm = Ui.StartMainForm(p_strLicType, p_strActCode);
            try
            {
                return Ui.Run(() => Ui.Field<ToolStripMenuItem>(objForm.ScanPresenterObj, "reActivateLicenseToolStripMenuItem").Enabled);
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        [Fact]
        public void HelpMenuShowsAboutUsAndKeepsBrowserFailuresToItself()
        {
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                // The About text must be the only alert and must carry the name, the version, the
                // site and the current year.
                Ui.Click(objForm, "aboutus");
                string strAbout = Assert.Single(Ui.Alerts);
                Assert.Contains(Common.AppName, strAbout);
                Assert.Contains(Common.APPVERSION, strAbout);
                Assert.Contains(Common.website, strAbout);
                Assert.Contains(DateTime.Now.Year.ToString(), strAbout);

                // These three items open outside links. Whatever happens there, no further alert
                // may appear and the window must stay open.
                Ui.Click(objForm, "buy");
                Ui.Click(objForm, "website");
                Ui.Click(objForm, "support");
                Assert.Single(Ui.Alerts);
                Assert.True(Ui.Run(() => objForm.Visible));
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        [Fact]
        public void ReactivateLicenseAsksThenDeletesTheActivationFile()
        {
            // The re-activate item depends on pad.pcf being there, and any content will do.
            File.WriteAllText(PAD, "activation");
            try
            {
                MainForm objForm = Ui.StartMainForm("FULL");
                try
                {
                    // With No queued, the first click must leave the file in place. The second
                    // click has no queued answer, so the file is deleted. The question is asked
                    // both times.
                    Ui.Answers.Enqueue(DialogResult.No);
                    Ui.Click(objForm, "reActivateLicenseToolStripMenuItem");
                    Assert.True(File.Exists(PAD));

                    Ui.Click(objForm, "reActivateLicenseToolStripMenuItem");
                    Assert.False(File.Exists(PAD));
                    Assert.Equal(2, Ui.Alerts.Count(a => a == "Do you want to activate the product using new activation key?"));
                }
                finally
                {
                    Ui.Run(() => objForm.Dispose());
                }
            }
            finally
            {
                File.Delete(PAD);
            }
        }

        [Fact]
        public void ReactivateIsOfferedOnlyToAnActivatedFullVersion()
        {
            File.WriteAllText(PAD, "activation");
            try
            {
                // Only FULL with code 100 enables the item. Code 101, or a DEMO licence, leaves it
                // disabled.
                Assert.True(ReactivateEnabled("FULL", "100"));
                Assert.False(ReactivateEnabled("FULL", "101"));
                Assert.False(ReactivateEnabled("DEMO", "100"));
            }
            finally
            {
                File.Delete(PAD);
            }
            // Once the file is gone, even FULL with code 100 gets a disabled item, so the file is
            // a third condition.
            Assert.False(ReactivateEnabled("FULL", "100"));
        }

        [Fact]
        public void ExitAsksBeforeClosingTheWindow()
        {
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                // With No queued, the close prompt is the only alert and the window stays visible.
                // The second click has nothing queued, so it adds one alert and hides the window.
                Ui.Answers.Enqueue(DialogResult.No);
                Ui.Click(objForm, "exit_toolStripMenuItem");
                Assert.Equal(new[] { Common.CloseApplication }, Ui.Alerts);
                Assert.True(Ui.Run(() => objForm.Visible));

                Ui.Click(objForm, "exit_toolStripMenuItem");
                Assert.Equal(2, Ui.Alerts.Count);
                Assert.False(Ui.Run(() => objForm.Visible));
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }
    }
}
