/*
 * Runs the start screen. Clicking one of the fourteen image tiles builds a fresh converter form,
 * shows it modally and disposes it once it closes. If isActivated is false, ShowBlockedMessage
 * reports the block instead. Load decides that flag by creating a UnitConverter, calling its
 * license check, then comparing AppSettings.LicenseStatus. The menu offers the about, help,
 * activation and update dialogs, plus two items that start the program named by
 * AppSettings.BrowserExecutable with a web address. It also has two exit items, while the rate,
 * save and close items are disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App.Sizing
{
	/// <summary>
	/// Main screen: a column of picture tiles, each opening one converter as a modal dialog, gated
	/// by the activation status read in Load.
	/// </summary>
	public class MainForm2 : Form
	{
		private IContainer components;
		private MainMenu mainMenu;
		/// <summary>
		/// This is the top-level Выход; fileExitMenuItem under Файл does the same through its own
		/// handler.
		/// </summary>
		private MenuItem exitMenuItem;
		private MenuItem menuMenuItem;
		private MenuItem aboutMenuItem;
		private MenuItem separatorMenuItem1;
		private MenuItem helpMenuItem;
		private MenuItem showHelpMenuItem;
		private MenuItem supportMenuItem;
		private MenuItem separatorMenuItem2;
		private MenuItem activationMenuItem;
		private MenuItem separatorMenuItem3;
		private MenuItem checkUpdatesMenuItem;
		private MenuItem homePageMenuItem;
		private MenuItem separatorMenuItem4;
		private MenuItem loadRatesMenuItem;
		private MenuItem fileMenuItem;
		private MenuItem fileExitMenuItem;
		private MenuItem saveAsMenuItem;
		private MenuItem closeMenuItem;
		private MenuItem restoreRateMenuItem;
		private MenuItem separatorMenuItem5;
		private MenuItem separatorMenuItem6;
		private MenuItem separatorMenuItem7;
		/// <summary>
		/// pictureBoxN, for N from 2 to 15, is a tile wired to pictureBoxN_Click, and its image
		/// comes from the resource of the same name.
		/// </summary>
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private PictureBox pictureBox4;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private PictureBox pictureBox7;
		private PictureBox pictureBox8;
		private PictureBox pictureBox9;
		private PictureBox pictureBox10;
		private PictureBox pictureBox11;
		private PictureBox pictureBox12;
		private PictureBox pictureBox13;
		private PictureBox pictureBox14;
		private PictureBox pictureBox15;
		/// <summary>
		/// components is disposed only if it was set, and then the base form releases its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Starts true and is cleared only in MainForm2_Load, so the tiles follow the status read
		/// at load time. The activation dialog opened from the menu does not change it for this
		/// form.
		/// </summary>
		private bool isActivated = true;
		public MainForm2()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// The check must run before the comparison, because the status is read from AppSettings
		/// afterward rather than returned by the call.
		/// </summary>
		private void MainForm2_Load(object sender, EventArgs e)
		{
			UnitConverter unitConverter = new UnitConverter();
			// Only a LicenseStatus of exactly "0" after this call blocks the tiles; any other
			// value leaves them open.
			unitConverter.CheckLicense("", "", "");
			if (AppSettings.LicenseStatus == "0")
			{
				this.isActivated = false;
			}
		}
		/// <summary>
		/// The message box is modal and returns once the user presses OK. The calling tile handler
		/// then ends with no converter opened.
		/// </summary>
		private void ShowBlockedMessage()
		{
			System.Windows.Forms.MessageBox.Show("Программа заблокирована", "Активация программы", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
		}
		private void exitMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void aboutMenuItem_Click(object sender, EventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
		}
		private void showHelpMenuItem_Click(object sender, EventArgs e)
		{
			HelpForm helpForm = new HelpForm();
			helpForm.ShowDialog();
		}
		private void supportMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the support page by running BrowserExecutable with the URL as its argument.
			// Process.Start throws if that file cannot be started, and nothing in this handler
			// catches it.
			System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
			processStartInfo.Arguments = AppSettings.SupportUrl;
			processStartInfo.FileName = AppSettings.BrowserExecutable;
			System.Diagnostics.Process.Start(processStartInfo);
		}
		private void activationMenuItem_Click(object sender, EventArgs e)
		{
			ActivationForm activationForm = new ActivationForm();
			activationForm.ShowDialog();
		}
		private void checkUpdatesMenuItem_Click(object sender, EventArgs e)
		{
			UpdateForm updateForm = new UpdateForm();
			updateForm.ShowDialog();
		}
		/// <summary>
		/// Same launch as the support item, with HomeUrl as the argument; a failure to start the
		/// program escapes this handler as well.
		/// </summary>
		private void homePageMenuItem_Click(object sender, EventArgs e)
		{
			System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
			processStartInfo.Arguments = AppSettings.HomeUrl;
			processStartInfo.FileName = AppSettings.BrowserExecutable;
			System.Diagnostics.Process.Start(processStartInfo);
		}
		/// <summary>
		/// Application.Exit asks every open form to close and ends the message loops, just as
		/// exitMenuItem_Click does.
		/// </summary>
		private void fileExitMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Every tile handler has the same shape: open its converter modally when activated,
		/// otherwise show the blocked message. pictureBox1 is a 45-pixel header with no click
		/// handler.
		/// </summary>
		private void pictureBox2_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				// Each click builds a fresh converter, so no input or result carries over from one
				// opening to the next.
				TimeConverterForm timeConverterForm = new TimeConverterForm();
				timeConverterForm.ShowDialog();
				// A form shown with ShowDialog is only hidden when it closes and keeps its
				// controls. Dispose right after ShowDialog returns releases them before the next
				// tile is opened.
				timeConverterForm.Dispose();
				// Without this return, the blocked message would also appear after every converter
				// that was opened.
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox3_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				CurrencyConverterForm currencyConverterForm = new CurrencyConverterForm();
				currencyConverterForm.ShowDialog();
				currencyConverterForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox4_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				MainForm3 mainForm3 = new MainForm3();
				mainForm3.ShowDialog();
				mainForm3.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox5_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				// DataUnitConverterForm's Закрыть items return control here, where it is disposed;
				// its Выход item ends the whole application instead.
				DataUnitConverterForm dataUnitConverterForm = new DataUnitConverterForm();
				dataUnitConverterForm.ShowDialog();
				dataUnitConverterForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox6_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				PressureForm pressureForm = new PressureForm();
				pressureForm.ShowDialog();
				pressureForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox7_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				PowerForm powerForm = new PowerForm();
				powerForm.ShowDialog();
				powerForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox8_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				AreaConverterForm areaConverterForm = new AreaConverterForm();
				areaConverterForm.ShowDialog();
				areaConverterForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox9_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				SpeedConverterForm speedConverterForm = new SpeedConverterForm();
				speedConverterForm.ShowDialog();
				speedConverterForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox10_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				// Tiles 10, 12, 14 and 15 open ConverterForm, ConverterForm4, ConverterForm2 and
				// ConverterForm3. These class numbers do not follow tile order, so check the class
				// before changing a tile.
				ConverterForm converterForm = new ConverterForm();
				converterForm.ShowDialog();
				converterForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox11_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				TorqueConverterForm torqueConverterForm = new TorqueConverterForm();
				torqueConverterForm.ShowDialog();
				torqueConverterForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox12_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				ConverterForm4 converterForm4 = new ConverterForm4();
				converterForm4.ShowDialog();
				converterForm4.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox13_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				// MainForm is the length converter screen, not the start screen; this class is the
				// start screen.
				MainForm mainForm = new MainForm();
				mainForm.ShowDialog();
				mainForm.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox14_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				ConverterForm2 converterForm2 = new ConverterForm2();
				converterForm2.ShowDialog();
				converterForm2.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		private void pictureBox15_Click(object sender, EventArgs e)
		{
			if (this.isActivated)
			{
				ConverterForm3 converterForm3 = new ConverterForm3();
				converterForm3.ShowDialog();
				converterForm3.Dispose();
				return;
			}
			this.ShowBlockedMessage();
		}
		/// <summary>
		/// Tiles stack from y=45 in 40-pixel steps, so pictureBox15 sits at 45+13*40=565 and ends
		/// at 605, far below the 294-pixel client height; AutoScroll lets the column scroll. The
		/// form shows no close or minimize box, so the two Exit menu items are the only way out.
		/// The disabled menu items have no Click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
			this.mainMenu = new MainMenu();
			this.exitMenuItem = new MenuItem();
			this.menuMenuItem = new MenuItem();
			this.aboutMenuItem = new MenuItem();
			this.separatorMenuItem1 = new MenuItem();
			this.helpMenuItem = new MenuItem();
			this.showHelpMenuItem = new MenuItem();
			this.supportMenuItem = new MenuItem();
			this.separatorMenuItem2 = new MenuItem();
			this.activationMenuItem = new MenuItem();
			this.separatorMenuItem3 = new MenuItem();
			this.homePageMenuItem = new MenuItem();
			this.checkUpdatesMenuItem = new MenuItem();
			this.separatorMenuItem4 = new MenuItem();
			this.loadRatesMenuItem = new MenuItem();
			this.restoreRateMenuItem = new MenuItem();
			this.separatorMenuItem5 = new MenuItem();
			this.fileMenuItem = new MenuItem();
			this.fileExitMenuItem = new MenuItem();
			this.separatorMenuItem6 = new MenuItem();
			this.saveAsMenuItem = new MenuItem();
			this.separatorMenuItem7 = new MenuItem();
			this.closeMenuItem = new MenuItem();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.pictureBox4 = new PictureBox();
			this.pictureBox5 = new PictureBox();
			this.pictureBox6 = new PictureBox();
			this.pictureBox7 = new PictureBox();
			this.pictureBox8 = new PictureBox();
			this.pictureBox9 = new PictureBox();
			this.pictureBox10 = new PictureBox();
			this.pictureBox11 = new PictureBox();
			this.pictureBox12 = new PictureBox();
			this.pictureBox13 = new PictureBox();
			this.pictureBox14 = new PictureBox();
			this.pictureBox15 = new PictureBox();
			base.SuspendLayout();
			this.mainMenu.MenuItems.Add(this.exitMenuItem);
			this.mainMenu.MenuItems.Add(this.menuMenuItem);
			this.exitMenuItem.Text = "Выход";
			this.exitMenuItem.Click += new EventHandler(this.exitMenuItem_Click);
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
			this.aboutMenuItem.Text = "О программе";
			this.aboutMenuItem.Click += new EventHandler(this.aboutMenuItem_Click);
			this.separatorMenuItem1.Text = "-";
			this.helpMenuItem.MenuItems.Add(this.showHelpMenuItem);
			this.helpMenuItem.MenuItems.Add(this.supportMenuItem);
			this.helpMenuItem.Text = "Справка";
			this.showHelpMenuItem.Text = "Вызов справки";
			this.showHelpMenuItem.Click += new EventHandler(this.showHelpMenuItem_Click);
			this.supportMenuItem.Text = "Техническая поддержка";
			this.supportMenuItem.Click += new EventHandler(this.supportMenuItem_Click);
			this.separatorMenuItem2.Text = "-";
			this.activationMenuItem.Text = "Активация";
			this.activationMenuItem.Click += new EventHandler(this.activationMenuItem_Click);
			this.separatorMenuItem3.Text = "-";
			this.homePageMenuItem.Text = "Домашняя страница";
			this.homePageMenuItem.Click += new EventHandler(this.homePageMenuItem_Click);
			this.checkUpdatesMenuItem.Text = "Проверить наличие обновлений";
			this.checkUpdatesMenuItem.Click += new EventHandler(this.checkUpdatesMenuItem_Click);
			this.separatorMenuItem4.Text = "-";
			this.loadRatesMenuItem.Enabled = false;
			this.loadRatesMenuItem.Text = "Загрузить курсы валют";
			this.restoreRateMenuItem.Enabled = false;
			this.restoreRateMenuItem.Text = "Восстановить курс по умолчанию";
			this.separatorMenuItem5.Text = "-";
			this.fileMenuItem.MenuItems.Add(this.fileExitMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem6);
			this.fileMenuItem.MenuItems.Add(this.saveAsMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem7);
			this.fileMenuItem.MenuItems.Add(this.closeMenuItem);
			this.fileMenuItem.Text = "Файл";
			this.fileExitMenuItem.Text = "Выход";
			this.fileExitMenuItem.Click += new EventHandler(this.fileExitMenuItem_Click);
			this.separatorMenuItem6.Text = "-";
			this.saveAsMenuItem.Enabled = false;
			this.saveAsMenuItem.Text = "Сохранить как";
			this.separatorMenuItem7.Text = "-";
			this.closeMenuItem.Enabled = false;
			this.closeMenuItem.Text = "Закрыть";
			this.pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(225, 45);
			this.pictureBox2.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new System.Drawing.Point(0, 45);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(225, 40);
			this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
			this.pictureBox3.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox3.Image");
			this.pictureBox3.Location = new System.Drawing.Point(0, 85);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(225, 40);
			this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
			this.pictureBox4.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox4.Image");
			this.pictureBox4.Location = new System.Drawing.Point(0, 125);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(225, 40);
			this.pictureBox4.Click += new EventHandler(this.pictureBox4_Click);
			this.pictureBox5.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox5.Image");
			this.pictureBox5.Location = new System.Drawing.Point(0, 165);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(225, 40);
			this.pictureBox5.Click += new EventHandler(this.pictureBox5_Click);
			this.pictureBox6.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox6.Image");
			this.pictureBox6.Location = new System.Drawing.Point(0, 205);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(225, 40);
			this.pictureBox6.Click += new EventHandler(this.pictureBox6_Click);
			this.pictureBox7.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox7.Image");
			this.pictureBox7.Location = new System.Drawing.Point(0, 245);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(225, 40);
			this.pictureBox7.Click += new EventHandler(this.pictureBox7_Click);
			this.pictureBox8.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox8.Image");
			this.pictureBox8.Location = new System.Drawing.Point(0, 285);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(225, 40);
			this.pictureBox8.Click += new EventHandler(this.pictureBox8_Click);
			this.pictureBox9.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox9.Image");
			this.pictureBox9.Location = new System.Drawing.Point(0, 325);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(225, 40);
			this.pictureBox9.Click += new EventHandler(this.pictureBox9_Click);
			this.pictureBox10.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox10.Image");
			this.pictureBox10.Location = new System.Drawing.Point(0, 365);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(225, 40);
			this.pictureBox10.Click += new EventHandler(this.pictureBox10_Click);
			this.pictureBox11.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox11.Image");
			this.pictureBox11.Location = new System.Drawing.Point(0, 405);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(225, 40);
			this.pictureBox11.Click += new EventHandler(this.pictureBox11_Click);
			this.pictureBox12.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox12.Image");
			this.pictureBox12.Location = new System.Drawing.Point(0, 445);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(225, 40);
			this.pictureBox12.Click += new EventHandler(this.pictureBox12_Click);
			this.pictureBox13.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox13.Image");
			this.pictureBox13.Location = new System.Drawing.Point(0, 485);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(225, 40);
			this.pictureBox13.Click += new EventHandler(this.pictureBox13_Click);
			this.pictureBox14.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox14.Image");
			this.pictureBox14.Location = new System.Drawing.Point(0, 525);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(225, 40);
			this.pictureBox14.Click += new EventHandler(this.pictureBox14_Click);
			this.pictureBox15.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox15.Image");
			this.pictureBox15.Location = new System.Drawing.Point(0, 565);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new System.Drawing.Size(225, 40);
			this.pictureBox15.Click += new EventHandler(this.pictureBox15_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			base.Controls.Add(this.pictureBox15);
			base.Controls.Add(this.pictureBox14);
			base.Controls.Add(this.pictureBox13);
			base.Controls.Add(this.pictureBox12);
			base.Controls.Add(this.pictureBox11);
			base.Controls.Add(this.pictureBox10);
			base.Controls.Add(this.pictureBox9);
			base.Controls.Add(this.pictureBox8);
			base.Controls.Add(this.pictureBox7);
			base.Controls.Add(this.pictureBox6);
			base.Controls.Add(this.pictureBox5);
			base.Controls.Add(this.pictureBox4);
			base.Controls.Add(this.pictureBox3);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.pictureBox1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Location = new System.Drawing.Point(0, 0);
			base.Menu = this.mainMenu;
			base.MinimizeBox = false;
			base.Name = "Form1";
			this.Text = "ObbeRex PDA Converter 1.0";
			base.WindowState = FormWindowState.Maximized;
			base.Load += new EventHandler(this.MainForm2_Load);
			base.ResumeLayout(false);
		}
	}
}
