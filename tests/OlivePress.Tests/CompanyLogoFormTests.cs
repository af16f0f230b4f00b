using System.Windows.Forms;
using Xunit;

namespace OlivePress.Tests
{
    public class CompanyLogoFormTests : FormTests
    {
        [Fact]
        public void LogoTextIsSavedToTheSettingsRow()
        {
            CompanyLogoForm form = new CompanyLogoForm();
            form.Show();
            Find<RadioButton>(form, "printTextRad").Checked = true;
            RichTextBox text = Find<RichTextBox>(form, "reportDataTxtBox");
            text.Focus();
            text.Text = "Olive Press Co";
            Find<Button>(form, "okBtn").Focus();
            Assert.Equal(0, ClickOk(form));

            Data.FillAllData();
            Assert.Contains("Olive Press Co", new RichTextBox { Rtf = Data.DataSet.Settings[0].CompanyLogoText }.Text);
            Assert.True(Data.DataSet.Settings[0].IsCompanyLogoImageNull());
            Assert.False(Properties.Settings.Default.PrintLogoOnReports);
        }
    }
}
