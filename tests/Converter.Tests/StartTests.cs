/*
 * Checks the trial and activation behaviour of MainForm2 and ActivationForm through AppSettings
 * and files under the working directory. The constructor points the current directory at a new
 * folder under Ui.Folder, so files written by one test are never seen by another, and Dispose
 * restores the old directory. Tests open forms with Ui.Open, click controls, capture message boxes
 * through Ui.Dialog, and reopen MainForm2 to see what a second start reads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace App.Sizing.Tests
{
    /// <summary>
    /// The start and the licence check: each test starts in a fresh folder, as on a new
    /// installation.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The directory to restore in Dispose.
        /// </summary>
        private readonly string previous;

        public StartTests()
        {
            Ui.Init();
            previous = Environment.CurrentDirectory;
            // The "N" format gives 32 hex digits without hyphens, which makes a fresh folder name
            // for each test.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Ui.Folder, Guid.NewGuid().ToString("N"))).FullName;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous;
        }

        /// <summary>
        /// A relative path, so it resolves inside the test's own folder; the tests assert it is not
        /// created.
        /// </summary>
        private const string Marker = "Windows/WinSMC/0000.dll";

        [Fact]
        public void MainScreenStartsTheTrialAndATileOpensItsConverter()
        {
            using (MainForm2 main = Ui.Open(new MainForm2()))
            {
                Assert.Equal("1", AppSettings.LicenseStatus);
                Assert.Equal("30", AppSettings.DaysLeft);
                // The key must be exactly eight digits.
                Assert.Matches("^[0-9]{8}$", AppSettings.ActivationKey);
                Assert.IsType<ConverterForm4>(Ui.Dialog(() => Ui.Click(Ui.Find<PictureBox>(main, "pictureBox12"))));
            }
            // Reopening must show the same key, so the first start stored it rather than drawing a
            // new one each time.
            string number = AppSettings.ActivationKey;
            using (Ui.Open(new MainForm2()))
            {
                Assert.Equal(number, AppSettings.ActivationKey);
            }
        }

        [Fact]
        public void AnEndedTrialBlocksTheTiles()
        {
            Directory.CreateDirectory("Windows/WinSMC");
            // The first line is a tick count 31 days in the past, one day beyond the 30 days the
            // first test expects, so both status and days left must come out as "0".
            File.WriteAllLines("Windows/WinSMC/0001.dll", new[] { DateTime.Now.AddDays(-31).Ticks.ToString(), "12345678" });
            using (MainForm2 main = Ui.Open(new MainForm2()))
            {
                Assert.Equal("0", AppSettings.LicenseStatus);
                Assert.Equal("0", AppSettings.DaysLeft);
                string text = null;
                Ui.Dialog(() => Ui.Click(Ui.Find<PictureBox>(main, "pictureBox2")), box => text = Ui.MessageText(box));
                Assert.Equal("Программа заблокирована", text);
            }
            // A content that cannot be read as ticks must still leave the program blocked.
            File.WriteAllText("Windows/WinSMC/0001.dll", "?");
            using (Ui.Open(new MainForm2()))
            {
                Assert.Equal("0", AppSettings.LicenseStatus);
            }
        }

        [Fact]
        public void ActivationScreenShowsTheTrialAndKeepsItForAnEmptyKey()
        {
            using (Ui.Open(new MainForm2()))
            using (ActivationForm activation = Ui.Open(new ActivationForm()))
            {
                Assert.Equal(AppSettings.ActivationKey, Ui.Find<Label>(activation, "label4").Text);
                Assert.Equal("30", Ui.Find<Label>(activation, "label2").Text);
                // Closing without entering a key writes no marker, and the next start still
                // reports status "1".
                Ui.Item(activation, "Закрыть").PerformClick();
                Assert.False(File.Exists(Marker));
            }
            using (Ui.Open(new MainForm2()))
            {
                Assert.Equal("1", AppSettings.LicenseStatus);
            }
        }

        [Fact]
        public void AWrongKeyWritesNoMarkerAndAsksForARestart()
        {
            using (Ui.Open(new MainForm2()))
            using (ActivationForm activation = Ui.Open(new ActivationForm()))
            {
                // A one-character key must be refused: the restart message still appears, but no
                // marker is written and the trial stays.
                Ui.Find<TextBox>(activation, "textBox1").Text = "1";
                string text = null;
                Ui.Dialog(() => Ui.Item(activation, "Готово").PerformClick(), box => text = Ui.MessageText(box));
                Assert.Equal("Для применения настроек, перезапустите программу", text);
                Assert.False(File.Exists(Marker));
            }
            using (Ui.Open(new MainForm2()))
            {
                Assert.Equal("1", AppSettings.LicenseStatus);
            }
        }
    }
}
