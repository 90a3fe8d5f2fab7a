/*
 * Shows read-only, vertically scrolling help text taken from this form's resources, framed by a
 * header and a footer image, with a single menu item that closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Sizing
{
	/// <summary>
	/// Help screen: the help text from this form's resources.
	/// </summary>
	public class HelpForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.PictureBox headerPictureBox;
		private System.Windows.Forms.PictureBox footerPictureBox;
		private System.Windows.Forms.TextBox helpTextBox;

		public HelpForm()
		{
			InitializeComponent();
		}

		private void closeMenuItem_Click (object sender, System.EventArgs e)
		{
			// Closing ends the modal loop, so the ShowDialog call in the menu handler that opened
			// this form returns.
			this.Close ();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.headerPictureBox = new System.Windows.Forms.PictureBox();
			this.footerPictureBox = new System.Windows.Forms.PictureBox();
			this.helpTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.closeMenuItem);
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Text = "Закрыть";
			this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
			// 
			// headerPictureBox
			// 
			this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
			this.headerPictureBox.Name = "pictureBox1";
			this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
			// 
			// footerPictureBox
			// 
			this.footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.footerPictureBox.Location = new System.Drawing.Point(0, 207);
			this.footerPictureBox.Name = "pictureBox2";
			this.footerPictureBox.Size = new System.Drawing.Size(240, 87);
			// 
			// helpTextBox
			// 
			this.helpTextBox.Location = new System.Drawing.Point(4, 47);
			this.helpTextBox.Multiline = true;
			this.helpTextBox.Name = "textBox1";
			this.helpTextBox.ReadOnly = true;
			this.helpTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.helpTextBox.Size = new System.Drawing.Size(233, 154);
			this.helpTextBox.TabIndex = 2;
			this.helpTextBox.Text = resources.GetString("textBox1.Text");
			// 
			// help
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.helpTextBox);
			this.Controls.Add(this.footerPictureBox);
			this.Controls.Add(this.headerPictureBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "help";
			this.Text = "ObbeRex PDA Converter 1.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
