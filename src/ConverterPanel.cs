/*
 * User control that converts a size between the systems listed in the first and last combo boxes.
 * Choosing a source system refills the size list. Any change in the three combo boxes recomputes
 * the text box through UnitConverter.GetLetterSize, which receives only the three selected
 * indexes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Sizing
{
	/// <summary>
	/// Summary description for Converter.
	/// </summary>
	public class ConverterPanel : System.Windows.Forms.UserControl
	{
		private UnitConverter	sizeConverter;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox fromSystemComboBox;
		private System.Windows.Forms.ComboBox sizeComboBox;
		private System.Windows.Forms.ComboBox toSystemComboBox;
		private System.Windows.Forms.TextBox resultTextBox;

		public ConverterPanel()
		{
			// Required for Windows.Forms Designer support
			InitializeComponent();

			// Must exist before the SelectedIndex assignments below, because they raise
			// SelectedIndexChanged, whose handlers call UpdateResult and so use sizeConverter.
			sizeConverter = new UnitConverter ();

			// Default
			fromSystemComboBox.SelectedIndex = 0;
			sizeComboBox.SelectedIndex = 0;
			toSystemComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Source indexes 0 and 2 list plain numeric sizes from 46 upward, with six and seven
		/// items. Index 1 lists seven numbers with letter marks. Items.Clear leaves no selection,
		/// so index 0 is selected again before the result is updated.
		/// </summary>
		private void fromSystemComboBox_SelectedIndexChanged (object sender, System.EventArgs e)
		{
			switch (fromSystemComboBox.SelectedIndex)
			{
				case 0:
					sizeComboBox.Items.Clear (); sizeComboBox.Items.Add ("46"); sizeComboBox.Items.Add ("48");
					sizeComboBox.Items.Add ("50"); sizeComboBox.Items.Add ("52"); sizeComboBox.Items.Add ("54");
					sizeComboBox.Items.Add ("56"); break;
				case 1:
					sizeComboBox.Items.Clear (); sizeComboBox.Items.Add ("36 (S)"); sizeComboBox.Items.Add ("38 (M)");
					sizeComboBox.Items.Add ("40 (M)"); sizeComboBox.Items.Add ("42 (L)"); sizeComboBox.Items.Add ("44 (XL)");
					sizeComboBox.Items.Add ("46 (XL)"); sizeComboBox.Items.Add ("48 (XL)"); break;
				case 2:
					sizeComboBox.Items.Clear (); sizeComboBox.Items.Add ("46"); sizeComboBox.Items.Add ("48");
					sizeComboBox.Items.Add ("50"); sizeComboBox.Items.Add ("52"); sizeComboBox.Items.Add ("54");
					sizeComboBox.Items.Add ("56"); sizeComboBox.Items.Add ("58"); break;
			}
			sizeComboBox.Refresh ();
			sizeComboBox.SelectedIndex = 0;

			UpdateResult ();
		}

		private void sizeComboBox_SelectedIndexChanged (object sender, System.EventArgs e)
		{
			UpdateResult ();
		}

		private void toSystemComboBox_SelectedIndexChanged (object sender, System.EventArgs e)
		{
			UpdateResult ();
		}

		/// <summary>
		/// Only list positions reach the converter, so reordering the Add calls in the source
		/// handler changes which size is looked up even if the shown text stays the same.
		/// </summary>
		private void UpdateResult ()
		{
			resultTextBox.Text = sizeConverter.GetLetterSize (fromSystemComboBox.SelectedIndex, sizeComboBox.SelectedIndex, toSystemComboBox.SelectedIndex);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose call, not from a finalizer, where
			// managed members may already be gone.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.fromSystemComboBox = new System.Windows.Forms.ComboBox();
			this.sizeComboBox = new System.Windows.Forms.ComboBox();
			this.toSystemComboBox = new System.Windows.Forms.ComboBox();
			this.resultTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// fromSystemComboBox
			// 
			this.fromSystemComboBox.Items.Add("Россия/Украина");
			this.fromSystemComboBox.Items.Add("США");
			this.fromSystemComboBox.Items.Add("Европа");
			this.fromSystemComboBox.Location = new System.Drawing.Point(0, 0);
			this.fromSystemComboBox.Name = "comboBox1";
			this.fromSystemComboBox.Size = new System.Drawing.Size(172, 22);
			this.fromSystemComboBox.TabIndex = 0;
			this.fromSystemComboBox.SelectedIndexChanged += new System.EventHandler(this.fromSystemComboBox_SelectedIndexChanged);
			// 
			// sizeComboBox
			// 
			this.sizeComboBox.Location = new System.Drawing.Point(0, 28);
			this.sizeComboBox.Name = "comboBox2";
			this.sizeComboBox.Size = new System.Drawing.Size(172, 22);
			this.sizeComboBox.TabIndex = 1;
			this.sizeComboBox.SelectedIndexChanged += new System.EventHandler(this.sizeComboBox_SelectedIndexChanged);
			// 
			// toSystemComboBox
			// 
			this.toSystemComboBox.Items.Add("Россия/Украина");
			this.toSystemComboBox.Items.Add("США");
			this.toSystemComboBox.Items.Add("Европа");
			this.toSystemComboBox.Location = new System.Drawing.Point(0, 56);
			this.toSystemComboBox.Name = "comboBox3";
			this.toSystemComboBox.Size = new System.Drawing.Size(172, 22);
			this.toSystemComboBox.TabIndex = 2;
			this.toSystemComboBox.SelectedIndexChanged += new System.EventHandler(this.toSystemComboBox_SelectedIndexChanged);
			// 
			// resultTextBox
			// 
			this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.resultTextBox.Location = new System.Drawing.Point(0, 84);
			this.resultTextBox.Name = "textBox1";
			this.resultTextBox.Size = new System.Drawing.Size(172, 21);
			this.resultTextBox.TabIndex = 3;
			// 
			// Form13_Control4
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.resultTextBox);
			this.Controls.Add(this.toSystemComboBox);
			this.Controls.Add(this.sizeComboBox);
			this.Controls.Add(this.fromSystemComboBox);
			this.Name = "Form13_Control4";
			this.Size = new System.Drawing.Size(172, 110);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
