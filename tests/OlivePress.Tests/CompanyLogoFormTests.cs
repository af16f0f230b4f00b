using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace OlivePress.Tests
{
    public class CompanyLogoFormTests : FormTests
    {
        [Fact]
        public void LogoImageAndTextAreSavedByOkOfTheModalForm()
        {
            CompanyLogoForm form = new CompanyLogoForm();
            // As the ribbon command shows it: modal, with the image and text put in while it is
            // shown and no focus change before Ok.
            form.Shown += (s, e) =>
            {
                Find<PictureBox>(form, "photoPictureBox").Image = new Bitmap(4, 3);
                Find<RadioButton>(form, "printTextRad").Checked = true;
                Find<RichTextBox>(form, "reportDataTxtBox").Text = "Olive Press Co";
                Find<Button>(form, "okBtn").PerformClick();
            };
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            form.Dispose();

            Data.FillAllData();
            Assert.Contains("Olive Press Co", new RichTextBox { Rtf = Data.DataSet.Settings[0].CompanyLogoText }.Text);
            Assert.False(Data.DataSet.Settings[0].IsCompanyLogoImageNull());
            Assert.False(Properties.Settings.Default.PrintLogoOnReports);
        }
    }
}
