using System;

namespace App.Sizing
{
	partial class UnitConverter
	{
        /// <summary>
        /// Converts the typed value from this method's own unit to the unit chosen by index 0–10 of
        /// the shared length order. Case 0 returns the input unchanged, which marks index 0 as this
        /// method's own unit.
        /// </summary>
        public double FromKilometres(int unit, string text)
        {
            // Parsing the input and reading the separator happen before the try, so anything these
            // two calls throw reaches the caller instead of producing 0.
            inputValue = parser.ParseDouble(text);
            // inputValue, decimalSeparator, conversionText, divisorText and result are fields
            // shared by every method. Each call overwrites what the last one left, and two calls
            // running at once on one instance see each other's values.
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // An index with no matching case leaves result untouched, so the value from the
                // previous call on this instance is returned.
                switch (unit)
                {
                    // Index 0 passes straight through, so 2.5 gives 2.5 with no parsing of a
                    // factor.
                    case 0: { result = inputValue; } break;
                    // 2.5 gives 2500.
                    case 1: { result = inputValue * 1000; } break;
                    // 0.3 gives 30000.
                    case 2: { result = inputValue * 100000; } break;
                    // 0.002 gives 2000.
                    case 3: { result = inputValue * 1000000; } break;
                    case 4: { conversionText = "1" + decimalSeparator + "0668"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 0.0000508 gives 2.
                    case 5: { conversionText = "0" + decimalSeparator + "0000254"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 0.0006096 gives 2.
                    case 6: { conversionText = "0" + decimalSeparator + "0003048"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 0.0018288 gives 2.
                    case 7: { conversionText = "0" + decimalSeparator + "0009144"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 3218 / 1.609 gives 2000.
                    case 8: { conversionText = "1" + decimalSeparator + "609"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 3.7044 gives 2.
                    case 9: { conversionText = "1" + decimalSeparator + "8522"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 0.3704 gives 2.
                    case 10: { conversionText = "0" + decimalSeparator + "1852"; result = inputValue / Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                // The error call sits outside any try, so anything it throws reaches the caller
                // after result has already been set to 0.
                errorHandler.ShowErrorCode100();
            }
            // Returns the shared field, so the same value stays readable in result until the next
            // call on this instance overwrites it.
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 1 returns the input unchanged.
        /// </summary>
        public double FromMetres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            // The separator is read on every call rather than kept from an earlier one, so the
            // factor text below always uses what the parser reports now.
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // Follows the same index order as FromKilometres. Each case uses the factor
                // between this method's position, index 1, and the target position.
                switch (unit)
                {
                    // 2500 gives 2.5.
                    case 0: { result = inputValue  / 1000; } break;
                    case 1: { result = inputValue; } break;
                    // 2 gives 200.
                    case 2: { result = inputValue * 100; } break;
                    case 3: { result = inputValue * 1000; } break;
                    // Uses a plain literal divisor, so this case parses no text and cannot fail:
                    // 2133.6 gives 2.
                    case 4: { result = inputValue / 1066.8; } break;
                    // 0.0508 gives 2.
                    case 5: { conversionText = "0" + decimalSeparator + "0254"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 0.6096 gives 2.
                    case 6: { conversionText = "0" + decimalSeparator + "3048"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 1.8288 gives 2.
                    case 7: { conversionText = "0" + decimalSeparator + "9144"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 3218 gives 2.
                    case 8: { result = inputValue / 1609; } break;
                    // The separator goes between the integer part and a single decimal digit:
                    // 3704.4 gives 2.
                    case 9: { conversionText = "1852" + decimalSeparator + "2"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 370.4 gives 2.
                    case 10: { conversionText = "185" + decimalSeparator + "2";result = inputValue / Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                // Same fallback as every method here: a failed factor parse yields 0, not the
                // previous result.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }
        /// <summary>
        /// Uses the same 0–10 length order. Case 2 returns the input unchanged.
        /// </summary>
        public double FromCentimetres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 200000 gives 2.
                    case 0: { result = inputValue / 100000; } break;
                    // 200 gives 2.
                    case 1: { result = inputValue / 100; } break;
                    case 2: { result = inputValue; } break;
                    // 2 gives 20.
                    case 3: { result = inputValue * 10; } break;
                    // 213360 gives 2.
                    case 4: { result = inputValue / 106680; } break;
                    // 5.08 gives 2.
                    case 5: { conversionText = "2" + decimalSeparator + "54";  result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 60.96 gives 2.
                    case 6: { conversionText = "30" + decimalSeparator + "48"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 182.88 gives 2.
                    case 7: { conversionText = "91" + decimalSeparator + "44"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // Cases 8 to 10 divide by literals, so they never depend on the separator:
                    // 321800 gives 2.
                    case 8: { result = inputValue / 160900; } break;
                    // 370440 gives 2.
                    case 9: { result = inputValue / 185220; } break;
                    // 37040 gives 2.
                    case 10: { result = inputValue / 18520; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 3 returns the input unchanged.
        /// </summary>
        public double FromMillimetres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 2000000 gives 2.
                    case 0: { result = inputValue / 1000000; } break;
                    // 2000 gives 2.
                    case 1: { result = inputValue / 1000; } break;
                    case 2: { conversionText = "16" + decimalSeparator + "381"; result = inputValue / 10; } break;
                    case 3: { result = inputValue; } break;
                    // 2133600 gives 2.
                    case 4: { result = inputValue / 1066800; } break;
                    // 50.8 gives 2.
                    case 5: { conversionText = "25" + decimalSeparator + "4";   result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 609.6 gives 2.
                    case 6: { conversionText = "304" + decimalSeparator + "8";  result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 1828.8 gives 2.
                    case 7: { conversionText = "914" + decimalSeparator + "4";  result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 3218000 gives 2.
                    case 8: { result = inputValue / 1609000; } break;
                    // 3704400 gives 2.
                    case 9: { result = inputValue / 1852200; } break;
                    // 370400 gives 2.
                    case 10: { result = inputValue / 185200; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 4 returns the input unchanged.
        /// </summary>
        public double FromVersts(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // Every case except 2, 3 and 4 parses the same multiplier text, so a separator the
                // culture cannot read fails all of them at once and each returns 0.
                switch (unit)
                {
                    // 2 gives 2.1336.
                    case 0: { conversionText = "1" + decimalSeparator + "0668";                               result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 2133.6.
                    case 1: { conversionText = "1066" + decimalSeparator + "8";                               result = inputValue * Convert.ToDouble(conversionText); } break;
                    // Literal factor, so no parse is needed: 2 gives 213360.
                    case 2: { result = inputValue * 106680; } break;
                    case 3: { result = inputValue * 1066800; } break;
                    case 4: { result = inputValue; } break;
                    // Both the multiplier and the divisor are read from separator-built text, so
                    // either can fail the culture parse. The product is formed before the
                    // division.
                    case 5: { conversionText = "1066" + decimalSeparator + "8"; divisorText = "0" + decimalSeparator + "0254";    result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 1066.8 / 0.3048 = 3500.
                    case 6: { conversionText = "1066" + decimalSeparator + "8"; divisorText = "0" + decimalSeparator + "3048";     result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 1066.8 / 0.9144, about 1166.67.
                    case 7: { conversionText = "1066" + decimalSeparator + "8"; divisorText = "0" + decimalSeparator + "9144";     result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // Only the multiplier is parsed here; the divisor is a literal. 1 gives 1066.8
                    // / 1609, about 0.663.
                    case 8: { conversionText = "1066" + decimalSeparator + "8";                               result = inputValue * Convert.ToDouble(conversionText) / 1609; } break;
                    // 1 gives 1066.8 / 1852.2, about 0.576.
                    case 9: { conversionText = "1066" + decimalSeparator + "8"; divisorText = "1852" + decimalSeparator + "2";    result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 1066.8 / 185.2, about 5.760.
                    case 10: { conversionText = "1066" + decimalSeparator + "8"; divisorText = "185" + decimalSeparator + "2";     result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 5 returns the input unchanged.
        /// </summary>
        public double FromInches(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // Cases 0 to 3 multiply by one parsed factor. Cases 4 and 8 to 10 multiply by that
                // factor and then divide by a literal. Cases 6 and 7 divide by a second parsed
                // value held in divisorText.
                switch (unit)
                {
                    // 2 gives 0.0000508.
                    case 0: { conversionText = "0" + decimalSeparator + "0000254";  result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 0.254.
                    case 1: { conversionText = "0" + decimalSeparator + "0254";     result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 5.08.
                    case 2: { conversionText = "2" + decimalSeparator + "54";       result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 50.8.
                    case 3: { conversionText = "25" + decimalSeparator + "4";       result = inputValue * Convert.ToDouble(conversionText); } break;
                    // The product is taken before the literal division: 42000 gives 1066800, then
                    // 1.
                    case 4: { conversionText = "25" + decimalSeparator + "4";       result = inputValue * Convert.ToDouble(conversionText) / 1066800; } break;
                    case 5: { result = inputValue; } break;
                    // 12 gives 12 × 25.4 / 304.8 = 1, up to double rounding.
                    case 6: { conversionText = "25" + decimalSeparator + "4"; divisorText = "304" + decimalSeparator + "8"; result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    // 36 gives 914.4, then 1.
                    case 7: { conversionText = "25" + decimalSeparator + "4"; divisorText = "914" + decimalSeparator + "4"; result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    // 1 gives 25.4 / 1609000, about 0.0000158.
                    case 8: { conversionText = "25" + decimalSeparator + "4";       result = inputValue * Convert.ToDouble(conversionText) / 1609000; } break;
                    // 1 gives 25.4 / 1852200, about 0.0000137.
                    case 9: { conversionText = "25" + decimalSeparator + "4";       result = inputValue * Convert.ToDouble(conversionText) / 1852200; } break;
                    // 1 gives 25.4 / 185200, about 0.000137.
                    case 10: { conversionText = "25" + decimalSeparator + "4";      result = inputValue * Convert.ToDouble(conversionText) / 185200; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 6 returns the input unchanged.
        /// </summary>
        public double FromFeet(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 10000 gives 3.048.
                    case 0: { conversionText = "0" + decimalSeparator + "0003048";  result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 3.048.
                    case 1: { conversionText = "0" + decimalSeparator + "3048";     result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 60.96.
                    case 2: { conversionText = "30" + decimalSeparator + "48";      result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 609.6.
                    case 3: { conversionText = "304" + decimalSeparator + "8";      result = inputValue * Convert.ToDouble(conversionText); } break;
                    // Multiplied before the literal division: 3500 gives 1066800, then 1.
                    case 4: { conversionText = "304" + decimalSeparator + "8";      result = inputValue * Convert.ToDouble(conversionText) / 1066800; } break;
                    // 1 gives 304.8 / 25.4 = 12.
                    case 5: { conversionText = "304" + decimalSeparator + "8"; divisorText = "25" + decimalSeparator + "4"; result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    case 6: { result = inputValue; } break;
                    // 3 gives 914.4, then 1.
                    case 7: { conversionText = "304" + decimalSeparator + "8";divisorText = "914" + decimalSeparator + "4"; result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    // 1 gives 304.8 / 1609000, about 0.000189.
                    case 8: { conversionText = "304" + decimalSeparator + "8";      result = inputValue * Convert.ToDouble(conversionText) / 1609000; } break;
                    // 1 gives 304.8 / 1852200, about 0.000165.
                    case 9: { conversionText = "304" + decimalSeparator + "8";      result = inputValue * Convert.ToDouble(conversionText) / 1852200; } break;
                    // 1 gives 304.8 / 185200, about 0.00165.
                    case 10: { conversionText = "304" + decimalSeparator + "8";     result = inputValue * Convert.ToDouble(conversionText) / 185200; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 7 returns the input unchanged.
        /// </summary>
        public double FromYards(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 1000 gives 0.9144.
                    case 0: { conversionText = "0" + decimalSeparator + "0009144";  result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 9.144.
                    case 1: { conversionText = "0" + decimalSeparator + "9144";     result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 182.88.
                    case 2: { conversionText = "91" + decimalSeparator + "44";      result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 1828.8.
                    case 3: { conversionText = "914" + decimalSeparator + "4";      result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 1 gives 914.4 / 1066800, about 0.000857.
                    case 4: { conversionText = "914" + decimalSeparator + "4";      result = inputValue * Convert.ToDouble(conversionText) / 1066800; } break;
                    // 1 gives 914.4 / 25.4 = 36.
                    case 5: { conversionText = "914" + decimalSeparator + "4"; divisorText = "25" + decimalSeparator + "4"; result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 914.4 / 304.8 = 3.
                    case 6: { conversionText = "914" + decimalSeparator + "4"; divisorText = "304" + decimalSeparator + "8";result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    case 7: { result = inputValue; } break;
                    // Cases 8 to 10 multiply by a factor ten times smaller than cases 3 to 7 and
                    // divide by a literal ten times smaller, so the ratio is kept: 1 gives 91.44 /
                    // 160900, about 0.000568.
                    case 8: { conversionText = "91" + decimalSeparator + "44";      result = inputValue * Convert.ToDouble(conversionText) / 160900; } break;
                    // 1 gives 91.44 / 185220, about 0.000494.
                    case 9: { conversionText = "91" + decimalSeparator + "44";      result = inputValue * Convert.ToDouble(conversionText) / 185220; } break;
                    // 1 gives 91.44 / 18520, about 0.00494.
                    case 10: { conversionText = "91" + decimalSeparator + "44";     result = inputValue * Convert.ToDouble(conversionText) / 18520; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 8 returns the input unchanged.
        /// </summary>
        public double FromMiles(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // Cases 4 to 10, apart from the pass-through at 8, multiply by the literal 1609
                // before dividing by the parsed text, so only the divisor depends on the
                // separator.
                switch (unit)
                {
                    // 2 gives 3.218.
                    case 0: { conversionText = "1" + decimalSeparator + "609";      result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 3218.
                    case 1: { result = inputValue * 1609; } break;
                    // 2 gives 321800.
                    case 2: { result = inputValue * 160900; } break;
                    // 2 gives 3218000.
                    case 3: { result = inputValue * 1609000; } break;
                    // 1 gives 1609 / 1066.8, about 1.508.
                    case 4: { conversionText = "1066" + decimalSeparator + "8";     result = inputValue * 1609 / Convert.ToDouble(conversionText); } break;
                    // 1 gives 1609 / 0.0254, about 63346.46.
                    case 5: { conversionText = "0" + decimalSeparator + "0254";    result = inputValue * 1609 / Convert.ToDouble(conversionText); } break;
                    // 1 gives 1609 / 0.3048, about 5278.87.
                    case 6: { conversionText = "0" + decimalSeparator + "3048";     result = inputValue * 1609 / Convert.ToDouble(conversionText); } break;
                    // 1 gives 1609 / 0.9144, about 1759.6.
                    case 7: { conversionText = "0" + decimalSeparator + "9144";     result = inputValue * 1609 / Convert.ToDouble(conversionText); } break;
                    case 8: { result = inputValue; } break;
                    // 1 gives 1609 / 1852.2, about 0.8687.
                    case 9: { conversionText = "1852" + decimalSeparator + "2";     result = inputValue * 1609 / Convert.ToDouble(conversionText); } break;
                    // 1 gives 1609 / 185.2, about 8.688.
                    case 10: { conversionText = "185" + decimalSeparator + "2";     result = inputValue * 1609 / Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 9 returns the input unchanged.
        /// </summary>
        public double FromNauticalMiles(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 2 gives 3.7044.
                    case 0: { conversionText = "1" + decimalSeparator + "8522";    result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 3704.4.
                    case 1: { conversionText = "1852" + decimalSeparator + "2";    result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 370440.
                    case 2: { result = inputValue * 185220; } break;
                    // 2 gives 3704400.
                    case 3: { result = inputValue * 1852200; } break;
                    // Two parsed values are needed, the multiplier in conversionText and the
                    // divisor in divisorText: 1 gives 1852.2 / 1066.8, about 1.7362.
                    case 4: {  conversionText = "1852" + decimalSeparator + "2"; divisorText = "1066" + decimalSeparator + "8";    result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    // 1 gives 1852.2 / 0.0254, about 72921.26.
                    case 5: {  conversionText = "1852" + decimalSeparator + "2"; divisorText = "0" + decimalSeparator + "0254";   result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    // 1 gives 1852.2 / 0.3048, about 6076.77.
                    case 6: {  conversionText = "1852" + decimalSeparator + "2"; divisorText = "0" + decimalSeparator + "3048";    result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    // 1 gives 1852.2 / 0.9144, about 2025.6.
                    case 7: {  conversionText = "1852" + decimalSeparator + "2"; divisorText = "0" + decimalSeparator + "9144";    result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                    // Literal divisor, parsed multiplier: 1 gives 1852.2 / 1609, about 1.1511.
                    case 8: {  conversionText = "1852" + decimalSeparator + "2";      result = inputValue * Convert.ToDouble(conversionText) / 1609; } break;
                    case 9: { result = inputValue; } break;
                    case 10: { conversionText = "1852" + decimalSeparator + "2";divisorText = "185" + decimalSeparator + "2";      result = inputValue * Convert.ToDouble(conversionText)/ Convert.ToDouble(divisorText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–10 length order. Case 10 returns the input unchanged.
        /// </summary>
        public double FromCables(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 10 gives 1.852.
                    case 0: { conversionText = "0" + decimalSeparator + "1852";    result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 370.4.
                    case 1: { conversionText = "185" + decimalSeparator + "2";     result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 37040.
                    case 2: { result = inputValue * 18520; } break;
                    // 2 gives 370400.
                    case 3: { result = inputValue * 185200; } break;
                    // 1 gives 185.2 / 1066.8, about 0.1736.
                    case 4: { conversionText = "185" + decimalSeparator + "2"; divisorText = "1066" + decimalSeparator + "8";    result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 185.2 / 0.0254, about 7291.34.
                    case 5: { conversionText = "185" + decimalSeparator + "2"; divisorText = "0" + decimalSeparator + "0254";   result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 185.2 / 0.3048, about 607.61.
                    case 6: { conversionText = "185" + decimalSeparator + "2"; divisorText = "0" + decimalSeparator + "3048";    result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 185.2 / 0.9144, about 202.54.
                    case 7: { conversionText = "185" + decimalSeparator + "2"; divisorText = "0" + decimalSeparator + "9144";    result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    // 1 gives 185.2 / 1609, about 0.1151.
                    case 8: { conversionText = "185" + decimalSeparator + "2";       result = inputValue * Convert.ToDouble(conversionText) / 1609; } break;
                    case 9: { conversionText = "185" + decimalSeparator + "2"; divisorText = "1852" + decimalSeparator + "2";    result = inputValue * Convert.ToDouble(conversionText) / Convert.ToDouble(divisorText); } break;
                    case 10: { result = inputValue; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Converts within the volume order, indexes 0–7. Case 0 returns the input unchanged, and
        /// any index above 7 matches no case.
        /// </summary>
        public double FromCubicMetres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // The volume methods share one 0 to 7 order. Index 0 is this method's own position
                // because case 0 passes the input through.
                switch (unit)
                {
                    case 0: { result = inputValue; } break;
                    // 2 gives 2000.
                    case 1: { result = inputValue * 1000; } break;
                    // 2 gives 2000000.
                    case 2: { result = inputValue * 1000000; } break;
                    // 2 gives 20.
                    case 3: { result = inputValue * 10; } break;
                    // 2 gives 200.
                    case 4: { result = inputValue * 100; } break;
                    // 1 gives 1 / 0.00001638, about 61050.06.
                    case 5: { conversionText = "0" + decimalSeparator + "00001638"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 0.05664 gives 2.
                    case 6: { conversionText = "0" + decimalSeparator + "02832"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 1.529 gives 2.
                    case 7: { conversionText = "0" + decimalSeparator + "7645"; result = inputValue / Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–7 volume order. Case 1 returns the input unchanged.
        /// </summary>
        public double FromLitres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 2000 gives 2.
                    case 0: { result = inputValue / 1000; } break;
                    case 1: { result = inputValue; } break;
                    // 2 gives 2000.
                    case 2: { result = inputValue * 1000; } break;
                    // 200 gives 2.
                    case 3: { result = inputValue / 100; } break;
                    // 20 gives 2.
                    case 4: { result = inputValue / 10; } break;
                    // 0.03278 gives 2.
                    case 5: { conversionText = "0" + decimalSeparator + "01639"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 56.64 gives 2.
                    case 6: { conversionText = "28" + decimalSeparator + "32"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // 1529.2 gives 2.
                    case 7: { conversionText = "764" + decimalSeparator + "6"; result = inputValue / Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–7 volume order. Case 2 returns the input unchanged.
        /// </summary>
        public double FromMillilitres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // The factor is read from text like the others, so it too depends on the
                    // separator: 1,000,000 gives 1.
                    case 0: { conversionText = "0" + decimalSeparator + "000001"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2000 gives 2.
                    case 1: { conversionText = "0" + decimalSeparator + "001"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 2: { result = inputValue; } break;
                    // 200000 gives 2.
                    case 3: { conversionText = "0" + decimalSeparator + "00001"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 20000 gives 2.
                    case 4: { conversionText = "0" + decimalSeparator + "0001"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 32.76 gives 2.
                    case 5: { conversionText = "16" + decimalSeparator + "38"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // The literal divisors in cases 6 and 7 need no separator: 56600 gives 2.
                    case 6: { result = inputValue / 28300; } break;
                    // 1529000 gives 2.
                    case 7: { result = inputValue / 764500; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–7 volume order. Case 3 returns the input unchanged.
        /// </summary>
        public double FromHectolitres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 20 gives 2.
                    case 0: { conversionText = "0" + decimalSeparator + "1"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 200.
                    case 1: { result = inputValue * 100; } break;
                    // 2 gives 200000.
                    case 2: { result = inputValue * 100000; } break;
                    case 3: { result = inputValue; } break;
                    // 2 gives 20.
                    case 4: { result = inputValue * 10; } break;
                    // 2 gives 12204.722.
                    case 5: { conversionText = "6102" + decimalSeparator + "361"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 7.062.
                    case 6: { conversionText = "3" + decimalSeparator + "531"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 1.307.
                    case 7: { conversionText = "0" + decimalSeparator + "1307"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–7 volume order. Case 4 returns the input unchanged.
        /// </summary>
        public double FromDecalitres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 200 gives 2.
                    case 0: { result = inputValue / 100; } break;
                    // 2 gives 20.
                    case 1: { result = inputValue * 10; } break;
                    // 2 gives 20000.
                    case 2: { result = inputValue * 10000; } break;
                    // 20 gives 2.
                    case 3: { result = inputValue / 10; } break;
                    case 4: { result = inputValue; } break;
                    // 1 gives 610.236.
                    case 5: { conversionText = "610" + decimalSeparator + "236"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 3.531.
                    case 6: { conversionText = "0" + decimalSeparator + "3531"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 100 gives 1.307.
                    case 7: { conversionText = "0" + decimalSeparator + "01307"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–7 volume order. Case 5 returns the input unchanged.
        /// </summary>
        public double FromCubicInches(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 1000000 gives 16.39.
                    case 0: { conversionText = "0" + decimalSeparator + "00001639"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 1000 gives 16.39.
                    case 1: { conversionText = "0" + decimalSeparator + "01639"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 32.7742.
                    case 2: { conversionText = "16" + decimalSeparator + "3871"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10000 gives 1.639.
                    case 3: { conversionText = "0" + decimalSeparator + "0001639"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 1000 gives 1.638.
                    case 4: { conversionText = "0" + decimalSeparator + "001638"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 5: { result = inputValue; } break;
                    // 1728 gives 0.9999936, just under 1, because the factor carries only seven
                    // decimals.
                    case 6: { conversionText = "0" + decimalSeparator + "0005787"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10000 gives 0.214.
                    case 7: { conversionText = "0" + decimalSeparator + "0000214"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–7 volume order. Case 6 returns the input unchanged.
        /// </summary>
        public double FromCubicFeet(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 10 gives 0.283.
                    case 0: { conversionText = "0" + decimalSeparator + "0283"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 56.6338.
                    case 1: { conversionText = "28" + decimalSeparator + "3169"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 1 gives 28316.9.
                    case 2: { conversionText = "28316" + decimalSeparator + "9"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 2.831.
                    case 3: { conversionText = "0" + decimalSeparator + "2831"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 28.316.
                    case 4: { conversionText = "2" + decimalSeparator + "8316"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 5: { conversionText = "1728" + decimalSeparator + "999"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 6: { result = inputValue; } break;
                    // 27 gives 0.999.
                    case 7: { conversionText = "0" + decimalSeparator + "0370"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Takes indexes 0–7 like the volume methods. Case 7 returns the input unchanged.
        /// </summary>
        public double FromCubicYards(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 2 gives 1.53.
                    case 0: { conversionText = "0" + decimalSeparator + "765"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 1530.
                    case 1: { result = inputValue * 765; } break;
                    // Literal factor, no parse: 2 gives 1530000.
                    case 2: { result = inputValue * 765000; } break;
                    // 2 gives 15.3.
                    case 3: { conversionText = "7" + decimalSeparator + "65"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 153.
                    case 4: { conversionText = "76" + decimalSeparator + "5"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 1 gives 46683.061.
                    case 5: { conversionText = "46683" + decimalSeparator + "061"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 1 gives 27.015.
                    case 6: { conversionText = "27" + decimalSeparator + "015"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 7: { result = inputValue; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Converts within the force order, indexes 0–2. Case 0 returns the input unchanged, and
        /// any higher index matches no case.
        /// </summary>
        public double FromNewtonMetres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // Only indexes 0 to 2 are handled, here and in the two methods that follow.
                switch (unit)
                {
                    case 0: { result = inputValue; } break;
                    // 10 gives 1.01972.
                    case 1: { conversionText = "0" + decimalSeparator + "101972"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 7.37562.
                    case 2: { conversionText = "0" + decimalSeparator + "737562"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–2 force order. Case 1 returns the input unchanged.
        /// </summary>
        public double FromKilogramForceMetres(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 2 gives 19.6133.
                    case 0: { conversionText = "9" + decimalSeparator + "80665"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 1: { result = inputValue; } break;
                    // 1 gives 7.233014.
                    case 2: { conversionText = "7" + decimalSeparator + "233014"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–2 force order. Case 2 returns the input unchanged.
        /// </summary>
        public double FromFootPounds(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 10 gives 13.55818.
                    case 0: { conversionText = "1" + decimalSeparator + "355818"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 10 gives 1.38255.
                    case 1: { conversionText = "0" + decimalSeparator + "138255"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 2: { result = inputValue; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Converts within the angle order, indexes 0–3. Case 0 returns the input unchanged, and
        /// any higher index matches no case.
        /// </summary>
        public double FromDegrees(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // Each non-identity case multiplies by one parsed factor, so every case except 0
                // depends on the separator.
                switch (unit)
                {
                    case 0: { result = inputValue; } break;
                    // 180 gives 3.141594.
                    case 1: { conversionText = "0" + decimalSeparator + "0174533"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // The factor carries seven decimals, so round inputs come back slightly off:
                    // 90 gives 99.999999, not exactly 100.
                    case 2: { conversionText = "1" + decimalSeparator + "1111111"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 360 gives 1.000008, so a full input of 360 comes back slightly above 1.
                    case 3: { conversionText = "0" + decimalSeparator + "0027778"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–3 angle order. Case 1 returns the input unchanged.
        /// </summary>
        public double FromRadians(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 1 gives 57.29578.
                    case 0: { conversionText = "57" + decimalSeparator + "29578"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 1: { result = inputValue; } break;
                    // 1 gives 63.6619778.
                    case 2: { conversionText = "63" + decimalSeparator + "6619778"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 2 gives 0.3183098.
                    case 3: { conversionText = "0" + decimalSeparator + "1591549"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–3 angle order. Case 2 returns the input unchanged.
        /// </summary>
        public double FromGrads(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    // 100 gives 90.
                    case 0: { conversionText = "0" + decimalSeparator + "9"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 100 gives 1.5708.
                    case 1: { conversionText = "0" + decimalSeparator + "015708"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    case 2: { result = inputValue; } break;
                    // 400 gives 1.
                    case 3: { conversionText = "0" + decimalSeparator + "0025"; result = inputValue * Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0–3 angle order. Case 3 returns the input unchanged.
        /// </summary>
        public double FromRevolutions(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // Cases 0 and 2 use literal factors and never parse text; only case 1 depends on
                // the separator and can reach the catch.
                switch (unit)
                {
                    // 2 gives 720.
                    case 0: { result = inputValue * 360; } break;
                    // 1 gives 6.2831853.
                    case 1: { conversionText = "6" + decimalSeparator + "2831853"; result = inputValue * Convert.ToDouble(conversionText); } break;
                    // 0.5 gives 200.
                    case 2: { result = inputValue * 400; } break;
                    case 3: { result = inputValue; } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Converts within the speed order, indexes 0–5. Case 0 returns the input unchanged, and
        /// any higher index matches no case.
        /// </summary>
        public double FromKilometresPerHour(int unit, string text)
        {
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                switch (unit)
                {
                    case 0: { result = inputValue; } break;
                    // The input is multiplied before dividing: 6 gives 6000, then 100.
                    case 1: { result = inputValue * 1000 / 60; } break;
                    // 36 gives 36000, then 10.
                    case 2: { result = inputValue * 1000 / 3600; } break;
                    // 3.218688 gives 2.
                    case 3: { conversionText = "1" + decimalSeparator + "609344"; result = inputValue / Convert.ToDouble(conversionText); } break;
                    // The input is divided by the factor first and then by 3600: 5793.6384 gives
                    // 3600, then 1.
                    case 4: { conversionText = "1" + decimalSeparator + "609344"; result = inputValue / Convert.ToDouble(conversionText) / 3600; } break;
                    // 3.704 gives 2.
                    case 5: { conversionText = "1" + decimalSeparator + "852"; result = inputValue / Convert.ToDouble(conversionText); } break;
                }
            }
            catch
            {
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }
    }
}
