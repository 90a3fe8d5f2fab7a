/*
 * Converts a typed volume between eight units and shows the rounded result, recomputing it
 * whenever the source unit, target unit, rounding choice or typed value changes. Each of those
 * events calls UpdateResult, which turns the rounding selection into a digit count, picks a
 * UnitConverter method by the source index, and passes it the target index and the raw text. Key
 * presses go through ConverterHelper before they reach the text box. Menu handlers open modal
 * dialogs, start a browser process, close the form or exit, or save the inputs and result through
 * the helper.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
namespace App.Sizing
{
	public class ConverterForm4 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Decides which typed characters are accepted and writes the saved lines to a file.
		/// </summary>
		private ConverterHelper helper;
		/// <summary>
		/// Does the unit arithmetic; both objects are created after InitializeComponent, so they
		/// are still null while the designer code runs.
		/// </summary>
		private UnitConverter converter;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label fromLabel;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.Label toLabel;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.ComboBox fromComboBox;
		private System.Windows.Forms.TextBox valueTextBox;
		private System.Windows.Forms.ComboBox toComboBox;
		private System.Windows.Forms.TextBox resultTextBox;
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
		private System.Windows.Forms.MenuItem restoreRatesMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem5;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem saveAsMenuItem;
		private System.Windows.Forms.MenuItem fileCloseMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem6;
		private System.Windows.Forms.MenuItem separatorMenuItem7;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.PictureBox headerPictureBox;
		private System.Windows.Forms.Label roundingLabel;
		private System.Windows.Forms.PictureBox footerPictureBox;
		private System.ComponentModel.IContainer components;
		public ConverterForm4()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Create Custom Objects
			helper = new ConverterHelper();
			converter = new UnitConverter();
		}
		/// <summary>
		/// The combo item order in InitializeComponent must match these case indices and the
		/// converter's target indices. For example, source 1 with 2 digits calls FromLitres and
		/// rounds 1.23456 to 1.23.
		/// </summary>
		private void UpdateResult()
		{
			// A selected index of -1 or any unlisted index keeps 0 digits, which means rounding to
			// a whole number.
			int digits = 0;
			int index = roundingComboBox.SelectedIndex;
			switch(index)
			{
				case 0:digits = 0;break;
				case 1:digits = 1;break;
				case 2:digits = 2;break;
				case 3:digits = 3;break;
				case 4:digits = 4;break;
                // The last item maps to 15 digits, the largest count Math.Round accepts for a
                // double, so the value is effectively left unrounded.
                case 5: digits = 15; break;
			}
			// If the source index is -1 or outside 0 to 7, no case matches and the result box
			// keeps its previous text.
			switch(fromComboBox.SelectedIndex)
			{
				case 0:  
					resultTextBox.Text = System.Math.Round(converter.FromCubicMetres(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
				case 1:  
					resultTextBox.Text = System.Math.Round(converter.FromLitres(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
				case 2:  
					resultTextBox.Text = System.Math.Round(converter.FromMillilitres(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
				case 3:  
					resultTextBox.Text = System.Math.Round(converter.FromHectolitres(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
				case 4:  
					resultTextBox.Text = System.Math.Round(converter.FromDecalitres(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
				case 5:  
					resultTextBox.Text = System.Math.Round(converter.FromCubicInches(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
				case 6:  
					resultTextBox.Text = System.Math.Round(converter.FromCubicFeet(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
				case 7:  
					resultTextBox.Text = System.Math.Round(converter.FromCubicYards(toComboBox.SelectedIndex,valueTextBox.Text),digits).ToString();
				break;
			}
		}
		/// <summary>
		/// Setting these indices raises the SelectedIndexChanged handlers wired in
		/// InitializeComponent. Rounding is set last, so its recompute uses 15 digits.
		/// </summary>
		private void Form_Load(object sender, System.EventArgs e)
		{
			fromComboBox.SelectedIndex = 0;
			toComboBox.SelectedIndex = 0;
			roundingComboBox.SelectedIndex = 5;
		}
		private void fromComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}
		private void toComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}
		/// <summary>
		/// KeyUp runs after the text box has applied the key, so the recompute sees the new text.
		/// </summary>
		private void valueTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			UpdateResult();
		}
		private void valueTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The helper gets the text before this key is applied. Returning true sets Handled,
			// which drops the character.
			e.Handled = helper.IsNumericKey(valueTextBox.Text,e);
		}
		private void roundingComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}
		private void aboutMenuItem_Click(object sender, System.EventArgs e)
		{
			// ShowDialog does not dispose the form when it closes, so Dispose is called explicitly
			// afterwards.
			AboutForm dialog = new AboutForm();
			dialog.ShowDialog();
			dialog.Dispose();
		}
		private void showHelpMenuItem_Click(object sender, System.EventArgs e)
		{
			HelpForm dialog = new HelpForm();
			dialog.ShowDialog();
			dialog.Dispose();
		}
		private void supportMenuItem_Click(object sender, System.EventArgs e)
		{
			// Starts the configured browser executable with the support address as its
			// command-line argument.
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.Arguments = AppSettings.SupportUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			Process.Start(startInfo);
		}
		private void activationMenuItem_Click(object sender, System.EventArgs e)
		{
			ActivationForm dialog = new ActivationForm();
			dialog.ShowDialog();
			dialog.Dispose();
		}
		private void homePageMenuItem_Click(object sender, System.EventArgs e)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.Arguments = AppSettings.HomeUrl;
			startInfo.FileName = AppSettings.BrowserExecutable;
			Process.Start(startInfo);
		}
		private void checkUpdatesMenuItem_Click(object sender, System.EventArgs e)
		{
			UpdateForm dialog = new UpdateForm();
			dialog.ShowDialog();
			dialog.Dispose();
		}
		/// <summary>
		/// Application.Exit ends the whole application, while the two Close handlers below close
		/// only this form.
		/// </summary>
		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		private void saveAsMenuItem_Click(object sender, System.EventArgs e)
		{
			DialogResult result = saveFileDialog.ShowDialog();
			// On cancel nothing is written.
			if(result!= DialogResult.OK)
			{
				return;
			}
			// Writes a header line followed by labelled lines for source unit, input value, target
			// unit and result. A null SelectedItem adds only the label.
			ArrayList lines = new ArrayList();
			lines.Add("Наименование");
			lines.Add("Из:"+fromComboBox.SelectedItem);
			lines.Add("Значение:"+valueTextBox.Text);
			lines.Add("В:"+toComboBox.SelectedItem);
			lines.Add("Значение:"+resultTextBox.Text);
			helper.SaveLog(lines,saveFileDialog.FileName);
		}
		private void fileCloseMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void closeMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Releases the designer's component container before the base form disposes its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConverterForm4));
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
			this.restoreRatesMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem5 = new System.Windows.Forms.MenuItem();
			this.fileMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem6 = new System.Windows.Forms.MenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem7 = new System.Windows.Forms.MenuItem();
			this.fileCloseMenuItem = new System.Windows.Forms.MenuItem();
			this.fromLabel = new System.Windows.Forms.Label();
			this.valueLabel = new System.Windows.Forms.Label();
			this.toLabel = new System.Windows.Forms.Label();
			this.resultLabel = new System.Windows.Forms.Label();
			this.fromComboBox = new System.Windows.Forms.ComboBox();
			this.valueTextBox = new System.Windows.Forms.TextBox();
			this.toComboBox = new System.Windows.Forms.ComboBox();
			this.resultTextBox = new System.Windows.Forms.TextBox();
			this.roundingComboBox = new System.Windows.Forms.ComboBox();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.headerPictureBox = new System.Windows.Forms.PictureBox();
			this.roundingLabel = new System.Windows.Forms.Label();
			this.footerPictureBox = new System.Windows.Forms.PictureBox();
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
			this.menuMenuItem.MenuItems.Add(this.restoreRatesMenuItem);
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
			// restoreRatesMenuItem
			// 
			this.restoreRatesMenuItem.Enabled = false;
			this.restoreRatesMenuItem.Text = "Восстановить курс по умолчанию";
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
			// fromLabel
			// 
			this.fromLabel.Location = new System.Drawing.Point(4, 48);
			this.fromLabel.Name = "label2";
			this.fromLabel.Size = new System.Drawing.Size(24, 20);
			this.fromLabel.Text = "Из:";
			// 
			// valueLabel
			// 
			this.valueLabel.Location = new System.Drawing.Point(4, 75);
			this.valueLabel.Name = "label3";
			this.valueLabel.Size = new System.Drawing.Size(65, 20);
			this.valueLabel.Text = "Величина:";
			// 
			// toLabel
			// 
			this.toLabel.Location = new System.Drawing.Point(4, 103);
			this.toLabel.Name = "label4";
			this.toLabel.Size = new System.Drawing.Size(24, 20);
			this.toLabel.Text = "В:";
			// 
			// resultLabel
			// 
			this.resultLabel.Location = new System.Drawing.Point(4, 130);
			this.resultLabel.Name = "label5";
			this.resultLabel.Size = new System.Drawing.Size(65, 20);
			this.resultLabel.Text = "Результат:";
			// 
			// fromComboBox
			// 
			this.fromComboBox.Items.Add("Метр³");
			this.fromComboBox.Items.Add("Литр");
			this.fromComboBox.Items.Add("Миллилитр³");
			this.fromComboBox.Items.Add("Гектолитр");
			this.fromComboBox.Items.Add("Декалитр");
			this.fromComboBox.Items.Add("Дюйм³");
			this.fromComboBox.Items.Add("Фут³");
			this.fromComboBox.Items.Add("Ярд³");
			this.fromComboBox.Location = new System.Drawing.Point(34, 46);
			this.fromComboBox.Name = "comboBox1";
			this.fromComboBox.Size = new System.Drawing.Size(203, 22);
			this.fromComboBox.TabIndex = 5;
			this.fromComboBox.SelectedIndexChanged += new System.EventHandler(this.fromComboBox_SelectedIndexChanged);
			// 
			// valueTextBox
			// 
			this.valueTextBox.Location = new System.Drawing.Point(74, 74);
			this.valueTextBox.Name = "textBox1";
			this.valueTextBox.Size = new System.Drawing.Size(163, 21);
			this.valueTextBox.TabIndex = 6;
			this.valueTextBox.Text = "0";
			this.valueTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueTextBox_KeyUp);
			this.valueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.valueTextBox_KeyPress);
			// 
			// toComboBox
			// 
			this.toComboBox.Items.Add("Метр³");
			this.toComboBox.Items.Add("Литр");
			this.toComboBox.Items.Add("Миллилитр³");
			this.toComboBox.Items.Add("Гектолитр");
			this.toComboBox.Items.Add("Декалитр");
			this.toComboBox.Items.Add("Дюйм³");
			this.toComboBox.Items.Add("Фут³");
			this.toComboBox.Items.Add("Ярд³");
			this.toComboBox.Location = new System.Drawing.Point(34, 101);
			this.toComboBox.Name = "comboBox2";
			this.toComboBox.Size = new System.Drawing.Size(203, 22);
			this.toComboBox.TabIndex = 7;
			this.toComboBox.SelectedIndexChanged += new System.EventHandler(this.toComboBox_SelectedIndexChanged);
			// 
			// resultTextBox
			// 
			this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.resultTextBox.Location = new System.Drawing.Point(72, 129);
			this.resultTextBox.Name = "textBox2";
			this.resultTextBox.Size = new System.Drawing.Size(165, 21);
			this.resultTextBox.TabIndex = 8;
			// 
			// roundingComboBox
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
			this.roundingComboBox.TabIndex = 14;
			this.roundingComboBox.SelectedIndexChanged += new System.EventHandler(this.roundingComboBox_SelectedIndexChanged);
			// 
			// headerPictureBox
			// 
			this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
			this.headerPictureBox.Name = "pictureBox1";
			this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
			// 
			// roundingLabel
			// 
			this.roundingLabel.Location = new System.Drawing.Point(4, 158);
			this.roundingLabel.Name = "label6";
			this.roundingLabel.Size = new System.Drawing.Size(79, 20);
			this.roundingLabel.Text = "Округление:";
			// 
			// footerPictureBox
			// 
			this.footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.footerPictureBox.Location = new System.Drawing.Point(0, 181);
			this.footerPictureBox.Name = "pictureBox2";
			this.footerPictureBox.Size = new System.Drawing.Size(240, 113);
			// 
			// ConverterForm4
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
			this.Controls.Add(this.toComboBox);
			this.Controls.Add(this.valueTextBox);
			this.Controls.Add(this.fromComboBox);
			this.Controls.Add(this.resultLabel);
			this.Controls.Add(this.toLabel);
			this.Controls.Add(this.valueLabel);
			this.Controls.Add(this.fromLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form5";
			this.Text = "ObbeRex PDA Converter 1.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form_Load);
			this.ResumeLayout(false);

		}
		#endregion
        
	}
}
