/*
 * Shared helpers for numeric text input, log writing and thread-abort checks, with ErrorReporter
 * turning failures into numbered message boxes. Instance methods report through the errorReporter
 * created in the constructor. The static ParseAmount and IsAborting use no instance state, so
 * ParseAmount calls the static ShowErrorCode103. Parsing follows the current culture's decimal
 * separator: IsNumericKey filters keystrokes against it, and ParseAmount rewrites both '.' and ','
 * to it before converting.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace App.Sizing
{
	/// <summary>
	/// Formating and conversion functions
	/// </summary>
	internal class ConverterHelper
	{
		/// <summary>
		/// Created once per helper and used by the failure paths of SaveLog and ParseDouble.
		/// </summary>
		private ErrorReporter
			errorReporter;

		public ConverterHelper()
		{
			errorReporter = new ErrorReporter ();
		}

		/// <summary>
		/// Appends to path in UTF-8, since the true argument keeps earlier content. It writes a
		/// title line, each item's ToString() value, then a label with the current local time. Each
		/// WriteLine(file.NewLine) yields two line breaks. An empty list writes nothing, but the
		/// file is still opened and so created if absent. Any exception, such as a bad path, shows
		/// error 101.
		/// </summary>
		public void SaveLog (System.Collections.ArrayList lines, System.String path)
		{
			try
			{
				using (System.IO.StreamWriter file = new System.IO.StreamWriter (path, true, System.Text.Encoding.UTF8))
				{
					int count = lines.Count;

					if (count != 0)
					{
						file.WriteLine ("ObbeRex PDA Converter 1.0");
						file.WriteLine (file.NewLine);
						for (int i = 0; i < count; i ++)
						{
							file.WriteLine (lines[i].ToString());
						}

						file.WriteLine (file.NewLine);
						file.WriteLine ("Время конвертирования: " + System.DateTime.Now.ToString ());
						file.WriteLine (file.NewLine);
						file.WriteLine (file.NewLine);
						file.Flush ();
						file.Close ();
					}
				}
			}
			catch
			{
				errorReporter.ShowErrorCode101 ();
			}
		}

		/// <summary>
		/// Converts using the current culture. An empty string returns 0.0 without converting, and
		/// text that fails to convert also returns 0.0 because IgnoreParseError does nothing, so
		/// callers cannot tell a failure from a real zero.
		/// </summary>
		public double ParseDouble (System.String text)
		{
			double result = 0.0;
			try
			{
				if (text != "")
				{
					result = System.Convert.ToDouble (text);
				}
			}
			catch
			{
				errorReporter.IgnoreParseError ();
			}
			return result;
		}

		/// <summary>
		/// Returns false for a key to accept and true to reject, so it fits
		/// KeyPressEventArgs.Handled. Accepted: a digit, backspace, minus, and the culture's
		/// decimal separator only while text does not already contain one.
		/// </summary>
		public bool IsNumericKey (System.String text, System.Windows.Forms.KeyPressEventArgs e)
		{
			bool rejected;
			
			bool hasSeparator = false;
			bool accepted = true;
			System.String decimalSeparator;
			System.Globalization.NumberFormatInfo format = System.Globalization.NumberFormatInfo.CurrentInfo;
			decimalSeparator = format.NumberDecimalSeparator.ToString ();

			// Starts from whether the key is a single digit; the checks below can only turn
			// acceptance on, never off.
			accepted = System.Text.RegularExpressions.Regex.IsMatch (e.KeyChar.ToString (), "[0-9]");

			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == System.Convert.ToChar (decimalSeparator))
				{
					hasSeparator = true;
					break;
				}
				else
				{
					hasSeparator = false;
				}
			}

			// Example with separator ',': text "3,5" sets hasSeparator, so a second ',' stays
			// rejected. With empty text the loop does not run and ',' is accepted.
			if (e.KeyChar == System.Convert.ToChar (decimalSeparator) && (!(hasSeparator)))
			{
				accepted = true;
			}

			// 8 ("BackSpace")
			if (e.KeyChar == 8)
			{
				accepted = true;
			}

			// -
			if (e.KeyChar == 45)
			{
				accepted = true;
			}
			
			if (accepted)
			{
				rejected = false;
			}
			else
			{
				rejected =  true;
			}

			return rejected;
		}

		public System.String GetDecimalSeparator ()
		{
			System.Globalization.NumberFormatInfo info = System.Globalization.NumberFormatInfo.CurrentInfo;
			return info.NumberDecimalSeparator.ToString ();
		}

		/// <summary>
		/// Example with culture separator ',': "12.5" becomes "12,5" and converts to 12.5, and
		/// "1,5" stays "1,5". Null or unconvertible text throws inside the try, shows error 103 and
		/// returns 0.0.
		/// </summary>
		public static double ParseAmount (System.String text)
		{
			double result = 0.0;
			System.String normalized = "";

			try
			{
				System.Globalization.NumberFormatInfo format = System.Globalization.NumberFormatInfo.CurrentInfo;
				System.String decimalSeparator = format.NumberDecimalSeparator.ToString ();

				for (int i = 0; i < text.Length; i ++)
				{
					if (text[i] == '.' || text[i] == ',')
					{
						normalized += decimalSeparator;
					}
					else
					{
						normalized += text[i].ToString ();
					}
				}
			
				result = System.Convert.ToDouble (normalized);
			}
			catch
			{
			   ErrorReporter.ShowErrorCode103 ();
			}

			return result;
		}

		/// <summary>
		/// Tells whether a screen that closed is aborting this worker thread. The thread's state is
		/// read because the web call may wrap the abort in a WebException.
		/// </summary>
		public static bool IsAborting ()
		{
			// ThreadState is a flags value, so AbortRequested is tested with a mask, since other
			// bits such as WaitSleepJoin may be set at the same time.
			return (System.Threading.Thread.CurrentThread.ThreadState & System.Threading.ThreadState.AbortRequested) != 0;
		}
	}

	/// <summary>
	/// Error talk classes
	/// </summary>
	internal class ErrorReporter
	{
		public void ShowErrorCode100 ()
		{
			System.Windows.Forms.MessageBox.Show ("Код ошибки: 100");
		}

		public void ShowErrorCode101 ()
		{
			System.Windows.Forms.MessageBox.Show ("Код ошибки: 101");  
		}

		/// <summary>
		/// Has no body, so ParseDouble's conversion failures leave no trace.
		/// </summary>
		public void IgnoreParseError ()
		{
		}

		public static void ShowErrorCode103 ()
		{
			System.Windows.Forms.MessageBox.Show ("Код ошибки: 103");  
		}

		public static void ShowErrorCode104 ()
		{
			System.Windows.Forms.MessageBox.Show ("Код ошибки: 104");  
		}

		public static void ShowErrorCode105 ()
		{
			System.Windows.Forms.MessageBox.Show ("Код ошибки: 105");  
		}

		public static void ShowErrorCode106 ()
		{
			System.Windows.Forms.MessageBox.Show ("Код ошибки: 106");  
		}
	}
}
