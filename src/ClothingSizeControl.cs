/*
 * Lets the user pick a source country, a clothing size listed for that country and a target
 * country, and shows the converted size in a bold text box. Choosing the source country refills
 * the size list with that country's labels and selects the first one. A change in any of the three
 * boxes re-runs the lookup, which gives the converter the three selected positions and displays
 * the text it returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Sizing
{
	public class ClothingSizeControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox fromCountryComboBox;
		private System.Windows.Forms.ComboBox sizeComboBox;
		private System.Windows.Forms.ComboBox toCountryComboBox;
		private System.Windows.Forms.TextBox resultTextBox;
		private UnitConverter converter;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			fromCountryComboBox=new System.Windows.Forms.ComboBox();
			sizeComboBox=new System.Windows.Forms.ComboBox();
			toCountryComboBox=new System.Windows.Forms.ComboBox();
			resultTextBox=new System.Windows.Forms.TextBox();
			SuspendLayout();
			fromCountryComboBox.Items.Add("Россия/Украина");
			fromCountryComboBox.Items.Add("США");
			fromCountryComboBox.Items.Add("Германия");
			fromCountryComboBox.Items.Add("Франция");
			fromCountryComboBox.Items.Add("Англия");
			fromCountryComboBox.Location=new System.Drawing.Point(0,0);
			fromCountryComboBox.Name="comboBox1";
			fromCountryComboBox.Size=new System.Drawing.Size(172,22);
			fromCountryComboBox.TabIndex=0;
			fromCountryComboBox.SelectedIndexChanged += new EventHandler(FromCountryComboBox_SelectedIndexChanged);
			sizeComboBox.Location=new System.Drawing.Point(0,28);
			sizeComboBox.Name="comboBox2";
			sizeComboBox.Size=new System.Drawing.Size(172,22);
			sizeComboBox.TabIndex=1;
			sizeComboBox.SelectedIndexChanged += new EventHandler(SizeComboBox_SelectedIndexChanged);
			toCountryComboBox.Items.Add("Россия/Украина");
			toCountryComboBox.Items.Add("США");
			toCountryComboBox.Items.Add("Германия");
			toCountryComboBox.Items.Add("Франция");
			toCountryComboBox.Items.Add("Англия");
			toCountryComboBox.Location=new System.Drawing.Point(0,56);
			toCountryComboBox.Name="comboBox3";
			toCountryComboBox.Size=new System.Drawing.Size(172,22);
			toCountryComboBox.TabIndex=2;
			toCountryComboBox.SelectedIndexChanged += new EventHandler(ToCountryComboBox_SelectedIndexChanged);
			resultTextBox.Font=new System.Drawing.Font("Tahoma",9f,System.Drawing.FontStyle.Bold);
			resultTextBox.Location=new System.Drawing.Point(0,84);
			resultTextBox.Name="textBox1";
			resultTextBox.Size=new System.Drawing.Size(172,21);
			resultTextBox.TabIndex=3;
			AutoScaleDimensions=new System.Drawing.SizeF(96f,96f);
			AutoScaleMode=System.Windows.Forms.AutoScaleMode.Dpi;
			BackColor=System.Drawing.Color.Transparent;
			Controls.Add(resultTextBox);
			Controls.Add(toCountryComboBox);
			Controls.Add(sizeComboBox);
			Controls.Add(fromCountryComboBox);
			Name="Form13_Control6";
			Size=new System.Drawing.Size(172,110);
			ResumeLayout(false);
		}

		public ClothingSizeControl()
		{
			InitializeComponent();
			// The converter must exist before the selections below, because setting the source
			// index fires its handler, which calls UpdateResult.
			converter = new UnitConverter();
			fromCountryComboBox.SelectedIndex = 0;
			// The size list is empty until the source handler above fills it, so this must stay
			// after the source selection; an empty list has no index 0.
			sizeComboBox.SelectedIndex = 0;
			toCountryComboBox.SelectedIndex = 0;
		}

		private void FromCountryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (fromCountryComboBox.SelectedIndex)
			{
				case 0:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("44");
					sizeComboBox.Items.Add("46");
					sizeComboBox.Items.Add("48");
					sizeComboBox.Items.Add("50");
					sizeComboBox.Items.Add("52");
					sizeComboBox.Items.Add("54");
					break;
				case 1:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("S");
					sizeComboBox.Items.Add("M");
					sizeComboBox.Items.Add("L");
					sizeComboBox.Items.Add("XL");
					sizeComboBox.Items.Add("XXL");
					break;
				case 2:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("4");
					sizeComboBox.Items.Add("5");
					sizeComboBox.Items.Add("6");
					sizeComboBox.Items.Add("7");
					sizeComboBox.Items.Add("8");
					break;
				case 3:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("2");
					sizeComboBox.Items.Add("3");
					sizeComboBox.Items.Add("4");
					sizeComboBox.Items.Add("5");
					sizeComboBox.Items.Add("6");
					break;
				case 4:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("32");
					sizeComboBox.Items.Add("34");
					sizeComboBox.Items.Add("36");
					sizeComboBox.Items.Add("38");
					break;
			}
			sizeComboBox.Refresh();
			// Selecting the first size here keeps the freshly cleared size box from being left
			// without a selection.
			sizeComboBox.SelectedIndex = 0;
			UpdateResult();
		}

		private void SizeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}

		private void ToCountryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}

		private void UpdateResult()
		{
			// Only positions are passed, not item text, so the order of the country and size lists
			// decides which entry is looked up.
			resultTextBox.Text=converter.LookupSizeLabel(fromCountryComboBox.SelectedIndex,sizeComboBox.SelectedIndex,toCountryComboBox.SelectedIndex);
		}
	}
}
