/*
 * Shows the license state on a 240-pixel-wide screen and lets the user type a product key. On
 * load, AppSettings.LicenseStatus decides which of two pictures at the same spot is visible, and
 * whether the info panel is visible. Typing in the key box sets keyChanged and relabels the left
 * menu item. Closing through that item passes the key to UnitConverter.WriteMarkerFile unless the
 * status is "2". It then either closes the form or, after an edit, asks for a restart and exits
 * the application.
 */
namespace App.Sizing
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class ActivationForm : Form
    {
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
        private PictureBox headerPictureBox;
        private PictureBox titlePictureBox;
        private Panel infoPanel;
        private TextBox keyTextBox;
        private Label keyCaptionLabel;
        private Label productNumberLabel;
        private Label productNumberCaptionLabel;
        private Label daysLeftLabel;
        private Label daysLeftCaptionLabel;
        private PictureBox footerPictureBox;
        private PictureBox activatedPictureBox;
        /// <summary>
        /// Set only by keyTextBox_TextChanged and read only by closeMenuItem_Click, where true
        /// turns a plain close into a restart message followed by application exit.
        /// </summary>
        private bool keyChanged = false;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two-level menu and the controls. loadRatesMenuItem, restoreRatesMenuItem and
        /// saveAsMenuItem start disabled with no handlers. activatedPictureBox and titlePictureBox
        /// share location (0, 47) and size, and every branch of ActivationForm_Load makes exactly
        /// one of them visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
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
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.titlePictureBox = new System.Windows.Forms.PictureBox();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.keyCaptionLabel = new System.Windows.Forms.Label();
            this.productNumberLabel = new System.Windows.Forms.Label();
            this.productNumberCaptionLabel = new System.Windows.Forms.Label();
            this.daysLeftLabel = new System.Windows.Forms.Label();
            this.daysLeftCaptionLabel = new System.Windows.Forms.Label();
            this.footerPictureBox = new System.Windows.Forms.PictureBox();
            this.activatedPictureBox = new System.Windows.Forms.PictureBox();
            this.infoPanel.SuspendLayout();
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
            this.checkUpdatesMenuItem.Click += new System.EventHandler(this.checkUpdatesMenuItem_Click);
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
            // pictureBox1
            // 
            this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
            this.headerPictureBox.Name = "pictureBox1";
            this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
            // 
            // pictureBox2
            // 
            this.titlePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.titlePictureBox.Location = new System.Drawing.Point(0, 47);
            this.titlePictureBox.Name = "pictureBox2";
            this.titlePictureBox.Size = new System.Drawing.Size(240, 40);
            // 
            // panel1
            // 
            this.infoPanel.Controls.Add(this.keyTextBox);
            this.infoPanel.Controls.Add(this.keyCaptionLabel);
            this.infoPanel.Controls.Add(this.productNumberLabel);
            this.infoPanel.Controls.Add(this.productNumberCaptionLabel);
            this.infoPanel.Controls.Add(this.daysLeftLabel);
            this.infoPanel.Controls.Add(this.daysLeftCaptionLabel);
            this.infoPanel.Location = new System.Drawing.Point(3, 93);
            this.infoPanel.Name = "panel1";
            this.infoPanel.Size = new System.Drawing.Size(234, 108);
            // 
            // textBox1
            // 
            this.keyTextBox.Location = new System.Drawing.Point(3, 84);
            this.keyTextBox.Name = "textBox1";
            this.keyTextBox.Size = new System.Drawing.Size(228, 21);
            this.keyTextBox.TabIndex = 5;
            this.keyTextBox.TextChanged += new System.EventHandler(this.keyTextBox_TextChanged);
            // 
            // label5
            // 
            this.keyCaptionLabel.Location = new System.Drawing.Point(67, 61);
            this.keyCaptionLabel.Name = "label5";
            this.keyCaptionLabel.Size = new System.Drawing.Size(100, 20);
            this.keyCaptionLabel.Text = "Ключ продукта";
            this.keyCaptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.productNumberLabel.Location = new System.Drawing.Point(119, 28);
            this.productNumberLabel.Name = "label4";
            this.productNumberLabel.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.productNumberCaptionLabel.Location = new System.Drawing.Point(3, 28);
            this.productNumberCaptionLabel.Name = "label3";
            this.productNumberCaptionLabel.Size = new System.Drawing.Size(110, 20);
            this.productNumberCaptionLabel.Text = "Номер продукта:";
            // 
            // label2
            // 
            this.daysLeftLabel.Location = new System.Drawing.Point(119, 3);
            this.daysLeftLabel.Name = "label2";
            this.daysLeftLabel.Size = new System.Drawing.Size(100, 20);
            // 
            // label1
            // 
            this.daysLeftCaptionLabel.Location = new System.Drawing.Point(3, 3);
            this.daysLeftCaptionLabel.Name = "label1";
            this.daysLeftCaptionLabel.Size = new System.Drawing.Size(110, 20);
            this.daysLeftCaptionLabel.Text = "Осталось дней:";
            // 
            // pictureBox3
            // 
            this.footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.footerPictureBox.Location = new System.Drawing.Point(0, 207);
            this.footerPictureBox.Name = "pictureBox3";
            this.footerPictureBox.Size = new System.Drawing.Size(240, 87);
            // 
            // pictureBox4
            // 
            this.activatedPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.activatedPictureBox.Location = new System.Drawing.Point(0, 47);
            this.activatedPictureBox.Name = "pictureBox4";
            this.activatedPictureBox.Size = new System.Drawing.Size(240, 40);
            // 
            // Activate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.activatedPictureBox);
            this.Controls.Add(this.footerPictureBox);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.titlePictureBox);
            this.Controls.Add(this.headerPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Activate";
            this.Text = "ObbeRex PDA Converter 1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ActivationForm_Load);
            this.infoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public ActivationForm()
        {
            InitializeComponent();
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            // ShowDialog blocks until the dialog closes, and only then is the form disposed.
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
            // Starts the program named by AppSettings.BrowserExecutable and passes the support URL
            // as its command-line argument.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.Arguments = AppSettings.SupportUrl;
            startInfo.FileName = AppSettings.BrowserExecutable;
            System.Diagnostics.Process.Start(startInfo);
        }

        private void activationMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a second ActivationForm modally on top of this one; its own Load reads the
            // same AppSettings values.
            ActivationForm form = new ActivationForm();
            form.ShowDialog();
        }

        private void homePageMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.Arguments = AppSettings.HomeUrl;
            startInfo.FileName = AppSettings.BrowserExecutable;
            System.Diagnostics.Process.Start(startInfo);
        }

        private void checkUpdatesMenuItem_Click(object sender, EventArgs e)
        {
            UpdateForm form = new UpdateForm();
            form.ShowDialog();
            form.Dispose();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void fileCloseMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void closeMenuItem_Click(object sender, EventArgs e)
        {
            Close();
            UnitConverter converter = new UnitConverter();
            // Status "2" skips the write. Any other value, including "1" or an unknown one, passes
            // the current key box text, which may be empty, to WriteMarkerFile.
            if ((AppSettings.LicenseStatus != "2")) {
                converter.WriteMarkerFile(this.keyTextBox.Text);
            }
            // Without an edit the form just closes. After an edit, the message box asks the user
            // to restart the program to apply the settings, and Application.Exit then ends it.
            if ((this.keyChanged == false)) {
                Close();
            }
            else {
                MessageBox.Show("Для применения настроек, перезапустите программу", 
                    "Активация программы", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, 
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }

        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any change, even typing and then deleting back to the original text, relabels the
            // close item and marks the key as changed. Nothing clears the flag again.
            this.closeMenuItem.Text = "Готово";
            this.keyChanged = true;
        }

        private void ActivationForm_Load(object sender, EventArgs e)
        {
            // Statuses "1" and "2" both show ActivationKey as the product number. Status "2" then
            // hides the info panel and title picture, shows activatedPictureBox, and returns
            // before DaysLeft is read.
            if (((AppSettings.LicenseStatus == "1") 
                        || (AppSettings.LicenseStatus == "2"))) {
                this.productNumberLabel.Text = AppSettings.ActivationKey;
                if ((AppSettings.LicenseStatus == "2")) {
                    this.infoPanel.Visible = false;
                    this.titlePictureBox.Visible = false;
                    this.activatedPictureBox.Visible = true;
                    return;
                }
                this.daysLeftLabel.Text = AppSettings.DaysLeft;
                this.titlePictureBox.Visible = true;
                this.activatedPictureBox.Visible = false;
                this.infoPanel.Visible = true;
                return;
            }
            // Every other status value gets the same layout as "1": key, days left, title picture
            // and info panel.
            this.productNumberLabel.Text = AppSettings.ActivationKey;
            this.daysLeftLabel.Text = AppSettings.DaysLeft;
            this.titlePictureBox.Visible = true;
            this.activatedPictureBox.Visible = false;
            this.infoPanel.Visible = true;
        }
    }
}
