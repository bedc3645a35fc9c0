/*
 * Checks how MainForm starts with a demo licence and how it refuses an unknown licence type,
 * reading its title, selected tab and presenter visibility.
 */
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    [Collection("UI")]
    public class StartTests
    {
        [Fact]
        public void DemoLicenceOpensTheMainWindowOnTheAddTab()
        {
            MainForm objForm = Ui.StartMainForm("DEMO");
            try
            {
                // A demo start shows the add tab, with the scan presenter visible and the merge
                // presenter hidden.
                Assert.Equal("PrinoVex PDF Split and Merge v5.0 - Demo Version", Ui.Run(() => objForm.Text));
                Assert.NotNull(objForm.ScanPresenterObj);
                TabControl objTabs = Ui.Field<TabControl>(objForm.ScanPresenterObj, "tabControl_split_merge");
                Assert.Equal("tabPage_AddPDF", Ui.Run(() => objTabs.SelectedTab.Name));
                Assert.True(Ui.Run(() => objForm.ScanPresenterObj.Visible));
                Assert.False(Ui.Run(() => objForm.MergeProcessPresenterObj.Visible));
            }
            finally
            {
                Ui.Run(() => objForm.Dispose());
            }
        }

        [Fact]
        public void UnknownLicenceIsRefused()
        {
            // Alerts are reset and the form is built directly rather than through StartMainForm,
            // so the validation message can be found. A refused licence leaves ScanPresenterObj
            // null.
            Ui.Reset();
            MainForm objForm = Ui.Run(() => new MainForm("XYZ", "1"));
            Assert.Contains("Error occurs while license validation.", Ui.Alerts);
            Assert.Null(objForm.ScanPresenterObj);
            Ui.Run(() => objForm.Dispose());
        }
    }
}
