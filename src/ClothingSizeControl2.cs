/*
 * Lets the user convert a clothing size between eight sizing systems. Choosing a source system
 * rebuilds the size list with that system's eight entries, selects the first and recomputes;
 * changing the size or the target system recomputes as well. Every recomputation goes through
 * UpdateResult, which hands the three selected positions to UnitConverter.GetSizeRange and shows
 * the returned text. One converter, created in the constructor after InitializeComponent has wired
 * the handlers, serves all calls.
 */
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
		/// <summary>
		/// Shared by every UpdateResult call; it must exist before any SelectedIndex is set,
		/// because each assignment can reach UpdateResult through a change handler.
		/// </summary>
		private UnitConverter converter;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ComboBox fromComboBox;
		private System.Windows.Forms.ComboBox sizeComboBox;
		private System.Windows.Forms.ComboBox toComboBox;
		private System.Windows.Forms.TextBox resultTextBox;

		public ClothingSizeControl2()
		{
			InitializeComponent();
			// Created before the SelectedIndex assignments below, since the first of them raises
			// FromComboBox_SelectedIndexChanged, which calls UpdateResult and uses this object.
			converter = new UnitConverter();
			// Setting index 0 raises FromComboBox_SelectedIndexChanged, which fills sizeComboBox.
			// The next line depends on that, so the order of these three assignments must stay.
			fromComboBox.SelectedIndex = 0;
			sizeComboBox.SelectedIndex = 0;
			// Until this runs the target index is -1, so the UpdateResult calls raised by the
			// lines above pass -1 as the target; this assignment gives the first call with all
			// three indexes set.
			toComboBox.SelectedIndex = 0;
		}

		private void FromComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Cases 0 to 7 follow the order of the system names added to fromComboBox in
			// InitializeComponent. The same text can sit at different positions: "42" is position
			// 0 under case 0 but position 3 under case 3, so only the indexes identify a size.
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
					// These ranges are plain labels to the control; choosing "70-74" here sends
					// source index 6 and size index 2.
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
			// Recomputes directly, so the result matches the new list whether or not the
			// assignment above raised SizeComboBox_SelectedIndexChanged.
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

		/// <summary>
		/// Called from all three change handlers; each call replaces the whole text box contents
		/// with whatever GetSizeRange returns, so no earlier result survives.
		/// </summary>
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
}
