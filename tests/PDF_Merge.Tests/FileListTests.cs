/*
 * Drives a MainForm started with "DEMO" through the Add PDF tab and the Next step, building its
 * PDFs with Pdfs.Make in a new folder for each test and reading the file grid of ScanPresenterObj.
 * Files and folders are picked through Ui.ChooseFiles and Ui.ChooseFolder before a named button or
 * menu item is passed to Ui.Click. The expected messages are checked against Ui.Alerts. Each test
 * disposes the form in its finally block, so a failed assertion still closes it. The tests share
 * the xUnit collection "UI", so xUnit runs them one after another rather than in parallel.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Jobs 2 to 6: the file list of the Add PDF tab, as MainForm joins Scan_Presenter and ScanPresenter
    /// </summary>
    [Collection("UI")]
    public class FileListTests
    {
        /// <summary>
        /// The tests read column 0 of this grid as the file path, column 1 as the size and column 2
        /// as the password cell.
        /// </summary>
        private static DataGridView Grid(MainForm p_objForm)
        {
            return p_objForm.ScanPresenterObj.gv_Files;
        }

        /// <summary>
        /// Folders are read on the m_oWorker background worker, so the helper waits until that
        /// worker is idle and then lets Application.DoEvents handle pending messages before the
        /// test reads the grid.
        /// </summary>
        private static void AddFolder(MainForm p_objForm, string p_strFolder)
        {
            Ui.ChooseFolder(p_strFolder);
            Ui.Click(p_objForm, "btn_addFolders");
            Ui.WaitFor(() => !Ui.Field<System.ComponentModel.BackgroundWorker>(p_objForm.ScanPresenterObj, "m_oWorker").IsBusy);
            Ui.Run(() => Application.DoEvents());
        }

        /// <summary>
        /// Returns the paths in grid order, which lets the file tests compare them with an ordered
        /// array.
        /// </summary>
        private static string[] Listed(MainForm p_objForm)
        {
            return Ui.Run(() => Grid(p_objForm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
        }

        /// <summary>
        /// The size is expected in whole kilobytes by integer division, so a 3,500-byte file shows
        /// as 3. The protected row shows "Enter Password", and the open row's password cell is
        /// read-only.
        /// </summary>
        [Fact]
        public void AddFilesListsEachFileWithItsSizeAndAsksThePasswordOfAProtectedOne()
        {
            string strFolder = Pdfs.NewFolder();
            string strOpen = Pdfs.Make(Path.Combine(strFolder, "open.pdf"), 2);
            string strLocked = Pdfs.Make(Path.Combine(strFolder, "locked.pdf"), 1, "secret");
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                Ui.ChooseFiles(strOpen, strLocked);
                Ui.Click(objForm, "btn_addFiles");

                Assert.Equal(new[] { strOpen, strLocked }, Listed(objForm));
                Assert.Equal((int)(new FileInfo(strOpen).Length / 1024), Ui.Run(() => Grid(objForm).Rows[0].Cells[1].Value));
                Assert.Equal("Enter Password", Ui.Run(() => Grid(objForm).Rows[1].Cells[2].Value));
                Assert.True(Ui.Run(() => Grid(objForm).Rows[0].Cells[2].ReadOnly));
                Assert.True(Ui.Run(() => objForm.ScanPresenterObj.btn_Remove.Enabled && objForm.ScanPresenterObj.btn_removeall.Enabled));

                // Adding open.pdf a second time, through the menu item rather than the button,
                // must raise the duplicate alert and leave the list at 2 rows.
                Ui.ChooseFiles(strOpen);
                Ui.Click(objForm, "addfiles_toolStripMenuItem");
                Assert.Contains("The pdf file is already added in the list.", Ui.Alerts);
                Assert.Equal(2, Listed(objForm).Length);
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        /// <summary>
        /// deep.pdf sits in a subfolder, so the check covers files below the chosen folder. Both
        /// lists are sorted before they are compared, because the test does not fix the order in
        /// which folder files are listed.
        /// </summary>
        [Fact]
        public void AddFolderListsEveryPdfBelowItAndTellsAnEmptyOrRepeatedFolder()
        {
            string strFolder = Pdfs.NewFolder();
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "first.pdf"), 1);
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "second.pdf"), 1);
            string strDeep = Pdfs.Make(Path.Combine(strFolder, "sub", "deep.pdf"), 1, "secret");
            string strEmpty = Pdfs.NewFolder();
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                AddFolder(objForm, strFolder);
                Assert.Equal(new[] { strFirst, strSecond, strDeep }.OrderBy(p => p), Listed(objForm).OrderBy(p => p));
                Assert.Equal(ProgressBarStyle.Continuous, Ui.Run(() => Ui.Field<ProgressBar>(objForm.ScanPresenterObj, "progressBar1").Style));
                Assert.Empty(Ui.Alerts);

                // A second pass over the same folder must give exactly one alert for the whole
                // batch, not one for each file, and must add no rows.
                AddFolder(objForm, strFolder);
                Assert.Equal(new[] { "The following list of files are already added in the list." }, Ui.Alerts);
                Assert.Equal(3, Listed(objForm).Length);

                // This check waits for the alert itself instead of using AddFolder, and expects
                // Ui.Alerts to hold only Common.EmptyFolder after Ui.Reset.
                Ui.Reset();
                Ui.ChooseFolder(strEmpty);
                Ui.Click(objForm, "Addfolder_toolStripMenuItem");
                Ui.WaitFor(() => Ui.Alerts.Count > 0);
                Assert.Equal(new[] { Common.EmptyFolder }, Ui.Alerts);
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        /// <summary>
        /// Removing the current row at index 1 must keep the others in their order. Remove stays
        /// enabled while rows remain, and Remove All turns off both buttons.
        /// </summary>
        [Fact]
        public void RemoveDropsTheSelectedRowAndRemoveAllEmptiesTheList()
        {
            string strFolder = Pdfs.NewFolder();
            string strFirst = Pdfs.Make(Path.Combine(strFolder, "first.pdf"), 1);
            string strSecond = Pdfs.Make(Path.Combine(strFolder, "second.pdf"), 1);
            string strThird = Pdfs.Make(Path.Combine(strFolder, "third.pdf"), 1);
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                Ui.ChooseFiles(strFirst, strSecond, strThird);
                Ui.Click(objForm, "btn_addFiles");
                Ui.Run(() => Grid(objForm).CurrentCell = Grid(objForm).Rows[1].Cells[0]);
                Ui.Click(objForm, "btn_Remove");
                Assert.Equal(new[] { strFirst, strThird }, Listed(objForm));
                Assert.True(Ui.Run(() => objForm.ScanPresenterObj.btn_Remove.Enabled));

                Ui.Click(objForm, "btn_removeall");
                Assert.Empty(Listed(objForm));
                Assert.False(Ui.Run(() => objForm.ScanPresenterObj.btn_Remove.Enabled || objForm.ScanPresenterObj.btn_removeall.Enabled));
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        /// <summary>
        /// The cell keeps the typed text as its value but formats it as one star per character, so
        /// "secret" (6 letters) shows as "******". Ending an edit with an empty text puts the
        /// "Enter Password" placeholder back.
        /// </summary>
        [Fact]
        public void APasswordTypedIntoAProtectedRowIsKeptAndShownAsStars()
        {
            string strLocked = Pdfs.Make(Path.Combine(Pdfs.NewFolder(), "locked.pdf"), 1, "secret");
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                Ui.ChooseFiles(strLocked);
                Ui.Click(objForm, "btn_addFiles");
                DataGridViewCell objCell = Ui.Run(() => Grid(objForm).Rows[0].Cells[2]);

                Ui.Run(() => { Grid(objForm).CurrentCell = objCell; Grid(objForm).BeginEdit(true); Grid(objForm).EditingControl.Text = "secret"; Grid(objForm).EndEdit(); });
                Assert.Equal("secret", Ui.Run(() => objCell.Value));
                Assert.Equal("******", Ui.Run(() => objCell.FormattedValue));

                Ui.Run(() => { Grid(objForm).BeginEdit(true); Grid(objForm).EditingControl.Text = ""; Grid(objForm).EndEdit(); });
                Assert.Equal("Enter Password", Ui.Run(() => objCell.Value));
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        /// <summary>
        /// The name of the selected page tells whether Next stayed on tabPage_AddPDF or moved on to
        /// the options page.
        /// </summary>
        private static string SelectedTab(MainForm p_objForm)
        {
            return Ui.Run(() => Ui.Field<TabControl>(p_objForm.ScanPresenterObj, "tabControl_split_merge").SelectedTab.Name);
        }

        /// <summary>
        /// Next does its checks on Process_BWorker, so the helper waits until that worker is idle
        /// before the test reads the tab and the alerts.
        /// </summary>
        private static void Next(MainForm p_objForm)
        {
            Ui.Click(p_objForm, "btn_next");
            Ui.WaitFor(() => !Ui.Field<System.ComponentModel.BackgroundWorker>(p_objForm.ScanPresenterObj, "Process_BWorker").IsBusy);
            Ui.Run(() => Application.DoEvents());
        }

        /// <summary>
        /// With no files, the alert asks for at least 1 file. With one file and merge checked, it
        /// asks for more than 1 file, and the tab stays on Add PDF.
        /// </summary>
        [Fact]
        public void NextWantsOneFileToSplitAndTwoToMerge()
        {
            string strOnly = Pdfs.Make(Path.Combine(Pdfs.NewFolder(), "only.pdf"), 1);
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                Ui.Click(objForm, "btn_next");
                Assert.Equal(new[] { "Please select atleast 1 pdf file to proceed." }, Ui.Alerts);

                Ui.ChooseFiles(strOnly);
                Ui.Click(objForm, "btn_addFiles");
                Ui.Run(() => Ui.Field<RadioButton>(objForm.ScanPresenterObj, "radioButton_merge").Checked = true);
                Ui.Click(objForm, "btn_next");
                Assert.Equal("Please select more than 1 pdf file to proceed.", Ui.Alerts.Last());
                Assert.Equal("tabPage_AddPDF", SelectedTab(objForm));
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        /// <summary>
        /// The queued No answers the missing-password alert, so the run stays on Add PDF. Once the
        /// password is filled in, the second Next raises no new alert (Alerts stays at one). It
        /// then opens the options page with only the merge options shown and the scanning form
        /// hidden.
        /// </summary>
        [Fact]
        public void NextChecksThePasswordsThenOpensTheOptionsOfTheChosenMode()
        {
            string strFolder = Pdfs.NewFolder();
            string strOpen = Pdfs.Make(Path.Combine(strFolder, "open.pdf"), 1);
            string strLocked = Pdfs.Make(Path.Combine(strFolder, "locked.pdf"), 1, "secret");
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                Ui.ChooseFiles(strOpen, strLocked);
                Ui.Click(objForm, "btn_addFiles");
                Ui.Run(() => Ui.Field<RadioButton>(objForm.ScanPresenterObj, "radioButton_merge").Checked = true);

                Ui.Answers.Enqueue(DialogResult.No);
                Next(objForm);
                Assert.Equal(new[] { "You did not enter the password for the protected PDF file(s). Please enter the password or skip the files to proceed" }, Ui.Alerts);
                Assert.Equal("tabPage_AddPDF", SelectedTab(objForm));

                Ui.Run(() => Grid(objForm).Rows[1].Cells[2].Value = "secret");
                Next(objForm);
                Assert.Single(Ui.Alerts);
                Assert.Equal("tabPage_split_merge_pdf", SelectedTab(objForm));
                Assert.True(Ui.Run(() => Ui.Field<GroupBox>(objForm.ScanPresenterObj, "groupBox_advance_option_merge").Visible));
                Assert.False(Ui.Run(() => Ui.Field<GroupBox>(objForm.ScanPresenterObj, "groupBox_split_advance_option").Visible));
                Assert.False(Ui.Run(() => Ui.Field<Form>(objForm.ScanPresenterObj, "scanning").Visible));
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }
    }
}
