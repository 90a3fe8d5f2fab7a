/*
 * Converts a size between five regional size systems, which the user picks from drop-down lists,
 * and shows the result in a text box. Choosing a source system refills the size list with that
 * system's sizes. Any change to source, size or target asks UnitConverter.LookupSizeEquivalent for
 * the matching text, passing the three selected indices. The constructor must create the converter
 * before it selects the defaults, because selecting raises the handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App.Sizing
{
	public class SizeConverterControl : UserControl
	{
		private IContainer components;
		private TextBox resultTextBox;
		private ComboBox sourceSystemComboBox;
		private ComboBox sizeComboBox;
		private ComboBox targetSystemComboBox;
		private UnitConverter unitConverter;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		public SizeConverterControl()
		{
			this.InitializeComponent();
			// Created before the default selections below, because setting SelectedIndex raises
			// the change handlers, and these reach UpdateResult, which uses this converter.
			this.unitConverter = new UnitConverter();
			// Selecting the first source system fills the size list through its handler, so the
			// size index is already 0 on the next line.
			this.sourceSystemComboBox.SelectedIndex = 0;
			this.sizeComboBox.SelectedIndex = 0;
			this.targetSystemComboBox.SelectedIndex = 0;
		}
		private void sourceSystemComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each case matches one of the five system names added in InitializeComponent, in the
			// same order; an index outside 0–4 keeps the old list.
			switch (this.sourceSystemComboBox.SelectedIndex)
			{
			case 0:
				this.sizeComboBox.Items.Clear();
				this.sizeComboBox.Items.Add("38");
				this.sizeComboBox.Items.Add("38.5");
				this.sizeComboBox.Items.Add("39");
				this.sizeComboBox.Items.Add("40");
				this.sizeComboBox.Items.Add("41");
				this.sizeComboBox.Items.Add("42");
				this.sizeComboBox.Items.Add("43");
				this.sizeComboBox.Items.Add("44");
				this.sizeComboBox.Items.Add("45");
				break;
			case 1:
				this.sizeComboBox.Items.Clear();
				this.sizeComboBox.Items.Add("6");
				this.sizeComboBox.Items.Add("6.5");
				this.sizeComboBox.Items.Add("7");
				this.sizeComboBox.Items.Add("7.5");
				this.sizeComboBox.Items.Add("8.5");
				this.sizeComboBox.Items.Add("9");
				this.sizeComboBox.Items.Add("10");
				this.sizeComboBox.Items.Add("11");
				this.sizeComboBox.Items.Add("12");
				break;
			case 2:
				this.sizeComboBox.Items.Clear();
				this.sizeComboBox.Items.Add("6");
				this.sizeComboBox.Items.Add("6.5");
				this.sizeComboBox.Items.Add("7");
				this.sizeComboBox.Items.Add("8");
				this.sizeComboBox.Items.Add("9");
				this.sizeComboBox.Items.Add("9.5");
				this.sizeComboBox.Items.Add("10.5");
				this.sizeComboBox.Items.Add("11.5");
				break;
			case 3:
				this.sizeComboBox.Items.Clear();
				this.sizeComboBox.Items.Add("39");
				this.sizeComboBox.Items.Add("41");
				this.sizeComboBox.Items.Add("43");
				this.sizeComboBox.Items.Add("44.5");
				this.sizeComboBox.Items.Add("45.5");
				break;
			case 4:
				this.sizeComboBox.Items.Clear();
				this.sizeComboBox.Items.Add("38");
				this.sizeComboBox.Items.Add("39");
				this.sizeComboBox.Items.Add("40");
				this.sizeComboBox.Items.Add("42");
				this.sizeComboBox.Items.Add("44");
				this.sizeComboBox.Items.Add("45");
				this.sizeComboBox.Items.Add("46");
				this.sizeComboBox.Items.Add("47");
				break;
			}
			this.sizeComboBox.Refresh();
			// Every list has at least five entries, so index 0 always exists; selecting it also
			// raises the size handler.
			this.sizeComboBox.SelectedIndex = 0;
			this.UpdateResult();
		}
		private void sizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateResult();
		}
		private void targetSystemComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateResult();
		}
		private void UpdateResult()
		{
			// Only list positions are passed, not the size text, so reordering or inserting an
			// entry changes what is looked up.
			this.resultTextBox.Text = this.unitConverter.LookupSizeEquivalent(this.sourceSystemComboBox.SelectedIndex, this.sizeComboBox.SelectedIndex, this.targetSystemComboBox.SelectedIndex);
		}
		/// <summary>
		/// Hooks each combo box's SelectedIndexChanged to its handler; the size list starts empty
		/// until the source handler fills it.
		/// </summary>
		private void InitializeComponent()
		{
			this.resultTextBox = new TextBox();
			this.sourceSystemComboBox = new ComboBox();
			this.sizeComboBox = new ComboBox();
			this.targetSystemComboBox = new ComboBox();
			base.SuspendLayout();
			this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);
			this.resultTextBox.Location = new System.Drawing.Point(0, 84);
			this.resultTextBox.Name = "textBox1";
			this.resultTextBox.Size = new System.Drawing.Size(172, 21);
			this.resultTextBox.TabIndex = 0;
			this.sourceSystemComboBox.Items.Add("Россия/Украина");
			this.sourceSystemComboBox.Items.Add("США");
			this.sourceSystemComboBox.Items.Add("Англия");
			this.sourceSystemComboBox.Items.Add("Франция");
			this.sourceSystemComboBox.Items.Add("Италия");
			this.sourceSystemComboBox.Location = new System.Drawing.Point(0, 0);
			this.sourceSystemComboBox.Name = "comboBox1";
			this.sourceSystemComboBox.Size = new System.Drawing.Size(172, 22);
			this.sourceSystemComboBox.TabIndex = 1;
			this.sourceSystemComboBox.SelectedIndexChanged += new EventHandler(this.sourceSystemComboBox_SelectedIndexChanged);
			this.sizeComboBox.Location = new System.Drawing.Point(0, 28);
			this.sizeComboBox.Name = "comboBox2";
			this.sizeComboBox.Size = new System.Drawing.Size(172, 22);
			this.sizeComboBox.TabIndex = 2;
			this.sizeComboBox.SelectedIndexChanged += new EventHandler(this.sizeComboBox_SelectedIndexChanged);
			this.targetSystemComboBox.Items.Add("Россия/Украина");
			this.targetSystemComboBox.Items.Add("США");
			this.targetSystemComboBox.Items.Add("Англия");
			this.targetSystemComboBox.Items.Add("Франция");
			this.targetSystemComboBox.Items.Add("Италия");
			this.targetSystemComboBox.Location = new System.Drawing.Point(0, 56);
			this.targetSystemComboBox.Name = "comboBox3";
			this.targetSystemComboBox.Size = new System.Drawing.Size(172, 22);
			this.targetSystemComboBox.TabIndex = 3;
			this.targetSystemComboBox.SelectedIndexChanged += new EventHandler(this.targetSystemComboBox_SelectedIndexChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			base.Controls.Add(this.targetSystemComboBox);
			base.Controls.Add(this.sizeComboBox);
			base.Controls.Add(this.sourceSystemComboBox);
			base.Controls.Add(this.resultTextBox);
			base.Name = "Form13_Control8";
			base.Size = new System.Drawing.Size(172, 110);
			base.ResumeLayout(false);
		}
	}
}
