/*
 * Checks for a newer program version without blocking the UI thread. The constructor enables
 * pollTimer and starts a worker running CheckForUpdates. The worker stores the first row of the
 * service result in static fields and sets checkFinished. On the UI thread, each timer tick checks
 * checkFinished; once it is set, the tick stops the timer, aborts the worker and calls ShowResult
 * to fill the text box. Because that state is static and shared, UpdateForm_Closing resets it for
 * the next instance.
 */
namespace App.Sizing
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class UpdateForm : Form
    {
        /// <summary>
        /// Written by the worker and read by the UI thread after checkFinished. These static fields
        /// are shared by every UpdateForm instance, which is why UpdateForm_Closing clears them.
        /// </summary>
        private static double currentVersion = 0;
        private static string updateName = "";
        private static double latestVersion = 0;
        private static string updateDescription = "";
        private static string updateDetails = "";
        private static string downloadUrl = "";
        /// <summary>
        /// Set after both try levels end, whether the row was read or an error code was shown;
        /// pollTimer_Tick waits for it.
        /// </summary>
        private static bool checkFinished = false;
        private static bool checkFailed = false;
        /// <summary>
        /// Worker running CheckForUpdates, aborted both by pollTimer_Tick after completion and by
        /// UpdateForm_Closing.
        /// </summary>
        private Thread checkThread;
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu;
        private MenuItem closeMenuItem;
        private MenuItem menuRootItem;
        private MenuItem aboutMenuItem;
        private MenuItem separatorMenuItem1;
        private MenuItem helpMenuItem;
        private MenuItem showHelpMenuItem;
        private MenuItem supportMenuItem;
        private MenuItem separatorMenuItem2;
        private MenuItem activationMenuItem;
        private MenuItem separatorMenuItem3;
        private MenuItem homePageMenuItem;
        private MenuItem checkUpdatesMenuItem;
        private MenuItem separatorMenuItem4;
        private MenuItem loadRatesMenuItem;
        private MenuItem restoreRatesMenuItem;
        private MenuItem separatorMenuItem5;
        private MenuItem fileMenuItem;
        private MenuItem exitMenuItem;
        private MenuItem separatorMenuItem6;
        private MenuItem saveAsMenuItem;
        private MenuItem separatorMenuItem7;
        private MenuItem fileCloseMenuItem;
        private System.Windows.Forms.Timer pollTimer;
        private LinkLabel downloadLinkLabel;
        private TextBox descriptionTextBox;
        private PictureBox footerPictureBox;
        private PictureBox headerPictureBox;
        private PictureBox titlePictureBox;

        public UpdateForm()
        {
            this.InitializeComponent();
            this.pollTimer.Enabled = true;
            this.checkThread = new Thread(new ThreadStart(CheckForUpdates));
            this.checkThread.Start();
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
            form.Dispose();
        }

        private void showHelpMenuItem_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            form.ShowDialog();
            form.Dispose();
        }

        private void supportMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.Arguments = AppSettings.SupportUrl;
            startInfo.FileName = AppSettings.BrowserExecutable;
            System.Diagnostics.Process.Start(startInfo);
        }

        private void activationMenuItem_Click(object sender, EventArgs e)
        {
            ActivationForm form = new ActivationForm();
            form.ShowDialog();
            form.Dispose();
        }

        private void homePageMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.Arguments = AppSettings.HomeUrl;
            startInfo.FileName = AppSettings.BrowserExecutable;
            System.Diagnostics.Process.Start(startInfo);
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void saveAsMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void fileCloseMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateForm_Load(object sender, EventArgs e)
        {
        }

        private static void CheckForUpdates()
        {
            try {
                DataSet result;
                DataRow row;
                global::m.RaltaTia service = new global::m.RaltaTia();
                result = service.Check_For_Updates();
                service.Abort();
                // Only the first row of the first table is used. A result with no table or no row
                // throws here and reaches the outer catch, which reports error code 106.
                row = result.Tables[0].Rows[0];
                try {
                    // Columns are read by position 0 to 4. A missing column or a failed parse
                    // reports error code 104 and leaves the fields assigned before it in place.
                    updateName = row[0].ToString();
                    latestVersion = ConverterHelper.ParseAmount(row[1].ToString());
                    updateDescription = row[2].ToString();
                    updateDetails = row[3].ToString();
                    downloadUrl = row[4].ToString();
                    // Both versions go through ParseAmount, so ShowResult compares them as
                    // doubles: if the server value parses to 1.1 and the local one to 1.0, the
                    // update counts as newer.
                    currentVersion = ConverterHelper.ParseAmount(AppSettings.Version);
                } catch when (ConverterHelper.IsAborting()) {
                } catch {
                    checkFailed = true;
                    ErrorReporter.ShowErrorCode104();
                }
            } catch when (ConverterHelper.IsAborting()) {
                // Closing aborts the worker: that is no failure, and the next form's flags stay clean.
            } catch {
                checkFailed = true;
                ErrorReporter.ShowErrorCode106();
            }
            checkFinished = true;
        }

        private void pollTimer_Tick(object sender, EventArgs e)
        {
            // Controls are touched only from this tick on the UI thread, never from the worker,
            // and the worker is aborted once it has signalled completion.
            if (checkFinished) {
                this.pollTimer.Enabled = false;
                this.checkThread.Abort();
                this.ShowResult();
            }
        }

        private void ShowResult()
        {
            // Replaces the waiting text. With no failure and currentVersion below latestVersion,
            // the box gets the name, a space and the version, then the description and details on
            // separate lines, and the link is enabled. An equal or lower server version shows the
            // no-updates text; any failure shows the error text.
            this.descriptionTextBox.Text = "";
            if ((checkFailed == false)) {
                if ((currentVersion < latestVersion)) {
                    this.downloadLinkLabel.Enabled = true;
                    this.descriptionTextBox.Text += updateName;
                    this.descriptionTextBox.Text += " ";
                    this.descriptionTextBox.Text += latestVersion.ToString();
                    this.descriptionTextBox.Text += "\r\n";
                    this.descriptionTextBox.Text += updateDescription;
                    this.descriptionTextBox.Text += "\r\n";
                    this.descriptionTextBox.Text += updateDetails;
                    return;
                }
                this.descriptionTextBox.Text = "Нет доступных обновлений";
                return;
            }
            this.descriptionTextBox.Text = "При проверке обновлений возникла ошибка, попробуйте прозднее или зайдите на сайт.";
        }

        private void closeMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Without this reset, a later UpdateForm would start with checkFinished already true
            // and show this run's result on its first tick.
            currentVersion = 0;
            updateName = "";
            latestVersion = 0;
            updateDescription = "";
            updateDetails = "";
            downloadUrl = "";
            checkFinished = false;
            checkFailed = false;
            this.pollTimer.Enabled = false;
            this.checkThread.Abort();
        }

        private void downloadLinkLabel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            // downloadUrl comes from column 4; the link is enabled only by ShowResult when a newer
            // version was found.
            startInfo.Arguments = downloadUrl;
            startInfo.FileName = AppSettings.BrowserExecutable;
            System.Diagnostics.Process.Start(startInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// checkUpdatesMenuItem gets no Click handler here, so it does nothing on this form. The
        /// text box starts with a waiting message that ShowResult replaces, and the link label
        /// starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.closeMenuItem = new System.Windows.Forms.MenuItem();
            this.menuRootItem = new System.Windows.Forms.MenuItem();
            this.aboutMenuItem = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem1 = new System.Windows.Forms.MenuItem();
            this.helpMenuItem = new System.Windows.Forms.MenuItem();
            this.showHelpMenuItem = new System.Windows.Forms.MenuItem();
            this.supportMenuItem = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem2 = new System.Windows.Forms.MenuItem();
            this.activationMenuItem = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem3 = new System.Windows.Forms.MenuItem();
            this.homePageMenuItem = new System.Windows.Forms.MenuItem();
            this.checkUpdatesMenuItem = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.loadRatesMenuItem = new System.Windows.Forms.MenuItem();
            this.restoreRatesMenuItem = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem5 = new System.Windows.Forms.MenuItem();
            this.fileMenuItem = new System.Windows.Forms.MenuItem();
            this.exitMenuItem = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem6 = new System.Windows.Forms.MenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem7 = new System.Windows.Forms.MenuItem();
            this.fileCloseMenuItem = new System.Windows.Forms.MenuItem();
            this.pollTimer = new System.Windows.Forms.Timer();
            this.downloadLinkLabel = new System.Windows.Forms.LinkLabel();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.footerPictureBox = new System.Windows.Forms.PictureBox();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.titlePictureBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu.MenuItems.Add(this.closeMenuItem);
            this.mainMenu.MenuItems.Add(this.menuRootItem);
            // 
            // menuItem1
            // 
            this.closeMenuItem.Text = "Закрыть";
            this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
            // 
            // menuItem2
            // 
            this.menuRootItem.MenuItems.Add(this.aboutMenuItem);
            this.menuRootItem.MenuItems.Add(this.separatorMenuItem1);
            this.menuRootItem.MenuItems.Add(this.helpMenuItem);
            this.menuRootItem.MenuItems.Add(this.separatorMenuItem2);
            this.menuRootItem.MenuItems.Add(this.activationMenuItem);
            this.menuRootItem.MenuItems.Add(this.separatorMenuItem3);
            this.menuRootItem.MenuItems.Add(this.homePageMenuItem);
            this.menuRootItem.MenuItems.Add(this.checkUpdatesMenuItem);
            this.menuRootItem.MenuItems.Add(this.separatorMenuItem4);
            this.menuRootItem.MenuItems.Add(this.loadRatesMenuItem);
            this.menuRootItem.MenuItems.Add(this.restoreRatesMenuItem);
            this.menuRootItem.MenuItems.Add(this.separatorMenuItem5);
            this.menuRootItem.MenuItems.Add(this.fileMenuItem);
            this.menuRootItem.Text = "Меню";
            // 
            // menuItem3
            // 
            this.aboutMenuItem.Text = "О программе";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // menuItem11
            // 
            this.separatorMenuItem1.Text = "-";
            // 
            // menuItem4
            // 
            this.helpMenuItem.MenuItems.Add(this.showHelpMenuItem);
            this.helpMenuItem.MenuItems.Add(this.supportMenuItem);
            this.helpMenuItem.Text = "Справка";
            // 
            // menuItem6
            // 
            this.showHelpMenuItem.Text = "Вызов справки";
            this.showHelpMenuItem.Click += new System.EventHandler(this.showHelpMenuItem_Click);
            // 
            // menuItem7
            // 
            this.supportMenuItem.Text = "Техническая поддержка";
            this.supportMenuItem.Click += new System.EventHandler(this.supportMenuItem_Click);
            // 
            // menuItem12
            // 
            this.separatorMenuItem2.Text = "-";
            // 
            // menuItem13
            // 
            this.activationMenuItem.Text = "Активация";
            this.activationMenuItem.Click += new System.EventHandler(this.activationMenuItem_Click);
            // 
            // menuItem16
            // 
            this.separatorMenuItem3.Text = "-";
            // 
            // menuItem5
            // 
            this.homePageMenuItem.Text = "Домашняя страница";
            this.homePageMenuItem.Click += new System.EventHandler(this.homePageMenuItem_Click);
            // 
            // menuItem15
            // 
            this.checkUpdatesMenuItem.Text = "Проверить наличие обновлений";
            // 
            // menuItem17
            // 
            this.separatorMenuItem4.Text = "-";
            // 
            // menuItem9
            // 
            this.loadRatesMenuItem.Enabled = false;
            this.loadRatesMenuItem.Text = "Загрузить курсы валют";
            // 
            // menuItem10
            // 
            this.restoreRatesMenuItem.Enabled = false;
            this.restoreRatesMenuItem.Text = "Восстановить курс по умолчанию";
            // 
            // menuItem21
            // 
            this.separatorMenuItem5.Text = "-";
            // 
            // menuItem8
            // 
            this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
            this.fileMenuItem.MenuItems.Add(this.separatorMenuItem6);
            this.fileMenuItem.MenuItems.Add(this.saveAsMenuItem);
            this.fileMenuItem.MenuItems.Add(this.separatorMenuItem7);
            this.fileMenuItem.MenuItems.Add(this.fileCloseMenuItem);
            this.fileMenuItem.Text = "Файл";
            // 
            // menuItem14
            // 
            this.exitMenuItem.Text = "Выход";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // menuItem18
            // 
            this.separatorMenuItem6.Text = "-";
            // 
            // menuItem19
            // 
            this.saveAsMenuItem.Enabled = false;
            this.saveAsMenuItem.Text = "Сохранить как";
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
            // 
            // menuItem20
            // 
            this.separatorMenuItem7.Text = "-";
            // 
            // menuItem22
            // 
            this.fileCloseMenuItem.Text = "Закрыть";
            this.fileCloseMenuItem.Click += new System.EventHandler(this.fileCloseMenuItem_Click);
            // 
            // timer1
            // 
            this.pollTimer.Tick += new System.EventHandler(this.pollTimer_Tick);
            // 
            // linkLabel1
            // 
            this.downloadLinkLabel.Enabled = false;
            this.downloadLinkLabel.Location = new System.Drawing.Point(89, 184);
            this.downloadLinkLabel.Name = "linkLabel1";
            this.downloadLinkLabel.Size = new System.Drawing.Size(63, 20);
            this.downloadLinkLabel.TabIndex = 4;
            this.downloadLinkLabel.Text = "Загрузить";
            this.downloadLinkLabel.Click += new System.EventHandler(this.downloadLinkLabel_Click);
            // 
            // textBox1
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(3, 93);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "textBox1";
            this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionTextBox.Size = new System.Drawing.Size(234, 88);
            this.descriptionTextBox.TabIndex = 8;
            this.descriptionTextBox.Text = "Подождите, пока загрузится описание обновления, после чего появится возможность з" +
                "агрузить его";
            // 
            // pictureBox1
            // 
            this.footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.footerPictureBox.Location = new System.Drawing.Point(0, 207);
            this.footerPictureBox.Name = "pictureBox1";
            this.footerPictureBox.Size = new System.Drawing.Size(240, 87);
            // 
            // pictureBox2
            // 
            this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
            this.headerPictureBox.Name = "pictureBox2";
            this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
            // 
            // pictureBox3
            // 
            this.titlePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.titlePictureBox.Location = new System.Drawing.Point(0, 47);
            this.titlePictureBox.Name = "pictureBox3";
            this.titlePictureBox.Size = new System.Drawing.Size(240, 40);
            // 
            // Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.titlePictureBox);
            this.Controls.Add(this.downloadLinkLabel);
            this.Controls.Add(this.headerPictureBox);
            this.Controls.Add(this.footerPictureBox);
            this.Controls.Add(this.descriptionTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.Text = "ObbeRex PDA Converter 1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.UpdateForm_Closing);
            this.Load += new System.EventHandler(this.UpdateForm_Load);
            this.ResumeLayout(false);
        }
    }
}
