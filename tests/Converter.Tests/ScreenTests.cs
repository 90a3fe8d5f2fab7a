/*
 * Checks what all converter screens share rather than their factors. It covers how each screen
 * rounds by its rounding list, which keys the value box accepts, and what an empty box or a lone
 * minus shows. It also covers how Save as writes its log file and that Close and Exit shut the
 * screen and end the message loop.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace App.Sizing.Tests
{
    /// <summary>
    /// What every converter screen shares: the rounding list, the value box, Save as, Close and
    /// Exit.
    /// </summary>
    public class ScreenTests
    {
        public ScreenTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// These are the twelve screens the shared checks run over, each built anew through
        /// Activator.CreateInstance.
        /// </summary>
        private static readonly Type[] Screens =
        {
            typeof(TimeConverterForm), typeof(DataUnitConverterForm), typeof(PressureForm), typeof(PowerForm),
            typeof(AreaConverterForm), typeof(SpeedConverterForm), typeof(ConverterForm), typeof(TorqueConverterForm),
            typeof(ConverterForm4), typeof(MainForm), typeof(ConverterForm2), typeof(ConverterForm3)
        };

        [Fact]
        public void EveryScreenRoundsAsItsListSaysAndTakesOnlyNumbers()
        {
            // Entry N is the value expected with rounding choice N. 1.23456789 is kept to 0, 1, 2,
            // 3 and 4 decimals, and the last entry is unrounded; for example, choice 3 gives
            // 1.235.
            double[] expected = { 1, 1.2, 1.23, 1.235, 1.2346, 1.23456789 };
            foreach (Type type in Screens)
            {
                using (Form screen = Ui.Open((Form)Activator.CreateInstance(type)))
                {
                    // The first unit is used on both sides, so the factor is 1 and only the
                    // rounding changes the number.
                    string unit = (string)Ui.Find<ComboBox>(screen, "comboBox1").Items[0];
                    for (int rounding = 0; rounding < expected.Length; rounding++)
                    {
                        // Both sides carry the screen's name, so a failure says which screen
                        // rounded wrongly. Both doubles are turned into text the same way before
                        // they are compared.
                        Assert.Equal(type.Name + " " + expected[rounding], type.Name + " " + Ui.Convert(screen, unit, 1.23456789, unit, rounding));
                    }
                    Assert.True(Ui.Refuses(Ui.Find<TextBox>(screen, "textBox1"), 'a'), type.Name);
                }
            }
        }

        [Fact]
        public void ValueBoxTakesDigitsMinusBackspaceAndOneSeparator()
        {
            // The separator comes from the current culture, so the test holds whether it is a
            // point or a comma.
            char separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];
            using (Form screen = Ui.Open(new ConverterForm4()))
            {
                TextBox box = Ui.Find<TextBox>(screen, "textBox1");
                box.Text = "12";
                Assert.False(Ui.Refuses(box, '7'));
                Assert.False(Ui.Refuses(box, '\b'));
                Assert.False(Ui.Refuses(box, '-'));
                Assert.False(Ui.Refuses(box, separator));
                Assert.True(Ui.Refuses(box, 'x'));
                // Once a separator is already in the box, a second one must be refused.
                box.Text = "1" + separator + "5";
                Assert.True(Ui.Refuses(box, separator));

                Assert.Equal(5, Ui.Convert(screen, "Литр", 5, "Литр"), 6);
                // An empty box and a lone minus sign do not parse as numbers, and both must show 0
                // in the result box.
                Ui.Type(box, "");
                Assert.Equal("0", Ui.Find<TextBox>(screen, "textBox2").Text);
                Ui.Type(box, "-");
                Assert.Equal("0", Ui.Find<TextBox>(screen, "textBox2").Text);
            }
        }

        [Fact]
        public void SaveAsAppendsTheConversionToAFile()
        {
            string path = Path.Combine(Ui.Folder, "saved.txt");
            // The first entry is a name line, followed by the from unit and the to unit, each with
            // its value.
            ArrayList lines = new ArrayList { "Наименование", "Из:Литр", "Значение:5", "В:Декалитр", "Значение:0.5" };
            new ConverterHelper().SaveLog(lines, path);
            string[] saved = File.ReadAllLines(path);
            Assert.Equal("ObbeRex PDA Converter 1.0", saved[0]);
            Assert.Equal((string[])lines.ToArray(typeof(string)), new ArraySegment<string>(saved, 3, 5));
            Assert.StartsWith("Время конвертирования: ", saved[10]);

            string empty = Path.Combine(Ui.Folder, "empty.txt");
            // An empty list must still create the file.
            new ConverterHelper().SaveLog(new ArrayList(), empty);
            Assert.True(File.Exists(empty));

            string text = null;
            // Saving into a folder that does not exist must show a message with error code 101.
            Ui.Dialog(() => new ConverterHelper().SaveLog(lines, Path.Combine(Ui.Folder, "missing", "saved.txt")), box => text = Ui.MessageText(box));
            Assert.Equal("Код ошибки: 101", text);
        }

        [Fact]
        public void CloseClosesTheScreenAndExitEndsTheProgram()
        {
            Form screen = Ui.Open(new ConverterForm4());
            // Close must dispose the screen, not only hide it.
            Ui.Item(screen, "Закрыть").PerformClick();
            Assert.True(screen.IsDisposed);

            Form main = new ConverterForm4();
            // This Timer is the Windows Forms timer, whose Tick runs on the UI thread inside the
            // loop that Application.Run starts. It stops itself first, so Exit is clicked once,
            // about 100 ms after the loop begins.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                timer.Stop();
                Ui.Item(main, "Выход").PerformClick();
            };
            timer.Start();
            // Application.Run returns only once its loop ends, so if Exit did not end the loop,
            // this test would never return.
            Application.Run(main);
            Assert.True(main.IsDisposed);
        }
    }
}
