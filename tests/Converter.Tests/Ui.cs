using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Sizing.Tests
{
    /// <summary>
    /// Drives the program's screens as a user would: finds controls by their designer names,
    /// types into boxes through the key events and closes the modal dialogs that a click opens.
    /// The first use moves the process into a folder of its own (licence files, registry,
    /// browser log).
    /// </summary>
    internal static class Ui
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "converter-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Repository = FindRepository();
        public static readonly string BrowserLog = Path.Combine(Folder, "xdg-open.log");

        static Ui()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", BrowserLog);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Repository, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public static void Init()
        {
        }

        private static string FindRepository()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "Converter.slnx")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            return folder;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static MenuItem Item(Form form, string text)
        {
            return Item(form.Menu.MenuItems, text);
        }

        private static MenuItem Item(Menu.MenuItemCollection items, string text)
        {
            foreach (MenuItem item in items)
            {
                if (item.Text == text)
                {
                    return item;
                }
                MenuItem inner = Item(item.MenuItems, text);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        /// <summary>Sets the text and raises KeyUp, as typing the last key does.</summary>
        public static void Type(TextBox box, string text)
        {
            box.Text = text;
            Raise(box, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

        /// <summary>
        /// Picks the from and to units by their text, the rounding by its index, types the value
        /// into a converter screen and returns its result box.
        /// </summary>
        public static double Convert(Form screen, string from, double value, string to, int rounding = 5)
        {
            Find<ComboBox>(screen, "comboBox1").SelectedItem = from;
            Find<ComboBox>(screen, "comboBox2").SelectedItem = to;
            Find<ComboBox>(screen, "comboBox3").SelectedIndex = rounding;
            Assert.Equal(from, Find<ComboBox>(screen, "comboBox1").SelectedItem);
            Assert.Equal(to, Find<ComboBox>(screen, "comboBox2").SelectedItem);
            Type(Find<TextBox>(screen, "textBox1"), value.ToString("R"));
            return double.Parse(Find<TextBox>(screen, "textBox2").Text);
        }

        /// <summary>Clicks a control as the mouse does.</summary>
        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Raises KeyPress for one key and tells whether the box refused it.</summary>
        public static bool Refuses(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            return e.Handled;
        }

        /// <summary>Raises an event through the control's own protected On… method.</summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { e });
        }

        /// <summary>Shows the form (its Load runs) and returns it.</summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs act, which opens a modal dialog; calls look with the dialog once it shows, then
        /// closes it. Returns the dialog, or null when none opened.
        /// </summary>
        public static Form Dialog(Action act, Action<Form> look = null)
        {
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form open in Application.OpenForms)
            {
                before.Add(open);
            }
            Form seen = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!before.Contains(open) && open.Visible)
                    {
                        timer.Stop();
                        seen = open;
                        if (look != null)
                        {
                            look(open);
                        }
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>The text of a message box (Mono keeps it in a field of its form).</summary>
        public static string MessageText(Form box)
        {
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(string) && field.Name.Contains("text"))
                {
                    return (string)field.GetValue(box);
                }
            }
            return box.Text;
        }
    }
}
