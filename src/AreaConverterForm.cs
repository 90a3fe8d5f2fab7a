/*
 * Runs one area-conversion screen. Changes to the source-unit, target-unit and rounding combo
 * boxes, and key releases in the value box, all lead to UpdateResult. UpdateResult picks a
 * UnitConverter method by the source unit, passes it the target-unit index and the value text, and
 * rounds the returned number into the result box. ConverterHelper filters keystrokes in the value
 * box and writes the save-as record. The menu opens modal dialogs, starts a browser, saves the
 * current conversion, or closes this form or the whole application.
 */
namespace App.Sizing
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Diagnostics; 
	public class AreaConverterForm : System.Windows.Forms.Form
	{
       private IContainer components;
       private MainMenu mainMenu;
       private Label fromLabel;
       private Label valueLabel;
       private Label toLabel;
       private Label resultLabel;
       private ComboBox fromUnitComboBox;
       private TextBox valueTextBox;
       private ComboBox toUnitComboBox;
       private TextBox resultTextBox;
       private ComboBox roundingComboBox;
       private MenuItem closeMenuItem;
       private MenuItem menuMenuItem;
       private MenuItem aboutMenuItem;
       private MenuItem separator1;
       private MenuItem helpMenuItem;
       private MenuItem showHelpMenuItem;
       private MenuItem supportMenuItem;
       private MenuItem separator2;
       private MenuItem activationMenuItem;
       private MenuItem separator3;
       private MenuItem homePageMenuItem;
       private MenuItem checkUpdatesMenuItem;
       private MenuItem separator4;
       private MenuItem loadRatesMenuItem;
       private MenuItem restoreRateMenuItem;
       private MenuItem separator5;
       private MenuItem fileMenuItem;
       private MenuItem exitMenuItem;
       private MenuItem saveAsMenuItem;
       private MenuItem fileCloseMenuItem;
       private MenuItem separator6;
       private MenuItem separator7;
       private SaveFileDialog saveFileDialog;
       private PictureBox headerPictureBox;
       private Label roundingLabel;
       private PictureBox footerPictureBox;
      /// <summary>
      /// Created in the constructor. It is used by the key filter and by the save-as record writer.
      /// </summary>
      private ConverterHelper helper;	

      /// <summary>
      /// Does the conversions. Each method it exposes receives the target-unit index and the value
      /// box text as a string.
      /// </summary>
      private UnitConverter converter;
      protected override void Dispose(bool disposing)
      {
       if (disposing && components != null)
       {
        components.Dispose();
       }
       base.Dispose(disposing);
      }
      /// <summary>
      /// Builds the menu tree and the controls. Both unit combo boxes list the same four units in
      /// the same order, so an index means the same unit in either box. The six rounding entries
      /// become indices 0 to 5, which UpdateResult reads.
      /// </summary>
      private void InitializeComponent()
      {             
       ComponentResourceManager resources = new ComponentResourceManager(typeof(AreaConverterForm));        
       this.mainMenu = new MainMenu();           
       this.closeMenuItem =  new MenuItem();
       this.menuMenuItem = new MenuItem();  
       this.aboutMenuItem = new MenuItem();           
       this.separator1 = new MenuItem();           
       this.helpMenuItem =  new MenuItem();
       this.showHelpMenuItem = new MenuItem();
       this.supportMenuItem = new MenuItem();
       this.separator2 =  new MenuItem();
       this.activationMenuItem = new MenuItem();
       this.separator3 = new MenuItem();
       this.homePageMenuItem = new MenuItem();
       this.checkUpdatesMenuItem = new MenuItem();
       this.separator4 = new MenuItem();
       this.loadRatesMenuItem = new MenuItem();
       this.restoreRateMenuItem = new MenuItem();
       this.separator5 = new MenuItem();
       this.fileMenuItem = new MenuItem();
       this.exitMenuItem = new MenuItem();
       this.separator6 = new MenuItem();
       this.saveAsMenuItem = new MenuItem();
       this.separator7 = new MenuItem();
       this.fileCloseMenuItem = new MenuItem();
                        
       this.fromLabel = new Label();
       this.valueLabel = new Label();
       this.toLabel = new Label();
       this.resultLabel = new Label();

       this.fromUnitComboBox = new ComboBox();
       this.valueTextBox = new TextBox();
       this.toUnitComboBox = new ComboBox();
       this.resultTextBox = new TextBox();
       this.roundingComboBox = new ComboBox();
       this.saveFileDialog = new SaveFileDialog();
       this.headerPictureBox = new PictureBox();
       this.roundingLabel = new Label();

       this.footerPictureBox = new PictureBox();
       this.SuspendLayout();
            
       this.mainMenu.MenuItems.Add(this.closeMenuItem);
       this.mainMenu.MenuItems.Add(this.menuMenuItem);
       this.closeMenuItem.Text = "Закрыть";
       this.closeMenuItem.Click += new System.EventHandler(this.OnCloseClick);
       this.menuMenuItem.MenuItems.Add(this.aboutMenuItem);
       this.menuMenuItem.MenuItems.Add(this.separator1);
       this.menuMenuItem.MenuItems.Add(this.helpMenuItem);
       this.menuMenuItem.MenuItems.Add(this.separator2);
       this.menuMenuItem.MenuItems.Add(this.activationMenuItem);
       this.menuMenuItem.MenuItems.Add(this.separator3);
       this.menuMenuItem.MenuItems.Add(this.homePageMenuItem);
       this.menuMenuItem.MenuItems.Add(this.checkUpdatesMenuItem);
       this.menuMenuItem.MenuItems.Add(this.separator4);
       this.menuMenuItem.MenuItems.Add(this.loadRatesMenuItem);
       this.menuMenuItem.MenuItems.Add(this.restoreRateMenuItem);
       this.menuMenuItem.MenuItems.Add(this.separator5);
       this.menuMenuItem.MenuItems.Add(this.fileMenuItem);
       this.menuMenuItem.Text = "Меню";
       this.aboutMenuItem.Text = "О программе";
       this.aboutMenuItem.Click += new System.EventHandler(this.OnAboutClick);
       this.separator1.Text = "-";
       this.helpMenuItem.MenuItems.Add(this.showHelpMenuItem);
       this.helpMenuItem.MenuItems.Add(this.supportMenuItem);
       this.helpMenuItem.Text = "Справка";
       this.showHelpMenuItem.Text = "Вызов справки";
       this.showHelpMenuItem.Click += new System.EventHandler(this.OnHelpClick);
       this.supportMenuItem.Text = "Техническая поддержка";
       this.supportMenuItem.Click += new System.EventHandler(this.OnSupportClick);
       this.separator2.Text = "-";
       this.activationMenuItem.Text = "Активация";
       this.activationMenuItem.Click += new System.EventHandler(this.OnActivationClick);
       this.separator3.Text = "-";
       this.homePageMenuItem.Text = "Домашняя страница";
       this.homePageMenuItem.Click += new System.EventHandler(this.OnHomePageClick);
       this.checkUpdatesMenuItem.Text = "Проверить наличие обновлений";
       this.checkUpdatesMenuItem.Click += new System.EventHandler(this.OnCheckUpdatesClick);
       this.separator4.Text = "-";
       this.loadRatesMenuItem.Enabled = false;
       this.loadRatesMenuItem.Text = "Загрузить курсы валют";
       this.restoreRateMenuItem.Enabled = false;
       this.restoreRateMenuItem.Text = "Восстановить курс по умолчанию";
       this.separator5.Text = "-";
       this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
       this.fileMenuItem.MenuItems.Add(this.separator6);
       this.fileMenuItem.MenuItems.Add(this.saveAsMenuItem);
       this.fileMenuItem.MenuItems.Add(this.separator7);
       this.fileMenuItem.MenuItems.Add(this.fileCloseMenuItem);
       this.fileMenuItem.Text = "Файл";
       this.exitMenuItem.Text = "Выход";
       this.exitMenuItem.Click +=  new System.EventHandler(this.OnExitClick);
       this.separator6.Text = "-";
       this.saveAsMenuItem.Text = "Сохранить как";
       this.saveAsMenuItem.Click +=  new System.EventHandler(this.OnSaveAsClick);
       this.separator7.Text = "-";
       this.fileCloseMenuItem.Text = "Закрыть";
       this.fileCloseMenuItem.Click +=  new System.EventHandler(this.OnFileCloseClick);
       this.fromLabel.Location = new System.Drawing.Point(4, 48);
       this.fromLabel.Name = "label2";
       this.fromLabel.Size = new System.Drawing.Size(24, 20);
       this.fromLabel.Text = "Из:";
       this.valueLabel.Location = new System.Drawing.Point(4, 75);
       this.valueLabel.Name = "label3";
       this.valueLabel.Size = new System.Drawing.Size(65, 20);
       this.valueLabel.Text = "Величина:";
       this.toLabel.Location = new System.Drawing.Point(4, 103);
       this.toLabel.Name = "label4";
       this.toLabel.Size = new System.Drawing.Size(24, 20);
       this.toLabel.Text = "В:";
       this.resultLabel.Location = new System.Drawing.Point(4, 130);
       this.resultLabel.Name = "label5";
       this.resultLabel.Size = new System.Drawing.Size(65, 20);
       this.resultLabel.Text = "Результат:";
       this.fromUnitComboBox.Items.Add("Метр²");
       this.fromUnitComboBox.Items.Add("Сантиметр²");
       this.fromUnitComboBox.Items.Add("Гектар");
       this.fromUnitComboBox.Items.Add("Сотка");                                         
       this.fromUnitComboBox.Location = new System.Drawing.Point(34, 46);
       this.fromUnitComboBox.Name = "comboBox1";
       this.fromUnitComboBox.Size = new System.Drawing.Size(203, 22);
       this.fromUnitComboBox.TabIndex = 5;
       this.fromUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFromUnitChanged);
       this.valueTextBox.Location = new System.Drawing.Point(74, 74);
       this.valueTextBox.Name = "textBox1";
       this.valueTextBox.Size = new System.Drawing.Size(163, 21);
       this.valueTextBox.TabIndex = 6;
       this.valueTextBox.Text = "0";
       this.valueTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnValueKeyUp);
       this.valueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnValueKeyPress);
       this.toUnitComboBox.Items.Add("Метр²");
       this.toUnitComboBox.Items.Add("Сантиметр²");
       this.toUnitComboBox.Items.Add("Гектар");
       this.toUnitComboBox.Items.Add("Сотка");      
       this.toUnitComboBox.Location = new System.Drawing.Point(34, 101);
       this.toUnitComboBox.Name = "comboBox2";
       this.toUnitComboBox.Size = new System.Drawing.Size(203, 22);
       this.toUnitComboBox.TabIndex = 7;
       this.toUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.OnToUnitChanged);

       this.resultTextBox.Font =  new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
       this.resultTextBox.Location = new System.Drawing.Point(72, 129);
       this.resultTextBox.Name = "textBox2";
       this.resultTextBox.Size = new System.Drawing.Size(165, 21);
       this.resultTextBox.TabIndex = 8;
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
       this.roundingComboBox.SelectedIndexChanged += new System.EventHandler(this.OnRoundingChanged);
       this.headerPictureBox.Image = (Image)resources.GetObject("pictureBox1.Image");
       this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
       this.headerPictureBox.Name = "pictureBox1";
       this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
       this.roundingLabel.Location = new System.Drawing.Point(4, 158);
       this.roundingLabel.Name = "label6";
       this.roundingLabel.Size = new System.Drawing.Size(79, 20);
       this.roundingLabel.Text = "Округление:";                     
       this.footerPictureBox.Image = (Image)resources.GetObject("pictureBox2.Image");
       this.footerPictureBox.Location = new System.Drawing.Point(0, 181);
       this.footerPictureBox.Name = "pictureBox2";
       this.footerPictureBox.Size = new System.Drawing.Size(240, 113);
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
       this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
       this.Location = new System.Drawing.Point(0, 0);
       this.Menu = this.mainMenu;
       this.MinimizeBox = false;
       this.Name = "Form9";
       this.Text = "ObbeRex PDA Converter 1.0";
       this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
       this.Load += new System.EventHandler(this.OnFormLoad);
       this.ResumeLayout(false);
      }
        /// <summary>
        /// The helper and converter exist before Load can fire, so every handler that uses them
        /// finds them set.
        /// </summary>
        public AreaConverterForm()
        {
          InitializeComponent();
          helper = new ConverterHelper(); 
          converter =  new UnitConverter();                  
        }
       /// <summary>
       /// Selects the first unit in both boxes, so a new form converts a unit into itself, and
       /// picks rounding index 5. Each assignment raises SelectedIndexChanged and reruns
       /// UpdateResult, so the last one leaves a result built from the final settings.
       /// </summary>
       private void OnFormLoad(object sender, System.EventArgs e)
       {
        fromUnitComboBox.SelectedIndex = 0;
        toUnitComboBox.SelectedIndex = 0;
        roundingComboBox.SelectedIndex = 5;
       }
       /// <summary>
       /// Setting Handled to true drops the typed character, so a true return from IsNumericKey
       /// rejects the key. The helper receives the text as it was before this key.
       /// </summary>
       private void OnValueKeyPress(object sender, KeyPressEventArgs e)
       {           
        e.Handled = helper.IsNumericKey(valueTextBox.Text, e);
       }
       /// <summary>
       /// KeyPress runs before the character reaches the text box, so the result is recomputed
       /// here, once the text already contains it.
       /// </summary>
       private void OnValueKeyUp(object sender, KeyEventArgs e)
       {
        UpdateResult();
       }
       private void OnFromUnitChanged(object sender, System.EventArgs e)
       {
        UpdateResult();
       }
       private void OnToUnitChanged(object sender, System.EventArgs e)
       {
        UpdateResult();
       }
       private void OnRoundingChanged(object sender, System.EventArgs e)
       {
        UpdateResult();
       }
       /// <summary>
       /// Indices 0 to 4 give that many decimal places and index 5 gives 15. For example, 12.34567
       /// at index 2 becomes 12.35. A rounding index of -1 leaves digits at 0.
       /// </summary>
       private void UpdateResult()
	   {
	    int digits = 0;
	    int roundingIndex = roundingComboBox.SelectedIndex;
	    switch(roundingIndex)
	    {
	     case 0:
	            digits = 0;
	            break; 
	     case 1:
	            digits = 1;
	            break;        
		 case 2:
	            digits = 2;
	            break;
		 case 3:
	            digits = 3;
	            break; 
		 case 4:
	            digits = 4;
	            break;
		 case 5:
	            digits = 15;
	            break;                                               	                                	            	             		                             
	    }
	    // The source unit chooses the converter method, and the target unit goes in as a bare
	    // index. With no source unit selected (index -1), no case runs and the result box keeps
	    // its previous text.
	    switch(fromUnitComboBox.SelectedIndex)
	    {
	     case 0:  
                 resultTextBox.Text = Math.Round(converter.ConvertAreaSquareMetres(toUnitComboBox.SelectedIndex, valueTextBox.Text), digits).ToString();                              
                 break;
	     case 1:                                                 
                 resultTextBox.Text = Math.Round(converter.ConvertAreaSquareCentimetres(toUnitComboBox.SelectedIndex, valueTextBox.Text), digits).ToString();
                 break;                                                               
         case 2:                    
                 resultTextBox.Text = Math.Round(converter.ConvertAreaHectares(toUnitComboBox.SelectedIndex, valueTextBox.Text), digits).ToString();
                 break;
         case 3:                      
                 resultTextBox.Text = Math.Round(converter.ConvertAreaAres(toUnitComboBox.SelectedIndex, valueTextBox.Text), digits).ToString();
                 break;
        }
       }

       private void OnCloseClick(object sender, System.EventArgs e)
        {
         this.Close();
        }
       private void OnAboutClick(object sender, System.EventArgs e)
       {
        AboutForm aboutForm = new AboutForm();
        aboutForm.ShowDialog();
       }
       private void OnHelpClick(object sender, System.EventArgs e)
       {
        HelpForm helpForm = new HelpForm();
        helpForm.ShowDialog();
       }
       /// <summary>
       /// Starts the configured browser executable with the support address as its command-line
       /// argument.
       /// </summary>
       private void OnSupportClick(object sender, System.EventArgs e)
       {
        ProcessStartInfo startInfo = new ProcessStartInfo();
        startInfo.Arguments = AppSettings.SupportUrl;
        startInfo.FileName = AppSettings.BrowserExecutable;
        Process.Start(startInfo);
       }
       private void OnActivationClick(object sender, System.EventArgs e)
       {
        ActivationForm activationForm =  new ActivationForm();
        activationForm.ShowDialog();
       }
       /// <summary>
       /// Uses the same launch path as the support item, with the home address as the argument.
       /// </summary>
       private void OnHomePageClick (object sender, System.EventArgs e)
       {
        ProcessStartInfo startInfo = new ProcessStartInfo();
        startInfo.Arguments = AppSettings.HomeUrl;
        startInfo.FileName = AppSettings.BrowserExecutable;
        Process.Start(startInfo);
       }
       private void OnCheckUpdatesClick (object sender, System.EventArgs e)
       {
        UpdateForm updateForm = new UpdateForm();
        updateForm.ShowDialog();
       }

       /// <summary>
       /// Application.Exit closes every open form of the application, while both Close items close
       /// only this form.
       /// </summary>
       private void OnExitClick(object sender, System.EventArgs e)
        {
         Application.Exit();
        }
        /// <summary>
        /// Cancelling the dialog returns before anything is built or written. The record has five
        /// lines: a header, the source unit, the input text, the target unit and the result text
        /// exactly as displayed. A null SelectedItem adds nothing after its prefix.
        /// </summary>
        private void OnSaveAsClick (object sender, System.EventArgs e) 
        {            
          DialogResult result = this.saveFileDialog.ShowDialog();
	      if(result != DialogResult.OK)
		  {
		    return; 
		  }	   	    
	      ArrayList arraylist = new ArrayList();
	      arraylist.Add("Наименование");
	      arraylist.Add("Из:" + fromUnitComboBox.SelectedItem);
	      arraylist.Add("Значение:" + valueTextBox.Text);
	      arraylist.Add("В:" + toUnitComboBox.SelectedItem);
	      arraylist.Add("Значение:" + resultTextBox.Text);
	      helper.SaveLog(arraylist, saveFileDialog.FileName);                                    
        }
        private void OnFileCloseClick(object sender, System.EventArgs e)
        {
         this.Close();
        }
	}
}
