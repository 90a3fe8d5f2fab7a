/*
 * Converts a temperature between four scales: the user picks a source scale, types a value, and
 * picks a target scale and a rounding setting. The result box is rewritten on every key release
 * and on every change of the three lists. Recalculate turns the rounding choice into a decimal
 * count, picks one of four converter methods by source scale, passing each the target index and
 * the raw text, and rounds what it returns. The menu opens modal dialogs, starts a browser and
 * saves the current conversion to a file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace App.Sizing
{
	public class ConverterForm3 : System.Windows.Forms.Form
	{
		private ConverterHelper helper;
		private UnitConverter converter;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label fromLabel;
		private System.Windows.Forms.ComboBox fromComboBox;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.TextBox valueTextBox;
		private System.Windows.Forms.Label toLabel;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.TextBox resultTextBox;
		private System.Windows.Forms.ComboBox toComboBox;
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
		private System.Windows.Forms.MenuItem updatesMenuItem;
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

		public ConverterForm3()
		{
			InitializeComponent();
			helper = new ConverterHelper();
			converter = new UnitConverter();
		}

		private void ConverterForm3_Load(object sender, System.EventArgs e)
		{
			fromComboBox.SelectedIndex = 0;
			toComboBox.SelectedIndex = 0;
			// Index 5 is the last rounding choice, which Recalculate maps to 15 decimals. Each
			// assignment here fires its list's handler and so recalculates; until the rounding box
			// is set its index is -1, and results are rounded to whole numbers.
			roundingComboBox.SelectedIndex = 5;
		}

		private void ValueTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled to true drops the key, so the helper returns true for keys it
			// rejects; it also receives the current text.
			e.Handled=helper.IsNumericKey(valueTextBox.Text,e);
		}

		private void ValueTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			// Recalculation runs on KeyUp rather than KeyPress because the box holds the new text
			// only after the key has been processed.
			Recalculate();
		}

		private void Recalculate()
		{
			// Rounding indexes 0 to 4 give that many decimals; index 5 gives 15, the most digits
			// Math.Round accepts for a double, so the value is in effect left unrounded. Any other
			// index, including -1, keeps 0. For example, 21.456 with index 2 shows 21.46.
			int decimals=0;
			int selected = roundingComboBox.SelectedIndex;
			switch(selected)
			{
				case 0:
                    decimals = 0;
					break;
				case 1:
					decimals=1;
					break;
				case 2:
					decimals=2;
					break;
				case 3:
					decimals=3;
					break;
				case 4:
					decimals=4;
                    break;
                case 5:
					decimals=15;
					break;

			}
			// The source scale index picks the converter method; with no source selected the
			// result box keeps its old text.
			switch(fromComboBox.SelectedIndex)
			{
				case 0:
					resultTextBox.Text=Math.Round(converter.ConvertCelsius(toComboBox.SelectedIndex,valueTextBox.Text),decimals).ToString();
					break;
				case 1:
					resultTextBox.Text=Math.Round(converter.ConvertKelvin(toComboBox.SelectedIndex,valueTextBox.Text),decimals).ToString();
					break;
				case 2:
					resultTextBox.Text=Math.Round(converter.ConvertFahrenheit(toComboBox.SelectedIndex,valueTextBox.Text),decimals).ToString();
					break;
				case 3:
					resultTextBox.Text=Math.Round(converter.ConvertRankine(toComboBox.SelectedIndex,valueTextBox.Text),decimals).ToString();
					break;
			}
		}

		private void FromComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Recalculate();
		}

		private void ToComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Recalculate();
		}

		private void RoundingComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Recalculate();
		}

		private void AboutMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutForm form=new AboutForm();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// after the dialog returns.
			form.ShowDialog();
			form.Dispose();
		}

		private void ShowHelpMenuItem_Click(object sender, System.EventArgs e)
		{
			HelpForm form=new HelpForm();
			form.ShowDialog();
			form.Dispose();
		}

		private void SupportMenuItem_Click(object sender, System.EventArgs e)
		{
			// The configured browser executable is started with the URL as its argument, instead
			// of the URL being opened directly.
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.Arguments = AppSettings.SupportUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			Process.Start(startInfo);
		}

		private void ActivationMenuItem_Click(object sender, System.EventArgs e)
		{
			ActivationForm form=new ActivationForm();
			form.ShowDialog();
		}

		private void HomePageMenuItem_Click(object sender, System.EventArgs e)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.Arguments = AppSettings.HomeUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			Process.Start(startInfo);
		}

		private void UpdatesMenuItem_Click(object sender, System.EventArgs e)
		{
			UpdateForm form=new UpdateForm();
			form.ShowDialog();
			form.Dispose();
		}
			
		private void ExitMenuItem_Click(object sender, System.EventArgs e)
		{
			// Application.Exit ends the whole application, unlike the Close items, which close
			// only this form.
			Application.Exit();
		}

		private void SaveAsMenuItem_Click(object sender, System.EventArgs e)
		{
			DialogResult result = saveFileDialog.ShowDialog();
			if (result != DialogResult.OK)
			{
				return;
			}
			// A title line comes first, then label-and-text lines for the source scale, the typed
			// value, the target scale and the result, in that order.
			ArrayList lines = new ArrayList();
			lines.Add("Наименование");
			lines.Add("Из:"+fromComboBox.SelectedItem);
			lines.Add("Значение:"+valueTextBox.Text);
			lines.Add("В:"+toComboBox.SelectedItem);
			lines.Add("Значение:"+resultTextBox.Text);
			helper.SaveLog(lines, saveFileDialog.FileName);
		}

		private void FileCloseMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void CloseMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the menu (a top-level Close item and a Menu tree with nested Help and File
		/// submenus), the labelled inputs stacked down the form and the two images. The two rate
		/// items are created disabled and get no Click handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(ConverterForm3));
			mainMenu=new MainMenu();
			closeMenuItem=new MenuItem();
			menuMenuItem=new MenuItem();
			aboutMenuItem=new MenuItem();
			separatorMenuItem1=new MenuItem();
			helpMenuItem=new MenuItem();
			showHelpMenuItem=new MenuItem();
			supportMenuItem=new MenuItem();
			separatorMenuItem2=new MenuItem();
			activationMenuItem=new MenuItem();
			separatorMenuItem3=new MenuItem();
			homePageMenuItem=new MenuItem();
			updatesMenuItem=new MenuItem();
			separatorMenuItem4=new MenuItem();
			loadRatesMenuItem=new MenuItem();
			restoreRateMenuItem=new MenuItem();
			separatorMenuItem5=new MenuItem();
			fileMenuItem=new MenuItem();
			exitMenuItem=new MenuItem();
			separatorMenuItem6=new MenuItem();
			saveAsMenuItem=new MenuItem();
			separatorMenuItem7=new MenuItem();
			fileCloseMenuItem=new MenuItem();
			fromLabel=new Label();
			fromComboBox=new ComboBox();
			valueLabel=new Label();
			valueTextBox=new TextBox();
			toLabel=new Label();
			toComboBox=new ComboBox();
			resultLabel=new Label();
			resultTextBox=new TextBox();
			roundingComboBox=new ComboBox();
			saveFileDialog=new System.Windows.Forms.SaveFileDialog();
            headerPictureBox = new System.Windows.Forms.PictureBox();
            roundingLabel = new System.Windows.Forms.Label();
            footerPictureBox = new System.Windows.Forms.PictureBox();
			SuspendLayout();
			mainMenu.MenuItems.Add(closeMenuItem);
			mainMenu.MenuItems.Add(menuMenuItem);
			closeMenuItem.Text="Закрыть";
			closeMenuItem.Click += new System.EventHandler(CloseMenuItem_Click);
			menuMenuItem.MenuItems.Add(aboutMenuItem);
			menuMenuItem.MenuItems.Add(separatorMenuItem1);
			menuMenuItem.MenuItems.Add(helpMenuItem);
			menuMenuItem.MenuItems.Add(separatorMenuItem2);
			menuMenuItem.MenuItems.Add(activationMenuItem);
			menuMenuItem.MenuItems.Add(separatorMenuItem3);
			menuMenuItem.MenuItems.Add(homePageMenuItem);
			menuMenuItem.MenuItems.Add(updatesMenuItem);
			menuMenuItem.MenuItems.Add(separatorMenuItem4);
			menuMenuItem.MenuItems.Add(loadRatesMenuItem);
			menuMenuItem.MenuItems.Add(restoreRateMenuItem);
			menuMenuItem.MenuItems.Add(separatorMenuItem5);
			menuMenuItem.MenuItems.Add(fileMenuItem);
			menuMenuItem.Text="Меню";
			aboutMenuItem.Text="О программе";
			aboutMenuItem.Click += new System.EventHandler(AboutMenuItem_Click);
			separatorMenuItem1.Text="-";
			helpMenuItem.MenuItems.Add(showHelpMenuItem);
			helpMenuItem.MenuItems.Add(supportMenuItem);
			helpMenuItem.Text="Справка";
			showHelpMenuItem.Text="Вызов справки";
			showHelpMenuItem.Click += new System.EventHandler(ShowHelpMenuItem_Click);
			supportMenuItem.Text="Техническая поддержка";
			supportMenuItem.Click += new System.EventHandler(SupportMenuItem_Click);
			separatorMenuItem2.Text="-";
			activationMenuItem.Text="Активация";
			activationMenuItem.Click += new System.EventHandler(ActivationMenuItem_Click);
			separatorMenuItem3.Text="-";
			homePageMenuItem.Text="Домашняя страница";
			homePageMenuItem.Click += new System.EventHandler(HomePageMenuItem_Click);
			updatesMenuItem.Text="Проверить наличие обновлений";
			updatesMenuItem.Click += new System.EventHandler(UpdatesMenuItem_Click);
			separatorMenuItem4.Text="-";
			loadRatesMenuItem.Enabled=false;
			loadRatesMenuItem.Text="Загрузить курсы валют";
			restoreRateMenuItem.Enabled=false;
			restoreRateMenuItem.Text="Восстановить курс по умолчанию";
			separatorMenuItem5.Text="-";
			fileMenuItem.MenuItems.Add(exitMenuItem);
			fileMenuItem.MenuItems.Add(separatorMenuItem6);
			fileMenuItem.MenuItems.Add(saveAsMenuItem);
			fileMenuItem.MenuItems.Add(separatorMenuItem7);
			fileMenuItem.MenuItems.Add(fileCloseMenuItem);
			fileMenuItem.Text="Файл";
			exitMenuItem.Text="Выход";
			exitMenuItem.Click += new System.EventHandler(ExitMenuItem_Click);
			separatorMenuItem6.Text="-";
			saveAsMenuItem.Text="Сохранить как";
			saveAsMenuItem.Click += new System.EventHandler(SaveAsMenuItem_Click);
			separatorMenuItem7.Text="-";
			fileCloseMenuItem.Text="Закрыть";
			fileCloseMenuItem.Click += new System.EventHandler(FileCloseMenuItem_Click);
			fromLabel.Location=new System.Drawing.Point(4,48);
			fromLabel.Name="label2";
			fromLabel.Size=new System.Drawing.Size(24,20);
			fromLabel.Text="Из:";
			fromComboBox.Items.Add("Градус Цельсия (°C)");
			fromComboBox.Items.Add("Градус Кельвина(°K)");
			fromComboBox.Items.Add("Градус Фаренгейта (°F)");
			fromComboBox.Items.Add("Градус Ранкина (°Ra)");
			fromComboBox.Location=new System.Drawing.Point(34,46);
			fromComboBox.Name="comboBox1";
			fromComboBox.Size=new System.Drawing.Size(203,22);
			fromComboBox.TabIndex=2;
			fromComboBox.SelectedIndexChanged += new System.EventHandler(FromComboBox_SelectedIndexChanged);
			valueLabel.Location=new System.Drawing.Point(4,75);
			valueLabel.Name="label3";
			valueLabel.Size=new System.Drawing.Size(65,20);
			valueLabel.Text="Величина:";
			valueTextBox.Location=new System.Drawing.Point(74,74);
			valueTextBox.Name="textBox1";
			valueTextBox.Size=new System.Drawing.Size(163,21);
			valueTextBox.TabIndex=4;
			valueTextBox.Text="0";
			valueTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(ValueTextBox_KeyUp);
			valueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValueTextBox_KeyPress);
			toLabel.Location=new System.Drawing.Point(4,103);
			toLabel.Name="label4";
			toLabel.Size=new System.Drawing.Size(24,20);
			toLabel.Text="В:";
			toComboBox.Items.Add("Градус Цельсия (°C)");
			toComboBox.Items.Add("Градус Кельвина(°K)");
			toComboBox.Items.Add("Градус Фаренгейта (°F)");
			toComboBox.Items.Add("Градус Ранкина (°Ra)");
			toComboBox.Location=new System.Drawing.Point(34,101);
			toComboBox.Name="comboBox2";
			toComboBox.Size=new System.Drawing.Size(203,22);
			toComboBox.TabIndex=6;
			toComboBox.SelectedIndexChanged += new System.EventHandler(ToComboBox_SelectedIndexChanged);
			resultLabel.Location=new System.Drawing.Point(4,130);
			resultLabel.Name="label5";
			resultLabel.Size=new System.Drawing.Size(65,20);
			resultLabel.Text="Результат:";
			resultTextBox.Font=new System.Drawing.Font("Tahoma",9f,System.Drawing.FontStyle.Bold);
			resultTextBox.Location=new System.Drawing.Point(72,129);
			resultTextBox.Name="textBox2";
			resultTextBox.Size=new System.Drawing.Size(165,21);
			resultTextBox.TabIndex=8;
			roundingComboBox.Items.Add("Целое число");
			roundingComboBox.Items.Add("1");
			roundingComboBox.Items.Add("2");
			roundingComboBox.Items.Add("3");
			roundingComboBox.Items.Add("4");
			roundingComboBox.Items.Add("Не использовать");
			roundingComboBox.Location=new System.Drawing.Point(89,156);
			roundingComboBox.Name="comboBox3";
			roundingComboBox.Size=new System.Drawing.Size(148,22);
			roundingComboBox.TabIndex=14;
			roundingComboBox.SelectedIndexChanged += new System.EventHandler(RoundingComboBox_SelectedIndexChanged);
            headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            headerPictureBox.Location = new System.Drawing.Point(0, 0);
            headerPictureBox.Name = "pictureBox1";
            headerPictureBox.Size = new System.Drawing.Size(240, 40);
            roundingLabel.Location = new System.Drawing.Point(4, 158);
            roundingLabel.Name = "label6";
            roundingLabel.Size = new System.Drawing.Size(79, 20);
            roundingLabel.Text = "Округление:";
            footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            footerPictureBox.Location = new System.Drawing.Point(0, 181);
            footerPictureBox.Name = "pictureBox2";
            footerPictureBox.Size = new System.Drawing.Size(240, 113);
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
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.toComboBox);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.valueTextBox);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.fromComboBox);
            this.Controls.Add(this.fromLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "ObbeRex PDA Converter 1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(ConverterForm3_Load);
            ResumeLayout(false);
		}
	}
}
