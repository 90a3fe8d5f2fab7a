namespace App.Sizing
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Основной запуск
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Запуск
		/// </summary>
		[MTAThread]
		static void Main()
		{
			//Проверяем OSVersion
			if(Environment.OSVersion.Platform == PlatformID.WinCE
				|| Environment.OSVersion.Platform == PlatformID.Win32NT
				|| Environment.OSVersion.Platform == PlatformID.Unix)
			{
				//Начало работы программы
				MainForm2 mainForm = new MainForm2();
				// Mono: Application.Exit() from a modal screen disposes the forms but leaves Run waiting
				Application.Idle += delegate { if (mainForm.IsDisposed) Environment.Exit(0); };
				Application.Run(mainForm);
			}
			else
			{
				//Ошибка при запуске
				MessageBox.Show("Ошибка","Ошибка",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				// On any other platform no message loop has started, so Main returns and the
				// process ends.
				Application.Exit();
			}
		}
	}
}
