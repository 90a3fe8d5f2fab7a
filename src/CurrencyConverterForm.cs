/*
 * Converts an amount between currencies using per-currency rate values from a subkey under
 * HKEY_LOCAL_MACHINE, then applies a percentage commission. Choosing a currency in either list
 * first rereads both rates and writes their quotient into the rate box, then recomputes the
 * result. Typing in the amount, commission or rate boxes only recomputes the result, which reads
 * the rate back from the rate box's text. Menu handlers open modal dialogs, launch a browser or
 * save a short text log through the shared helper.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

namespace App.Sizing
{
	public class CurrencyConverterForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Shared helper that filters keystrokes in the numeric boxes and writes the saved log; it
		/// is created after InitializeComponent but before Load runs, so the first
		/// SelectedIndexChanged events from OnFormLoad can use it.
		/// </summary>
		private ConverterHelper helper;
		/// <summary>
		/// Does the final calculation from the three text fields; see UpdateResult.
		/// </summary>
		private UnitConverter converter;

		private System.ComponentModel.IContainer components;

		private MainMenu mainMenu;

		private System.Windows.Forms.Label labelFrom;
		private System.Windows.Forms.Label labelAmount;
		private System.Windows.Forms.ComboBox comboFrom;
		private System.Windows.Forms.TextBox textAmount;
		private System.Windows.Forms.Label labelTo;
		private System.Windows.Forms.ComboBox comboTo;
		private System.Windows.Forms.Label labelResult;
		private System.Windows.Forms.Label labelCommission;
		private System.Windows.Forms.TextBox textResult;
		private System.Windows.Forms.TextBox textCommission;
		private System.Windows.Forms.Label labelRate;
		private System.Windows.Forms.MenuItem menuClose;
		private System.Windows.Forms.MenuItem menuMain;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.TextBox textRate;
		private System.Windows.Forms.MenuItem menuSeparator1;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuHelpContents;
		private System.Windows.Forms.MenuItem menuSupport;
		private System.Windows.Forms.MenuItem menuSeparator2;
		private System.Windows.Forms.MenuItem menuActivation;
		private System.Windows.Forms.MenuItem menuSeparator3;
		private System.Windows.Forms.MenuItem menuHomePage;
		private System.Windows.Forms.MenuItem menuCheckUpdates;
		private System.Windows.Forms.MenuItem menuSeparator4;
		private System.Windows.Forms.MenuItem menuLoadRates;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.MenuItem menuSaveAs;
		private System.Windows.Forms.MenuItem menuFileClose;
		private System.Windows.Forms.MenuItem menuRestoreRates;
		private System.Windows.Forms.MenuItem menuSeparator5;
		private System.Windows.Forms.MenuItem menuFileSeparator1;
		private System.Windows.Forms.MenuItem menuFileSeparator2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.PictureBox pictureHeader;
		private System.Windows.Forms.PictureBox pictureFooter;
		private System.Windows.Forms.Label labelPercent;

		public CurrencyConverterForm()
		{
			InitializeComponent();
			helper=new ConverterHelper();
			converter=new UnitConverter();
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
			// Moving each list from no selection to index 0 raises SelectedIndexChanged, so these
			// two lines also load the first rate and result.
			comboFrom.SelectedIndex=0;
			comboTo.SelectedIndex=0;
		}

		private void OnAmountKeyPress(object sender, KeyPressEventArgs e)
		{
			// Handled is true when IsNumericKey returns true, and the character is then not
			// inserted into the box.
			e.Handled=helper.IsNumericKey(textAmount.Text, e);
		}

		private void OnAmountKeyUp(object sender, KeyEventArgs e)
		{
			// KeyPress fires before the character is in Text, so the result is recomputed on
			// KeyUp, when Text holds the new value.
			UpdateResult();
		}

		private void OnCommissionKeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled=helper.IsNumericKey(textCommission.Text, e);
		}

		private void OnCommissionKeyUp(object sender, KeyEventArgs e)
		{
			UpdateResult();
		}

		private void OnFromCurrencyChanged(object sender, EventArgs e)
		{
			// UpdateRate must run first because UpdateResult reads the rate from textRate.Text.
			UpdateRate();
			UpdateResult();
		}

		private void OnToCurrencyChanged(object sender, EventArgs e)
		{
			UpdateRate();
			UpdateResult();
		}

		private void UpdateRate()
		{
			// These stay 0 for any list index outside 0 to 18, including -1.
			double fromRate=0;
			double toRate=0;
			double rate=0;

			// Any failure, such as a missing subkey making courseKey null, is swallowed, and each
			// rate keeps the value it had when the failure happened.
			try
			{
				Microsoft.Win32.RegistryKey localMachine=Microsoft.Win32.Registry.LocalMachine;
				Microsoft.Win32.RegistryKey courseKey=localMachine.OpenSubKey("SOFTWARE\\ObbeRex\\ObbeRex PDA Convertor 1.0\\Course", false);

				int fromIndex=comboFrom.SelectedIndex;
				// Each index picks one value name, so this case order must match the order of
				// items added to comboFrom in InitializeComponent. A value that is absent reads as
				// the default "0".
				switch(fromIndex)
				{
					case 0 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("643", "0").ToString()); break;
					case 1 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("36", "0").ToString()); break;
					case 2 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("826", "0").ToString()); break;
					case 3 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("974", "0").ToString()); break;
					case 4 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("208", "0").ToString()); break;
					case 5 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("840", "0").ToString()); break;
					case 6 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("978", "0").ToString()); break;
					case 7 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("352", "0").ToString()); break;
					case 8 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("398", "0").ToString()); break;
					case 9 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("124", "0").ToString()); break;
					case 10 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("156", "0").ToString()); break;
					case 11 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("578", "0").ToString()); break;
					case 12 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("960", "0").ToString()); break;
					case 13 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("702", "0").ToString()); break;
					case 14 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("949", "0").ToString()); break;
					case 15 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("980", "0").ToString()); break;
					case 16 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("752", "0").ToString()); break;
					case 17 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("756", "0").ToString()); break;
					case 18 : fromRate=ConverterHelper.ParseAmount(courseKey.GetValue("392", "0").ToString()); break;
				}
				
				int toIndex=comboTo.SelectedIndex;
				// This is the same index-to-value-name table as the switch above, and it must
				// match the item order of comboTo.
				switch(toIndex)
				{
					case 0 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("643", "0").ToString()); break;
					case 1 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("36", "0").ToString()); break;
					case 2 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("826", "0").ToString()); break;
					case 3 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("974", "0").ToString()); break;
					case 4 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("208", "0").ToString()); break;
					case 5 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("840", "0").ToString()); break;
					case 6 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("978", "0").ToString()); break;
					case 7 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("352", "0").ToString()); break;
					case 8 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("398", "0").ToString()); break;
					case 9 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("124", "0").ToString()); break;
					case 10 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("156", "0").ToString()); break;
					case 11 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("578", "0").ToString()); break;
					case 12 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("960", "0").ToString()); break;
					case 13 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("702", "0").ToString()); break;
					case 14 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("949", "0").ToString()); break;
					case 15 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("980", "0").ToString()); break;
					case 16 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("752", "0").ToString()); break;
					case 17 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("756", "0").ToString()); break;
					case 18 : toRate=ConverterHelper.ParseAmount(courseKey.GetValue("392", "0").ToString()); break;
				}
				// The key is closed only on the path without an exception.
				courseKey.Close();
			}
			catch
			{}

			// The result is the "from" value over the "to" value. For example, a stored 2.5 for
			// the source and 0.5 for the target gives 5.
			rate=fromRate/toRate;

			textRate.Text=rate.ToString();
		}

		private void UpdateResult()
		{
			// Every input is passed as raw text, so the rate used is whatever textRate shows,
			// including a value typed by hand.
			textResult.Text=converter.ApplyPercentageMarkup(textAmount.Text, textRate.Text, textCommission.Text).ToString();
		}

		private void OnAboutClick(object sender, EventArgs e)
		{
			AboutForm form=new AboutForm();
			form.ShowDialog();
		}

		private void OnRateKeyPress(object sender, KeyPressEventArgs e)
		{
			// The user can overwrite the computed rate. The typed value stays in use until a
			// currency change or a rates menu item rereads the stored values.
			e.Handled=helper.IsNumericKey(textRate.Text, e);
		}

		private void OnRateKeyUp(object sender, KeyEventArgs e)
		{
			UpdateResult();
		}

		private void OnCloseClick(object sender, EventArgs e)
		{
			Close();
		}

		private void OnHelpClick(object sender, EventArgs e)
		{
			HelpForm form=new HelpForm();
			form.ShowDialog();
		}


		private void OnSupportClick(object sender, EventArgs e)
		{
			ProcessStartInfo info=new ProcessStartInfo();
			// The browser executable is started with the URL as its only command-line argument.
			info.Arguments=AppSettings.SupportUrl;
			info.FileName=AppSettings.BrowserExecutable;
			Process.Start(info);
		}

		private void OnActivationClick(object sender, EventArgs e)
		{
			ActivationForm form=new ActivationForm();
			form.ShowDialog();
		}

		private void OnHomePageClick(object sender, EventArgs e)
		{
			ProcessStartInfo info=new ProcessStartInfo();
			info.Arguments=AppSettings.HomeUrl;
			info.FileName=AppSettings.BrowserExecutable;
			Process.Start(info);
		}

		private void OnCheckUpdatesClick(object sender, EventArgs e)
		{
			UpdateForm form=new UpdateForm();
			form.ShowDialog();
		}

		private void OnLoadRatesClick(object sender, EventArgs e)
		{
			CourseLoadForm form=new CourseLoadForm();
			form.ShowDialog();
			// The dialog is modal, so the rates are reread only after it closes, which picks up
			// any values it stored.
			UpdateRate();
			UpdateResult();
		}

		private void OnRestoreRatesClick(object sender, EventArgs e)
		{
			// Rereads the stored values, replacing any rate typed by hand with the computed one.
			UpdateRate();
			UpdateResult();
		}

		private void OnExitClick(object sender, EventArgs e)		
		{
			// Ends the whole application, while the Close items close only this form.
			Application.Exit();
		}

		private void OnSaveAsClick(object sender, EventArgs e)		
		{
			DialogResult result;

			result=saveFileDialog.ShowDialog();
			// A cancelled dialog writes nothing.
			if(result!=DialogResult.OK)
				return;
			
			// The lines are in order: a heading, the source currency name, the amount, the target
			// currency name and the result. Each label matches the one shown on the form.
			ArrayList lists=new ArrayList();
			
			lists.Add("Наименование");
			lists.Add("Из:"+comboFrom.SelectedItem);
			lists.Add("Значение:"+textAmount.Text);
			lists.Add("В:"+comboTo.SelectedItem);
			lists.Add("Значение:"+textResult.Text);

			// The dialog's chosen path is passed to the helper, which writes the file.
			helper.SaveLog(lists, saveFileDialog.FileName);
		}

		private void OnFileCloseClick(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, not during finalization.
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the menus and controls and wires every event handler. The currency names must be
		/// added to both lists in the same order that UpdateRate's switch statements assume.
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(CurrencyConverterForm));
			this.mainMenu = new MainMenu();
			this.menuClose = new MenuItem();
			this.menuMain = new MenuItem();
			this.menuAbout = new MenuItem();
			this.menuSeparator1 = new MenuItem();
			this.menuHelp = new MenuItem();
			this.menuHelpContents = new MenuItem();
			this.menuSupport = new MenuItem();
			this.menuSeparator2 = new MenuItem();
			this.menuActivation = new MenuItem();
			this.menuSeparator3 = new MenuItem();
			this.menuHomePage = new MenuItem();
			this.menuCheckUpdates = new MenuItem();
			this.menuSeparator4 = new MenuItem();
			this.menuLoadRates = new MenuItem();
			this.menuRestoreRates = new MenuItem();
			this.menuSeparator5 = new MenuItem();
			this.menuFile = new MenuItem();
			this.menuExit = new MenuItem();
			this.menuFileSeparator1 = new MenuItem();
			this.menuSaveAs = new MenuItem();
			this.menuFileSeparator2 = new MenuItem();
			this.menuFileClose = new MenuItem();
			this.labelFrom = new System.Windows.Forms.Label();
			this.labelAmount = new System.Windows.Forms.Label();
			this.comboFrom = new System.Windows.Forms.ComboBox();
			this.textAmount = new System.Windows.Forms.TextBox();
			this.labelTo = new System.Windows.Forms.Label();
			this.comboTo = new System.Windows.Forms.ComboBox();
			this.labelResult = new System.Windows.Forms.Label();
			this.labelCommission = new System.Windows.Forms.Label();
			this.textResult = new System.Windows.Forms.TextBox();
			this.textCommission = new System.Windows.Forms.TextBox();
			this.labelRate = new System.Windows.Forms.Label();
			this.textRate = new System.Windows.Forms.TextBox();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pictureHeader = new System.Windows.Forms.PictureBox();
			this.pictureFooter = new System.Windows.Forms.PictureBox();
			this.labelPercent = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.menuClose);
			this.mainMenu.MenuItems.Add(this.menuMain);
			// 
			// menuClose
			// 
			this.menuClose.Text = "Закрыть";
			this.menuClose.Click += new System.EventHandler(this.OnCloseClick);
			// 
			// menuMain
			// 
			this.menuMain.MenuItems.Add(this.menuAbout);
			this.menuMain.MenuItems.Add(this.menuSeparator1);
			this.menuMain.MenuItems.Add(this.menuHelp);
			this.menuMain.MenuItems.Add(this.menuSeparator2);
			this.menuMain.MenuItems.Add(this.menuActivation);
			this.menuMain.MenuItems.Add(this.menuSeparator3);
			this.menuMain.MenuItems.Add(this.menuHomePage);
			this.menuMain.MenuItems.Add(this.menuCheckUpdates);
			this.menuMain.MenuItems.Add(this.menuSeparator4);
			this.menuMain.MenuItems.Add(this.menuLoadRates);
			this.menuMain.MenuItems.Add(this.menuRestoreRates);
			this.menuMain.MenuItems.Add(this.menuSeparator5);
			this.menuMain.MenuItems.Add(this.menuFile);
			this.menuMain.Text = "Меню";
			// 
			// menuAbout
			// 
			this.menuAbout.Text = "О программе";
			this.menuAbout.Click += new System.EventHandler(this.OnAboutClick);
			// 
			// menuSeparator1
			// 
			this.menuSeparator1.Text = "-";
			// 
			// menuHelp
			// 
			this.menuHelp.MenuItems.Add(this.menuHelpContents);
			this.menuHelp.MenuItems.Add(this.menuSupport);
			this.menuHelp.Text = "Справка";
			// 
			// menuHelpContents
			// 
			this.menuHelpContents.Text = "Вызов справки";
			this.menuHelpContents.Click += new System.EventHandler(this.OnHelpClick);
			// 
			// menuSupport
			// 
			this.menuSupport.Text = "Техническая поддержка";
			this.menuSupport.Click += new System.EventHandler(this.OnSupportClick);
			// 
			// menuSeparator2
			// 
			this.menuSeparator2.Text = "-";
			// 
			// menuActivation
			// 
			this.menuActivation.Text = "Активация";
			this.menuActivation.Click += new System.EventHandler(this.OnActivationClick);
			// 
			// menuSeparator3
			// 
			this.menuSeparator3.Text = "-";
			// 
			// menuHomePage
			// 
			this.menuHomePage.Text = "Домашняя страница";
			this.menuHomePage.Click += new System.EventHandler(this.OnHomePageClick);
			// 
			// menuCheckUpdates
			// 
			this.menuCheckUpdates.Text = "Проверить наличие обновлений";
			this.menuCheckUpdates.Click += new System.EventHandler(this.OnCheckUpdatesClick);
			// 
			// menuSeparator4
			// 
			this.menuSeparator4.Text = "-";
			// 
			// menuLoadRates
			// 
			this.menuLoadRates.Text = "Загрузить курсы валют";
			this.menuLoadRates.Click += new System.EventHandler(this.OnLoadRatesClick);
			// 
			// menuRestoreRates
			// 
			this.menuRestoreRates.Text = "Восстановить курс по умолчанию";
			this.menuRestoreRates.Click += new System.EventHandler(this.OnRestoreRatesClick);
			// 
			// menuSeparator5
			// 
			this.menuSeparator5.Text = "-";
			// 
			// menuFile
			// 
			this.menuFile.MenuItems.Add(this.menuExit);
			this.menuFile.MenuItems.Add(this.menuFileSeparator1);
			this.menuFile.MenuItems.Add(this.menuSaveAs);
			this.menuFile.MenuItems.Add(this.menuFileSeparator2);
			this.menuFile.MenuItems.Add(this.menuFileClose);
			this.menuFile.Text = "Файл";
			// 
			// menuExit
			// 
			this.menuExit.Text = "Выход";
			this.menuExit.Click += new System.EventHandler(this.OnExitClick);
			// 
			// menuFileSeparator1
			// 
			this.menuFileSeparator1.Text = "-";
			// 
			// menuSaveAs
			// 
			this.menuSaveAs.Text = "Сохранить как";
			this.menuSaveAs.Click += new System.EventHandler(this.OnSaveAsClick);
			// 
			// menuFileSeparator2
			// 
			this.menuFileSeparator2.Text = "-";
			// 
			// menuFileClose
			// 
			this.menuFileClose.Text = "Закрыть";
			this.menuFileClose.Click += new System.EventHandler(this.OnFileCloseClick);
			// 
			// label2
			// 
			this.labelFrom.Location = new System.Drawing.Point(4, 48);
			this.labelFrom.Name = "label2";
			this.labelFrom.Size = new System.Drawing.Size(24, 20);
			this.labelFrom.Text = "Из:";
			// 
			// label3
			// 
			this.labelAmount.Location = new System.Drawing.Point(4, 75);
			this.labelAmount.Name = "label3";
			this.labelAmount.Size = new System.Drawing.Size(65, 20);
			this.labelAmount.Text = "Величина:";
			// 
			// comboBox1
			// 
			this.comboFrom.Items.Add("Российский рубль");
			this.comboFrom.Items.Add("Австралийский доллар");
			this.comboFrom.Items.Add("Фунт стерлингов Соединенного Королевства");
			this.comboFrom.Items.Add("Белорусский рубль");
			this.comboFrom.Items.Add("Датская крона");
			this.comboFrom.Items.Add("Доллар США");
			this.comboFrom.Items.Add("Евро");
			this.comboFrom.Items.Add("Исландская крона");
			this.comboFrom.Items.Add("Казахский тенге");
			this.comboFrom.Items.Add("Канадский доллар");
			this.comboFrom.Items.Add("Китайский юань Жэньминьби");
			this.comboFrom.Items.Add("Норвежская крона");
			this.comboFrom.Items.Add("СДР");
			this.comboFrom.Items.Add("Сингапурский доллар");
			this.comboFrom.Items.Add("Новая турецкая лира");
			this.comboFrom.Items.Add("Украинская гривна");
			this.comboFrom.Items.Add("Шведская крона");
			this.comboFrom.Items.Add("Швейцарский франк");
			this.comboFrom.Items.Add("Японская иена");
			this.comboFrom.Location = new System.Drawing.Point(34, 46);
			this.comboFrom.Name = "comboBox1";
			this.comboFrom.Size = new System.Drawing.Size(203, 22);
			this.comboFrom.TabIndex = 3;
			this.comboFrom.SelectedIndexChanged += new System.EventHandler(this.OnFromCurrencyChanged);
			// 
			// textBox1
			// 
			this.textAmount.Location = new System.Drawing.Point(74, 74);
			this.textAmount.Name = "textBox1";
			this.textAmount.Size = new System.Drawing.Size(163, 21);
			this.textAmount.TabIndex = 7;
			this.textAmount.Text = "0";
			this.textAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
			this.textAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnAmountKeyPress);
			// 
			// label4
			// 
			this.labelTo.Location = new System.Drawing.Point(3, 103);
			this.labelTo.Name = "label4";
			this.labelTo.Size = new System.Drawing.Size(24, 20);
			this.labelTo.Text = "В:";
			// 
			// comboBox2
			// 
			this.comboTo.Items.Add("Российский рубль");
			this.comboTo.Items.Add("Австралийский доллар");
			this.comboTo.Items.Add("Фунт стерлингов Соединенного Королевства");
			this.comboTo.Items.Add("Белорусский рубль");
			this.comboTo.Items.Add("Датская крона");
			this.comboTo.Items.Add("Доллар США");
			this.comboTo.Items.Add("Евро");
			this.comboTo.Items.Add("Исландская крона");
			this.comboTo.Items.Add("Казахский тенге");
			this.comboTo.Items.Add("Канадский доллар");
			this.comboTo.Items.Add("Китайский юань Жэньминьби");
			this.comboTo.Items.Add("Норвежская крона");
			this.comboTo.Items.Add("СДР");
			this.comboTo.Items.Add("Сингапурский доллар");
			this.comboTo.Items.Add("Новая турецкая лира");
			this.comboTo.Items.Add("Украинская гривна");
			this.comboTo.Items.Add("Шведская крона");
			this.comboTo.Items.Add("Швейцарский франк");
			this.comboTo.Items.Add("Японская иена");
			this.comboTo.Location = new System.Drawing.Point(34, 101);
			this.comboTo.Name = "comboBox2";
			this.comboTo.Size = new System.Drawing.Size(203, 22);
			this.comboTo.TabIndex = 9;
			this.comboTo.SelectedIndexChanged += new System.EventHandler(this.OnToCurrencyChanged);
			// 
			// label5
			// 
			this.labelResult.Location = new System.Drawing.Point(4, 184);
			this.labelResult.Name = "label5";
			this.labelResult.Size = new System.Drawing.Size(66, 20);
			this.labelResult.Text = "Результат:";
			// 
			// label6
			// 
			this.labelCommission.Location = new System.Drawing.Point(4, 130);
			this.labelCommission.Name = "label6";
			this.labelCommission.Size = new System.Drawing.Size(66, 20);
			this.labelCommission.Text = "Коммисия:";
			// 
			// textBox2
			// 
			this.textResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.textResult.Location = new System.Drawing.Point(74, 183);
			this.textResult.Name = "textBox2";
			this.textResult.Size = new System.Drawing.Size(163, 21);
			this.textResult.TabIndex = 13;
			// 
			// textBox3
			// 
			this.textCommission.Location = new System.Drawing.Point(74, 129);
			this.textCommission.Name = "textBox3";
			this.textCommission.Size = new System.Drawing.Size(78, 21);
			this.textCommission.TabIndex = 14;
			this.textCommission.Text = "0";
			this.textCommission.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnCommissionKeyUp);
			this.textCommission.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCommissionKeyPress);
			// 
			// label7
			// 
			this.labelRate.Location = new System.Drawing.Point(4, 157);
			this.labelRate.Name = "label7";
			this.labelRate.Size = new System.Drawing.Size(66, 20);
			this.labelRate.Text = "Курс:";
			// 
			// textBox4
			// 
			this.textRate.Location = new System.Drawing.Point(74, 156);
			this.textRate.Name = "textBox4";
			this.textRate.Size = new System.Drawing.Size(78, 21);
			this.textRate.TabIndex = 21;
			this.textRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnRateKeyUp);
			this.textRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnRateKeyPress);
			// 
			// pictureBox1
			// 
			this.pictureHeader.Image = (((System.Drawing.Image)(resources.GetObject("pictureBox1.Image"))));
			this.pictureHeader.Location = new System.Drawing.Point(0, 0);
			this.pictureHeader.Name = "pictureBox1";
			this.pictureHeader.Size = new System.Drawing.Size(240, 40);
			// 
			// pictureBox2
			// 
			this.pictureFooter.Image = (((System.Drawing.Image)(resources.GetObject("pictureBox2.Image"))));
			this.pictureFooter.Location = new System.Drawing.Point(0, 207);
			this.pictureFooter.Name = "pictureBox2";
			this.pictureFooter.Size = new System.Drawing.Size(240, 87);
			// 
			// label1
			// 
			this.labelPercent.Location = new System.Drawing.Point(159, 129);
			this.labelPercent.Name = "label1";
			this.labelPercent.Size = new System.Drawing.Size(25, 20);
			this.labelPercent.Text = "%";
			// 
			// Form14
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.labelPercent);
			this.Controls.Add(this.pictureFooter);
			this.Controls.Add(this.pictureHeader);
			this.Controls.Add(this.textRate);
			this.Controls.Add(this.labelRate);
			this.Controls.Add(this.textCommission);
			this.Controls.Add(this.textResult);
			this.Controls.Add(this.labelCommission);
			this.Controls.Add(this.labelResult);
			this.Controls.Add(this.comboTo);
			this.Controls.Add(this.labelTo);
			this.Controls.Add(this.textAmount);
			this.Controls.Add(this.comboFrom);
			this.Controls.Add(this.labelAmount);
			this.Controls.Add(this.labelFrom);
			this.Icon = (((System.Drawing.Icon)(resources.GetObject("$this.Icon"))));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form14";
			this.Text = "ObbeRex PDA Converter 1.0";
			this.WindowState = FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.ResumeLayout(false);
		}
	}
}
