/*
 * A size converter control with three lists and a result box: a source region, a size within that
 * region, and a target region. Picking a source region refills the size list with that region's
 * eight labels. Any change to any list calls UpdateResult, which passes the three selected
 * positions to the converter and shows the string it returns. Only list positions reach the
 * converter, never the label text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace App.Sizing
{
	public class SizeSelectorControl : System.Windows.Forms.UserControl
	{
		#region Designer generated code
		private System.Windows.Forms.ComboBox regionComboBox;
		private System.Windows.Forms.ComboBox sizeComboBox;
		private System.Windows.Forms.ComboBox targetRegionComboBox;
		private System.Windows.Forms.TextBox resultTextBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// Created once in the constructor and shared by all three change handlers through
		/// UpdateResult.
		/// </summary>
		UnitConverter converter; 

		public SizeSelectorControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			converter=new UnitConverter();

			// Must run after the converter is created and before the size index is set. Its change
			// handler fills the size list and calls UpdateResult(), and the size list starts empty.
			regionComboBox.SelectedIndex=0;
			sizeComboBox.SelectedIndex=0;
			// Until this line the target index is still -1, so the UpdateResult calls raised by
			// the two lines above pass -1 as the target region.
			targetRegionComboBox.SelectedIndex=0;
		}
		

		private void regionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Cases 0 to 3 match the four region entries added in InitializeComponent. Each case
			// adds exactly eight labels, so size positions 0 to 7 exist for every region. Cases 0
			// and 3 add the same labels.
			switch(regionComboBox.SelectedIndex)
			{
				case 0:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("36");
					sizeComboBox.Items.Add("37");
					sizeComboBox.Items.Add("38");
					sizeComboBox.Items.Add("39");
					sizeComboBox.Items.Add("41");
					sizeComboBox.Items.Add("42");
					sizeComboBox.Items.Add("43");
					sizeComboBox.Items.Add("45");
					break;
				case 1:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("14 (S)");
					sizeComboBox.Items.Add("14.5 (S)");
					sizeComboBox.Items.Add("15 (M)");
					sizeComboBox.Items.Add("15.5 (M)");
					sizeComboBox.Items.Add("16 (L)");
					sizeComboBox.Items.Add("16.5 (L)");
					sizeComboBox.Items.Add("17 (XL)");
					sizeComboBox.Items.Add("18 (XL)");
					break;
				case 2:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("34");
					sizeComboBox.Items.Add("36");
					sizeComboBox.Items.Add("38");
					sizeComboBox.Items.Add("40");
					sizeComboBox.Items.Add("42");
					sizeComboBox.Items.Add("44");
					sizeComboBox.Items.Add("46");
					sizeComboBox.Items.Add("48");
					break;
				case 3:
					sizeComboBox.Items.Clear();
					sizeComboBox.Items.Add("36");
					sizeComboBox.Items.Add("37");
					sizeComboBox.Items.Add("38");
					sizeComboBox.Items.Add("39");
					sizeComboBox.Items.Add("41");
					sizeComboBox.Items.Add("42");
					sizeComboBox.Items.Add("43");
					sizeComboBox.Items.Add("45");
					break;
			}
			sizeComboBox.Refresh();
			// This raises the size list's change handler, so UpdateResult() also runs once before
			// the call below.
			sizeComboBox.SelectedIndex=0;

			UpdateResult();
		}

		private void sizeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}

		private void targetRegionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateResult();
		}

		void UpdateResult()
		{
			// For example, with source region 1, "15 (M)" at position 2 and target 3, the call
			// receives (1, 2, 3).
			resultTextBox.Text=converter.GetCombinedSize(regionComboBox.SelectedIndex, sizeComboBox.SelectedIndex, targetRegionComboBox.SelectedIndex);
		}

		#region Component Designer generated code
		/// <summary>
		/// When disposing is true, this releases the designer container. Child controls in Controls
		/// are left to base.Dispose.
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.regionComboBox = new System.Windows.Forms.ComboBox();
			this.sizeComboBox = new System.Windows.Forms.ComboBox();
			this.targetRegionComboBox = new System.Windows.Forms.ComboBox();
			this.resultTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.regionComboBox.Items.Add("Россия/Украина");
			this.regionComboBox.Items.Add("США");
			this.regionComboBox.Items.Add("Англия");
			this.regionComboBox.Items.Add("Европа");
			this.regionComboBox.Location = new System.Drawing.Point(0, 0);
			this.regionComboBox.Name = "comboBox1";
			this.regionComboBox.Size = new System.Drawing.Size(172, 22);
			this.regionComboBox.TabIndex = 0;
			this.regionComboBox.SelectedIndexChanged += new System.EventHandler(this.regionComboBox_SelectedIndexChanged);
			// 
			// comboBox2
			// 
			this.sizeComboBox.Location = new System.Drawing.Point(0, 28);
			this.sizeComboBox.Name = "comboBox2";
			this.sizeComboBox.Size = new System.Drawing.Size(172, 22);
			this.sizeComboBox.TabIndex = 1;
			this.sizeComboBox.SelectedIndexChanged += new System.EventHandler(this.sizeComboBox_SelectedIndexChanged);
			// 
			// comboBox3
			// 
			this.targetRegionComboBox.Items.Add("Россия/Украина");
			this.targetRegionComboBox.Items.Add("США");
			this.targetRegionComboBox.Items.Add("Англия");
			this.targetRegionComboBox.Items.Add("Европа");
			this.targetRegionComboBox.Location = new System.Drawing.Point(0, 56);
			this.targetRegionComboBox.Name = "comboBox3";
			this.targetRegionComboBox.Size = new System.Drawing.Size(172, 22);
			this.targetRegionComboBox.TabIndex = 2;
			this.targetRegionComboBox.SelectedIndexChanged += new System.EventHandler(this.targetRegionComboBox_SelectedIndexChanged);
			// 
			// textBox1
			// 
			this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.resultTextBox.Location = new System.Drawing.Point(0, 84);
			this.resultTextBox.Name = "textBox1";
			this.resultTextBox.Size = new System.Drawing.Size(172, 21);
			this.resultTextBox.TabIndex = 3;
			// 
			// Form13_Control5
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.resultTextBox);
			this.Controls.Add(this.targetRegionComboBox);
			this.Controls.Add(this.sizeComboBox);
			this.Controls.Add(this.regionComboBox);
			this.Name = "Form13_Control5";
			this.Size = new System.Drawing.Size(172, 110);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
