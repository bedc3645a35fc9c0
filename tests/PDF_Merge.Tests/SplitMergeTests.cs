/*
 * Runs whole split and merge jobs through MainForm and checks the PDFs, the summary grid, the
 * messages and Report.csv that they leave behind. Prepare builds a form, adds the files, picks
 * split or merge, passes Next and sets the destination. A test then sets its options on the scan
 * presenter's controls and calls RunToEnd, which clicks the start button and waits. Inputs come
 * from Pdfs.Make in a fresh folder per test, and output pages are read back through their "NAME
 * page N" labels. The "UI" collection makes xUnit run these tests one at a time, since they share
 * Ui's static state.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Jobs 7 to 13: split and merge runs, as MainForm joins Scan_Presenter, MergeProcessPresenter and MergeProcess
    /// </summary>
    [Collection("UI")]
    public class SplitMergeTests
    {
        /// <summary>
        /// Folder the program creates inside the chosen destination for its outputs. A second run
        /// into the same destination gets "(1)" appended, as the Home test checks.
        /// </summary>
        private const string OUTPUT = "Fendevo PDF Split_And_Merge";

        /// <summary>
        /// Reads a private control of the scan presenter by its field name.
        /// </summary>
        private static T Control<T>(MainForm p_objForm, string p_strControl)
        {
            return Ui.Field<T>(p_objForm.ScanPresenterObj, p_strControl);
        }

        /// <summary>Adds the files, chooses split or merge, passes Next and sets the destination</summary>
        private static MainForm Prepare(string p_strLicType, bool p_blnMerge, string p_strDestination, params string[] p_arrFiles)
        {
            MainForm objForm = Ui.StartMainForm(p_strLicType);
            Ui.ChooseFiles(p_arrFiles);
            Ui.Click(objForm, "btn_addFiles");
            if (p_blnMerge)
                Ui.Run(() => Control<RadioButton>(objForm, "radioButton_merge").Checked = true);
            Ui.Click(objForm, "btn_next");
            // Next sets off Process_BWorker, and the test waits for it to stop before going on.
            Ui.WaitFor(() => !Control<BackgroundWorker>(objForm, "Process_BWorker").IsBusy);
            Ui.Run(() =>
            {
                // Pending window messages are pumped first. Then both the split and merge
                // destination boxes get the folder, so the same destination serves either mode.
                Application.DoEvents();
                objForm.ScanPresenterObj.txt_split_destination.Text = p_strDestination;
                objForm.ScanPresenterObj.txt_destinationPath.Text = p_strDestination;
            });
            // Alerts from preparing are reset here, so the exact checks on Ui.Alerts later count
            // only the run's own messages.
            Ui.Reset();
            return objForm;
        }

        /// <summary>Clicks Split or Merge and waits until the run has ended</summary>
        private static void RunToEnd(MainForm p_objForm)
        {
            // btn_merge starts both split and merge runs. btn_back becoming enabled is taken as
            // the sign that the run has ended, and one more DoEvents lets queued updates reach the
            // grid before the test reads it.
            Ui.Run(() => p_objForm.ScanPresenterObj.btn_merge.PerformClick());
            Ui.WaitFor(() => p_objForm.ScanPresenterObj.btn_back.Enabled);
            Ui.Run(() => Application.DoEvents());
        }

        private static string[] Statuses(MainForm p_objForm)
        {
            // Column 2 of the summary grid holds each input file's status text, one row per file.
            return Ui.Run(() => p_objForm.ScanPresenterObj.gv_showgrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray());
        }

        /// <summary>The "NAME page i" labels of the output's pages</summary>
        private static string[] Pages(string p_strPdf)
        {
            // Takes the first literal string of the form NAME page N from each page's content
            // stream, so the hex noise Pdfs.Make may add does not match. A page without a label
            // yields an empty string.
            return Pdfs.PageTexts(p_strPdf).Select(t => System.Text.RegularExpressions.Regex.Match(t, @"\((\w+ page \d+)\)").Groups[1].Value).ToArray();
        }

        private static void Close(MainForm p_objForm)
        {
            Ui.Run(() => p_objForm.Dispose());
        }

        /// <summary>
        /// Each row gives the option's radio button, its text box and value (null when the option
        /// takes none), and the inputs as name:pages joined by |. It then gives the expected
        /// outputs under the output folder joined by |, and for each output its page labels, joined
        /// by a comma within a file and by | between files.
        /// </summary>
        [Theory]
        [InlineData("radioButton_bypageno", "txt_splitbypage", "2", "doc:6", "doc.pdf.pdf", "doc page 2")]
        [InlineData("rdoSplitMultiplePage", "txtSplitbyMultiplepage", "1 3", "doc:6", "doc.pdf1.pdf|doc.pdf2.pdf", "doc page 1|doc page 3")]
        [InlineData("radioButton_byrange", "txt_byrange", "2-4", "doc:6", "doc.pdf", "doc page 2,doc page 3,doc page 4")]
        [InlineData("rdoSplitMultipleRange", "txtSplitbyMultiplerange", "1-2 5-6", "doc:6", "doc.pdf", "doc page 1,doc page 2,doc page 5,doc page 6")]
        [InlineData("radioButton_bysize", "txt_bysize", "1", "doc:6", "doc/doc_1.pdf", "doc page 1,doc page 2,doc page 3,doc page 4,doc page 5,doc page 6")]
        [InlineData("radioButton_eachpage", null, null, "doc:6", "doc/doc_1.pdf|doc/doc_4.pdf|doc/doc_6.pdf", "doc page 1|doc page 4|doc page 6")]
        [InlineData("radioButton_odd", null, null, "doc:6", "doc.pdf", "doc page 1,doc page 3,doc page 5")]
        [InlineData("radioButton_even", null, null, "doc:6", "doc.pdf", "doc page 2,doc page 4,doc page 6")]
        [InlineData("radioButton_bypageno", "txt_splitbypage", "1", "a/doc:2|b/doc:2", "doc.pdf.pdf|doc.pdf2.pdf", "doc page 1|doc page 1")]
        [InlineData("radioButton_even", null, null, "one:1|two:2", "two.pdf", "two page 2")]
        [InlineData("radioButton_byrange", "txt_byrange", "2-3, ", "one:3|two:3|three:3", "one.pdf|two.pdf|three.pdf", "one page 2,one page 3|two page 2,two page 3|three page 2,three page 3")]
        public void EachSplitWayTakesItsPages(string p_strOption, string p_strField, string p_strValue, string p_strInputs, string p_strFiles, string p_strPages)
        {
            string strFolder = Pdfs.NewFolder();
            // A spec such as doc:6 becomes in/doc.pdf with six pages. a/doc and b/doc put two
            // inputs with the same name in separate folders, and the second output is then named
            // doc.pdf2.pdf.
            string[] arrInputs = p_strInputs.Split('|').Select(s => Pdfs.Make(Path.Combine(strFolder, "in", s.Split(':')[0] + ".pdf"), int.Parse(s.Split(':')[1]))).ToArray();
            MainForm objForm = Prepare("FULL", false, strFolder, arrInputs);
            try
            {
                Ui.Run(() =>
                {
                    Control<RadioButton>(objForm, p_strOption).Checked = true;
                    if (p_strField != null)
                        Control<TextBox>(objForm, p_strField).Text = p_strValue;
                });
                RunToEnd(objForm);

                // For example, "1 3" by multiple pages expects doc.pdf1.pdf holding page 1 and
                // doc.pdf2.pdf holding page 3, while "1-2 5-6" by multiple ranges puts four pages
                // in one doc.pdf. Each page alone lands in a doc folder as doc_1 to doc_6, of
                // which three are checked. The trailing ", " in the last row still gives each of
                // the three files pages 2 and 3.
                string[] arrFiles = p_strFiles.Split('|');
                string[] arrPages = p_strPages.Split('|');
                for (int i = 0; i < arrFiles.Length; i++)
                    Assert.Equal(arrPages[i].Split(','), Pages(Path.Combine(strFolder, OUTPUT, arrFiles[i])));
                // Every input must end Completed, including one.pdf, which has no even page. The
                // split-done message must be the only alert.
                Assert.All(Statuses(objForm), s => Assert.Equal(Common.Completed, s));
                Assert.Equal(new[] { Common.split }, Ui.Alerts);
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void SplitTakesOneValuePerFileAndRefusesMissingOrMiscountedValues()
        {
            string strFolder = Pdfs.NewFolder();
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "in", "first.pdf"), 3);
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 3);
            MainForm objForm = Prepare("FULL", false, strFolder, strFirst, strSecond);
            try
            {
                // Three refusals in a row, each with its own message and nothing written: by page
                // number with an empty box, then "1,2,3" for two files, since one value per file
                // is required, then by size with an empty box.
                Ui.Run(() => Control<RadioButton>(objForm, "radioButton_bypageno").Checked = true);
                Ui.Run(() => objForm.ScanPresenterObj.btn_merge.PerformClick());
                Ui.Run(() => Control<TextBox>(objForm, "txt_splitbypage").Text = "1,2,3");
                Ui.Run(() => objForm.ScanPresenterObj.btn_merge.PerformClick());
                Ui.Run(() => Control<RadioButton>(objForm, "radioButton_bysize").Checked = true);
                Ui.Run(() => objForm.ScanPresenterObj.btn_merge.PerformClick());
                Assert.Equal(new[] { "Please Enter page number to proceed", "Please enter page numbers for each pdf selected.", "Please Enter value for Split Size in MB(< 1024)" }, Ui.Alerts);
                Assert.False(Directory.Exists(Path.Combine(strFolder, OUTPUT)));

                // "2,3" gives the first file page 2 and the second file page 3, each in its
                // input's name plus .pdf.
                Ui.Run(() => { Control<RadioButton>(objForm, "radioButton_bypageno").Checked = true; Control<TextBox>(objForm, "txt_splitbypage").Text = "2,3"; });
                RunToEnd(objForm);
                Assert.Equal(new[] { "first page 2" }, Pages(Path.Combine(strFolder, OUTPUT, "first.pdf.pdf")));
                Assert.Equal(new[] { "second page 3" }, Pages(Path.Combine(strFolder, OUTPUT, "second.pdf.pdf")));
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void MergeJoinsAllFilesInOrderWithTheirAttachments()
        {
            string strFolder = Pdfs.NewFolder();
            // first.pdf stores its attachment under /UF as well as /F, second.pdf only under /F.
            // Both must reach Merge.pdf under their names, and no Attachments folder may be left
            // in the output.
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "in", "first.pdf"), 2, null, "first-note.txt", 0, true);
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 2, null, "second-note.txt");
            MainForm objForm = Prepare("FULL", true, strFolder, strFirst, strSecond);
            try
            {
                RunToEnd(objForm);
                string strMerged = Path.Combine(strFolder, OUTPUT, "Merge.pdf");
                Assert.Equal(new[] { "first page 1", "first page 2", "second page 1", "second page 2" }, Pages(strMerged));
                Assert.Equal(new[] { "first-note.txt", "second-note.txt" }, Pdfs.Attachments(strMerged).OrderBy(n => n));
                Assert.False(Directory.Exists(Path.Combine(strFolder, OUTPUT, "Attachments")));
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void MergeByRangeTakesALonePageAndKeepsAttachmentsOfTheSameName()
        {
            string strFolder = Pdfs.NewFolder();
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "in", "first.pdf"), 3, null, "note.txt");
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 3, null, "note.txt");
            MainForm objForm = Prepare("FULL", true, strFolder, strFirst, strSecond);
            try
            {
                Ui.Run(() =>
                {
                    // Commas divide the files: the first gives page 1 alone through the range 1-1,
                    // and the second gives page 2 as a single number. Both note.txt attachments
                    // survive, the second renamed note.txt0.
                    Control<CheckBox>(objForm, "chk_Merge_PDF_By_Range").Checked = true;
                    Control<TextBox>(objForm, "systxt_MergeByRange").Text = "1-1,2";
                });
                RunToEnd(objForm);
                string strMerged = Path.Combine(strFolder, OUTPUT, "Merge.pdf");
                Assert.Equal(new[] { "first page 1", "second page 2" }, Pages(strMerged));
                Assert.Equal(new[] { "note.txt", "note.txt0" }, Pdfs.Attachments(strMerged).OrderBy(n => n));
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void SkipAttachmentLeavesTheAttachmentsOut()
        {
            string strFolder = Pdfs.NewFolder();
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "in", "first.pdf"), 1, null, "note.txt");
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 1);
            MainForm objForm = Prepare("FULL", true, strFolder, strFirst, strSecond);
            try
            {
                // With skip attachment checked, first.pdf's note must not reach Merge.pdf.
                Ui.Run(() => Control<CheckBox>(objForm, "chk_skipattachment").Checked = true);
                RunToEnd(objForm);
                Assert.Empty(Pdfs.Attachments(Path.Combine(strFolder, OUTPUT, "Merge.pdf")));
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void MergeByRangeTakesThePagesOfEachFileAndSplitBySizeCutsTheResult()
        {
            string strFolder = Pdfs.NewFolder();
            // Each page carries about 900 KB of noise text, so the merged file runs to several MB
            // and the size split has something to cut.
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "in", "first.pdf"), 3, null, null, 900);
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 5, null, null, 900);
            MainForm objForm = Prepare("FULL", true, strFolder, strFirst, strSecond);
            try
            {
                Ui.Run(() =>
                {
                    Control<CheckBox>(objForm, "chk_Merge_PDF_By_Range").Checked = true;
                    // Commas divide files and spaces divide ranges within a file. "3-2" gives the
                    // first file pages 2 and 3 in rising order, and "1-1 4-5" gives the second
                    // file pages 1, 4 and 5.
                    Control<TextBox>(objForm, "systxt_MergeByRange").Text = "3-2,1-1 4-5";
                    Control<CheckBox>(objForm, "chk_split_merged_PDF_by_Size").Checked = true;
                    Control<TextBox>(objForm, "txt_SplitMergedPDFBySize").Text = "1";
                });
                RunToEnd(objForm);

                string strOutput = Path.Combine(strFolder, OUTPUT);
                string[] arrExpected = { "first page 2", "first page 3", "second page 1", "second page 4", "second page 5" };
                Assert.Equal(arrExpected, Pages(Path.Combine(strOutput, "Merge.pdf")));
                // Merge.pdf stays in place, and the Merge_*.pdf parts, taken in name order, must
                // hold the same five pages in the same order. Each part but the last must be at
                // least 1 MB and under 1.5 MB.
                string[] arrParts = Directory.GetFiles(strOutput, "Merge_*.pdf").OrderBy(p => p).ToArray();
                Assert.True(arrParts.Length > 1);
                Assert.Equal(arrExpected, arrParts.SelectMany(Pages));
                Assert.All(arrParts.Take(arrParts.Length - 1), p => Assert.True(new FileInfo(p).Length >= 1024 * 1024 && new FileInfo(p).Length < 1536 * 1024));
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void MergeIntoAProtectedExistingPdfAsksItsPasswordAndReplacesIt()
        {
            string strFolder = Pdfs.NewFolder();
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "in", "first.pdf"), 1);
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 1);
            string strExisting = Pdfs.Make(Path.Combine(strFolder, "existing.pdf"), 2, "secret");
            MainForm objForm = Prepare("FULL", true, strFolder, strFirst, strSecond);
            try
            {
                // radioButton2 picks an existing PDF as the merge target. Browsing then puts that
                // file itself, not a folder, in the destination box.
                Ui.Run(() => Control<RadioButton>(objForm, "radioButton2").Checked = true);
                Ui.ChooseFiles(strExisting);
                Ui.Click(objForm, "btn_browse");
                Assert.Equal(strExisting, Ui.Run(() => objForm.ScanPresenterObj.txt_destinationPath.Text));

                // The password dialog is answered inside this hook. An empty password and then a
                // wrong one each give their message, and these two are the only alerts.
                Ui.OnDialog = objDialog =>
                {
                    DecryptPassword objPassword = (DecryptPassword)objDialog;
                    objPassword.txt_password.Text = "";
                    Ui.Field<Button>(objPassword, "btn_ok").PerformClick();
                    objPassword.txt_password.Text = "wrong";
                    Ui.Field<Button>(objPassword, "btn_ok").PerformClick();
                };
                Ui.Run(() => objForm.ScanPresenterObj.btn_merge.PerformClick());
                Assert.Equal(new[] { "Please Enter Password.", "Please provide valid password for Existing PDF file." }, Ui.Alerts);

                // With the right password the existing file is rewritten with its own pages first,
                // then the inputs in order. It is read back here without a password.
                Ui.OnDialog = objDialog =>
                {
                    ((DecryptPassword)objDialog).txt_password.Text = "secret";
                    Ui.Field<Button>(objDialog, "btn_ok").PerformClick();
                };
                RunToEnd(objForm);
                Assert.Equal(new[] { "existing page 1", "existing page 2", "first page 1", "second page 1" }, Pages(strExisting));
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void TheSummaryShowsEachFilesStatusAndTheReportListsTheFailedOnes()
        {
            string strFolder = Pdfs.NewFolder();
            string strOpen = Pdfs.Make(Path.Combine(strFolder, "in", "open.pdf"), 1);
            string strKnown = Pdfs.Make(Path.Combine(strFolder, "in", "known.pdf"), 1, "secret");
            string strWrong = Pdfs.Make(Path.Combine(strFolder, "in", "wrong.pdf"), 1, "secret");
            MainForm objForm = Prepare("FULL", true, strFolder, strOpen, strKnown, strWrong);
            try
            {
                Ui.Run(() =>
                {
                    // Column 2 of the file grid holds each input's password. known.pdf gets its
                    // right one, wrong.pdf a wrong one and open.pdf none.
                    objForm.ScanPresenterObj.gv_Files.Rows[1].Cells[2].Value = "secret";
                    objForm.ScanPresenterObj.gv_Files.Rows[2].Cells[2].Value = "guess";
                });
                RunToEnd(objForm);

                // Only the wrong-password file fails, yet the merge finishes with the other two.
                // The progress bar reaches 100 and the failed-file link shows 1.
                Assert.Equal(new[] { Common.Completed, Common.Completed, Common.NotCompleted }, Statuses(objForm));
                Assert.Equal(new[] { "open page 1", "known page 1" }, Pages(Path.Combine(strFolder, OUTPUT, "Merge.pdf")));
                Assert.Equal(100, Ui.Run(() => objForm.ScanPresenterObj.pb_progressBar.Value));
                Assert.Equal("1", Ui.Run(() => Control<LinkLabel>(objForm, "lnklbl_filecount").Text));
                Assert.Contains(Common.Merge, Ui.Alerts);
                Assert.False(Ui.Run(() => objForm.ScanPresenterObj.btn_stop.Enabled));

                // Report.csv holds a header and then a row whose source path is empty, with 2
                // processed and 1 failed. A Failed File line follows with the failed path.
                string[] arrReport = File.ReadAllLines(Path.Combine(strFolder, OUTPUT, "Report.csv"));
                Assert.Equal("Source Path,Processed Files,Failed Files,Destination Path", arrReport[0]);
                Assert.StartsWith(",2,1,", arrReport[1]);
                Assert.Equal(new[] { "Failed File", strWrong }, arrReport.Skip(2));
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void StopAsksThenReportsTheFilesNotDoneAsFailed()
        {
            string strFolder = Pdfs.NewFolder();
            string strLocked = Pdfs.Make(Path.Combine(strFolder, "in", "locked.pdf"), 1, "secret");
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 1);
            string strThird = Pdfs.Make(Path.Combine(strFolder, "in", "third.pdf"), 1);
            MainForm objForm = Prepare("FULL", false, strFolder, strLocked, strSecond, strThird);
            try
            {
                // locked.pdf gets a wrong password. Its failure message, starting "The file :", is
                // the cue for the alert hook to press Stop while the run is still going.
                Ui.Run(() => { Control<RadioButton>(objForm, "radioButton_odd").Checked = true; objForm.ScanPresenterObj.gv_Files.Rows[0].Cells[2].Value = "guess"; });
                Ui.OnAlert = strText =>
                {
                    if (strText.StartsWith("The file :"))
                        Ui.Call(objForm.ScanPresenterObj, "btn_stop_Click_1", null, System.EventArgs.Empty);
                };
                RunToEnd(objForm);

                Assert.Contains(Common.Stop, Ui.Alerts);
                // The failed first file stays NotCompleted and the two not yet done are marked
                // Stopped. Both of those appear in Report.csv, and Back is left visible and
                // enabled.
                Assert.Equal(new[] { Common.NotCompleted, Common.Stopped, Common.Stopped }, Statuses(objForm));
                Assert.Contains(Ui.Alerts, a => a.StartsWith("The process has been stopped"));
                Assert.True(Ui.Run(() => objForm.ScanPresenterObj.btn_back.Visible && objForm.ScanPresenterObj.btn_back.Enabled));
                string[] arrReport = File.ReadAllLines(Path.Combine(strFolder, OUTPUT, "Report.csv"));
                Assert.Contains(strSecond, arrReport);
                Assert.Contains(strThird, arrReport);
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void HomeAsksThenReturnsToAnEmptyListReadyForAnotherRun()
        {
            string strFolder = Pdfs.NewFolder();
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "in", "first.pdf"), 1);
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "in", "second.pdf"), 1);
            MainForm objForm = Prepare("FULL", true, strFolder, strFirst, strSecond);
            try
            {
                RunToEnd(objForm);
                // With No queued, the first Back leaves the summary tab showing. The second, with
                // nothing queued, returns to the add tab with an empty file list.
                Ui.Answers.Enqueue(DialogResult.No);
                Ui.Click(objForm, "btn_back");
                Assert.Equal("tabPage_Summery", Ui.Run(() => Control<TabControl>(objForm, "tabControl_split_merge").SelectedTab.Name));

                Ui.Click(objForm, "btn_back");
                Assert.Equal("tabPage_AddPDF", Ui.Run(() => Control<TabControl>(objForm, "tabControl_split_merge").SelectedTab.Name));
                Assert.Equal(0, Ui.Run(() => objForm.ScanPresenterObj.gv_Files.Rows.Count));

                // Files are added as second and then first, and the merge must keep that order.
                // The first run's output folder already exists, so this run writes to the name
                // ending in "(1)".
                Ui.ChooseFiles(strSecond, strFirst);
                Ui.Click(objForm, "btn_addFiles");
                Ui.Click(objForm, "btn_next");
                Ui.WaitFor(() => !Control<BackgroundWorker>(objForm, "Process_BWorker").IsBusy);
                Ui.Run(() => { Application.DoEvents(); objForm.ScanPresenterObj.txt_destinationPath.Text = strFolder; });
                RunToEnd(objForm);
                Assert.Equal(new[] { "second page 1", "first page 1" }, Pages(Path.Combine(strFolder, OUTPUT + "(1)", "Merge.pdf")));

                // Yes to the close prompt disposes the form, and the finally block then disposes
                // it again.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Click(objForm, "btn_close");
                Assert.True(objForm.IsDisposed);
            }
            finally
            {
                Close(objForm);
            }
        }

        [Fact]
        public void TheDemoTellsItsLimitsThenSplitsTheFirstFiveFilesWithAWatermark()
        {
            string strFolder = Pdfs.NewFolder();
            // Seven two-page inputs. The demo announces its limit first, then splits only doc1 to
            // doc5, each into its own folder of two one-page files, ten files in all. Every page
            // must carry the watermark text the last assertion looks for.
            string[] arrFiles = Enumerable.Range(1, 7).Select(i => Pdfs.Make(Path.Combine(strFolder, "in", "doc" + i + ".pdf"), 2)).ToArray();
            MainForm objForm = Prepare("DEMO", false, strFolder, arrFiles);
            try
            {
                Ui.Run(() => Control<RadioButton>(objForm, "radioButton_eachpage").Checked = true);
                RunToEnd(objForm);

                Assert.Equal("Demo version will split first 5 pdf files and watermark “FENDEVOS” word.", Ui.Alerts.First());
                Assert.Equal(5, Statuses(objForm).Count(s => s == Common.Completed));
                string strOutput = Path.Combine(strFolder, OUTPUT);
                Assert.Equal(Enumerable.Range(1, 5).Select(i => "doc" + i), Directory.GetDirectories(strOutput).Select(Path.GetFileName).OrderBy(n => n));
                string[] arrOutputs = Directory.GetFiles(strOutput, "*.pdf", SearchOption.AllDirectories);
                Assert.Equal(10, arrOutputs.Length);
                Assert.All(arrOutputs.SelectMany(p => Pdfs.PageTexts(p)), t => Assert.Contains("(PRINOVEX)", t));
            }
            finally
            {
                Close(objForm);
            }
        }
    }
}
