/*
 * Converts a typed weight amount from one fixed source unit to any of nineteen targets chosen by
 * index, with one method per source unit. Each method parses the text once and reads the decimal
 * separator. A switch then builds the factor strings with that separator, turns them into doubles
 * and scales the amount. The gram-based methods pass through grams, the grain and carat methods
 * through milligrams, and the stone method through kilograms. All methods write the same class
 * fields for the parsed amount, separator, factor texts and result, so each call overwrites what
 * the previous call left there.
 */
using System;
using System.Windows.Forms;

namespace App.Sizing
{
	/// <summary>
	/// Converts an amount typed as text from one weight unit to a target unit picked by an index
	/// from 0 to 18. Every method uses the same index table. The index where a method returns the
	/// input unchanged is its own source unit: 9 in ConvertFromOunces, 10 in ConvertFromTroyOunces,
	/// 11 in ConvertFromPounds, 12 in ConvertFromTroyPounds, 13 in ConvertFromDrams, 14 in
	/// ConvertFromApothecariesDrams, 15 and 16 in both grain methods, 17 in ConvertFromStones and
	/// 18 in ConvertFromCarats. Adding or reordering a target means changing the matching case in
	/// every method.
	/// </summary>
	internal partial class UnitConverter
	{
		/// <summary>
		/// Converts from a 28.35 g unit. Each case first goes to grams and then divides by the
		/// target's size in grams. Example: 16 at index 11 gives 16 * 28.35 / 453.6 = 1.
		/// </summary>
		public double ConvertFromOunces(int targetUnit, string text)
		{
			// Parsing happens before the try, so anything ParseDouble or GetDecimalSeparator
			// throws reaches the caller instead of becoming 0 with an error notice.
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				// Cases 0 to 2 go to milligrams, grams and kilograms. Cases 3 to 8 divide by sizes
				// of 100 kg, 50.8 kg, 45.36 kg, 1000 kg, 1016 kg and 907 kg, written in grams.
				switch (targetUnit)
				{
					case 0:
						// Every case rebuilds the same factor text, and conversionText keeps it
						// after the method returns; case 9 leaves the previous call's text in
						// place.
						conversionText = "28" + decimalSeparator + "35";
						// Grams times 1000 gives milligrams, so 1 gives 28350.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+3;
						break;
					case 1:
						conversionText = "28" + decimalSeparator + "35";
						// Grams are the working unit, so the parsed size is used as is: 2 gives
						// 56.7.
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 2:
						conversionText = "28" + decimalSeparator + "35";
						// Kilograms: 1000 gives 28350 / 1000 = 28.35.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 3:
						conversionText = "28" + decimalSeparator + "35";
						// Divides by 1e5 g: 1000 gives 28350 / 100000 = 0.2835.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+5;
						break;
					case 4:
						conversionText = "28" + decimalSeparator + "35";
						// The 50.8 kg size is written as 5.08e4 g: 1792 gives 50803.2 / 50800,
						// about 1.00006.
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+4;
						break;
					case 5:
						conversionText = "28" + decimalSeparator + "35";
						// 1600 gives 45360 / 45360 = 1.
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+4;
						break;
					case 6:
						conversionText = "28" + decimalSeparator + "35";
						// The divisor is the whole gram size of the target, so a typed 1000000
						// gives 28.35.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 7:
						conversionText = "28" + decimalSeparator + "35";
						// 35840 gives 1016064 / 1016000, about 1.00006.
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+6;
						break;
					case 8:
						conversionText = "28" + decimalSeparator + "35";
						// 32000 gives 907200 / 907000, about 1.0002.
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+5;
						break;
					case 9:
						// Source and target are the same unit, so no factor is parsed and the
						// separator cannot cause an error here.
						result = inputValue;
						break;
					case 10:
						conversionText = "28" + decimalSeparator + "35";
						// From here on both sizes are parsed text, so either one failing to parse
						// sends the call to the catch; divisorText, like conversionText, stays set
						// after return.
						divisorText = "31" + decimalSeparator + "106";
						// Ratio of the two gram sizes, so 1 gives 28.35 / 31.106, about 0.9114.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 11:
						conversionText = "28" + decimalSeparator + "35";
						// 1 gives 28.35 / 453.6 = 0.0625.
						divisorText = "453" + decimalSeparator + "6";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 12:
						conversionText = "28" + decimalSeparator + "35";
						// 1 gives 28.35 / 373.2, about 0.07597.
						divisorText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 13:
						conversionText = "28" + decimalSeparator + "35";
						// 1 gives 28.35 / 1.772, about 15.9989.
						divisorText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 14:
						conversionText = "28" + decimalSeparator + "35";
						// 1 gives 28.35 / 3.89, about 7.288.
						divisorText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 15:
						conversionText = "28" + decimalSeparator + "35";
						// 1 gives 28.35 / 0.0648 = 437.5.
						divisorText = "0" + decimalSeparator + "0648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 16:
						conversionText = "28" + decimalSeparator + "35";
						// Index 16 repeats index 15 exactly, so the two grain targets always give
						// equal results from this method.
						divisorText = "0" + decimalSeparator + "0648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 17:
						conversionText = "28" + decimalSeparator + "35";
						// The 6350 g size is a literal, so only the source size is parsed here:
						// 224 gives 6350.4 / 6350, about 1.00006.
						result = inputValue * Convert.ToDouble(conversionText) / 6.350E+3;
						break;
					case 18:
						conversionText = "28" + decimalSeparator + "35";
						// 1 gives 28.35 / 0.2 = 141.75.
						divisorText = "0" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
				}
			}
			catch (Exception)
			{
				// Only a factor that fails to parse lands here. An input so large that the product
				// overflows becomes infinity, which double arithmetic returns without throwing, so
				// it passes through with no error notice.
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			// The switch has no default case, so an index outside 0 to 18 assigns nothing and
			// returns whatever result already held from an earlier call on this instance, with no
			// error notice.
			return result;
		}


		/// <summary>
		/// Same layout with 31.106 g as the source size. Example: 1 at index 1 gives 31.106, and at
		/// index 9 gives 31.106 / 28.35, about 1.0972.
		/// </summary>
		public double ConvertFromTroyOunces(int targetUnit, string text)
		{
			// The parsed amount and the separator go into fields shared with every other
			// conversion method, so they are replaced on each call.
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "31" + decimalSeparator + "106";
						// Milligrams: 1 gives 31106.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+3;
						break;
					case 1:
						conversionText = "31" + decimalSeparator + "106";
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 2:
						conversionText = "31" + decimalSeparator + "106";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 3:
						conversionText = "31" + decimalSeparator + "106";
						// 1000 gives 31106 / 100000 = 0.31106.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+5;
						break;
					case 4:
						conversionText = "31" + decimalSeparator + "106";
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+4;
						break;
					case 5:
						conversionText = "31" + decimalSeparator + "106";
						// 1458 gives 45352.548 / 45360, about 0.9998.
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+4;
						break;
					case 6:
						conversionText = "31" + decimalSeparator + "106";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 7:
						conversionText = "31" + decimalSeparator + "106";
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+6;
						break;
					case 8:
						conversionText = "31" + decimalSeparator + "106";
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+5;
						break;
					case 9:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "28" + decimalSeparator + "35";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 10:
						// Neither factor field is touched on this path, so both still hold what
						// the previous call set.
						result = inputValue;
						break;
					case 11:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "453" + decimalSeparator + "6";
						// 1 gives 31.106 / 453.6, about 0.06858.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 12:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "373" + decimalSeparator + "2";
						// 12 gives 373.272 / 373.2, about 1.0002.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 13:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 14:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 15:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "0" + decimalSeparator + "0648";
						// 1 gives 31.106 / 0.0648, about 480.03.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 16:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "0" + decimalSeparator + "0648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 17:
						conversionText = "31" + decimalSeparator + "106";
						// 1 gives 31.106 / 6350, about 0.0048986.
						result = inputValue * Convert.ToDouble(conversionText) / 6.350E+3;
						break;
					case 18:
						conversionText = "31" + decimalSeparator + "106";
						divisorText = "0" + decimalSeparator + "2";
						// 1 gives 31.106 / 0.2 = 155.53.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
				}
			}
			catch (Exception)
			{
				// Zero is stored in the shared result field as well as returned, so a later call
				// with an index outside 0 to 18 also returns this 0.
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Same layout with 453.6 g as the source size. Example: 2 at index 2 gives 2 * 453.6 /
		/// 1000 = 0.9072.
		/// </summary>
		public double ConvertFromPounds(int targetUnit, string text)
		{
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "453" + decimalSeparator + "6";
						// Milligrams: 1 gives 453600.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+3;
						break;
					case 1:
						conversionText = "453" + decimalSeparator + "6";
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 2:
						conversionText = "453" + decimalSeparator + "6";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 3:
						conversionText = "453" + decimalSeparator + "6";
						// 1 gives 453.6 / 100000 = 0.004536.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+5;
						break;
					case 4:
						conversionText = "453" + decimalSeparator + "6";
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+4;
						break;
					case 5:
						conversionText = "453" + decimalSeparator + "6";
						// 100 gives 45360 / 45360 = 1.
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+4;
						break;
					case 6:
						conversionText = "453" + decimalSeparator + "6";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 7:
						conversionText = "453" + decimalSeparator + "6";
						// 2240 gives 1016064 / 1016000, about 1.00006.
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+6;
						break;
					case 8:
						conversionText = "453" + decimalSeparator + "6";
						// 2000 gives 907200 / 907000, about 1.0002.
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+5;
						break;
					case 9:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "28" + decimalSeparator + "35";
						// 1 gives 453.6 / 28.35 = 16.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 10:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "31" + decimalSeparator + "106";
						// 1 gives 453.6 / 31.106, about 14.582.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 11:
						result = inputValue;
						break;
					case 12:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "373" + decimalSeparator + "2";
						// 1 gives 453.6 / 373.2, about 1.2154.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 13:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "1" + decimalSeparator + "772";
						// 1 gives 453.6 / 1.772, about 255.98.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 14:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 15:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "0" + decimalSeparator + "0648";
						// 1 gives 453.6 / 0.0648 = 7000.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 16:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "0" + decimalSeparator + "0648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 17:
						conversionText = "453" + decimalSeparator + "6";
						// 14 gives 6350.4 / 6350, about 1.00006.
						result = inputValue * Convert.ToDouble(conversionText) / 6.350E+3;
						break;
					case 18:
						conversionText = "453" + decimalSeparator + "6";
						divisorText = "0" + decimalSeparator + "2";
						// 1 gives 453.6 / 0.2 = 2268.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
				}
			}
			catch (Exception)
			{
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Same layout with 373.2 g as the source size. Example: 1 at index 11 gives 373.2 / 453.6,
		/// about 0.8228.
		/// </summary>
		public double ConvertFromTroyPounds(int targetUnit, string text)
		{
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "373" + decimalSeparator + "2";
						// Milligrams: 1 gives 373200.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+3;
						break;
					case 1:
						conversionText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 2:
						conversionText = "373" + decimalSeparator + "2";
						// 1 gives 373.2 / 1000 = 0.3732.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 3:
						conversionText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+5;
						break;
					case 4:
						conversionText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+4;
						break;
					case 5:
						conversionText = "373" + decimalSeparator + "2";
						// 1 gives 373.2 / 45360, about 0.008228.
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+4;
						break;
					case 6:
						conversionText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 7:
						conversionText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+6;
						break;
					case 8:
						conversionText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+5;
						break;
					case 9:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "28" + decimalSeparator + "35";
						// 1 gives 373.2 / 28.35, about 13.164.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 10:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "31" + decimalSeparator + "106";
						// 1 gives 373.2 / 31.106, about 11.9977.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 11:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "453" + decimalSeparator + "6";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 12:
						result = inputValue;
						break;
					case 13:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "1" + decimalSeparator + "772";
						// 1 gives 373.2 / 1.772, about 210.61.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 14:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "3" + decimalSeparator + "89";
						// 1 gives 373.2 / 3.89, about 95.94.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 15:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "0" + decimalSeparator + "0648";
						// 1 gives 373.2 / 0.0648, about 5759.3.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 16:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "0" + decimalSeparator + "0648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 17:
						conversionText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / 6.350E+3;
						break;
					case 18:
						conversionText = "373" + decimalSeparator + "2";
						divisorText = "0" + decimalSeparator + "2";
						// 1 gives 373.2 / 0.2 = 1866.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
				}
			}
			catch (Exception)
			{
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Same layout with 1.772 g as the source size. Example: 16 at index 9 gives 28.352 /
		/// 28.35, about 1.0001.
		/// </summary>
		public double ConvertFromDrams(int targetUnit, string text)
		{
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "1" + decimalSeparator + "772";
						// Milligrams: 1 gives 1772.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+3;
						break;
					case 1:
						conversionText = "1" + decimalSeparator + "772";
						// 16 gives 28.352 g.
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 2:
						conversionText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 3:
						conversionText = "1" + decimalSeparator + "772";
						// 1 gives 1.772 / 100000 = 0.00001772; small results like this come back
						// as full doubles, with no rounding in this method.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+5;
						break;
					case 4:
						conversionText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+4;
						break;
					case 5:
						conversionText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+4;
						break;
					case 6:
						conversionText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 7:
						conversionText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+6;
						break;
					case 8:
						conversionText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+5;
						break;
					case 9:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "28" + decimalSeparator + "35";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 10:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "31" + decimalSeparator + "106";
						// 1 gives 1.772 / 31.106, about 0.056967.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 11:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "453" + decimalSeparator + "6";
						// 256 gives 453.632 / 453.6, about 1.00007.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 12:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "373" + decimalSeparator + "2";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 13:
						result = inputValue;
						break;
					case 14:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "3" + decimalSeparator + "89";
						// 1 gives 1.772 / 3.89, about 0.4555.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 15:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "0" + decimalSeparator + "0648";
						// 1 gives 1.772 / 0.0648, about 27.346.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 16:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "0" + decimalSeparator + "0648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 17:
						conversionText = "1" + decimalSeparator + "772";
						// 1 gives 1.772 / 6350, about 0.00027906.
						result = inputValue * Convert.ToDouble(conversionText) / 6.350E+3;
						break;
					case 18:
						conversionText = "1" + decimalSeparator + "772";
						divisorText = "0" + decimalSeparator + "2";
						// 1 gives 1.772 / 0.2 = 8.86.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
				}
			}
			catch (Exception)
			{
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Same layout with 3.89 g as the source size. Example: 1 at index 13 gives 3.89 / 1.772,
		/// about 2.1953.
		/// </summary>
		public double ConvertFromApothecariesDrams(int targetUnit, string text)
		{
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "3" + decimalSeparator + "89";
						// Milligrams: 1 gives 3890.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+3;
						break;
					case 1:
						conversionText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 2:
						conversionText = "3" + decimalSeparator + "89";
						// 1 gives 3.89 / 1000 = 0.00389.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 3:
						conversionText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+5;
						break;
					case 4:
						conversionText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+4;
						break;
					case 5:
						conversionText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+4;
						break;
					case 6:
						conversionText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 7:
						conversionText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+6;
						break;
					case 8:
						conversionText = "3" + decimalSeparator + "89";
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+5;
						break;
					case 9:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "28" + decimalSeparator + "35";
						// 8 gives 31.12 / 28.35, about 1.0977.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 10:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "31" + decimalSeparator + "106";
						// 8 gives 31.12 / 31.106, about 1.00045.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 11:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "453" + decimalSeparator + "6";
						// 1 gives 3.89 / 453.6, about 0.0085758.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 12:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "373" + decimalSeparator + "2";
						// 96 gives 373.44 / 373.2, about 1.00064.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 13:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "1" + decimalSeparator + "772";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 14:
						result = inputValue;
						break;
					case 15:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "0" + decimalSeparator + "0648";
						// 1 gives 3.89 / 0.0648, about 60.031.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 16:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "0" + decimalSeparator + "0648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 17:
						conversionText = "3" + decimalSeparator + "89";
						// 1 gives 3.89 / 6350, about 0.0006126.
						result = inputValue * Convert.ToDouble(conversionText) / 6.350E+3;
						break;
					case 18:
						conversionText = "3" + decimalSeparator + "89";
						divisorText = "0" + decimalSeparator + "2";
						// 1 gives 3.89 / 0.2 = 19.45.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
				}
			}
			catch (Exception)
			{
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Works in milligrams rather than grams, at 64.8 mg per source unit. So index 0 needs no
		/// scaling, and every divisor is the target's size in milligrams, such as 28350 for index 9
		/// and 200 for index 18. Example: 1000 at index 9 gives 64800 / 28350, about 2.2857.
		/// </summary>
		public double ConvertFromGrains(int targetUnit, string text)
		{
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "64" + decimalSeparator + "8";
						// Index 0 is already milligrams, so 1 gives 64.8 with no scale factor.
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 1:
						conversionText = "64" + decimalSeparator + "8";
						// 1000 gives 64800 / 1000 = 64.8 g.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 2:
						conversionText = "64" + decimalSeparator + "8";
						// Kilograms are 1e6 mg, so 1e6 gives 64.8.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 3:
						conversionText = "64" + decimalSeparator + "8";
						// The gram-based methods divide by 1e5 at this index, so the milligram
						// base needs 1e8 for the same target: 1 gives 6.48e-7.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+8;
						break;
					case 4:
						conversionText = "64" + decimalSeparator + "8";
						// Each divisor for indices 3 to 8 is the gram-based one times 1000, which
						// keeps the same ratio: 7000 gives 453600 / 50800000, about 0.0089291.
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+7;
						break;
					case 5:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+7;
						break;
					case 6:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+9;
						break;
					case 7:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+9;
						break;
					case 8:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+8;
						break;
					case 9:
						conversionText = "64" + decimalSeparator + "8";
						// The float literals hold whole numbers below 2^24, so widening them to
						// double keeps them exact.
						result = inputValue * Convert.ToDouble(conversionText) / 28350f;
						break;
					case 10:
						conversionText = "64" + decimalSeparator + "8";
						// 1 gives 64.8 / 31106, about 0.0020832.
						result = inputValue * Convert.ToDouble(conversionText) / 31106f;
						break;
					case 11:
						conversionText = "64" + decimalSeparator + "8";
						// 7000 gives 453600 / 453600 = 1.
						result = inputValue * Convert.ToDouble(conversionText) / 453600f;
						break;
					case 12:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 373200f;
						break;
					case 13:
						conversionText = "64" + decimalSeparator + "8";
						// 1 gives 64.8 / 1772, about 0.036569.
						result = inputValue * Convert.ToDouble(conversionText) / 1772f;
						break;
					case 14:
						conversionText = "64" + decimalSeparator + "8";
						// 60 gives 3888 / 3890, about 0.99949.
						result = inputValue * Convert.ToDouble(conversionText) / 3890f;
						break;
					case 15:
						// Indices 15 and 16 both return the input unchanged.
						result = inputValue;
						break;
					case 16:
						result = inputValue;
						break;
					case 17:
						conversionText = "64" + decimalSeparator + "8";
						// This divisor is a double literal rather than a float: 1 gives 64.8 /
						// 6350000, about 0.000010205.
						result = inputValue * Convert.ToDouble(conversionText) / 6.35E+6;
						break;
					case 18:
						conversionText = "64" + decimalSeparator + "8";
						// 1 gives 64.8 / 200 = 0.324.
						result = inputValue * Convert.ToDouble(conversionText) / 200f;
						break;
				}
			}
			catch (Exception)
			{
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Same table and arithmetic as ConvertFromGrains, case for case. A change to one needs the
		/// same change here to keep their results equal.
		/// </summary>
		public double ConvertFromTroyGrains(int targetUnit, string text)
		{
			// Neither grain method ever assigns divisorText, so it keeps whatever an earlier call
			// to another method put there.
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "64" + decimalSeparator + "8";
						// 1 gives 64.8, as at index 0 of ConvertFromGrains.
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 1:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 2:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+6;
						break;
					case 3:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+8;
						break;
					case 4:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 5.08E+7;
						break;
					case 5:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 4.536E+7;
						break;
					case 6:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+9;
						break;
					case 7:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+9;
						break;
					case 8:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+8;
						break;
					case 9:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 28350f;
						break;
					case 10:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 31106f;
						break;
					case 11:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 453600f;
						break;
					case 12:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 373200f;
						break;
					case 13:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 1772f;
						break;
					case 14:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 3890f;
						break;
					case 15:
						// As in ConvertFromGrains, both grain indices return the input unchanged
						// and set no factor text.
						result = inputValue;
						break;
					case 16:
						result = inputValue;
						break;
					case 17:
						conversionText = "64" + decimalSeparator + "8";
						result = inputValue * Convert.ToDouble(conversionText) / 6.35E+6;
						break;
					case 18:
						conversionText = "64" + decimalSeparator + "8";
						// 1 gives 64.8 / 200 = 0.324.
						result = inputValue * Convert.ToDouble(conversionText) / 200f;
						break;
				}
			}
			catch (Exception)
			{
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Works in kilograms, at 6.35 kg per source unit. So index 2 needs no scaling, index 0
		/// multiplies by 1e6 to reach milligrams, and every divisor is the target's size in
		/// kilograms. Example: 1 at index 4 gives 6.35 / 50.8 = 0.125.
		/// </summary>
		public double ConvertFromStones(int targetUnit, string text)
		{
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				switch (targetUnit)
				{
					case 0:
						conversionText = "6" + decimalSeparator + "35";
						// 6.35 kg times 1e6 is milligrams: 1 gives 6350000.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+6;
						break;
					case 1:
						conversionText = "6" + decimalSeparator + "35";
						// 1 gives 6350 g.
						result = inputValue * Convert.ToDouble(conversionText) * 1.0E+3;
						break;
					case 2:
						conversionText = "6" + decimalSeparator + "35";
						result = inputValue * Convert.ToDouble(conversionText);
						break;
					case 3:
						conversionText = "6" + decimalSeparator + "35";
						// The 100 kg target needs only a divide by 1e2: 1 gives 0.0635.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+2;
						break;
					case 4:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "50" + decimalSeparator + "8";
						// Measured in kilograms, the 50.8 and 45.36 sizes have fractions, so
						// unlike in the gram-based methods they are parsed from text: 8 gives 50.8
						// / 50.8 = 1.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 5:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "45" + decimalSeparator + "36";
						// 1 gives 6.35 / 45.36, about 0.13999.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 6:
						conversionText = "6" + decimalSeparator + "35";
						// 1 gives 6.35 / 1000 = 0.00635.
						result = inputValue * Convert.ToDouble(conversionText) / 1.0E+3;
						break;
					case 7:
						conversionText = "6" + decimalSeparator + "35";
						// 160 gives 1016 / 1016 = 1.
						result = inputValue * Convert.ToDouble(conversionText) / 1.016E+3;
						break;
					case 8:
						conversionText = "6" + decimalSeparator + "35";
						// 1 gives 6.35 / 907, about 0.0070011.
						result = inputValue * Convert.ToDouble(conversionText) / 9.07E+2;
						break;
					case 9:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "02835";
						// Divisors from index 9 on are the gram sizes divided by 1000: 1 gives
						// 6.35 / 0.02835, about 223.99.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 10:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "031106";
						// 1 gives 6.35 / 0.031106, about 204.14.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 11:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "4536";
						// 1 gives 6.35 / 0.4536, about 13.999.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 12:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "3732";
						// 1 gives 6.35 / 0.3732, about 17.015.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 13:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "001772";
						// 1 gives 6.35 / 0.001772, about 3583.5.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 14:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "00389";
						// 1 gives 6.35 / 0.00389, about 1632.4.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 15:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "0000648";
						// 1 gives 6.35 / 0.0000648, about 97993.8.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 16:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "0000648";
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
					case 17:
						result = inputValue;
						break;
					case 18:
						conversionText = "6" + decimalSeparator + "35";
						divisorText = "0" + decimalSeparator + "0002";
						// 1 gives 6.35 / 0.0002 = 31750.
						result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText);
						break;
				}
			}
			catch (Exception)
			{
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}


		/// <summary>
		/// Works in milligrams, at 200 mg per source unit written as a plain literal. So only cases
		/// 15 and 16 parse text and can reach the catch block. Example: 5 at index 0 gives 1000 mg,
		/// and at index 1 gives 1 g.
		/// </summary>
		public double ConvertFromCarats(int targetUnit, string text)
		{
			// Only cases 15 and 16 use the separator in this method.
			inputValue = parser.ParseDouble(text);
			decimalSeparator = parser.GetDecimalSeparator();
			try
			{
				// This method never assigns conversionText, so after any call it still holds the
				// factor text of the last other method that set it.
				switch (targetUnit)
				{
					case 0:
						// Milligrams need no parsing: 1 gives 200.
						result = inputValue * 2.0E+2;
						break;
					case 1:
						result = inputValue * 2.0E+2 / 1.0E+3;
						break;
					case 2:
						// 1 gives 200 / 1e6 = 0.0002 kg.
						result = inputValue * 2.0E+2 / 1.0E+6;
						break;
					case 3:
						result = inputValue * 2.0E+2 / 1.0E+8;
						break;
					case 4:
						// The divisors for indices 3 to 17 are the same milligram sizes the grain
						// methods use: 1 gives 200 / 50800000, about 3.937e-6.
						result = inputValue * 2.0E+2 / 5.08E+7;
						break;
					case 5:
						result = inputValue * 2.0E+2 / 4.536E+7;
						break;
					case 6:
						result = inputValue * 2.0E+2 / 1.0E+9;
						break;
					case 7:
						result = inputValue * 2.0E+2 / 1.016E+9;
						break;
					case 8:
						result = inputValue * 2.0E+2 / 9.07E+8;
						break;
					case 9:
						// 1 gives 200 / 28350, about 0.0070547.
						result = inputValue * 2.0E+2 / 28350f;
						break;
					case 10:
						result = inputValue * 2.0E+2 / 31106f;
						break;
					case 11:
						// 2268 gives 453600 / 453600 = 1.
						result = inputValue * 2.0E+2 / 453600f;
						break;
					case 12:
						result = inputValue * 2.0E+2 / 373200f;
						break;
					case 13:
						// 1 gives 200 / 1772, about 0.11287.
						result = inputValue * 2.0E+2 / 1772f;
						break;
					case 14:
						// 1 gives 200 / 3890, about 0.051414.
						result = inputValue * 2.0E+2 / 3890f;
						break;
					case 15:
						divisorText = "64" + decimalSeparator + "8";
						// 200 / 64.8, so 1 gives about 3.0864.
						result = inputValue * 2.0E+2 / Convert.ToDouble(divisorText);
						break;
					case 16:
						divisorText = "64" + decimalSeparator + "8";
						// Same factor as index 15, so both grain targets agree.
						result = inputValue * 2.0E+2 / Convert.ToDouble(divisorText);
						break;
					case 17:
						// 1 gives 200 / 6350000, about 3.1496e-5.
						result = inputValue * 2.0E+2 / 6.35E+6;
						break;
					case 18:
						result = inputValue;
						break;
				}
			}
			catch (Exception)
			{
				// Only cases 15 and 16 can land here, when the grain size text does not parse.
				result = 0;
				{ errorHandler.ShowErrorCode100(); }
			}
			return result;
		}
	}
}
