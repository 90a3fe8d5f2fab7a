/*
 * Full-screen form that shows a multiline text loaded from resources between a header and a footer
 * image. Its menu bar items open modal dialogs, launch a browser, or close the form or the whole
 * application. Each Click handler acts alone and keeps no state on the form. The two rate items
 * and Save As are created disabled and get no Click handler, so choosing them does nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace App.Sizing
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class MainForm4 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.PictureBox headerPictureBox;
		private System.Windows.Forms.PictureBox footerPictureBox;
		private System.Windows.Forms.TextBox licenseTextBox;
		private System.Windows.Forms.MenuItem menuMenuItem;
		private System.Windows.Forms.MenuItem aboutMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem1;
		private System.Windows.Forms.MenuItem helpMenuItem;
		private System.Windows.Forms.MenuItem showHelpMenuItem;
		private System.Windows.Forms.MenuItem supportMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem2;
		private System.Windows.Forms.MenuItem activationMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem3;
		private System.Windows.Forms.MenuItem homePageMenuItem;
		private System.Windows.Forms.MenuItem checkUpdatesMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem4;
		private System.Windows.Forms.MenuItem loadRatesMenuItem;
		private System.Windows.Forms.MenuItem restoreRateMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem5;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem6;
		private System.Windows.Forms.MenuItem saveAsMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem7;
		private System.Windows.Forms.MenuItem fileCloseMenuItem;

		public MainForm4()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Closes only this form, unlike exitMenuItem, which ends the whole application.
		/// </summary>
		private void closeMenuItem_Click (object sender, System.EventArgs e)
		{
			this.Close ();
		}

		/// <summary>
		/// ShowDialog blocks until the dialog closes, and a form shown modally is not disposed when
		/// it closes, so Dispose is called here. The help and update handlers follow the same
		/// pattern.
		/// </summary>
		private void aboutMenuItem_Click (object sender, System.EventArgs e)
		{
			AboutForm form = new AboutForm ();
			form.ShowDialog ();
			form.Dispose ();
		}

		private void showHelpMenuItem_Click (object sender, System.EventArgs e)
		{
			HelpForm form = new HelpForm ();
			form.ShowDialog ();
			form.Dispose ();
		}

		/// <summary>
		/// Starts the browser executable named in AppSettings with the support address as its
		/// command-line argument, rather than opening the address through the shell. The home page
		/// handler does the same with HomeUrl. If the executable cannot be started, Process.Start
		/// throws, and this handler does not catch it.
		/// </summary>
		private void supportMenuItem_Click (object sender, System.EventArgs e)
		{
			System.Diagnostics.ProcessStartInfo
				startInfo = new System.Diagnostics.ProcessStartInfo ();
			startInfo.Arguments = AppSettings.SupportUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			System.Diagnostics.Process.Start (startInfo);
		}

		/// <summary>
		/// Blocks until the activation dialog closes.
		/// </summary>
		private void activationMenuItem_Click (object sender, System.EventArgs e)
		{
			ActivationForm form = new ActivationForm ();
			form.ShowDialog ();
		}

		private void homePageMenuItem_Click (object sender, System.EventArgs e)
		{
			System.Diagnostics.ProcessStartInfo
				startInfo = new System.Diagnostics.ProcessStartInfo ();
			startInfo.Arguments = AppSettings.HomeUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			System.Diagnostics.Process.Start (startInfo);
		}

		private void checkUpdatesMenuItem_Click (object sender, System.EventArgs e)
		{
			UpdateForm form = new UpdateForm ();
			form.ShowDialog ();
			form.Dispose ();
		}

		/// <summary>
		/// Application.Exit closes all open forms and ends the message loop, not just this form.
		/// </summary>
		private void exitMenuItem_Click (object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit ();
		}

		/// <summary>
		/// Same action as the top-level close item.
		/// </summary>
		private void fileCloseMenuItem_Click (object sender, System.EventArgs e)
		{
			this.Close ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// As in the converter panel, components is released only on an explicit Dispose call,
			// before the base class releases the form itself.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm4));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.menuMenuItem = new System.Windows.Forms.MenuItem();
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
			this.restoreRateMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem5 = new System.Windows.Forms.MenuItem();
			this.fileMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem6 = new System.Windows.Forms.MenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem7 = new System.Windows.Forms.MenuItem();
			this.fileCloseMenuItem = new System.Windows.Forms.MenuItem();
			this.headerPictureBox = new System.Windows.Forms.PictureBox();
			this.footerPictureBox = new System.Windows.Forms.PictureBox();
			this.licenseTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.closeMenuItem);
			this.mainMenu.MenuItems.Add(this.menuMenuItem);
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Text = "Закрыть";
			this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
			// 
			// menuMenuItem
			// 
			this.menuMenuItem.MenuItems.Add(this.aboutMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem1);
			this.menuMenuItem.MenuItems.Add(this.helpMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem2);
			this.menuMenuItem.MenuItems.Add(this.activationMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem3);
			this.menuMenuItem.MenuItems.Add(this.homePageMenuItem);
			this.menuMenuItem.MenuItems.Add(this.checkUpdatesMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem4);
			this.menuMenuItem.MenuItems.Add(this.loadRatesMenuItem);
			this.menuMenuItem.MenuItems.Add(this.restoreRateMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem5);
			this.menuMenuItem.MenuItems.Add(this.fileMenuItem);
			this.menuMenuItem.Text = "Меню";
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Text = "О программе";
			this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
			// 
			// separatorMenuItem1
			// 
			this.separatorMenuItem1.Text = "-";
			// 
			// helpMenuItem
			// 
			this.helpMenuItem.MenuItems.Add(this.showHelpMenuItem);
			this.helpMenuItem.MenuItems.Add(this.supportMenuItem);
			this.helpMenuItem.Text = "Справка";
			// 
			// showHelpMenuItem
			// 
			this.showHelpMenuItem.Text = "Вызов справки";
			this.showHelpMenuItem.Click += new System.EventHandler(this.showHelpMenuItem_Click);
			// 
			// supportMenuItem
			// 
			this.supportMenuItem.Text = "Техническая поддержка";
			this.supportMenuItem.Click += new System.EventHandler(this.supportMenuItem_Click);
			// 
			// separatorMenuItem2
			// 
			this.separatorMenuItem2.Text = "-";
			// 
			// activationMenuItem
			// 
			this.activationMenuItem.Text = "Активация";
			this.activationMenuItem.Click += new System.EventHandler(this.activationMenuItem_Click);
			// 
			// separatorMenuItem3
			// 
			this.separatorMenuItem3.Text = "-";
			// 
			// homePageMenuItem
			// 
			this.homePageMenuItem.Text = "Домашняя страница";
			this.homePageMenuItem.Click += new System.EventHandler(this.homePageMenuItem_Click);
			// 
			// checkUpdatesMenuItem
			// 
			this.checkUpdatesMenuItem.Text = "Проверить наличие обновлений";
			this.checkUpdatesMenuItem.Click += new System.EventHandler(this.checkUpdatesMenuItem_Click);
			// 
			// separatorMenuItem4
			// 
			this.separatorMenuItem4.Text = "-";
			// 
			// loadRatesMenuItem
			// 
			this.loadRatesMenuItem.Enabled = false;
			this.loadRatesMenuItem.Text = "Загрузить курсы валют";
			// 
			// restoreRateMenuItem
			// 
			this.restoreRateMenuItem.Enabled = false;
			this.restoreRateMenuItem.Text = "Восстановить курс по умолчанию";
			// 
			// separatorMenuItem5
			// 
			this.separatorMenuItem5.Text = "-";
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem6);
			this.fileMenuItem.MenuItems.Add(this.saveAsMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem7);
			this.fileMenuItem.MenuItems.Add(this.fileCloseMenuItem);
			this.fileMenuItem.Text = "Файл";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Text = "Выход";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// separatorMenuItem6
			// 
			this.separatorMenuItem6.Text = "-";
			// 
			// saveAsMenuItem
			// 
			this.saveAsMenuItem.Enabled = false;
			this.saveAsMenuItem.Text = "Сохранить как";
			// 
			// separatorMenuItem7
			// 
			this.separatorMenuItem7.Text = "-";
			// 
			// fileCloseMenuItem
			// 
			this.fileCloseMenuItem.Text = "Закрыть";
			this.fileCloseMenuItem.Click += new System.EventHandler(this.fileCloseMenuItem_Click);
			// 
			// headerPictureBox
			// 
			this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
			this.headerPictureBox.Name = "pictureBox1";
			this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
			// 
			// footerPictureBox
			// 
			this.footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.footerPictureBox.Location = new System.Drawing.Point(0, 207);
			this.footerPictureBox.Name = "pictureBox2";
			this.footerPictureBox.Size = new System.Drawing.Size(240, 87);
			// 
			// licenseTextBox
			// 
			this.licenseTextBox.Location = new System.Drawing.Point(4, 47);
			this.licenseTextBox.Multiline = true;
			this.licenseTextBox.Name = "textBox1";
			this.licenseTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.licenseTextBox.Size = new System.Drawing.Size(233, 154);
			this.licenseTextBox.TabIndex = 2;
			this.licenseTextBox.Text = resources.GetString("textBox1.Text");
			// 
			// license
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.licenseTextBox);
			this.Controls.Add(this.footerPictureBox);
			this.Controls.Add(this.headerPictureBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "license";
			this.Text = "ObbeRex PDA Converter 1.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
