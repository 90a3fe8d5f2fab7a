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
	/// A clothing size picker. The first combo chooses a sizing system, the second a size within
	/// it, and the third the target system. The result text comes from UnitConverter.GetSizeRange.
	/// </summary>
	public class ClothingSizeControl2 : System.Windows.Forms.UserControl
	{
		private UnitConverter converter;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ComboBox fromComboBox;
		private System.Windows.Forms.ComboBox sizeComboBox;
		private System.Windows.Forms.ComboBox toComboBox;
		private System.Windows.Forms.TextBox resultTextBox;

		public ClothingSizeControl2()
		{
			InitializeComponent();
			converter = new UnitConverter();
			// Setting index 0 raises FromComboBox_SelectedIndexChanged, which fills sizeComboBox.
			// The next line depends on that, so the order of these three assignments must stay.
			fromComboBox.SelectedIndex = 0;
			sizeComboBox.SelectedIndex = 0;
			toComboBox.SelectedIndex = 0;
		}

		private void FromComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch(fromComboBox.SelectedIndex)
			{
				case 0:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("42");
					sizeComboBox.Items.Add("44");
					sizeComboBox.Items.Add("46");
					sizeComboBox.Items.Add("48");
					sizeComboBox.Items.Add("50");
					sizeComboBox.Items.Add("52");
					sizeComboBox.Items.Add("54");
					sizeComboBox.Items.Add("56");
					break;
				case 1 :
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("8");
					sizeComboBox.Items.Add("10");
					sizeComboBox.Items.Add("12");
					sizeComboBox.Items.Add("14");
					sizeComboBox.Items.Add("16");
					sizeComboBox.Items.Add("18");
					sizeComboBox.Items.Add("20");
					sizeComboBox.Items.Add("22");
					break;
				case 2 :
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("24");
					sizeComboBox.Items.Add("26");
					sizeComboBox.Items.Add("28");
					sizeComboBox.Items.Add("30");
					sizeComboBox.Items.Add("32");
					sizeComboBox.Items.Add("34");
					sizeComboBox.Items.Add("36");
					sizeComboBox.Items.Add("38");
					break;
				case 3 :
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("36");
					sizeComboBox.Items.Add("38");
					sizeComboBox.Items.Add("40");
					sizeComboBox.Items.Add("42");
					sizeComboBox.Items.Add("44");
					sizeComboBox.Items.Add("46");
					sizeComboBox.Items.Add("48");
					sizeComboBox.Items.Add("50");
					break;
				case 4 :
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("38");
					sizeComboBox.Items.Add("40");
					sizeComboBox.Items.Add("42");
					sizeComboBox.Items.Add("44");
					sizeComboBox.Items.Add("46");
					sizeComboBox.Items.Add("48");
					sizeComboBox.Items.Add("50");
					sizeComboBox.Items.Add("52");
					break;
				case 5 :
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("XXS");
					sizeComboBox.Items.Add("XS");
					sizeComboBox.Items.Add("S");
					sizeComboBox.Items.Add("M");
					sizeComboBox.Items.Add("L");
					sizeComboBox.Items.Add("XL");
					sizeComboBox.Items.Add("XXL");
					sizeComboBox.Items.Add("XXX");
					break;
				case 6 :
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("63-65");
					sizeComboBox.Items.Add("66-69");
					sizeComboBox.Items.Add("70-74");
					sizeComboBox.Items.Add("75-78");
					sizeComboBox.Items.Add("79-83");
					sizeComboBox.Items.Add("84-89");
					sizeComboBox.Items.Add("90-94");
					sizeComboBox.Items.Add("95-97");
					break;
				case 7 :
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("89-92");
					sizeComboBox.Items.Add("93-96");
					sizeComboBox.Items.Add("97-101");
					sizeComboBox.Items.Add("102-104");
					sizeComboBox.Items.Add("105-108");
					sizeComboBox.Items.Add("109-112");
					sizeComboBox.Items.Add("113-117");
					sizeComboBox.Items.Add("118-122");
					break;
			}
			sizeComboBox.Refresh();
			// Every list above has eight entries, so index 0 always exists. The converter receives
			// only positions, so a size's place in its list must match the converter's tables for
			// that system.
			sizeComboBox.SelectedIndex = 0;
			UpdateResult();
		}

		private void SizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateResult();
		}

		private void ToComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateResult();
		}

		private void UpdateResult()
		{
			// Only the three selected indexes reach the converter, never the item text. Reordering
			// or inserting items in any of the lists changes which sizes are converted.
			resultTextBox.Text = converter.GetSizeRange(fromComboBox.SelectedIndex, sizeComboBox.SelectedIndex, toComboBox.SelectedIndex);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.fromComboBox = new System.Windows.Forms.ComboBox();
            this.sizeComboBox = new System.Windows.Forms.ComboBox();
            this.toComboBox = new System.Windows.Forms.ComboBox();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.fromComboBox.Items.Add("Россия/Украина");
            this.fromComboBox.Items.Add("США");
            this.fromComboBox.Items.Add("Англия");
            this.fromComboBox.Items.Add("Германия");
            this.fromComboBox.Items.Add("Франция");
            this.fromComboBox.Items.Add("Международный");
            this.fromComboBox.Items.Add("Обхват талии, см");
            this.fromComboBox.Items.Add("Обхват бедер, см");
            this.fromComboBox.Location = new System.Drawing.Point(0, 0);
            this.fromComboBox.Name = "comboBox1";
            this.fromComboBox.Size = new System.Drawing.Size(172, 22);
            this.fromComboBox.TabIndex = 0;
            this.fromComboBox.SelectedIndexChanged += new System.EventHandler(this.FromComboBox_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.sizeComboBox.Location = new System.Drawing.Point(0, 28);
            this.sizeComboBox.Name = "comboBox2";
            this.sizeComboBox.Size = new System.Drawing.Size(172, 22);
            this.sizeComboBox.TabIndex = 1;
            this.sizeComboBox.SelectedIndexChanged += new System.EventHandler(this.SizeComboBox_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            this.toComboBox.Items.Add("Россия/Украина");
            this.toComboBox.Items.Add("США");
            this.toComboBox.Items.Add("Англия");
            this.toComboBox.Items.Add("Германия");
            this.toComboBox.Items.Add("Франция");
            this.toComboBox.Items.Add("Международный");
            this.toComboBox.Items.Add("Обхват талии, см");
            this.toComboBox.Items.Add("Обхват бедер, см");
            this.toComboBox.Location = new System.Drawing.Point(0, 56);
            this.toComboBox.Name = "comboBox3";
            this.toComboBox.Size = new System.Drawing.Size(172, 22);
            this.toComboBox.TabIndex = 2;
            this.toComboBox.SelectedIndexChanged += new System.EventHandler(this.ToComboBox_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(1)));
            this.resultTextBox.Location = new System.Drawing.Point(0, 84);
            this.resultTextBox.Name = "textBox1";
            this.resultTextBox.Size = new System.Drawing.Size(172, 21);
            this.resultTextBox.TabIndex = 3;
            // 
            // Form13_Control2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.resultTextBox);
            this.Controls.Add(this.toComboBox);
            this.Controls.Add(this.sizeComboBox);
            this.Controls.Add(this.fromComboBox);
            this.Name = "Form13_Control2";
            this.Size = new System.Drawing.Size(172, 110);
            this.ResumeLayout(false);

		}
		#endregion
	}

    /// <summary>
    /// A shirt collar size picker built like the clothing control. Its result text comes from
    /// UnitConverter.GetRangeLabel.
    /// </summary>
    public class ShirtSizeControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TextBox resultTextBox;
        private System.Windows.Forms.ComboBox fromComboBox;
        private System.Windows.Forms.ComboBox sizeComboBox;
        private System.Windows.Forms.ComboBox toComboBox;
        private UnitConverter converter;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.fromComboBox = new System.Windows.Forms.ComboBox();
            this.sizeComboBox = new System.Windows.Forms.ComboBox();
            this.toComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(1)));
            this.resultTextBox.Location = new System.Drawing.Point(0, 84);
            this.resultTextBox.Name = "textBox1";
            this.resultTextBox.Size = new System.Drawing.Size(172, 21);
            this.resultTextBox.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.fromComboBox.Items.Add("Россия");
            this.fromComboBox.Items.Add("США");
            this.fromComboBox.Items.Add("Англия");
            this.fromComboBox.Items.Add("Европа");
            this.fromComboBox.Location = new System.Drawing.Point(0, 0);
            this.fromComboBox.Name = "comboBox1";
            this.fromComboBox.Size = new System.Drawing.Size(172, 22);
            this.fromComboBox.TabIndex = 1;
            this.fromComboBox.SelectedIndexChanged += new System.EventHandler(this.FromComboBox_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.sizeComboBox.Location = new System.Drawing.Point(0, 28);
            this.sizeComboBox.Name = "comboBox2";
            this.sizeComboBox.Size = new System.Drawing.Size(172, 22);
            this.sizeComboBox.TabIndex = 2;
            this.sizeComboBox.SelectedIndexChanged += new System.EventHandler(this.SizeComboBox_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            this.toComboBox.Items.Add("Россия");
            this.toComboBox.Items.Add("США");
            this.toComboBox.Items.Add("Англия");
            this.toComboBox.Items.Add("Европа");
            this.toComboBox.Location = new System.Drawing.Point(0, 56);
            this.toComboBox.Name = "comboBox3";
            this.toComboBox.Size = new System.Drawing.Size(172, 22);
            this.toComboBox.TabIndex = 3;
            this.toComboBox.SelectedIndexChanged += new System.EventHandler(this.ToComboBox_SelectedIndexChanged);
            // 
            // Form13_Control10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.toComboBox);
            this.Controls.Add(this.sizeComboBox);
            this.Controls.Add(this.fromComboBox);
            this.Controls.Add(this.resultTextBox);
            this.Name = "Form13_Control10";
            this.Size = new System.Drawing.Size(172, 110);
            this.ResumeLayout(false);

        }
        #endregion

            public ShirtSizeControl()
            {
                InitializeComponent();
                converter = new UnitConverter();
                fromComboBox.SelectedIndex = 0;
                sizeComboBox.SelectedIndex = 0;
                toComboBox.SelectedIndex = 0;
            }

            private void FromComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Each list has nine entries. Entries at the same position are passed to the
                // converter under the same index, so their order must be kept as is.
                switch (fromComboBox.SelectedIndex)
                {
                    case 0:
                        sizeComboBox.Items.Clear();
                        sizeComboBox.Items.Add("17");
                        sizeComboBox.Items.Add("17.5");
                        sizeComboBox.Items.Add("18");
                        sizeComboBox.Items.Add("18.5");
                        sizeComboBox.Items.Add("19");
                        sizeComboBox.Items.Add("19.5");
                        sizeComboBox.Items.Add("20.5");
                        sizeComboBox.Items.Add("21");
                        sizeComboBox.Items.Add("21.5");
                        break;
                    case 1:
                        sizeComboBox.Items.Clear();
                        sizeComboBox.Items.Add("8");
                        sizeComboBox.Items.Add("9");
                        sizeComboBox.Items.Add("10");
                        sizeComboBox.Items.Add("11");
                        sizeComboBox.Items.Add("12");
                        sizeComboBox.Items.Add("13");
                        sizeComboBox.Items.Add("1");
                        sizeComboBox.Items.Add("2");
                        sizeComboBox.Items.Add("3");
                        break;
                    case 2:
                        sizeComboBox.Items.Clear();
                        sizeComboBox.Items.Add("7");
                        sizeComboBox.Items.Add("8");
                        sizeComboBox.Items.Add("9");
                        sizeComboBox.Items.Add("10");
                        sizeComboBox.Items.Add("11");
                        sizeComboBox.Items.Add("12");
                        sizeComboBox.Items.Add("13");
                        sizeComboBox.Items.Add("1");
                        sizeComboBox.Items.Add("2");
                        break;
                    case 3:
                        sizeComboBox.Items.Clear();
                        sizeComboBox.Items.Add("24");
                        sizeComboBox.Items.Add("25");
                        sizeComboBox.Items.Add("27");
                        sizeComboBox.Items.Add("28");
                        sizeComboBox.Items.Add("29");
                        sizeComboBox.Items.Add("30");
                        sizeComboBox.Items.Add("32");
                        sizeComboBox.Items.Add("33");
                        sizeComboBox.Items.Add("34");
                        break;
                }
                sizeComboBox.Refresh();
                // Nine entries per list make index 0 always valid after the refill.
                sizeComboBox.SelectedIndex = 0;
                UpdateResult();
            }

            private void SizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
                UpdateResult();
            }

            private void ToComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
                UpdateResult();
            }

            private void UpdateResult()
            {
                resultTextBox.Text = converter.GetRangeLabel(fromComboBox.SelectedIndex, sizeComboBox.SelectedIndex, toComboBox.SelectedIndex);
            }
    }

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
		private System.Windows.Forms.ComboBox toUnitComboBox;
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
			converter = new UnitConverter();
		}

		private void Form_Load(object sender, EventArgs e)
		{
			// Each of these assignments raises Calculate. The combos not yet set still report
			// index -1 at that moment.
			fromUnitComboBox.SelectedIndex = 0;
			toUnitComboBox.SelectedIndex = 0;
			// Index 5 is "Не использовать", which the default maps to 15 decimals.
			roundingComboBox.SelectedIndex = 5;
		}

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
				case 0:
					// The raw text goes to the converter unparsed. ToString formats the rounded
					// double in the current culture.
					resultTextBox.Text = Math.Round(converter.ConvertDataBinaryUp(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 1:
					resultTextBox.Text = Math.Round(converter.ConvertDataBinaryDown(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 2:
					resultTextBox.Text = Math.Round(converter.ConvertDataMebibytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 3:
					resultTextBox.Text = Math.Round(converter.ConvertDataGibibytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
				case 4:
					resultTextBox.Text = Math.Round(converter.ConvertDataTebibytes(toUnitComboBox.SelectedIndex, valueTextBox.Text), decimals).ToString();
					break;
			}
		}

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
			if(result != DialogResult.OK)
			{
				return;
			}

			lines = new ArrayList();
			lines.Add("Наименование");
			// If no item is selected, SelectedItem is null and the concatenation adds nothing
			// after the label.
			lines.Add("Из:" + fromUnitComboBox.SelectedItem);
			lines.Add("Значение:" + valueTextBox.Text);
			lines.Add("В:" + toUnitComboBox.SelectedItem);
			lines.Add("Значение:" + resultTextBox.Text);
			// The lines are written in this order to the path chosen in the dialog.
			helper.SaveLog(lines, saveFileDialog.FileName);
		}

		private void FileCloseMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void CloseMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
