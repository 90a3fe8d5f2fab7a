/*
 * Converts a shoe size between two country groups. Choosing the source group loads its six sizes
 * into the middle box and selects the first; any change in the three boxes asks the converter for
 * the size at those positions and shows the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Sizing
{
	public class ShoeSizeControl : System.Windows.Forms.UserControl
	{
		private UnitConverter converter;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox fromCountryComboBox;
		private System.Windows.Forms.ComboBox sizeComboBox;
		private System.Windows.Forms.ComboBox toCountryComboBox;
		private System.Windows.Forms.TextBox resultTextBox;

		public ShoeSizeControl()
		{
			InitializeComponent();
			// Must come before the selection on the next line, which fires the country handler and
			// so reaches UpdateResult.
			converter = new UnitConverter();
			fromCountryComboBox.SelectedIndex=0;
			// Works only after the country handler has filled the size list.
			sizeComboBox.SelectedIndex=0;
			toCountryComboBox.SelectedIndex=0;
		}

		private void FromCountryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only indexes 0 and 1 are handled, matching the two entries in each country box. Both
			// lists hold six sizes, with half sizes kept as text such as "10.5".
			switch(fromCountryComboBox.SelectedIndex)
			{
				case 0:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("39");
					sizeComboBox.Items.Add("40");
					sizeComboBox.Items.Add("41");
					sizeComboBox.Items.Add("42");
					sizeComboBox.Items.Add("43");
					sizeComboBox.Items.Add("44");
					break;
				case 1:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("9");
					sizeComboBox.Items.Add("10");
					sizeComboBox.Items.Add("10.5");
					sizeComboBox.Items.Add("11");
					sizeComboBox.Items.Add("11.5");
					sizeComboBox.Items.Add("12");
					break;
			}
			sizeComboBox.Refresh();
			sizeComboBox.SelectedIndex=0;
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
			resultTextBox.Text=converter.LookupNumericSize(fromCountryComboBox.SelectedIndex,sizeComboBox.SelectedIndex,toCountryComboBox.SelectedIndex);
		}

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
			fromCountryComboBox.Items.Add("США/Англия");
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
			toCountryComboBox.Items.Add("США/Англия");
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
			Name="Form13_Control7";
			Size=new System.Drawing.Size(172,110);
			ResumeLayout(false);
		}
	}
}
