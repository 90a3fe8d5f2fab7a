/*
 * Runs the currency, update, browser-link and menu tests against the rates service, which is
 * started as a child process and made the program's HTTP proxy. RatesServer is the class fixture:
 * xUnit builds it once before the first test in ServiceTests and disposes it after the last, so
 * all the tests share one service. The helpers poll while pumping the message loop, swap in a
 * proxy that never answers so requests stay pending, and collect the message boxes raised by
 * background workers.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace App.Sizing.Tests
{
    /// <summary>
    /// Starts the rates service stand-in on a free loopback port and makes it the program's HTTP
    /// proxy, as the start script does.
    /// </summary>
    public sealed class RatesServer : IDisposable
    {
        private readonly Process process;

        public RatesServer()
        {
            Ui.Init();
            // Listening on port 0 lets the system pick a free port. The listener is stopped again
            // so that the child process can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The stubs folder is passed as the service's data folder. The executable is looked up
            // in the test binaries' folder, which is set as the working directory.
            process = Process.Start(new ProcessStartInfo("mono", "RatesService.exe " + port + " \"" + Path.Combine(Ui.Repository, "stubs") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            // The service prints one line once it is listening. Reading that line blocks until
            // then, so no request goes out before the proxy is ready.
            process.StandardOutput.ReadLine();
            // Only this test process's environment is changed, and only after the service is
            // listening.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            // Kill ends the service, whose accept loop never ends on its own.
            process.Kill();
        }
    }

    public class ServiceTests : IClassFixture<RatesServer>
    {
        /// <summary>
        /// The parameter is unused, but its presence makes xUnit create the shared RatesServer
        /// before these tests run.
        /// </summary>
        public ServiceTests(RatesServer server)
        {
        }

        private static void Until(Func<bool> done)
        {
            // Polls for up to 20 seconds, calling DoEvents so that handlers queued on this thread
            // can run, and sleeps 20 ms between checks. The final assertion fails the test if time
            // runs out.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        private static void Opens(string address)
        {
            // Passes once the file at Ui.BrowserLog exists and holds a line exactly equal to
            // address.
            Until(() => File.Exists(Ui.BrowserLog) && Array.IndexOf(File.ReadAllLines(Ui.BrowserLog), address) >= 0);
        }

        /// <summary>Runs act while the program's requests wait on a proxy that never answers.</summary>
        private static void Unanswered(Action act)
        {
            // The listener is started but never accepts, so connections through it get no reply
            // and requests stay pending.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port);
            try
            {
                act();
            }
            finally
            {
                // The earlier default proxy is put back even when act throws, so later tests reach
                // the service again.
                WebRequest.DefaultWebProxy = proxy;
                silent.Stop();
            }
        }

        /// <summary>Closes the message boxes that the workers showed and returns their texts.</summary>
        private static string WorkerMessages()
        {
            // Half a second gives the workers time to raise their boxes; if none shows up within
            // that time, none is counted.
            Thread.Sleep(500);
            string texts = "";
            // OpenForms is copied first because closing a form changes that collection while the
            // loop is running.
            foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
            {
                if (open.GetType().Name.Contains("MessageBox"))
                {
                    texts += Ui.MessageText(open);
                    // Close is invoked through the box itself, so it runs on the thread that
                    // created the box, which may be a worker's thread.
                    open.Invoke((MethodInvoker)open.Close);
                }
            }
            return texts;
        }

        private static double Number(Form screen, string box)
        {
            // Parses with the current culture; text that is not a number throws and fails the
            // test.
            return double.Parse(Ui.Find<TextBox>(screen, box).Text);
        }

        [Fact]
        public void LoadedRatesConvertCurrencies()
        {
            using (Form screen = Ui.Open(new CurrencyConverterForm()))
            {
                Ui.Item(screen, "Загрузить курсы валют").PerformClick();
                RegistryKey course = Registry.LocalMachine.OpenSubKey("SOFTWARE\\ObbeRex\\ObbeRex PDA Convertor 1.0\\Course");
                // The test expects the loaded rates in the registry under the Course key, as
                // strings read back through ParseAmount: 90.5 and 0.6045.
                Assert.Equal(90.5, ConverterHelper.ParseAmount((string)course.GetValue("840")), 6);
                Assert.Equal(0.6045, ConverterHelper.ParseAmount((string)course.GetValue("392")), 6);

                Ui.Find<ComboBox>(screen, "comboBox1").SelectedItem = "Доллар США";
                Ui.Find<ComboBox>(screen, "comboBox2").SelectedItem = "Российский рубль";
                Assert.Equal(90.5, Number(screen, "textBox4"), 6);
                Ui.Type(Ui.Find<TextBox>(screen, "textBox3"), "2");
                Ui.Type(Ui.Find<TextBox>(screen, "textBox1"), "100");
                // 100 × 90.5 = 9050, and raising that by the 2 percent typed into textBox3 gives
                // 9231.
                Assert.Equal(9231, Number(screen, "textBox2"), 6);

                // A rate typed by hand is replaced by the next load, so the result returns to
                // 9231.
                Ui.Type(Ui.Find<TextBox>(screen, "textBox4"), "1");
                Ui.Item(screen, "Загрузить курсы валют").PerformClick();
                Assert.Equal(9231, Number(screen, "textBox2"), 6);

                Ui.Find<ComboBox>(screen, "comboBox2").SelectedItem = "Японская иена";
                // The dollar-to-yen rate is the cross rate of the two loaded rates, 90.5 / 0.6045,
                // which is about 149.71.
                Assert.Equal(90.5 / 0.6045, Number(screen, "textBox4"), 6);
            }
        }

        [Fact]
        public void CancelledRatesLoadReportsNoError()
        {
            Unanswered(() =>
            {
                // The half-second wait lets the load reach the silent proxy before Cancel is
                // clicked. The cancelled request must raise no message box.
                Form loading = Ui.Open(new CourseLoadForm());
                Thread.Sleep(500);
                Ui.Item(loading, "Отмена").PerformClick();
            });
            Assert.Equal("", WorkerMessages());
        }

        [Fact]
        public void RateCanBeTypedAndRestored()
        {
            char separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];
            using (Form screen = Ui.Open(new CurrencyConverterForm()))
            {
                Ui.Item(screen, "Загрузить курсы валют").PerformClick();
                Ui.Find<ComboBox>(screen, "comboBox1").SelectedItem = "Евро";
                TextBox rate = Ui.Find<TextBox>(screen, "textBox4");
                Ui.Type(Ui.Find<TextBox>(screen, "textBox1"), "1" + separator + "5");
                // The rate box takes one separator, like the value box: a separator is accepted
                // after 80 and refused after 80.5.
                Ui.Type(rate, "80");
                Assert.False(Ui.Refuses(rate, separator));
                Ui.Type(rate, "80" + separator + "5");
                Assert.True(Ui.Refuses(rate, separator));
                // 1.5 × 80.5 = 120.75.
                Assert.Equal(120.75, Number(screen, "textBox2"), 6);

                Ui.Item(screen, "Восстановить курс по умолчанию").PerformClick();
                // Restoring brings back 100.1 for the euro, and 1.5 × 100.1 = 150.15.
                Assert.Equal(100.1, Number(screen, "textBox4"), 6);
                Assert.Equal(150.15, Number(screen, "textBox2"), 6);
            }
        }

        [Fact]
        public void UpdateCheckShowsTheNewVersionAndItsLinkOpensTheDownload()
        {
            // A check closed while it still runs reports nothing and leaves the next one clean.
            Unanswered(() =>
            {
                Form waiting = Ui.Open(new UpdateForm());
                Thread.Sleep(500);
                waiting.Close();
            });
            Assert.Equal("", WorkerMessages());
            using (Form screen = Ui.Open(new UpdateForm()))
            {
                LinkLabel link = Ui.Find<LinkLabel>(screen, "linkLabel1");
                // The test takes the link becoming enabled as the sign that the check has
                // finished.
                Until(() => link.Enabled);
                // The number 1.1 is turned into text with the current culture.
                Assert.StartsWith("ObbeRex PDA Converter " + 1.1, Ui.Find<TextBox>(screen, "textBox1").Text);
                Ui.Click(link);
                Opens("http://www.obberex.example/download/converter-1.1.cab");
                screen.Close();
            }
        }

        [Fact]
        public void HomeAndSupportPagesOpenInTheBrowser()
        {
            using (Form screen = Ui.Open(new MainForm2()))
            {
                Ui.Item(screen, "Домашняя страница").PerformClick();
                // Each click must add its address as a line of the browser log.
                Opens(AppSettings.HomeUrl);
                Ui.Item(screen, "Техническая поддержка").PerformClick();
                Opens(AppSettings.SupportUrl);
            }
        }

        [Fact]
        public void MainMenuOpensActivationAndUpdateScreens()
        {
            using (Form screen = Ui.Open(new MainForm2()))
            {
                Assert.IsType<ActivationForm>(Ui.Dialog(() => Ui.Item(screen, "Активация").PerformClick()));
                // The check runs on while the screen is open: it is let finish before the close.
                Assert.IsType<UpdateForm>(Ui.Dialog(() => Ui.Item(screen, "Проверить наличие обновлений").PerformClick(),
                    shown => Until(() => Ui.Find<LinkLabel>(shown, "linkLabel1").Enabled)));
            }
        }
    }
}
