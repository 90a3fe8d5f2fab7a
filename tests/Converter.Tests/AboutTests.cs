/*
 * Drives the about and help screens through their menus and checks the text they show: the name
 * label of the about dialog, the licence text opened from inside that dialog, and the help text.
 */
using System.Windows.Forms;
using Xunit;

namespace App.Sizing.Tests
{
    public class AboutTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Ui.Init runs before every one of them.
        /// </summary>
        public AboutTests()
        {
            Ui.Init();
        }

        [Fact]
        public void AboutShowsTheVersionAndOpensTheLicence()
        {
            string name = null;
            string licence = null;
            using (Form screen = Ui.Open(new ConverterForm3()))
            {
                // The licence dialog is opened from within the about dialog's handler, so both are
                // open at once. The texts are kept in locals and checked only after the screen is
                // disposed.
                Form about = Ui.Dialog(() => Ui.Item(screen, "О программе").PerformClick(), shown =>
                {
                    name = Ui.Find<Label>(shown, "label1").Text;
                    Ui.Dialog(() => Ui.Item(shown, "Лицензия").PerformClick(), text => licence = Ui.Find<TextBox>(text, "textBox1").Text);
                });
                Assert.IsType<AboutForm>(about);
            }
            Assert.Equal("ObbeRex PDA Converter 1.0", name);
            Assert.StartsWith("ЛИЦЕНЗИОННОЕ СОГЛАШЕНИЕ", licence);
        }

        [Fact]
        public void HelpShowsItsText()
        {
            string help = null;
            using (Form screen = Ui.Open(new MainForm2()))
            {
                Assert.IsType<HelpForm>(Ui.Dialog(() => Ui.Item(screen, "Вызов справки").PerformClick(), shown => help = Ui.Find<TextBox>(shown, "textBox1").Text));
            }
            Assert.Contains("Сохранить как", help);
            Assert.Contains("Активация", help);
        }
    }
}
