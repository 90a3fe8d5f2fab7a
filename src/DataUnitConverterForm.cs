/*
 * Converts a typed storage size between five units and shows the rounded result. Each key release
 * in the value box and each change of the source, target or rounding choice runs Calculate.
 * Calculate reads all three combo indexes and the raw text, and calls the UnitConverter method
 * picked by the source position with the target index. It then rounds the double that comes back
 * and writes it to resultTextBox. ConverterHelper filters keystrokes and writes the five-line Save
 * As file. The menu opens modal dialogs, starts an external program with a web address, and closes
 * either this form or the whole application.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Web.Services;
using System.ComponentModel;

namespace App.Sizing
{
	/// <summary>
	/// A storage unit converter form. The value, source unit, target unit and rounding choice feed
	/// Calculate, and the menu opens the other forms and pages and saves the result.
	/// </summary>
	public class DataUnitConverterForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label fromLabel;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.Label toLabel;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.ComboBox fromUnitComboBox;
		private System.Windows.Forms.TextBox valueTextBox;
		/// <summary>
		/// Both unit lists hold the same five items in the same order, "Терабайт" at 0 down to
		/// "Байт" at 4. Calculate passes this list's index to the converter unchanged, so that
		/// order is part of every converter call.
		/// </summary>
		private System.Windows.Forms.ComboBox toUnitComboBox;
		/// <summary>
		/// Not read-only, so the user can edit the shown result. The next Calculate overwrites it,
		/// and Save As writes whatever text it holds at that moment.
		/// </summary>
		private System.Windows.Forms.TextBox resultTextBox;
		/// <summary>
		/// Six items: 0 means whole numbers, positions 1 to 4 select the digit count they show, and
		/// 5 means full precision. Calculate's first switch depends on these positions.
		/// </summary>
		private System.Windows.Forms.ComboBox roundingComboBox;
		private System.Windows.Forms.MenuItem closeMenuItem;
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
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem saveAsMenuItem;
		private System.Windows.Forms.MenuItem fileCloseMenuItem;
		private System.Windows.Forms.MenuItem restoreRateMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem5;
		private System.Windows.Forms.MenuItem separatorMenuItem6;
		private System.Windows.Forms.MenuItem separatorMenuItem7;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.PictureBox headerPictureBox;
		private System.Windows.Forms.Label roundingLabel;
		private System.Windows.Forms.PictureBox footerPictureBox;
		private ConverterHelper helper;
		private UnitConverter converter;

		/// <summary>
		/// Disposing is true when Dispose is called from code, as MainForm2 does after ShowDialog
		/// returns. Only then are components released, while base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataUnitConverterForm));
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.fromLabel = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.toLabel = new System.Windows.Forms.Label();
            this.resultLabel = new System.Windows.Forms.Label();
            this.fromUnitComboBox = new System.Windows.Forms.ComboBox();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.toUnitComboBox = new System.Windows.Forms.ComboBox();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.roundingComboBox = new System.Windows.Forms.ComboBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.roundingLabel = new System.Windows.Forms.Label();
            this.footerPictureBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu.MenuItems.Add(this.closeMenuItem);
            this.mainMenu.MenuItems.Add(this.menuMenuItem);
            // 
            // menuItem1
            // 
            this.closeMenuItem.Text = "Закрыть";
            this.closeMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
            // 
            // menuItem2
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
            // menuItem3
            // 
            this.aboutMenuItem.Text = "О программе";
            this.aboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // menuItem4
            // 
            this.separatorMenuItem1.Text = "-";
            // 
            // menuItem5
            // 
            this.helpMenuItem.MenuItems.Add(this.showHelpMenuItem);
            this.helpMenuItem.MenuItems.Add(this.supportMenuItem);
            this.helpMenuItem.Text = "Справка";
            // 
            // menuItem6
            // 
            this.showHelpMenuItem.Text = "Вызов справки";
            this.showHelpMenuItem.Click += new System.EventHandler(this.ShowHelpMenuItem_Click);
            // 
            // menuItem7
            // 
            this.supportMenuItem.Text = "Техническая поддержка";
            this.supportMenuItem.Click += new System.EventHandler(this.SupportMenuItem_Click);
            // 
            // menuItem8
            // 
            this.separatorMenuItem2.Text = "-";
            // 
            // menuItem9
            // 
            this.activationMenuItem.Text = "Активация";
            this.activationMenuItem.Click += new System.EventHandler(this.ActivationMenuItem_Click);
            // 
            // menuItem10
            // 
            this.separatorMenuItem3.Text = "-";
            // 
            // menuItem11
            // 
            this.homePageMenuItem.Text = "Домашняя страница";
            this.homePageMenuItem.Click += new System.EventHandler(this.HomePageMenuItem_Click);
            // 
            // menuItem12
            // 
            this.checkUpdatesMenuItem.Text = "Проверить наличие обновлений";
            this.checkUpdatesMenuItem.Click += new System.EventHandler(this.CheckUpdatesMenuItem_Click);
            // 
            // menuItem13
            // 
            this.separatorMenuItem4.Text = "-";
            // 
            // menuItem14
            // 
            this.loadRatesMenuItem.Enabled = false;
            this.loadRatesMenuItem.Text = "Загрузить курсы валют";
            // 
            // menuItem15
            // 
            this.restoreRateMenuItem.Enabled = false;
            this.restoreRateMenuItem.Text = "Восстановить курс по умолчанию";
            // 
            // menuItem16
            // 
            this.separatorMenuItem5.Text = "-";
            // 
            // menuItem17
            // 
            this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
            this.fileMenuItem.MenuItems.Add(this.separatorMenuItem6);
            this.fileMenuItem.MenuItems.Add(this.saveAsMenuItem);
            this.fileMenuItem.MenuItems.Add(this.separatorMenuItem7);
            this.fileMenuItem.MenuItems.Add(this.fileCloseMenuItem);
            this.fileMenuItem.Text = "Файл";
            // 
            // menuItem18
            // 
            this.exitMenuItem.Text = "Выход";
            this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // menuItem19
            // 
            this.separatorMenuItem6.Text = "-";
            // 
            // menuItem20
            // 
            this.saveAsMenuItem.Text = "Сохранить как";
            this.saveAsMenuItem.Click += new System.EventHandler(this.SaveAsMenuItem_Click);
            // 
            // menuItem21
            // 
            this.separatorMenuItem7.Text = "-";
            // 
            // menuItem22
            // 
            this.fileCloseMenuItem.Text = "Закрыть";
            this.fileCloseMenuItem.Click += new System.EventHandler(this.FileCloseMenuItem_Click);
            // 
            // label1
            // 
            this.titleLabel.Location = new System.Drawing.Point(46, 0);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new System.Drawing.Size(158, 20);
            this.titleLabel.Text = "Компьютерные единицы";
            // 
            // label2
            // 
            this.fromLabel.Location = new System.Drawing.Point(4, 48);
            this.fromLabel.Name = "label2";
            this.fromLabel.Size = new System.Drawing.Size(24, 20);
            this.fromLabel.Text = "Из:";
            // 
            // label3
            // 
            this.valueLabel.Location = new System.Drawing.Point(4, 75);
            this.valueLabel.Name = "label3";
            this.valueLabel.Size = new System.Drawing.Size(65, 20);
            this.valueLabel.Text = "Величина:";
            // 
            // label4
            // 
            this.toLabel.Location = new System.Drawing.Point(4, 103);
            this.toLabel.Name = "label4";
            this.toLabel.Size = new System.Drawing.Size(24, 20);
            this.toLabel.Text = "В:";
            // 
            // label5
            // 
            this.resultLabel.Location = new System.Drawing.Point(4, 130);
            this.resultLabel.Name = "label5";
            this.resultLabel.Size = new System.Drawing.Size(65, 20);
            this.resultLabel.Text = "Результат:";
            // 
            // comboBox1
            // 
            this.fromUnitComboBox.Items.Add("Терабайт");
            this.fromUnitComboBox.Items.Add("Гигабайт");
            this.fromUnitComboBox.Items.Add("Мегабайт");
            this.fromUnitComboBox.Items.Add("Килобайт");
            this.fromUnitComboBox.Items.Add("Байт");
            this.fromUnitComboBox.Location = new System.Drawing.Point(34, 46);
            this.fromUnitComboBox.Name = "comboBox1";
            this.fromUnitComboBox.Size = new System.Drawing.Size(203, 22);
            this.fromUnitComboBox.TabIndex = 5;
            this.fromUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.FromUnitComboBox_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.valueTextBox.Location = new System.Drawing.Point(74, 74);
            this.valueTextBox.Name = "textBox1";
            this.valueTextBox.Size = new System.Drawing.Size(163, 21);
            this.valueTextBox.TabIndex = 6;
            this.valueTextBox.Text = "0";
            this.valueTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueTextBox_KeyUp);
            this.valueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBox_KeyPress);
            // 
            // comboBox2
            // 
            this.toUnitComboBox.Items.Add("Терабайт");
            this.toUnitComboBox.Items.Add("Гигабайт");
            this.toUnitComboBox.Items.Add("Мегабайт");
            this.toUnitComboBox.Items.Add("Килобайт");
            this.toUnitComboBox.Items.Add("Байт");
            this.toUnitComboBox.Location = new System.Drawing.Point(34, 101);
            this.toUnitComboBox.Name = "comboBox2";
            this.toUnitComboBox.Size = new System.Drawing.Size(203, 22);
            this.toUnitComboBox.TabIndex = 7;
            this.toUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.ToUnitComboBox_SelectedIndexChanged);
            // 
            // textBox2
            // 
            this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(1)));
            this.resultTextBox.Location = new System.Drawing.Point(72, 129);
            this.resultTextBox.Name = "textBox2";
            this.resultTextBox.Size = new System.Drawing.Size(165, 21);
            this.resultTextBox.TabIndex = 8;
            // 
            // comboBox3
            // 
            this.roundingComboBox.Items.Add("Целое число");
            this.roundingComboBox.Items.Add("1");
            this.roundingComboBox.Items.Add("2");
            this.roundingComboBox.Items.Add("3");
            this.roundingComboBox.Items.Add("4");
            this.roundingComboBox.Items.Add("Не использовать");
            this.roundingComboBox.Location = new System.Drawing.Point(89, 156);
            this.roundingComboBox.Name = "comboBox3";
            this.roundingComboBox.Size = new System.Drawing.Size(148, 22);
            this.roundingComboBox.TabIndex = 9;
            this.roundingComboBox.SelectedIndexChanged += new System.EventHandler(this.RoundingComboBox_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
            this.headerPictureBox.Name = "pictureBox1";
            this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
            // 
            // label6
            // 
            this.roundingLabel.Location = new System.Drawing.Point(4, 158);
            this.roundingLabel.Name = "label6";
            this.roundingLabel.Size = new System.Drawing.Size(79, 20);
            this.roundingLabel.Text = "Округление:";
            // 
            // pictureBox2
            // 
            this.footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.footerPictureBox.Location = new System.Drawing.Point(0, 181);
            this.footerPictureBox.Name = "pictureBox2";
            this.footerPictureBox.Size = new System.Drawing.Size(240, 113);
            // 
            // Form12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.footerPictureBox);
            this.Controls.Add(this.roundingLabel);
            this.Controls.Add(this.headerPictureBox);
            this.Controls.Add(this.roundingComboBox);
            this.Controls.Add(this.resultTextBox);
            this.Controls.Add(this.toUnitComboBox);
            this.Controls.Add(this.valueTextBox);
            this.Controls.Add(this.fromUnitComboBox);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.fromLabel);
            this.Controls.Add(this.titleLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form12";
            this.Text = "ObbeRex PDA Converter 1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);

		}
		#endregion

		public DataUnitConverterForm()
		{
			InitializeComponent();
			helper = new ConverterHelper();
			// Calculate uses converter, which is created only after InitializeComponent. That
			// order works because the first Calculate comes from Form_Load, after the constructor
			// has returned.
			converter = new UnitConverter();
		}

		private void Form_Load(object sender, EventArgs e)
		{
			// Each of these assignments raises Calculate. The combos not yet set still report
			// index -1 at that moment.
			fromUnitComboBox.SelectedIndex = 0;
			// Rounding is set last, so the third Calculate is the first to see all three
			// selections, and its result is what the form shows after Load.
			toUnitComboBox.SelectedIndex = 0;
			// Index 5 is "Не использовать", which the default maps to 15 decimals.
			roundingComboBox.SelectedIndex = 5;
		}

		/// <summary>
		/// Text set from code, such as the initial "0", never passes through this filter.
		/// </summary>
		private void ValueTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled to true drops the typed character, so a true result from the helper
			// rejects the key. The text passed in is the text before this key is inserted.
			e.Handled = helper.IsNumericKey(valueTextBox.Text, e);
		}

		private void ValueTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			// Recalculation runs on KeyUp rather than KeyPress because the new character is only
			// in the TextBox text by then.
			Calculate();
		}

		/// <summary>
		/// Each selection handler recalculates at once, so the result follows every change of unit
		/// or rounding.
		/// </summary>
		private void FromUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calculate();
		}

		private void ToUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calculate();
		}

		private void RoundingComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calculate();
		}

		/// <summary>
		/// Maps the rounding choice to a digit count, then converts the typed value from the source
		/// unit to the target unit.
		/// </summary>
		private void Calculate()
		{
			// This stays 0 when roundingComboBox has no selection (index -1), because no case
			// matches.
			int decimals = 0;
			int roundingIndex = roundingComboBox.SelectedIndex;

			// For indexes 0 to 4 the digit count equals the index: item "2" gives
			// Math.Round(1.23456, 2) = 1.23. Math.Round rounds midpoints to even by default, so
			// with index 0 the value 2.5 becomes 2 and 3.5 becomes 4.
			switch(roundingIndex)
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
					// 15 is the largest digit count Math.Round(double, int) accepts, and a larger
					// value throws, so "Не использовать" means rounding to the full precision of a
					// double rather than skipping the call.
					decimals = 15;
					break;
			}

			// The case number is the position in fromUnitComboBox, from 0 for "Терабайт" to 4 for
			// "Байт". Each position is tied to one converter method, so the item order and these
			// cases must change together. An index of -1 leaves the result text unchanged.
			switch(fromUnitComboBox.SelectedIndex)
			{
				// The target index is passed as is. During Form_Load the first run happens before
				// toUnitComboBox is set, so it hands the converter -1.
				case 0:
					// The raw text goes to the converter unparsed. ToString formats the rounded
					// double in the current culture.
					resultTextBox.Text = Math.Round(converter.ConvertDataTebibytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 1:
					resultTextBox.Text = Math.Round(converter.ConvertDataGibibytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 2:
					resultTextBox.Text = Math.Round(converter.ConvertDataMebibytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 3:
					resultTextBox.Text = Math.Round(converter.ConvertDataKibibytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 4:
					resultTextBox.Text = Math.Round(converter.ConvertDataBytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
			}
		}

		/// <summary>
		/// ShowDialog blocks this form until the about dialog closes; the help, activation and
		/// update items work the same way.
		/// </summary>
		private void AboutMenuItem_Click(object sender, EventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
		}

		private void ShowHelpMenuItem_Click(object sender, EventArgs e)
		{
			HelpForm helpForm = new HelpForm();
			helpForm.ShowDialog();
		}

		private void SupportMenuItem_Click(object sender, EventArgs e)
		{
            // The page opens in the program named by AppSettings.BrowserExecutable, with the
            // address as its only argument. If that program cannot be started, Process.Start
            // throws, and the exception leaves this handler.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            /// Открываем по ССыль
            startInfo.Arguments = AppSettings.SupportUrl;
            startInfo.FileName = AppSettings.BrowserExecutable;
            System.Diagnostics.Process.Start(startInfo);
		}

		private void ActivationMenuItem_Click(object sender, EventArgs e)
		{
			ActivationForm activationForm = new ActivationForm();
			activationForm.ShowDialog();
		}

		private void HomePageMenuItem_Click(object sender, EventArgs e)
		{
            // Same launch pattern as the support item, with the home address as the argument.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            /// Открываем по ССыль
            startInfo.Arguments = AppSettings.HomeUrl;
            startInfo.FileName = AppSettings.BrowserExecutable;
            System.Diagnostics.Process.Start(startInfo);
		}

		private void CheckUpdatesMenuItem_Click(object sender, EventArgs e)
		{
			UpdateForm updateForm = new UpdateForm();
			updateForm.ShowDialog();
		}


		private void ExitMenuItem_Click(object sender, EventArgs e)
		{
			// This ends the whole application, while the two Close handlers close only this form.
			Application.Exit();
		}

		private void SaveAsMenuItem_Click(object sender, EventArgs e)
		{
			ArrayList lines;
			// Nothing is written unless the user confirms with OK.
			DialogResult result = saveFileDialog.ShowDialog();
			// Cancelling returns before any lines are built, so a file already at that path is
			// left untouched.
			if(result != DialogResult.OK)
			{
				return;
			}

			lines = new ArrayList();
			// The file gets five lines: a fixed heading, then source unit, typed value, target
			// unit and shown result. Both values share the "Значение:" label, and the rounding
			// choice is not written.
			lines.Add("Наименование");
			// If no item is selected, SelectedItem is null and the concatenation adds nothing
			// after the label.
			lines.Add("Из:" + fromUnitComboBox.SelectedItem);
			// The value is saved as typed and the result as displayed, already rounded and
			// formatted in the current culture.
			lines.Add("Значение:" + valueTextBox.Text);
			lines.Add("В:" + toUnitComboBox.SelectedItem);
			lines.Add("Значение:" + resultTextBox.Text);
			// The lines are written in this order to the path chosen in the dialog.
			helper.SaveLog(lines, saveFileDialog.FileName);
		}

		/// <summary>
		/// Close ends only this dialog. The ShowDialog call that opened it, such as a tile handler
		/// in MainForm2, then returns, and that caller disposes the form.
		/// </summary>
		private void FileCloseMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The top-level Закрыть does the same as the one under Файл.
		/// </summary>
		private void CloseMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
