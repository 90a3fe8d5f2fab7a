/*
 * Converts a dress size between four regions: the user picks a source region, one of its size
 * labels and a target region, and the bold text box shows the converter's answer. Picking a source
 * region refills the size list with six labels for that region and selects the first. Every change
 * in any of the three boxes calls UpdateResult, which passes the three selected positions to
 * GetBandLabel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Sizing
{
	public class DressSizeControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox fromRegionComboBox;
		private System.Windows.Forms.ComboBox sizeComboBox;
		private System.Windows.Forms.ComboBox toRegionComboBox;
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
			fromRegionComboBox=new System.Windows.Forms.ComboBox();
			sizeComboBox=new System.Windows.Forms.ComboBox();
			toRegionComboBox=new System.Windows.Forms.ComboBox();
			resultTextBox=new System.Windows.Forms.TextBox();
			SuspendLayout();
			fromRegionComboBox.Items.Add("Россия");
			fromRegionComboBox.Items.Add("Европа");
			fromRegionComboBox.Items.Add("Англия");
			fromRegionComboBox.Items.Add("США");
			fromRegionComboBox.Location=new System.Drawing.Point(0,0);
			fromRegionComboBox.Name="comboBox1";
			fromRegionComboBox.Size=new System.Drawing.Size(172,22);
			fromRegionComboBox.TabIndex=0;
			fromRegionComboBox.SelectedIndexChanged+=new EventHandler(FromRegionComboBox_SelectedIndexChanged);
			sizeComboBox.Location=new System.Drawing.Point(0,28);
			sizeComboBox.Name="comboBox2";
			sizeComboBox.Size=new System.Drawing.Size(172,22);
			sizeComboBox.TabIndex=1;
			sizeComboBox.SelectedIndexChanged+=new EventHandler(SizeComboBox_SelectedIndexChanged);
			toRegionComboBox.Items.Add("Россия");
			toRegionComboBox.Items.Add("Европа");
			toRegionComboBox.Items.Add("Англия");
			toRegionComboBox.Items.Add("США");
			toRegionComboBox.Location=new System.Drawing.Point(0,56);
			toRegionComboBox.Name="comboBox3";
			toRegionComboBox.Size=new System.Drawing.Size(172,22);
			toRegionComboBox.TabIndex=2;
			toRegionComboBox.SelectedIndexChanged+=new EventHandler(ToRegionComboBox_SelectedIndexChanged);
			resultTextBox.Font=new System.Drawing.Font("Tahoma",9f,System.Drawing.FontStyle.Bold);
			resultTextBox.Location=new System.Drawing.Point(0,84);
			resultTextBox.Name="textBox1";
			resultTextBox.Size=new System.Drawing.Size(172,21);
			resultTextBox.TabIndex=3;
			AutoScaleDimensions=new System.Drawing.SizeF(96f,96f);
			AutoScaleMode=System.Windows.Forms.AutoScaleMode.Dpi;
			BackColor=System.Drawing.Color.Transparent;
			Controls.Add(resultTextBox);
			Controls.Add(toRegionComboBox);
			Controls.Add(sizeComboBox);
			Controls.Add(fromRegionComboBox);
			Name="Form13_Control9";
			Size=new System.Drawing.Size(172,110);
			ResumeLayout(false);
		}

		public DressSizeControl()
		{
			InitializeComponent();
			// Created before the selections below, since the first selection already reaches
			// UpdateResult through the region handler.
			converter = new UnitConverter();
			fromRegionComboBox.SelectedIndex=0;
			// Valid only because the region handler has just filled the size list; an empty list
			// has no index 0.
			sizeComboBox.SelectedIndex=0;
			toRegionComboBox.SelectedIndex=0;
		}

		private void FromRegionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(fromRegionComboBox.SelectedIndex)
			{
				// Each region's list has six entries, so a size position means the same slot in
				// every region. A region index outside 0 to 3 leaves the previous list in place.
				case 0:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("30-32");
					sizeComboBox.Items.Add("32-34");
					sizeComboBox.Items.Add("36-38");
					sizeComboBox.Items.Add("38-40");
					sizeComboBox.Items.Add("40-42");
					sizeComboBox.Items.Add("42");
					break;
				case 1:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("4");
					sizeComboBox.Items.Add("6");
					sizeComboBox.Items.Add("8");
					sizeComboBox.Items.Add("10");
					sizeComboBox.Items.Add("12");
					sizeComboBox.Items.Add("14");
					break;
				case 2:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("4 (46)");
					sizeComboBox.Items.Add("6 (48)");
					sizeComboBox.Items.Add("8 (55)");
					sizeComboBox.Items.Add("10 (58)");
					sizeComboBox.Items.Add("12 (60)");
					sizeComboBox.Items.Add("14 (62)");
					break;
				case 3:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("2 (125)");
					sizeComboBox.Items.Add("5 (135)");
					sizeComboBox.Items.Add("7 (150)");
					sizeComboBox.Items.Add("9 (155)");
					sizeComboBox.Items.Add("11 (160)");
					sizeComboBox.Items.Add("13 (165)");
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

		private void ToRegionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}

		private void UpdateResult()
		{
			resultTextBox.Text=converter.GetBandLabel(fromRegionComboBox.SelectedIndex,sizeComboBox.SelectedIndex,toRegionComboBox.SelectedIndex);
		}
	}
}
