/*
 * Converts a clothing size between six national sizing systems. Choosing a source system refills
 * the size list with that system's sizes. Any change then calls ConvertSize, which passes the
 * source index, the position of the size in the list and the target index to the converter and
 * shows the returned text. The size is passed as a list position, not a number, so each list's
 * order must match what the converter expects for that system.
 */
namespace App.Sizing
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Конвертор размеров одежды
	/// </summary>
		public class SizeTableControl : System.Windows.Forms.UserControl
		{
			#region Атрибуты
				/// <summary>
				/// Its GetCode method supplies the displayed result text from three indices.
				/// </summary>
				private UnitConverter converter;

				#region Формы
					//Контейнер
					private System.ComponentModel.IContainer components;
					//Выбор
					private System.Windows.Forms.ComboBox fromSystemComboBox;
					private System.Windows.Forms.ComboBox sizeComboBox;
					private System.Windows.Forms.ComboBox toSystemComboBox;
					private System.Windows.Forms.TextBox resultTextBox;
				#endregion
			#endregion
			#region Методы

				/// <summary>
				/// Обновить все
				/// </summary>
				public SizeTableControl()
				{
					// The size list starts empty, and setting the source index fills it through
					// the handler. That is why the source index is set before the size index:
					// setting index 0 on an empty list would throw. While the source handler runs,
					// the target index is still -1.
					InitializeComponent();
					converter = new UnitConverter();
					fromSystemComboBox.SelectedIndex = 0;
					sizeComboBox.SelectedIndex = 0;
					toSystemComboBox.SelectedIndex = 0;
				}

				#region Процессы

					/// <summary>
					/// Выбор системы
					/// </summary>
					/// <param name="sender">Объект</param>
					/// <param name="e">Аргумент</param>
					private void fromSystemComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
					{
						// The six cases fill lists of 10, 8, 9, 8, 7 and 6 sizes. The same label
						// can sit at different positions in different lists. For example, "44" is
						// position 2 under source 0 but position 4 under source 2.
						switch(fromSystemComboBox.SelectedIndex)
						{
							case 0:
								sizeComboBox.Items.Clear();
								sizeComboBox.Items.Add("40");
								sizeComboBox.Items.Add("42");
								sizeComboBox.Items.Add("44");
								sizeComboBox.Items.Add("46");
								sizeComboBox.Items.Add("48");
								sizeComboBox.Items.Add("50");
								sizeComboBox.Items.Add("52");
								sizeComboBox.Items.Add("54");
								sizeComboBox.Items.Add("56");
								sizeComboBox.Items.Add("58");
								break;
							case 1:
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
							case 2:
								sizeComboBox.Items.Clear();
								sizeComboBox.Items.Add("36");
								sizeComboBox.Items.Add("38");
								sizeComboBox.Items.Add("40");
								sizeComboBox.Items.Add("42");
								sizeComboBox.Items.Add("44");
								sizeComboBox.Items.Add("46");
								sizeComboBox.Items.Add("48");
								sizeComboBox.Items.Add("50");
								sizeComboBox.Items.Add("52");
								break;
							case 3:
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
							case 4:
								sizeComboBox.Items.Clear();
								sizeComboBox.Items.Add("40");
								sizeComboBox.Items.Add("42");
								sizeComboBox.Items.Add("44");
								sizeComboBox.Items.Add("46");
								sizeComboBox.Items.Add("48");
								sizeComboBox.Items.Add("50");
								sizeComboBox.Items.Add("52");
								break;
							case 5:
								sizeComboBox.Items.Clear();
								sizeComboBox.Items.Add("8");
								sizeComboBox.Items.Add("10");
								sizeComboBox.Items.Add("12");
								sizeComboBox.Items.Add("14");
								sizeComboBox.Items.Add("16");
								sizeComboBox.Items.Add("18");
								break;
						}
						sizeComboBox.Refresh();
						// Clearing the items drops the selection. Setting position 0 fires the
						// size handler, which already calls ConvertSize, so the call on the next
						// line makes the conversion run a second time.
						sizeComboBox.SelectedIndex = 0;
						ConvertSize();
					}

					/// <summary>
					/// Выбор формата
					/// </summary>
					/// <param name="sender">Объект</param>
					/// <param name="e">Аргумент</param>
					private void sizeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
					{
						ConvertSize();
					}

					/// <summary>
					/// Выбор размера
					/// </summary>
					/// <param name="sender">Объект</param>
					/// <param name="e">Аргумент</param>
					private void toSystemComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
					{
						ConvertSize();
					}

					/// <summary>
					/// Процесс конвертирования
					/// </summary>
					private void ConvertSize()
					{
						// When any box has no selection, -1 is passed for it as is. The returned
						// string is shown without further formatting.
						resultTextBox.Text = converter.GetCode(fromSystemComboBox.SelectedIndex, sizeComboBox.SelectedIndex, toSystemComboBox.SelectedIndex);
					}

					#endregion

				#region Код, созданный конструктором
					/// <summary>
					/// Завершение конвертора
					/// </summary>
					protected override void Dispose(bool disposing)
					{
						// With no container created in InitializeComponent, only the base disposal
						// runs.
						if (disposing && components != null)
							components.Dispose();
						base.Dispose( disposing );
					}
		
					/// <summary>
					/// Обязательный метод для поддержки конструктора - не изменяйте
					/// содержимое данного метода при помощи редактора кода.
					/// </summary>
					private void InitializeComponent()
					{
						this.fromSystemComboBox = new System.Windows.Forms.ComboBox();
						this.sizeComboBox = new System.Windows.Forms.ComboBox();
						this.toSystemComboBox = new System.Windows.Forms.ComboBox();
						this.resultTextBox = new System.Windows.Forms.TextBox();
						this.SuspendLayout();
						// 
						// comboBox1
						// 
						this.fromSystemComboBox.Items.Add("Россия/Украина");
						this.fromSystemComboBox.Items.Add("США");
						this.fromSystemComboBox.Items.Add("Германия");
						this.fromSystemComboBox.Items.Add("Франция");
						this.fromSystemComboBox.Items.Add("Италия");
						this.fromSystemComboBox.Items.Add("Англия");
						this.fromSystemComboBox.Location = new System.Drawing.Point(0, 0);
						this.fromSystemComboBox.Name = "comboBox1";
						this.fromSystemComboBox.Size = new System.Drawing.Size(172, 22);
						this.fromSystemComboBox.TabIndex = 0;
						this.fromSystemComboBox.SelectedIndexChanged += new System.EventHandler(this.fromSystemComboBox_SelectedIndexChanged);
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
						this.toSystemComboBox.Items.Add("Россия/Украина");
						this.toSystemComboBox.Items.Add("США");
						this.toSystemComboBox.Items.Add("Германия");
						this.toSystemComboBox.Items.Add("Франция");
						this.toSystemComboBox.Items.Add("Италия");
						this.toSystemComboBox.Items.Add("Англия");
						this.toSystemComboBox.Location = new System.Drawing.Point(0, 56);
						this.toSystemComboBox.Name = "comboBox3";
						this.toSystemComboBox.Size = new System.Drawing.Size(172, 22);
						this.toSystemComboBox.TabIndex = 2;
						this.toSystemComboBox.SelectedIndexChanged += new System.EventHandler(this.toSystemComboBox_SelectedIndexChanged);
						// 
						// textBox1
						// 
						this.resultTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
						this.resultTextBox.Location = new System.Drawing.Point(0, 84);
						this.resultTextBox.Name = "textBox1";
						this.resultTextBox.Size = new System.Drawing.Size(172, 21);
						this.resultTextBox.TabIndex = 3;
						// 
						// UserControl13
						// 
                        this.AutoScaleDimensions = new SizeF(96F, 96F);
                        this.AutoScaleMode = AutoScaleMode.Dpi;
						this.BackColor = System.Drawing.Color.Transparent;
						this.Controls.Add(this.resultTextBox);
						this.Controls.Add(this.toSystemComboBox);
						this.Controls.Add(this.sizeComboBox);
						this.Controls.Add(this.fromSystemComboBox);
						this.Name = "Form13_Control1";
						this.Size = new System.Drawing.Size(172, 110);
						this.ResumeLayout(false);
					}
					#endregion
			#endregion
		}
}
