/*
 * Converts an angle typed by the user between degrees, radians, grads and full circles, and shows
 * the result rounded to a chosen number of decimal places. Every edit of the input text and every
 * change in the three combo boxes leads to ConvertValue, which reads the selected indices, picks
 * the converter method for the source unit and writes the rounded result. The menu opens modal
 * dialog forms, starts the configured browser with a configured address, saves the current
 * conversion through the helper, or closes the form. The form Load handler must run before results
 * are complete, because it sets the selections that ConvertValue reads.
 */
namespace App.Sizing
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Первоначальное окно
	/// </summary>
	public class ConverterForm : System.Windows.Forms.Form
	{
		#region Атрибуты
			/// <summary>
			/// Used for two jobs: filtering keystrokes in the input box and writing the saved
			/// conversion lines to a file.
			/// </summary>
			private ConverterHelper helper;
			/// <summary>
			/// Does the unit arithmetic. Each of its From methods takes the target unit index and
			/// the raw input text, so parsing happens there and not in this form.
			/// </summary>
			private UnitConverter converter;

			#region Формы
				private System.Windows.Forms.MainMenu mainMenu;
				//Текст
				private System.Windows.Forms.Label fromLabel;
				private System.Windows.Forms.ComboBox fromComboBox;
				private System.Windows.Forms.Label valueLabel;
				private System.Windows.Forms.TextBox valueTextBox;
				private System.Windows.Forms.Label toLabel;
				private System.Windows.Forms.ComboBox toComboBox;
				private System.Windows.Forms.Label resultLabel;
				private System.Windows.Forms.TextBox resultTextBox;
				private System.Windows.Forms.ComboBox roundingComboBox;

				#region Меню
					private System.Windows.Forms.MenuItem closeMenuItem;
					private System.Windows.Forms.MenuItem menuMenuItem;
					private System.Windows.Forms.MenuItem aboutMenuItem;
					private System.Windows.Forms.MenuItem separator1MenuItem;
					private System.Windows.Forms.MenuItem helpMenuItem;
					private System.Windows.Forms.MenuItem showHelpMenuItem;
					private System.Windows.Forms.MenuItem supportMenuItem;
					private System.Windows.Forms.MenuItem separator2MenuItem;
					private System.Windows.Forms.MenuItem activationMenuItem;
					private System.Windows.Forms.MenuItem separator3MenuItem;
					private System.Windows.Forms.MenuItem homePageMenuItem;
					private System.Windows.Forms.MenuItem updateMenuItem;
					private System.Windows.Forms.MenuItem separator4MenuItem;
					private System.Windows.Forms.MenuItem loadRatesMenuItem;
					private System.Windows.Forms.MenuItem restoreRatesMenuItem;
					private System.Windows.Forms.MenuItem separator5MenuItem;
					private System.Windows.Forms.MenuItem fileMenuItem;
					private System.Windows.Forms.MenuItem exitMenuItem;
					private System.Windows.Forms.MenuItem saveAsMenuItem;
					private System.Windows.Forms.MenuItem fileCloseMenuItem;
					private System.Windows.Forms.MenuItem separator6MenuItem;
					private System.Windows.Forms.MenuItem separator7MenuItem;
					//Сохранение
					private System.Windows.Forms.SaveFileDialog saveFileDialog;
				#endregion
				//Рекламное сообщение и т.д.
				private System.Windows.Forms.PictureBox headerPictureBox;
				private System.Windows.Forms.Label roundingLabel;
				private System.Windows.Forms.PictureBox footerPictureBox;
				private System.ComponentModel.IContainer components;
			#endregion
		#endregion
		#region Методы

			/// <summary>
			/// Первоначальный процесс
			/// </summary>
			public ConverterForm()
			{
				//
				// Требуется для поддержки конструктора форм Windows
				//
				InitializeComponent();
				// The helper and converter are created after InitializeComponent. This is safe
				// because no combo box has a selection until the form Load handler runs, so no
				// handler reaches ConvertValue before these fields are set.
				helper = new ConverterHelper();
				converter = new UnitConverter();
			}

			/// <summary>
			/// Завершить все действия
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				// InitializeComponent here creates no container, so the null check leaves only the
				// base disposal to run.
				if (disposing && components != null)
					components.Dispose();
				base.Dispose( disposing );
			}

			#region Процессы

				/// <summary>
				/// Загрузка формы
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void ConverterForm_Load(object sender, System.EventArgs e)
				{
					//Начальные значения листбоксов
					fromComboBox.SelectedIndex = 0;
					// Setting an index fires that box's SelectedIndexChanged handler, so
					// ConvertValue runs three times here. The first run sees the target and
					// rounding boxes still at -1. Only the last run, after rounding is set to
					// index 5, produces the full-precision result.
					toComboBox.SelectedIndex = 0;
					// Index 5 is the last rounding item and means no rounding. ConvertValue maps
					// it to 15 digits.
					roundingComboBox.SelectedIndex = 5;
				}

				/// <summary>
				/// Нажатие на кнопку клавиатуры
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void valueTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
				{
					// Setting Handled to true makes the text box drop the character. So any key
					// for which the helper returns true never reaches the text.
					e.Handled = helper.IsNumericKey(valueTextBox.Text, e);
				}

				/// <summary>
				/// Нажатие на клавишу клавиатуры
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void valueTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
				{
					// KeyUp is used instead of KeyPress because KeyPress fires before the
					// character is inserted. By KeyUp the text box already holds the new value
					// that ConvertValue reads.
					ConvertValue();
				}

				/// <summary>
				/// Выбор комбобокса
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void fromComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
				{
					ConvertValue();
				}

				/// <summary>
				/// Выбор комбобокса
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void toComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
				{
					ConvertValue();
				}

				/// <summary>
				/// Выбор другой величины округления
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void roundingComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
				{
					ConvertValue();
				}

				/// <summary>
				/// Начать перевод
				/// </summary>
				private void ConvertValue()
				{
					//Количество знаков после точки
					int digits = 0;
					//Проверка набора округления
					int rounding = roundingComboBox.SelectedIndex;
					// Indices 0 to 4 give that many decimal places. Index 5 gives 15, the largest
					// count Math.Round accepts for a double. Any other index, such as -1 when
					// nothing is selected, leaves digits at 0. Example: with index 2, a converted
					// value of 57.29578 becomes 57.3.
					switch(rounding)
					{
						case 0:
							digits=0;
							break;
						case 1:
							digits=1;
							break;
						case 2:
							digits=2;
							break;
						case 3:
							digits=3;
							break;
						case 4:
							digits=4;
							break;
						case 5:
							digits=15;
							break;
					}
					//Смотрим где перевод
					int source = fromComboBox.SelectedIndex;
					// The source index chooses the converter method and the target index is passed
					// through unchanged. With no source selected (-1), no case matches and the
					// result box keeps its previous text. The rounded double is shown with
					// ToString, so the decimal separator follows the current culture.
					switch(source)
					{
						case 0:
							resultTextBox.Text = System.Math.Round(converter.FromDegrees(toComboBox.SelectedIndex, valueTextBox.Text),digits).ToString();
							break;
						case 1:
							resultTextBox.Text = System.Math.Round(converter.FromRadians(toComboBox.SelectedIndex, valueTextBox.Text),digits).ToString();
							break;
						case 2:
							resultTextBox.Text = System.Math.Round(converter.FromGrads(toComboBox.SelectedIndex, valueTextBox.Text),digits).ToString();
							break;
						case 3:
							resultTextBox.Text = System.Math.Round(converter.FromRevolutions(toComboBox.SelectedIndex, valueTextBox.Text),digits).ToString();
							break;
					}
				}

				/// <summary>
				/// Вызов окна о программе
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void aboutMenuItem_Click(object sender, System.EventArgs e)
				{
					// ShowDialog blocks this form until the dialog closes, and the same holds for
					// the other menu dialogs below.
					AboutForm form = new AboutForm();
					form.ShowDialog();
				}

				/// <summary>
				/// Вызов окна помощи
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void showHelpMenuItem_Click(object sender, System.EventArgs e)
				{
					HelpForm form = new HelpForm();
					form.ShowDialog();
				}

				/// <summary>
				/// Почта для техподдержки
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void supportMenuItem_Click(object sender, System.EventArgs e)
				{
					// Opens the support address by running the configured browser executable with
					// the address as its only argument. No exception is caught here, so a failure
					// to start the process propagates out of the click handler.
					System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
					info.Arguments = AppSettings.SupportUrl;
					info.FileName = AppSettings.BrowserExecutable;
					System.Diagnostics.Process.Start(info);
				}

				/// <summary>
				/// Вызов окна ключей активации программы
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void activationMenuItem_Click(object sender, System.EventArgs e)
				{
					ActivationForm form = new ActivationForm();
					form.ShowDialog();
				}

				/// <summary>
				/// Браузер на сайт
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void homePageMenuItem_Click(object sender, System.EventArgs e)
				{
					// Same launch pattern as support, but with the home page address.
					System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
					info.Arguments = AppSettings.HomeUrl;
					info.FileName = AppSettings.BrowserExecutable;
					System.Diagnostics.Process.Start(info);
				}

				/// <summary>
				/// Вызов окна заггрузки версии
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void updateMenuItem_Click(object sender, System.EventArgs e)
				{
					UpdateForm form = new UpdateForm();
					form.ShowDialog();
				}

				/// <summary>
				/// Выход из программы
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void exitMenuItem_Click(object sender, System.EventArgs e)
				{
					// Application.Exit ends the whole message loop, while the two Close handlers
					// below only close this form.
					Application.Exit();
				}

				/// <summary>
				/// Сохранить перевод в файл
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void saveAsMenuItem_Click(object sender, System.EventArgs e)
				{
					//Создать массив строк
					ArrayList lines = new ArrayList();
					//Проверяем сохранение файла
					DialogResult result = saveFileDialog.ShowDialog();
					// Nothing is collected or written when the dialog is cancelled.
					if(result == DialogResult.OK)
					{
						//Для перевода
						lines.Add("Наименование");
						// The five lines are kept in a fixed order: header, source unit, input
						// text, target unit, result text. The result is saved as displayed,
						// already rounded.
						lines.Add("Из:" + fromComboBox.SelectedItem);
						lines.Add("Значение:" + valueTextBox.Text);
						lines.Add("В:" + toComboBox.SelectedItem);
						lines.Add("Значение:" + resultTextBox.Text);
						//Имя файла
						helper.SaveLog(lines, saveFileDialog.FileName);
					}
				}

				/// <summary>
				/// Закрыть программу
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void fileCloseMenuItem_Click(object sender, System.EventArgs e)
				{
					// Calling Close raises this form's closing events as usual.
					Close();
				}

				/// <summary>
				/// Вызов события при закрытии программы
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void closeMenuItem_Click(object sender, System.EventArgs e)
				{
					// This top-level item has the same effect as the Close item in the file
					// submenu.
					Close();
				}

				#endregion

			#region Код, созданный конструктором
				
			/// <summary>
			/// Обязательный метод для поддержки конструктора - не изменяйте
			/// содержимое данного метода при помощи редактора кода.
			/// </summary>
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConverterForm));
				this.mainMenu = new System.Windows.Forms.MainMenu();
				this.closeMenuItem = new System.Windows.Forms.MenuItem();
				this.menuMenuItem = new System.Windows.Forms.MenuItem();
				this.aboutMenuItem = new System.Windows.Forms.MenuItem();
				this.separator1MenuItem = new System.Windows.Forms.MenuItem();
				this.helpMenuItem = new System.Windows.Forms.MenuItem();
				this.showHelpMenuItem = new System.Windows.Forms.MenuItem();
				this.supportMenuItem = new System.Windows.Forms.MenuItem();
				this.separator2MenuItem = new System.Windows.Forms.MenuItem();
				this.activationMenuItem = new System.Windows.Forms.MenuItem();
				this.separator3MenuItem = new System.Windows.Forms.MenuItem();
				this.homePageMenuItem = new System.Windows.Forms.MenuItem();
				this.updateMenuItem = new System.Windows.Forms.MenuItem();
				this.separator4MenuItem = new System.Windows.Forms.MenuItem();
				this.loadRatesMenuItem = new System.Windows.Forms.MenuItem();
				this.restoreRatesMenuItem = new System.Windows.Forms.MenuItem();
				this.separator5MenuItem = new System.Windows.Forms.MenuItem();
				this.fileMenuItem = new System.Windows.Forms.MenuItem();
				this.exitMenuItem = new System.Windows.Forms.MenuItem();
				this.separator6MenuItem = new System.Windows.Forms.MenuItem();
				this.saveAsMenuItem = new System.Windows.Forms.MenuItem();
				this.separator7MenuItem = new System.Windows.Forms.MenuItem();
				this.fileCloseMenuItem = new System.Windows.Forms.MenuItem();
				this.fromLabel = new System.Windows.Forms.Label();
				this.fromComboBox = new System.Windows.Forms.ComboBox();
				this.valueLabel = new System.Windows.Forms.Label();
				this.valueTextBox = new System.Windows.Forms.TextBox();
				this.toLabel = new System.Windows.Forms.Label();
				this.toComboBox = new System.Windows.Forms.ComboBox();
				this.resultLabel = new System.Windows.Forms.Label();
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
				this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
				// 
				// menuItem2
				// 
				this.menuMenuItem.MenuItems.Add(this.aboutMenuItem);
				this.menuMenuItem.MenuItems.Add(this.separator1MenuItem);
				this.menuMenuItem.MenuItems.Add(this.helpMenuItem);
				this.menuMenuItem.MenuItems.Add(this.separator2MenuItem);
				this.menuMenuItem.MenuItems.Add(this.activationMenuItem);
				this.menuMenuItem.MenuItems.Add(this.separator3MenuItem);
				this.menuMenuItem.MenuItems.Add(this.homePageMenuItem);
				this.menuMenuItem.MenuItems.Add(this.updateMenuItem);
				this.menuMenuItem.MenuItems.Add(this.separator4MenuItem);
				this.menuMenuItem.MenuItems.Add(this.loadRatesMenuItem);
				this.menuMenuItem.MenuItems.Add(this.restoreRatesMenuItem);
				this.menuMenuItem.MenuItems.Add(this.separator5MenuItem);
				this.menuMenuItem.MenuItems.Add(this.fileMenuItem);
				this.menuMenuItem.Text = "Меню";
				// 
				// menuItem3
				// 
				this.aboutMenuItem.Text = "О программе";
				this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
				// 
				// menuItem4
				// 
				this.separator1MenuItem.Text = "-";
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
				this.showHelpMenuItem.Click += new System.EventHandler(this.showHelpMenuItem_Click);
				// 
				// menuItem7
				// 
				this.supportMenuItem.Text = "Техническая поддержка";
				this.supportMenuItem.Click += new System.EventHandler(this.supportMenuItem_Click);
				// 
				// menuItem8
				// 
				this.separator2MenuItem.Text = "-";
				// 
				// menuItem9
				// 
				this.activationMenuItem.Text = "Активация";
				this.activationMenuItem.Click += new System.EventHandler(this.activationMenuItem_Click);
				// 
				// menuItem10
				// 
				this.separator3MenuItem.Text = "-";
				// 
				// menuItem11
				// 
				this.homePageMenuItem.Text = "Домашняя страница";
				this.homePageMenuItem.Click += new System.EventHandler(this.homePageMenuItem_Click);
				// 
				// menuItem12
				// 
				this.updateMenuItem.Text = "Проверить наличие обновлений";
				this.updateMenuItem.Click += new System.EventHandler(this.updateMenuItem_Click);
				// 
				// menuItem13
				// 
				this.separator4MenuItem.Text = "-";
				// 
				// menuItem14
				// 
				this.loadRatesMenuItem.Enabled = false;
				this.loadRatesMenuItem.Text = "Загрузить курсы валют";
				// 
				// menuItem15
				// 
				this.restoreRatesMenuItem.Enabled = false;
				this.restoreRatesMenuItem.Text = "Восстановить курс по умолчанию";
				// 
				// menuItem16
				// 
				this.separator5MenuItem.Text = "-";
				// 
				// menuItem17
				// 
				this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
				this.fileMenuItem.MenuItems.Add(this.separator6MenuItem);
				this.fileMenuItem.MenuItems.Add(this.saveAsMenuItem);
				this.fileMenuItem.MenuItems.Add(this.separator7MenuItem);
				this.fileMenuItem.MenuItems.Add(this.fileCloseMenuItem);
				this.fileMenuItem.Text = "Файл";
				// 
				// menuItem18
				// 
				this.exitMenuItem.Text = "Выход";
				this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
				// 
				// menuItem19
				// 
				this.separator6MenuItem.Text = "-";
				// 
				// menuItem20
				// 
				this.saveAsMenuItem.Text = "Сохранить как";
				this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
				// 
				// menuItem21
				// 
				this.separator7MenuItem.Text = "-";
				// 
				// menuItem22
				// 
				this.fileCloseMenuItem.Text = "Закрыть";
				this.fileCloseMenuItem.Click += new System.EventHandler(this.fileCloseMenuItem_Click);
				// 
				// label2
				// 
				this.fromLabel.Location = new System.Drawing.Point(4, 48);
				this.fromLabel.Name = "label2";
				this.fromLabel.Size = new System.Drawing.Size(24, 20);
				this.fromLabel.Text = "Из:";
				// 
				// comboBox1
				// 
				this.fromComboBox.Items.Add("Градус");
				this.fromComboBox.Items.Add("Радиан");
				this.fromComboBox.Items.Add("Град");
				this.fromComboBox.Items.Add("Окружность");
				this.fromComboBox.Location = new System.Drawing.Point(34, 46);
				this.fromComboBox.Name = "comboBox1";
				this.fromComboBox.Size = new System.Drawing.Size(203, 22);
				this.fromComboBox.TabIndex = 2;
				this.fromComboBox.SelectedIndexChanged += new System.EventHandler(this.fromComboBox_SelectedIndexChanged);
				// 
				// label3
				// 
				this.valueLabel.Location = new System.Drawing.Point(4, 75);
				this.valueLabel.Name = "label3";
				this.valueLabel.Size = new System.Drawing.Size(65, 20);
				this.valueLabel.Text = "Величина:";
				// 
				// textBox1
				// 
				this.valueTextBox.Location = new System.Drawing.Point(74, 74);
				this.valueTextBox.Name = "textBox1";
				this.valueTextBox.Size = new System.Drawing.Size(163, 21);
				this.valueTextBox.TabIndex = 4;
				this.valueTextBox.Text = "0";
				this.valueTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueTextBox_KeyUp);
				this.valueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.valueTextBox_KeyPress);
				// 
				// label4
				// 
				this.toLabel.Location = new System.Drawing.Point(4, 103);
				this.toLabel.Name = "label4";
				this.toLabel.Size = new System.Drawing.Size(24, 20);
				this.toLabel.Text = "В:";
				// 
				// comboBox2
				// 
				this.toComboBox.Items.Add("Градус");
				this.toComboBox.Items.Add("Радиан");
				this.toComboBox.Items.Add("Град");
				this.toComboBox.Items.Add("Окружность");
				this.toComboBox.Location = new System.Drawing.Point(34, 101);
				this.toComboBox.Name = "comboBox2";
				this.toComboBox.Size = new System.Drawing.Size(203, 22);
				this.toComboBox.TabIndex = 6;
				this.toComboBox.SelectedIndexChanged += new System.EventHandler(this.toComboBox_SelectedIndexChanged);
				// 
				// label5
				// 
				this.resultLabel.Location = new System.Drawing.Point(4, 130);
				this.resultLabel.Name = "label5";
				this.resultLabel.Size = new System.Drawing.Size(65, 20);
				this.resultLabel.Text = "Результат:";
				// 
				// textBox2
				// 
				this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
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
				this.roundingComboBox.SelectedIndexChanged += new System.EventHandler(this.roundingComboBox_SelectedIndexChanged);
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
				// Form7
				// 
                this.AutoScaleDimensions = new SizeF(96F, 96F);
                this.AutoScaleMode = AutoScaleMode.Dpi;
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
				this.Name = "Form7";
				this.Text = "ObbeRex PDA Converter 1.0";
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				this.Load += new System.EventHandler(this.ConverterForm_Load);
				this.ResumeLayout(false);
			}
				#endregion
		#endregion
	}
}
