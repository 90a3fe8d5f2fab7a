using System.IO;
using System.Windows.Forms;
using Xunit;

namespace App.Sizing.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Ui.Init();
        }

        [Fact]
        public void MainScreenStartsTheTrialAndATileOpensItsConverter()
        {
            using (MainForm2 main = Ui.Open(new MainForm2()))
            {
                Assert.Equal("1", AppSettings.LicenseStatus);
                Assert.Equal("30", AppSettings.DaysLeft);
                Assert.Matches("^[0-9]{8}$", AppSettings.ActivationKey);
                Form opened = Ui.Dialog(() => Ui.Click(Ui.Find<PictureBox>(main, "pictureBox12")));
                Assert.IsType<ConverterForm4>(opened);
            }
        }
    }
}
