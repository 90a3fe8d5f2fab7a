/*
 * Shows a waiting screen while a background thread fetches exchange rates and writes them to the
 * registry. The thread stores one per-unit rate per currency row plus a timestamp. When it
 * finishes it sets a static flag, and a UI timer checks that flag and closes the form. Closing,
 * whether from the finished flag or from Cancel, stops the timer, clears the flag and aborts the
 * worker thread.
 */
namespace App.Sizing
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using System.Data;
	using System.Threading;

	/// <summary>
	/// Загрузка курсов
	/// </summary>
	public class CourseLoadForm : System.Windows.Forms.Form
	{
		#region Атрибуты

			#region Формы
				private System.ComponentModel.IContainer components;
				private System.Windows.Forms.MainMenu mainMenu;
				private System.Windows.Forms.Timer timer;
				private System.Windows.Forms.MenuItem cancelMenuItem;
				private System.Windows.Forms.PictureBox headerPictureBox;
				private System.Windows.Forms.PictureBox footerPictureBox;
				private System.Windows.Forms.PictureBox progressPictureBox;
			#endregion

			//Загружено
			private static bool loaded = false;
			/// <summary>
			/// Started in the constructor and aborted in the Closing handler. The abort also
			/// happens after a normal finish, when the thread has already ended.
			/// </summary>
			private Thread loadThread;
		#endregion
		#region Методы
			/// <summary>
			/// Завершить все процессы
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing && components != null)
					components.Dispose();
				base.Dispose( disposing );
			}

			#region Код, созданный конструктором
		
			/// <summary>
			/// Обязательный метод для поддержки конструктора - не изменяйте
			/// содержимое данного метода при помощи редактора кода.
			/// </summary>
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourseLoadForm));
				this.mainMenu = new System.Windows.Forms.MainMenu();
				this.cancelMenuItem = new System.Windows.Forms.MenuItem();
				this.timer = new System.Windows.Forms.Timer();
				this.headerPictureBox = new System.Windows.Forms.PictureBox();
				this.footerPictureBox = new System.Windows.Forms.PictureBox();
				this.progressPictureBox = new System.Windows.Forms.PictureBox();
				this.SuspendLayout();
				// 
				// mainMenu1
				// 
				this.mainMenu.MenuItems.Add(this.cancelMenuItem);
				// 
				// menuItem1
				// 
				this.cancelMenuItem.Text = "Отмена";
				this.cancelMenuItem.Click += new System.EventHandler(this.cancelMenuItem_Click);
				// 
				// timer1
				// 
				this.timer.Tick += new System.EventHandler(this.timer_Tick);
				// 
				// pictureBox1
				// 
				this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
				this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
				this.headerPictureBox.Name = "pictureBox1";
				this.headerPictureBox.Size = new System.Drawing.Size(240, 40);
				// 
				// pictureBox2
				// 
				this.footerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
				this.footerPictureBox.Location = new System.Drawing.Point(0, 207);
				this.footerPictureBox.Name = "pictureBox2";
				this.footerPictureBox.Size = new System.Drawing.Size(240, 87);
				// 
				// pictureBox3
				// 
				this.progressPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
				this.progressPictureBox.Location = new System.Drawing.Point(0, 47);
				this.progressPictureBox.Name = "pictureBox3";
				this.progressPictureBox.Size = new System.Drawing.Size(240, 40);
				// 
				// Form14_Load_Course
				// 
                this.AutoScaleDimensions = new SizeF(96F, 96F);
                this.AutoScaleMode = AutoScaleMode.Dpi;
				this.AutoScroll = true;
				this.BackColor = System.Drawing.Color.White;
				this.ClientSize = new System.Drawing.Size(240, 294);
				this.ControlBox = false;
				this.Controls.Add(this.progressPictureBox);
				this.Controls.Add(this.footerPictureBox);
				this.Controls.Add(this.headerPictureBox);
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.Location = new System.Drawing.Point(0, 0);
				this.Menu = this.mainMenu;
				this.MinimizeBox = false;
				this.Name = "Form14_Load_Course";
				this.Text = "ObbeRex PDA Converter 1.0";
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				this.Closing += new System.ComponentModel.CancelEventHandler(this.CourseLoadForm_Closing);
				this.ResumeLayout(false);
			}
			#endregion

			/// <summary>
			/// Обновить курсы
			/// </summary>
			public CourseLoadForm()
			{
				//
				// Требуется для поддержки конструктора форм Windows
				//
				InitializeComponent();
				// The timer is enabled before the thread starts, so polling is running before the
				// worker can set the flag.
				timer.Enabled = true;
				loadThread = new Thread(new ThreadStart(LoadRates));
				loadThread.Start();
			}

			#region Процессы

				/// <summary>
				/// Загрузить курсы
				/// </summary>
				private static void LoadRates()
				{
					try
					{
						//Для регистра
						RegistryKey root, courseKey;
						// The service is aborted right after the data set is returned. From then
						// on, only the local data set is used.
						global::m.RaltaTia service = new global::m.RaltaTia();
						DataSet rates = service.Rate_Of_Exchange();
						service.Abort();
						root = Registry.LocalMachine;
						courseKey = root.CreateSubKey("SOFTWARE\\ObbeRex\\ObbeRex PDA Convertor 1.0\\Course");
						// Each row is read by column position: 3 is the currency code, 1 the
						// nominal unit count, 2 the amount. One bad row reports error 104 and the
						// loop moves on to the next row.
						foreach(DataRow row in rates.Tables[0].Rows)
						{
							try
							{
								string code = row[3].ToString();
								string nominal = row[1].ToString();
								string value = row[2].ToString();
								double amount = ConverterHelper.ParseAmount(value);
								double units = Convert.ToDouble(nominal);
								// The value is stored per single unit. Example: if the amount
								// parses to 45.5 for a nominal of 10, the stored string is 4.55.
								double rate = amount / units;
								courseKey.SetValue(code,rate.ToString(),RegistryValueKind.String);
							}
							catch when (ConverterHelper.IsAborting())
							{}
							catch
							{
								ErrorReporter.ShowErrorCode104();
							}
						}
						// The timestamp is written only after all rows have been processed. A
						// failure before this point skips it and reports error 105.
						courseKey.SetValue("time",DateTime.Now);
						courseKey.Close();
					}
					// Cancel aborts the worker: that is no error to report.
					catch when (ConverterHelper.IsAborting())
					{}
					catch
					{
						ErrorReporter.ShowErrorCode105();
					}
					//Закончена
					loaded = true;
				}

				/// <summary>
				/// Таймер
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void timer_Tick(object sender, System.EventArgs e)
				{
					//Проверка на завершение
					if(loaded == true)
					{
						Close();
					}
				}

				/// <summary>
				/// Закрытие формы
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void CourseLoadForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
				{
					// The flag is static and shared by every instance. Resetting it here lets the
					// next instance of this form start with loaded set to false.
					loaded = false;
					timer.Enabled = false;
					loadThread.Abort();
				}

				/// <summary>
				/// Закрыть
				/// </summary>
				/// <param name="sender">Объект</param>
				/// <param name="e">Аргумент</param>
				private void cancelMenuItem_Click(object sender, System.EventArgs e)
				{
					Close();
				}

				#endregion

		#endregion
	}
}
