/*
 * A form for choosing a clothing category and showing the size converter for it. Ten converter
 * controls sit in the same rectangle at (65, 74), 172 by 110, so only the one left visible can be
 * seen. The constructor builds the layout and shows only sizeTableControl. Load then selects combo
 * index 0, which routes through clothesComboBox_SelectedIndexChanged, and each later choice there
 * shows one control and hides the other nine. The menu handlers open modal dialogs, start the
 * browser with a URL from AppSettings, or close the form or exit the application.
 */
namespace App.Sizing
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Calculate size of clothes
	/// </summary>
	public class MainForm3 : System.Windows.Forms.Form,IDisposable
	{
		#region Variables
		/// <summary>
		/// Disposed in Dispose only when it is non-null; child controls in Controls are disposed by
		/// the base Form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem closeMenuItem;	private System.Windows.Forms.Label sizeLabel;
		private System.Windows.Forms.Label clothesLabel;
		private System.Windows.Forms.ComboBox clothesComboBox;
		/// <summary>
		/// Each of the ten converter controls below is given the same Location and Size in
		/// InitializeComponent, so visibility alone decides which one is on screen.
		/// </summary>
		private SizeTableControl sizeTableControl;
		private ClothingSizeControl2 clothingSizeControl2;
		private SizeConverterControl2 sizeConverterControl2;
		private ConverterPanel converterPanel;
		private SizeSelectorControl sizeSelectorControl;
		private ClothingSizeControl clothingSizeControl;
		private ShoeSizeControl shoeSizeControl;
		private SizeConverterControl sizeConverterControl;
		private DressSizeControl dressSizeControl;
		private ShirtSizeControl shirtSizeControl;
		private System.Windows.Forms.MenuItem menuMenuItem;
		private System.Windows.Forms.MenuItem aboutMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem1;
		private System.Windows.Forms.MenuItem helpMenuItem;
		private System.Windows.Forms.MenuItem callHelpMenuItem;
		private System.Windows.Forms.MenuItem supportMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem2;
		private System.Windows.Forms.MenuItem activationMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem3;
		private System.Windows.Forms.MenuItem homePageMenuItem;
		private System.Windows.Forms.MenuItem checkUpdatesMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem4;
		private System.Windows.Forms.MenuItem loadRatesMenuItem;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem saveAsMenuItem;
		private System.Windows.Forms.MenuItem fileCloseMenuItem;
		private System.Windows.Forms.MenuItem restoreRateMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem5;
		private System.Windows.Forms.MenuItem separatorMenuItem6;
		private System.Windows.Forms.MenuItem separatorMenuItem7;
		private System.Windows.Forms.PictureBox headerPictureBox;
		private System.Windows.Forms.Label fromLabel;
		private System.Windows.Forms.Label toLabel;
		private System.Windows.Forms.Label resultSizeLabel;
		private System.Windows.Forms.PictureBox footerPictureBox;
		/// <summary>
		/// The components container is released only when disposing is true, meaning Dispose was
		/// called from code rather than from a finalizer; base.Dispose must still run in both cases
		/// so the form frees its own handle and children.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// The order of the ten clothesComboBox items fixes which converter each index shows, so
		/// reordering items means reordering the switch cases in
		/// clothesComboBox_SelectedIndexChanged. SuspendLayout and ResumeLayout(false) batch every
		/// property change into one pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager( typeof( MainForm3 ) );
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.menuMenuItem = new System.Windows.Forms.MenuItem();
			this.aboutMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem1 = new System.Windows.Forms.MenuItem();
			this.helpMenuItem = new System.Windows.Forms.MenuItem();
			this.callHelpMenuItem = new System.Windows.Forms.MenuItem();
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
			this.sizeLabel = new System.Windows.Forms.Label();
			this.clothesLabel = new System.Windows.Forms.Label();
			this.clothesComboBox = new System.Windows.Forms.ComboBox();
			this.headerPictureBox = new System.Windows.Forms.PictureBox();
			this.fromLabel = new System.Windows.Forms.Label();
			this.toLabel = new System.Windows.Forms.Label();
			this.resultSizeLabel = new System.Windows.Forms.Label();
			this.footerPictureBox = new System.Windows.Forms.PictureBox();
			this.shirtSizeControl = new ShirtSizeControl();
			this.dressSizeControl = new DressSizeControl();
			this.sizeConverterControl = new SizeConverterControl();
			this.shoeSizeControl = new ShoeSizeControl();
			this.clothingSizeControl = new ClothingSizeControl();
			this.sizeSelectorControl = new SizeSelectorControl();
			this.converterPanel = new ConverterPanel();
			this.sizeConverterControl2 = new SizeConverterControl2();
			this.clothingSizeControl2 = new ClothingSizeControl2();
			this.sizeTableControl = new SizeTableControl();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.closeMenuItem,
																				this.menuMenuItem});
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Text = "Закрыть";
			this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
			// 
			// menuMenuItem
			// 
			this.menuMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.aboutMenuItem,
																				this.separatorMenuItem1,
																				this.helpMenuItem,
																				this.separatorMenuItem2,
																				this.activationMenuItem,
																				this.separatorMenuItem3,
																				this.homePageMenuItem,
																				this.checkUpdatesMenuItem,
																				this.separatorMenuItem4,
																				this.loadRatesMenuItem,
																				this.restoreRateMenuItem,
																				this.separatorMenuItem5,
																				this.fileMenuItem});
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
			this.helpMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.callHelpMenuItem,
																				this.supportMenuItem});
			this.helpMenuItem.Text = "Справка";
			// 
			// callHelpMenuItem
			// 
			this.callHelpMenuItem.Text = "Вызов справки";
			this.callHelpMenuItem.Click += new System.EventHandler(this.callHelpMenuItem_Click);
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
			this.fileMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.exitMenuItem,
																				this.separatorMenuItem6,
																				this.saveAsMenuItem,
																				this.separatorMenuItem7,
																				this.fileCloseMenuItem});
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
			this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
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
			// sizeLabel
			// 
			this.sizeLabel.Location = new System.Drawing.Point(4, 106);
			this.sizeLabel.Name = "label1";
			this.sizeLabel.Size = new System.Drawing.Size(55, 20);
			this.sizeLabel.Text = "Размер:";
			// 
			// clothesLabel
			// 
			this.clothesLabel.Location = new System.Drawing.Point(4, 48);
			this.clothesLabel.Name = "label2";
			this.clothesLabel.Size = new System.Drawing.Size(55, 20);
			this.clothesLabel.Text = "Одежда:";
			// 
			// clothesComboBox
			// 
			this.clothesComboBox.Items.Add("Женская одежда");
			this.clothesComboBox.Items.Add("Женское белье");
			this.clothesComboBox.Items.Add("Женская обувь");
			this.clothesComboBox.Items.Add("Мужская верхняя одежда и костюмы");
			this.clothesComboBox.Items.Add("Мужские рубашки");
			this.clothesComboBox.Items.Add("Мужское белье");
			this.clothesComboBox.Items.Add("Мужские носки");
			this.clothesComboBox.Items.Add("Мужская обувь");
			this.clothesComboBox.Items.Add("Детская одежда");
			this.clothesComboBox.Items.Add("Детская обувь");
			this.clothesComboBox.Location = new System.Drawing.Point(65, 46);
			this.clothesComboBox.Name = "comboBox1";
			this.clothesComboBox.Size = new System.Drawing.Size(172, 22);
			this.clothesComboBox.TabIndex = 2;
			this.clothesComboBox.SelectedIndexChanged += new System.EventHandler(this.clothesComboBox_SelectedIndexChanged);
			// 
			// headerPictureBox
			// 
			this.headerPictureBox.Image = ((System.Drawing.Image) (resources.GetObject("pictureBox1.Image")));
			this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
			this.headerPictureBox.Name = "pictureBox1";
			this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
			// 
			// fromLabel
			// 
			this.fromLabel.Location = new System.Drawing.Point(4, 77);
			this.fromLabel.Name = "label3";
			this.fromLabel.Size = new System.Drawing.Size(55, 20);
			this.fromLabel.Text = "Из:";
			// 
			// toLabel
			// 
			this.toLabel.Location = new System.Drawing.Point(4, 135);
			this.toLabel.Name = "label4";
			this.toLabel.Size = new System.Drawing.Size(55, 20);
			this.toLabel.Text = "В:";
			// 
			// resultSizeLabel
			// 
			this.resultSizeLabel.Location = new System.Drawing.Point(4, 164);
			this.resultSizeLabel.Name = "label5";
			this.resultSizeLabel.Size = new System.Drawing.Size(55, 20);
			this.resultSizeLabel.Text = "Размер:";
			// 
			// footerPictureBox
			// 
			this.footerPictureBox.Image = ((System.Drawing.Image) (resources.GetObject("pictureBox2.Image")));
			this.footerPictureBox.Location = new System.Drawing.Point(0, 184);
			this.footerPictureBox.Name = "pictureBox2";
			this.footerPictureBox.Size = new System.Drawing.Size(240, 110);
			// 
			// shirtSizeControl
			// 
			this.shirtSizeControl.BackColor = System.Drawing.Color.Transparent;
			this.shirtSizeControl.Location = new System.Drawing.Point(65, 74);
			this.shirtSizeControl.Name = "form13_Control101";
			this.shirtSizeControl.Size = new System.Drawing.Size(172, 110);
			this.shirtSizeControl.TabIndex = 16;
			// 
			// dressSizeControl
			// 
			this.dressSizeControl.BackColor = System.Drawing.Color.Transparent;
			this.dressSizeControl.Location = new System.Drawing.Point(65, 74);
			this.dressSizeControl.Name = "form13_Control91";
			this.dressSizeControl.Size = new System.Drawing.Size(172, 110);
			this.dressSizeControl.TabIndex = 15;
			// 
			// sizeConverterControl
			// 
			this.sizeConverterControl.BackColor = System.Drawing.Color.Transparent;
			this.sizeConverterControl.Location = new System.Drawing.Point(65, 74);
			this.sizeConverterControl.Name = "form13_Control81";
			this.sizeConverterControl.Size = new System.Drawing.Size(172, 110);
			this.sizeConverterControl.TabIndex = 14;
			// 
			// shoeSizeControl
			// 
			this.shoeSizeControl.BackColor = System.Drawing.Color.Transparent;
			this.shoeSizeControl.Location = new System.Drawing.Point(65, 74);
			this.shoeSizeControl.Name = "form13_Control71";
			this.shoeSizeControl.Size = new System.Drawing.Size(172, 110);
			this.shoeSizeControl.TabIndex = 13;
			// 
			// clothingSizeControl
			// 
			this.clothingSizeControl.BackColor = System.Drawing.Color.Transparent;
			this.clothingSizeControl.Location = new System.Drawing.Point(65, 74);
			this.clothingSizeControl.Name = "form13_Control61";
			this.clothingSizeControl.Size = new System.Drawing.Size(172, 110);
			this.clothingSizeControl.TabIndex = 12;
			// 
			// sizeSelectorControl
			// 
			this.sizeSelectorControl.BackColor = System.Drawing.Color.Transparent;
			this.sizeSelectorControl.Location = new System.Drawing.Point(65, 74);
			this.sizeSelectorControl.Name = "form13_Control51";
			this.sizeSelectorControl.Size = new System.Drawing.Size(172, 110);
			this.sizeSelectorControl.TabIndex = 11;
			// 
			// converterPanel
			// 
			this.converterPanel.BackColor = System.Drawing.Color.Transparent;
			this.converterPanel.Location = new System.Drawing.Point(65, 74);
			this.converterPanel.Name = "form13_Control41";
			this.converterPanel.Size = new System.Drawing.Size(172, 110);
			this.converterPanel.TabIndex = 10;
			// 
			// sizeConverterControl2
			// 
			this.sizeConverterControl2.BackColor = System.Drawing.Color.Transparent;
			this.sizeConverterControl2.Location = new System.Drawing.Point(65, 74);
			this.sizeConverterControl2.Name = "form13_Control31";
			this.sizeConverterControl2.Size = new System.Drawing.Size(172, 110);
			this.sizeConverterControl2.TabIndex = 9;
			// 
			// clothingSizeControl2
			// 
			this.clothingSizeControl2.BackColor = System.Drawing.Color.Transparent;
			this.clothingSizeControl2.Location = new System.Drawing.Point(65, 74);
			this.clothingSizeControl2.Name = "form13_Control21";
			this.clothingSizeControl2.Size = new System.Drawing.Size(172, 110);
			this.clothingSizeControl2.TabIndex = 6;
			// 
			// sizeTableControl
			// 
			this.sizeTableControl.BackColor = System.Drawing.Color.Transparent;
			this.sizeTableControl.Location = new System.Drawing.Point(65, 74);
			this.sizeTableControl.Name = "form13_Control11";
			this.sizeTableControl.Size = new System.Drawing.Size(172, 110);
			this.sizeTableControl.TabIndex = 5;
			// 
			// Form13
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.footerPictureBox);
			this.Controls.Add(this.resultSizeLabel);
			this.Controls.Add(this.toLabel);
			this.Controls.Add(this.fromLabel);
			this.Controls.Add(this.headerPictureBox);
			this.Controls.Add(this.shirtSizeControl);
			this.Controls.Add(this.dressSizeControl);
			this.Controls.Add(this.sizeConverterControl);
			this.Controls.Add(this.shoeSizeControl);
			this.Controls.Add(this.clothingSizeControl);
			this.Controls.Add(this.sizeSelectorControl);
			this.Controls.Add(this.converterPanel);
			this.Controls.Add(this.sizeConverterControl2);
			this.Controls.Add(this.clothingSizeControl2);
			this.Controls.Add(this.sizeTableControl);
			this.Controls.Add(this.clothesComboBox);
			this.Controls.Add(this.clothesLabel);
			this.Controls.Add(this.sizeLabel);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form13";
			this.Text = "ObbeRex PDA Converter 1.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm3_Load);
			this.ResumeLayout(false);

		}
		#endregion
		#region Main Controller

		/// <summary>
		/// The form is built with no item selected in the combo box, so visibility is set by hand
		/// here until Load picks index 0.
		/// </summary>
		public MainForm3()
		{
			// Required for support of Windows Form Designer
			InitializeComponent();
			// Only the first converter is visible on startup
			sizeTableControl.Show();
			// Without these Hide calls all ten stacked controls would start visible, overlapping
			// one another in the same rectangle.
			clothingSizeControl2.Hide();
			sizeConverterControl2.Hide();
			converterPanel.Hide();
			sizeSelectorControl.Hide();
			clothingSizeControl.Hide();
			shoeSizeControl.Hide();
			sizeConverterControl.Hide();
			dressSizeControl.Hide();
			shirtSizeControl.Hide();
		}
		/// <summary>
		/// The combo box starts at index -1, so assigning 0 changes the index, raises
		/// SelectedIndexChanged, reapplies case 0 and shows the first category's text in the box.
		/// </summary>
		private void MainForm3_Load( object sender, System.EventArgs e )
		{
			clothesComboBox.SelectedIndex = 0;
		}
		private void clothesComboBox_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			// Each case shows exactly one control and hides the other nine, so a previous choice
			// never stays on screen. For example, choosing "Женская обувь" (index 2) shows
			// sizeConverterControl2. An index of -1 or above 9 matches no case and leaves
			// visibility as it was.
			switch( clothesComboBox.SelectedIndex )
			{
				case 0:
					// Show the selected converter, hide the others
					sizeTableControl.Show();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 1:
					sizeTableControl.Hide();
					clothingSizeControl2.Show();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 2:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Show();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 3:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Show();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 4:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Show();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 5:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Show();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 6:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Show();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 7:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Show();
					dressSizeControl.Hide();
					shirtSizeControl.Hide();
					break;
				case 8:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Show();
					shirtSizeControl.Hide();
					break;
				case 9:
					sizeTableControl.Hide();
					clothingSizeControl2.Hide();
					sizeConverterControl2.Hide();
					converterPanel.Hide();
					sizeSelectorControl.Hide();
					clothingSizeControl.Hide();
					shoeSizeControl.Hide();
					sizeConverterControl.Hide();
					dressSizeControl.Hide();
					shirtSizeControl.Show();
					break;
			}
		}
		#endregion
		#region PPC Interface
		/// <summary>
		/// Action on press "About Program" item from "Menu"
		/// </summary>
		private void aboutMenuItem_Click( object sender, System.EventArgs e )
		{
			// ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
			// on close, so Dispose is called here afterwards.
			AboutForm form = new AboutForm();
			form.ShowDialog();
			form.Dispose();
		}
		/// <summary>
		/// Action on press "Call Help" from "Menu" -> "Help"
		/// </summary>
		private void callHelpMenuItem_Click( object sender, System.EventArgs e )
		{
			// Opened modally in the same way as the About dialog and disposed after it returns.
			HelpForm form = new HelpForm();
			form.ShowDialog();
			form.Dispose();
		}
		/// <summary>
		/// Action on press "Technical Support" from
		/// "Menu" -> "Help"
		/// </summary>
		private void supportMenuItem_Click( object sender, System.EventArgs e )
		{
			// Starts the browser executable named in AppSettings and passes the support URL as its
			// command-line argument; there is no try/catch, so an exception from Process.Start
			// leaves this handler.
			System.Diagnostics.ProcessStartInfo startInfo =
				new System.Diagnostics.ProcessStartInfo();
			startInfo.Arguments = AppSettings.SupportUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			System.Diagnostics.Process.Start( startInfo );
		}
		/// <summary>
		/// Action on press "Activation" from "Menu"
		/// </summary>
		private void activationMenuItem_Click( object sender, System.EventArgs e )
		{
			// Shown modally; this handler makes no Dispose call after ShowDialog returns.
			ActivationForm form = new ActivationForm();
			form.ShowDialog();
		}
		/// <summary>
		/// Action on press "Home Page" from "Menu"
		/// </summary>
		private void homePageMenuItem_Click( object sender, System.EventArgs e )
		{
			// Same launch pattern as the support item, but with the home page URL as the argument.
			System.Diagnostics.ProcessStartInfo startInfo =
				new System.Diagnostics.ProcessStartInfo();
			startInfo.Arguments = AppSettings.HomeUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			System.Diagnostics.Process.Start( startInfo );
		}
		/// <summary>
		/// Action on press "Check for Updates" from "Menu"
		/// </summary>
		private void checkUpdatesMenuItem_Click( object sender, System.EventArgs e )
		{
			// Opened modally and disposed after it returns.
			UpdateForm form = new UpdateForm();
			form.ShowDialog();
			form.Dispose();
		}
		/// <summary>
		/// Action on press "Exit" from "Menu" -> "File"
		/// </summary>
		private void exitMenuItem_Click( object sender, System.EventArgs e )
		{
			// Application.Exit ends the message loop for every open form, unlike Close, which acts
			// on this form only.
			Application.Exit();
		}
		/// <summary>
		/// Action on press "Save As" from "Menu" -> "File"
		/// </summary>
		private void saveAsMenuItem_Click( object sender, System.EventArgs e )
		{
		}
		/// <summary>
		/// Action on press "Close" from "Menu" -> "File"
		/// </summary>
		private void fileCloseMenuItem_Click( object sender, System.EventArgs e )
		{
			// Close raises this form's closing events and then closes it.
			Close();
		}
		/// <summary>
		/// Action on press "Close" in the main menu bar
		/// </summary>
		private void closeMenuItem_Click( object sender, System.EventArgs e )
		{
			// Has the same effect as File > Close, so both menu entries lead to the same action.
			Close();
		}
		#endregion
	}
}
