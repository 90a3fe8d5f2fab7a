/*
 * Converts a time value typed into a text box between eight units, from centuries down to seconds,
 * and shows the rounded result. Layout, menu wiring and handlers follow the same pattern as the
 * speed screen. ConverterHelper filters key presses and writes the save file, and UnitConverter
 * provides one ConvertFrom method per source unit. Recalculate reruns on every key release and
 * every combo selection change, and it reads all of its inputs each time.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace App.Sizing
{
	/// <summary>
	/// Time screen, which mirrors the speed screen with eight time units in both lists.
	/// </summary>
	public class TimeConverterForm : Form
	{

		private IContainer components;

		private MainMenu mainMenu;

		private MenuItem closeMenuItem;

		private Label fromLabel;

		private ComboBox fromComboBox;

		private TextBox valueTextBox;

		private ComboBox toComboBox;

		private Label valueLabel;

		private Label toLabel;

		private TextBox resultTextBox;

		private ComboBox roundingComboBox;

		private MenuItem menuMenuItem;

		private MenuItem aboutMenuItem;

		private MenuItem separatorMenuItem1;

		private MenuItem helpMenuItem;

		private MenuItem showHelpMenuItem;

		private MenuItem supportMenuItem;

		private MenuItem separatorMenuItem2;

		private MenuItem activationMenuItem;

		private MenuItem separatorMenuItem3;

		private MenuItem homepageMenuItem;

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

		private SaveFileDialog saveFileDialog;

		private PictureBox headerPictureBox;

		private Label resultLabel;

		private Label roundingLabel;

		private PictureBox footerPictureBox;

		/// <summary>
		/// Assigned in the constructor after InitializeComponent. It is used by the key filter and
		/// by the save handler.
		/// </summary>
		private ConverterHelper helper;

		/// <summary>
		/// Supplies the eight ConvertFrom methods. Each takes the target index and the unparsed
		/// input text.
		/// </summary>
		private UnitConverter converter;

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this check fails and only the base
			// disposal runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The from and to lists receive the same eight time units in the same order, so a target
		/// index names the same unit as a source index. The rounding list keeps the six entries
		/// that Recalculate maps to decimal counts.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TimeConverterForm));
			this.mainMenu = new MainMenu();
			this.closeMenuItem = new MenuItem();
			this.menuMenuItem = new MenuItem();
			this.aboutMenuItem = new MenuItem();
			this.separatorMenuItem1 = new MenuItem();
			this.helpMenuItem = new MenuItem();
			this.showHelpMenuItem = new MenuItem();
			this.supportMenuItem = new MenuItem();
			this.separatorMenuItem2 = new MenuItem();
			this.activationMenuItem = new MenuItem();
			this.separatorMenuItem3 = new MenuItem();
			this.homepageMenuItem = new MenuItem();
			this.checkUpdatesMenuItem = new MenuItem();
			this.separatorMenuItem4 = new MenuItem();
			this.loadRatesMenuItem = new MenuItem();
			this.restoreRatesMenuItem = new MenuItem();
			this.separatorMenuItem5 = new MenuItem();
			this.fileMenuItem = new MenuItem();
			this.exitMenuItem = new MenuItem();
			this.separatorMenuItem6 = new MenuItem();
			this.saveAsMenuItem = new MenuItem();
			this.separatorMenuItem7 = new MenuItem();
			this.fileCloseMenuItem = new MenuItem();
			this.fromLabel = new Label();
			this.fromComboBox = new ComboBox();
			this.valueTextBox = new TextBox();
			this.toComboBox = new ComboBox();
			this.valueLabel = new Label();
			this.toLabel = new Label();
			this.resultTextBox = new TextBox();
			this.roundingComboBox = new ComboBox();
			this.saveFileDialog = new SaveFileDialog();
			this.headerPictureBox = new PictureBox();
			this.resultLabel = new Label();
			this.roundingLabel = new Label();
			this.footerPictureBox = new PictureBox();
			base.SuspendLayout();
			this.mainMenu.MenuItems.Add(this.closeMenuItem);
			this.mainMenu.MenuItems.Add(this.menuMenuItem);
			this.closeMenuItem.Text = "Закрыть";
			this.closeMenuItem.Click += this.CloseMenuItemClick;
			this.menuMenuItem.MenuItems.Add(this.aboutMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem1);
			this.menuMenuItem.MenuItems.Add(this.helpMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem2);
			this.menuMenuItem.MenuItems.Add(this.activationMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem3);
			this.menuMenuItem.MenuItems.Add(this.homepageMenuItem);
			this.menuMenuItem.MenuItems.Add(this.checkUpdatesMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem4);
			this.menuMenuItem.MenuItems.Add(this.loadRatesMenuItem);
			this.menuMenuItem.MenuItems.Add(this.restoreRatesMenuItem);
			this.menuMenuItem.MenuItems.Add(this.separatorMenuItem5);
			this.menuMenuItem.MenuItems.Add(this.fileMenuItem);
			this.menuMenuItem.Text = "Меню";
			this.aboutMenuItem.Text = "О программе";
			this.aboutMenuItem.Click += this.AboutMenuItemClick;
			this.separatorMenuItem1.Text = "-";
			this.helpMenuItem.MenuItems.Add(this.showHelpMenuItem);
			this.helpMenuItem.MenuItems.Add(this.supportMenuItem);
			this.helpMenuItem.Text = "Справка";
			this.showHelpMenuItem.Text = "Вызов справки";
			this.showHelpMenuItem.Click += this.ShowHelpMenuItemClick;
			this.supportMenuItem.Text = "Техническая поддержка";
			this.supportMenuItem.Click += this.SupportMenuItemClick;
			this.separatorMenuItem2.Text = "-";
			this.activationMenuItem.Text = "Активация";
			this.activationMenuItem.Click += this.ActivationMenuItemClick;
			this.separatorMenuItem3.Text = "-";
			this.homepageMenuItem.Text = "Домашняя страница";
			this.homepageMenuItem.Click += this.HomepageMenuItemClick;
			this.checkUpdatesMenuItem.Text = "Проверить наличие обновлений";
			this.checkUpdatesMenuItem.Click += this.CheckUpdatesMenuItemClick;
			this.separatorMenuItem4.Text = "-";
			this.loadRatesMenuItem.Enabled = false;
			this.loadRatesMenuItem.Text = "Загрузить курсы валют";
			this.restoreRatesMenuItem.Enabled = false;
			this.restoreRatesMenuItem.Text = "Восстановить курс по умолчанию";
			this.separatorMenuItem5.Text = "-";
			this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem6);
			this.fileMenuItem.MenuItems.Add(this.saveAsMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem7);
			this.fileMenuItem.MenuItems.Add(this.fileCloseMenuItem);
			this.fileMenuItem.Text = "Файл";
			this.exitMenuItem.Text = "Выход";
			this.exitMenuItem.Click += this.ExitMenuItemClick;
			this.separatorMenuItem6.Text = "-";
			this.saveAsMenuItem.Text = "Сохранить как";
			this.saveAsMenuItem.Click += this.SaveAsMenuItemClick;
			this.separatorMenuItem7.Text = "-";
			this.fileCloseMenuItem.Text = "Закрыть";
			this.fileCloseMenuItem.Click += this.FileCloseMenuItemClick;
			this.fromLabel.Location = new Point(4, 48);
			this.fromLabel.Name = "label2";
			this.fromLabel.Size = new Size(24, 20);
			this.fromLabel.Text = "Из:";
			this.fromComboBox.Items.Add("Век");
			this.fromComboBox.Items.Add("Год");
			this.fromComboBox.Items.Add("Лунный месяц");
			this.fromComboBox.Items.Add("Неделя");
			this.fromComboBox.Items.Add("День");
			this.fromComboBox.Items.Add("Час");
			this.fromComboBox.Items.Add("Минута");
			this.fromComboBox.Items.Add("Секунда");
			this.fromComboBox.Location = new Point(34, 46);
			this.fromComboBox.Name = "comboBox1";
			this.fromComboBox.Size = new Size(203, 22);
			this.fromComboBox.TabIndex = 2;
			this.fromComboBox.SelectedIndexChanged += this.FromComboBoxSelectedIndexChanged;
			this.valueTextBox.Location = new Point(74, 74);
			this.valueTextBox.Name = "textBox1";
			this.valueTextBox.Size = new Size(163, 21);
			this.valueTextBox.TabIndex = 3;
			this.valueTextBox.Text = "0";
			this.valueTextBox.KeyUp += this.ValueTextBoxKeyUp;
			this.valueTextBox.KeyPress += this.ValueTextBoxKeyPress;
			this.toComboBox.Items.Add("Век");
			this.toComboBox.Items.Add("Год");
			this.toComboBox.Items.Add("Лунный месяц");
			this.toComboBox.Items.Add("Неделя");
			this.toComboBox.Items.Add("День");
			this.toComboBox.Items.Add("Час");
			this.toComboBox.Items.Add("Минута");
			this.toComboBox.Items.Add("Секунда");
			this.toComboBox.Location = new Point(34, 101);
			this.toComboBox.Name = "comboBox2";
			this.toComboBox.Size = new Size(203, 22);
			this.toComboBox.TabIndex = 4;
			this.toComboBox.SelectedIndexChanged += this.ToComboBoxSelectedIndexChanged;
			this.valueLabel.Location = new Point(4, 75);
			this.valueLabel.Name = "label3";
			this.valueLabel.Size = new Size(65, 20);
			this.valueLabel.Text = "Величина:";
			this.toLabel.Location = new Point(4, 103);
			this.toLabel.Name = "label4";
			this.toLabel.Size = new Size(24, 20);
			this.toLabel.Text = "В:";
			this.resultTextBox.Font = new Font("Tahoma", 9f, FontStyle.Bold);
			this.resultTextBox.Location = new Point(72, 129);
			this.resultTextBox.Name = "textBox2";
			this.resultTextBox.Size = new Size(165, 21);
			this.resultTextBox.TabIndex = 7;
			this.roundingComboBox.Items.Add("Целое число");
			this.roundingComboBox.Items.Add("1");
			this.roundingComboBox.Items.Add("2");
			this.roundingComboBox.Items.Add("3");
			this.roundingComboBox.Items.Add("4");
			this.roundingComboBox.Items.Add("Не использовать");
			this.roundingComboBox.Location = new Point(89, 156);
			this.roundingComboBox.Name = "comboBox3";
			this.roundingComboBox.Size = new Size(148, 22);
			this.roundingComboBox.TabIndex = 8;
			this.roundingComboBox.SelectedIndexChanged += this.RoundingComboBoxSelectedIndexChanged;
			this.headerPictureBox.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.headerPictureBox.Location = new Point(0, 0);
			this.headerPictureBox.Name = "pictureBox1";
			this.headerPictureBox.Size = new Size(240, 40);
			this.resultLabel.Location = new Point(4, 130);
			this.resultLabel.Name = "label5";
			this.resultLabel.Size = new Size(65, 20);
			this.resultLabel.Text = "Результат:";
			this.roundingLabel.Location = new Point(4, 158);
			this.roundingLabel.Name = "label6";
			this.roundingLabel.Size = new Size(79, 20);
			this.roundingLabel.Text = "Округление:";
			this.footerPictureBox.Image = (Image)resources.GetObject("pictureBox2.Image");
			this.footerPictureBox.Location = new Point(0, 181);
			this.footerPictureBox.Name = "pictureBox2";
			this.footerPictureBox.Size = new Size(240, 113);
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = Color.White;
			base.ClientSize = new Size(240, 294);
			this.ControlBox = false;
			base.Controls.Add(this.footerPictureBox);
			base.Controls.Add(this.roundingLabel);
			base.Controls.Add(this.resultLabel);
			base.Controls.Add(this.headerPictureBox);
			base.Controls.Add(this.roundingComboBox);
			base.Controls.Add(this.resultTextBox);
			base.Controls.Add(this.toLabel);
			base.Controls.Add(this.valueLabel);
			base.Controls.Add(this.toComboBox);
			base.Controls.Add(this.valueTextBox);
			base.Controls.Add(this.fromComboBox);
			base.Controls.Add(this.fromLabel);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Location = new Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form15";
			this.Text = "ObbeRex PDA Converter 1.0";
			this.WindowState = FormWindowState.Maximized;
			base.Load += this.FormLoad;
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Converter is assigned only here, after InitializeComponent returns. No selection handler
		/// fires during construction, because the initial selections are made later, in FormLoad.
		/// </summary>
		public TimeConverterForm()
		{
			this.InitializeComponent();
			this.helper = new ConverterHelper();
			this.converter = new UnitConverter();
		}

		private void FormLoad(object sender, EventArgs e)
		{
			// As on the speed screen, each assignment triggers Recalculate, and only the last one
			// sees all three selections set.
			this.fromComboBox.SelectedIndex = 0;
			this.toComboBox.SelectedIndex = 0;
			this.roundingComboBox.SelectedIndex = 5;
		}

		private void ValueTextBoxKeyPress(object sender, KeyPressEventArgs e)
		{
			// A true result from IsNumericKey suppresses the character. The helper is given the
			// text as it was before this key.
			e.Handled = this.helper.IsNumericKey(this.valueTextBox.Text, e);
		}

		private void ValueTextBoxKeyUp(object sender, KeyEventArgs e)
		{
			// KeyUp runs after the key has changed the text, so Recalculate sees the new value.
			// Edits made without a key leave the result stale.
			this.Recalculate();
		}

		private void FromComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			this.Recalculate();
		}

		private void ToComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			this.Recalculate();
		}

		private void RoundingComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			this.Recalculate();
		}

		private void Recalculate()
		{
			// An unselected rounding box gives 0 decimals. Index 5 maps to 15, the most Math.Round
			// allows.
			int decimals = 0;
			// Example: index 3 gives 3 decimals, so a converted 1.23456 is shown as 1.235.
			switch (this.roundingComboBox.SelectedIndex)
			{
				case 0:
					decimals = 0;
					break;
				case 1:
					decimals = 1;
					break;
				case 2:
					decimals = 2;
					break;
				case 3:
					decimals = 3;
					break;
				case 4:
					decimals = 4;
					break;
				case 5:
					decimals = 15;
					break;
			}
			// Source indexes 0 to 7 map to the eight ConvertFrom methods in list order. Reordering
			// the items would change which method runs.
			switch (this.fromComboBox.SelectedIndex)
			{
				case 0:
					// With 0 decimals, banker's rounding applies here too, so 0.5 rounds to 0 and
					// 1.5 rounds to 2.
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromCenturies(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					break;
				case 1:
					// The remaining cases differ only in the converter method they call. Rounding
					// and the culture-dependent ToString are the same for all of them.
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromYears(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					break;
				case 2:
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromLunarMonths(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					break;
				case 3:
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromWeeks(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					break;
				case 4:
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromDays(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					break;
				case 5:
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromHours(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					break;
				case 6:
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromMinutes(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					break;
				case 7:
					this.resultTextBox.Text = Math.Round(this.converter.ConvertFromSeconds(this.toComboBox.SelectedIndex, this.valueTextBox.Text), decimals).ToString();
					// A source index of -1, or one above 7, runs no case and leaves the result box
					// unchanged.
					break;
			}
		}

		private void AboutMenuItemClick(object sender, EventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			// ShowDialog blocks this screen until the About form closes. The help, activation and
			// update forms open the same modal way.
			aboutForm.ShowDialog();
		}

		private void ShowHelpMenuItemClick(object sender, EventArgs e)
		{
			HelpForm helpForm = new HelpForm();
			helpForm.ShowDialog();
		}

		private void SupportMenuItemClick(object sender, EventArgs e)
		{
			// The support address is passed as a command-line argument to the executable named in
			// AppSettings, instead of being used as the file to open.
			ProcessStartInfo startInfo = new ProcessStartInfo { Arguments = AppSettings.SupportUrl, FileName = AppSettings.BrowserExecutable };
			Process.Start(startInfo);
		}

		private void ActivationMenuItemClick(object sender, EventArgs e)
		{
			ActivationForm activationForm = new ActivationForm();
			activationForm.ShowDialog();
		}

		private void HomepageMenuItemClick(object sender, EventArgs e)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo { Arguments = AppSettings.HomeUrl, FileName = AppSettings.BrowserExecutable };
			Process.Start(startInfo);
		}

		private void CheckUpdatesMenuItemClick(object sender, EventArgs e)
		{
			UpdateForm updateForm = new UpdateForm();
			updateForm.ShowDialog();
		}

		private void ExitMenuItemClick(object sender, EventArgs e)
		{
			// Unlike the two Close handlers, which close only this form, this call stops the whole
			// application.
			Application.Exit();
		}

		/// <summary>
		/// The saved file uses the same five-line layout as the speed screen, and a cancelled
		/// dialog writes nothing.
		/// </summary>
		private void SaveAsMenuItemClick(object sender, EventArgs e)
		{
			DialogResult dialogResult = this.saveFileDialog.ShowDialog();
			if (dialogResult != DialogResult.OK)
			{
				return;
			}
			ArrayList arrayList = new ArrayList();
			arrayList.Add("Наименование");
			arrayList.Add("Из:" + this.fromComboBox.SelectedItem);
			arrayList.Add("Значение:" + this.valueTextBox.Text);
			arrayList.Add("В:" + this.toComboBox.SelectedItem);
			arrayList.Add("Значение:" + this.resultTextBox.Text);
			// SaveLog receives the path chosen in the dialog and the five lines as built above.
			// The result line is the result box's current text.
			this.helper.SaveLog(arrayList, this.saveFileDialog.FileName);
		}

		private void FileCloseMenuItemClick(object sender, EventArgs e)
		{
			// Does the same as CloseMenuItemClick on the top-level menu.
			base.Close();
		}

		private void CloseMenuItemClick(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
