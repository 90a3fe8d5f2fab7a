/*
 * Lets the user pick a source sizing system, a size in it and a target system, then shows the
 * converter's label. Picking a source refills the size list and selects its first entry. Any
 * change in the three lists reruns UpdateResult, which passes the three selected positions to the
 * converter and writes the answer into the text box. The constructor builds the controls and the
 * converter before selecting the first entries, because those selections already fire the
 * handlers.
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
    /// A children's shoe size picker built like the clothing control. Its result text comes from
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
        /// <summary>
        /// Filled only by the source handler, so it stays empty until the source gets its first
        /// selection.
        /// </summary>
        private System.Windows.Forms.ComboBox sizeComboBox;
        private System.Windows.Forms.ComboBox toComboBox;
        /// <summary>
        /// Created in the constructor; every lookup goes through this one instance.
        /// </summary>
        private UnitConverter converter;

        /// <summary>
        /// Disposes components when called with disposing true, but it stays null in this class, so
        /// only the base cleanup does any work.
        /// </summary>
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
                // Creates the lists and attaches the handlers, which must happen before any index
                // is set below.
                InitializeComponent();
                // Needed before the first index assignment, because that assignment's handler
                // already calls UpdateResult.
                converter = new UnitConverter();
                // Setting the source first fills the size list through its handler. Setting the
                // size index on the still empty list would throw.
                fromComboBox.SelectedIndex = 0;
                sizeComboBox.SelectedIndex = 0;
                // The target is still -1 during the earlier lookups; this assignment fires its
                // handler and recomputes the result with all three lists set.
                toComboBox.SelectedIndex = 0;
            }

            private void FromComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Each list has nine entries. Entries at the same position are passed to the
                // converter under the same index, so their order must be kept as is.
                switch (fromComboBox.SelectedIndex)
                {
                    // 20 is missing between 19.5 and 20.5, so 20.5 sits at position 6.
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
                    // This list runs 8 through 13 and then 1 to 3, so choosing "1" sends position
                    // 6, not the number 1.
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
                // Recomputes so the result matches the newly selected first size.
                UpdateResult();
            }

            /// <summary>
            /// Size and target changes need no list rebuild, only a new lookup.
            /// </summary>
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
                // Example: Англия (2), size "9" (position 2) and target Европа (3) give
                // GetRangeLabel(2, 2, 3). Source and target lists share one order, so the same
                // index names the same system in both.
                resultTextBox.Text = converter.GetRangeLabel(fromComboBox.SelectedIndex, sizeComboBox.SelectedIndex, toComboBox.SelectedIndex);
            }
    }
}
