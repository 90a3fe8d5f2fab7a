namespace App.Sizing
{
    using System;

    internal partial class UnitConverter
    {
        /// <summary>
        /// Holds the last value computed by any conversion method and is returned as it is when a
        /// target index matches no case, so what such a call returns depends on the call before it;
        /// a new instance starts it at 0.0.
        /// </summary>
        private double result;
        /// <summary>
        /// Supplies both the parsed input and the separator used to build fractional factors. Every
        /// conversion method calls it twice before entering its try block, so anything those two
        /// calls throw reaches the caller rather than the catch.
        /// </summary>
        private ConverterHelper parser;
        /// <summary>
        /// Parsed input of the current call; each method assigns it first and reads it only after
        /// that, so it carries no value from one call into the formula of the next.
        /// </summary>
        private double inputValue;
        /// <summary>
        /// Receives ShowErrorCode100 from the catch block of every conversion method; that call is
        /// the only error report these methods make.
        /// </summary>
        private ErrorReporter errorHandler;
        /// <summary>
        /// Scratch text for the first factor of a formula, such as 273 and 15 joined by the
        /// separator. Every case that reads it rebuilds it first, so old contents never reach a
        /// result.
        /// </summary>
        private string conversionText = "";
        /// <summary>
        /// Scratch text for the second factor in formulas that need two at once, such as the
        /// divisor in the compound mass cases or the offset in some temperature cases; like
        /// conversionText it is rebuilt before each read.
        /// </summary>
        private string divisorText = "";
        /// <summary>
        /// Refreshed from the parser at the start of every call, before any factor text is built,
        /// so a change of separator between calls is picked up by the next call.
        /// </summary>
        private string decimalSeparator = "";
        private string lastCode = "";
        private string configPath = @"Windows/WinSMC";
        private int seedValue = 511473062;

        /// <summary>
        /// Creates the helper and the error reporter once per instance; every conversion method
        /// dereferences both, so they must exist before any call.
        /// </summary>
        public UnitConverter()
        {
            this.parser = new ConverterHelper();
            this.errorHandler = new ErrorReporter();
        }

        /// <summary>
        /// Converts a Celsius reading to the scale picked by targetUnit: 0 Celsius, 1 Kelvin, 2
        /// Fahrenheit, 3 Rankine. The same order holds in ConvertKelvin, ConvertFahrenheit and
        /// ConvertRankine, whose identity cases are 1, 2 and 3, so a value sent from one to another
        /// and back returns to its start. With 100 as input, cases 1, 2 and 3 give 373.15, 212 and
        /// 671.67.
        /// </summary>
        public double ConvertCelsius(int targetUnit, string text)
        {
            // Parsing runs outside the try, so whatever ParseDouble does with unreadable text is
            // not turned into error code 100 here; the same order holds in every conversion
            // method.
            this.inputValue = this.parser.ParseDouble(text);
            // The separator is read before the switch because the factor text in cases 1 to 3 is
            // built from it.
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.result = this.inputValue;
                        break;

                    case 1:
                        this.conversionText = "273" + this.decimalSeparator + "15";
                        this.result = this.inputValue + Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.conversionText = "1" + this.decimalSeparator + "8";
                        // Multiplying by 1.8 before adding 32 scales the Celsius degrees and then
                        // shifts the zero: 37 gives 66.6 + 32 = 98.6.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) + 32.0;
                        break;

                    case 3:
                        this.conversionText = "273" + this.decimalSeparator + "15";
                        this.divisorText = "1" + this.decimalSeparator + "8";
                        // The 273.15 offset is added first, giving Kelvin, and only then scaled by
                        // 1.8; so -273.15 gives 0, and 0 gives 273.15 × 1.8 = 491.67.
                        this.result = (this.inputValue + Convert.ToDouble(this.conversionText)) * Convert.ToDouble(this.divisorText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            // An index outside 0 to 3 matches no case and returns result as the previous call left
            // it.
            return this.result;
        }

        /// <summary>
        /// The mass methods share one index list from 0 to 18. Each method has one identity case
        /// that marks its own unit: 0 here, 1 in ConvertFromGrams, 2 in ConvertFromKilograms, 3 in
        /// ConvertFromCentners, 4 in ConvertFromLongHundredweights, 5 in
        /// ConvertFromShortHundredweights, 6 in ConvertFromTonnes, 7 in ConvertFromLongTons, 8 in
        /// ConvertFromShortTons. An index outside the list returns the previous result.
        /// </summary>
        public double ConvertFromMilligrams(int targetUnit, string text)
        {
            // Cases 0 to 14, 17 and 18 use plain literals, so only cases 15 and 16 depend on the
            // separator fetched next.
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.result = this.inputValue;
                        break;

                    case 1:
                        // 1000 mg per gram; ConvertFromGrams case 0 multiplies by the same 1000,
                        // so 2500 gives 2.5 here and 2.5 gives 2500 there.
                        this.result = this.inputValue / 1000.0;
                        break;

                    case 2:
                        this.result = this.inputValue / 1000000.0;
                        break;

                    case 3:
                        // 250,000,000 gives 2.5. ConvertFromCentners case 0 multiplies by the
                        // same 100,000,000, so the two undo each other.
                        this.result = this.inputValue / 100000000.0;
                        break;

                    case 4:
                        // Cases 4 to 8 divide by the milligrams in one unit of the target: 50.8
                        // kg, 45.36 kg, 1 t, 1016 kg and 907 kg written out in milligrams, so
                        // 101,600,000 gives 2 in this case.
                        this.result = this.inputValue / 50800000.0;
                        break;

                    case 5:
                        this.result = this.inputValue / 45360000.0;
                        break;

                    case 6:
                        this.result = this.inputValue / 1000000000.0;
                        break;

                    case 7:
                        this.result = this.inputValue / 1016000000.0;
                        break;

                    case 8:
                        this.result = this.inputValue / 907000000.0;
                        break;

                    case 9:
                        // From case 9 on, each divisor is the target's gram value from
                        // ConvertFromGrams times 1000: 28.35 g becomes 28,350, so 56,700 gives 2.
                        this.result = this.inputValue / 28350.0;
                        break;

                    case 10:
                        this.result = this.inputValue / 31106.0;
                        break;

                    case 11:
                        this.result = this.inputValue / 453600.0;
                        break;

                    case 12:
                        this.result = this.inputValue / 373200.0;
                        break;

                    case 13:
                        this.result = this.inputValue / 1772.0;
                        break;

                    case 14:
                        this.result = this.inputValue / 3890.0;
                        break;

                    case 15:
                        // Case 15 has the only fractional factor in this method, 64.8 mg per unit,
                        // so unlike the other cases it is built as text from the separator; 129.6
                        // gives 2.
                        this.conversionText = "64" + this.decimalSeparator + "8";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 16:
                        // Case 16 repeats case 15 exactly, and the same pairing holds in every
                        // mass method, so indices 15 and 16 always give the same value.
                        this.conversionText = "64" + this.decimalSeparator + "8";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 17:
                        this.result = this.inputValue / 6350000.0;
                        break;

                    case 18:
                        // 200 mg per unit, matching the 0.2 g of ConvertFromGrams case 18; 1000
                        // gives 5.
                        this.result = this.inputValue / 200.0;
                        break;
                }
            }
            catch
            {
                // In this method the catch can be reached only through the factor text of cases 15
                // and 16.
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Uses the same index table as ConvertFromMilligrams with every divisor a thousandth of
        /// that method's: case 4 divides by 50,800 here against 50,800,000 there, so equal masses
        /// give equal results.
        /// </summary>
        public double ConvertFromGrams(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        // Multiplying by 1000 undoes ConvertFromMilligrams case 1, which divides
                        // by the same number; 0.25 gives 250.
                        this.result = this.inputValue * 1000.0;
                        break;

                    case 1:
                        this.result = this.inputValue;
                        break;

                    case 2:
                        this.result = this.inputValue / 1000.0;
                        break;

                    case 3:
                        this.result = this.inputValue / 100000.0;
                        break;

                    case 4:
                        this.result = this.inputValue / 50800.0;
                        break;

                    case 5:
                        this.result = this.inputValue / 45360.0;
                        break;

                    case 6:
                        this.result = this.inputValue / 1000000.0;
                        break;

                    case 7:
                        this.result = this.inputValue / 1016000.0;
                        break;

                    case 8:
                        this.result = this.inputValue / 907000.0;
                        break;

                    case 9:
                        // Cases 9 to 16 and 18 have fractional gram values, so each is built as
                        // text; 28.35 g is one unit of index 9, and 56.7 gives 2.
                        this.conversionText = "28" + this.decimalSeparator + "35";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 10:
                        // 31.106 g per unit of index 10, so 62.212 gives 2; ConvertFromKilograms
                        // case 10 uses the same value in kilograms.
                        this.conversionText = "31" + this.decimalSeparator + "106";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 11:
                        this.conversionText = "453" + this.decimalSeparator + "6";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 12:
                        this.conversionText = "373" + this.decimalSeparator + "2";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 13:
                        this.conversionText = "1" + this.decimalSeparator + "772";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 14:
                        this.conversionText = "3" + this.decimalSeparator + "89";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 15:
                        // 0.0648 g per unit, the smallest divisor in this method; 1 g gives about
                        // 15.43.
                        this.conversionText = "0" + this.decimalSeparator + "0648";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 16:
                        this.conversionText = "0" + this.decimalSeparator + "0648";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 17:
                        // 6350 is a whole number of grams, so this case uses a literal and cannot
                        // reach the catch; 12,700 gives 2.
                        this.result = this.inputValue / 6350.0;
                        break;

                    case 18:
                        // The trailing zero does not change the value: this reads as 0.2, so 1
                        // gives 5.
                        this.conversionText = "0" + this.decimalSeparator + "200";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Reverses the Celsius formulas for a Fahrenheit reading, using the same 0 to 3 scale
        /// order with case 2 as its identity case; 212 gives 100, 373.15 and 671.67 in cases 0, 1
        /// and 3.
        /// </summary>
        public double ConvertFahrenheit(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.conversionText = "1" + this.decimalSeparator + "8";
                        // 32 is subtracted before dividing by 1.8, the reverse order of
                        // ConvertCelsius case 2; 98.6 gives 66.6 / 1.8 = 37.
                        this.result = (this.inputValue - 32.0) / Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        this.conversionText = "459" + this.decimalSeparator + "67";
                        this.divisorText = "1" + this.decimalSeparator + "8";
                        // Adding 459.67 gives Rankine and dividing by 1.8 then gives Kelvin: 32
                        // gives 491.67 / 1.8 = 273.15. Both factors sit in separate fields because
                        // the expression reads them together; reusing one field would lose the
                        // first.
                        this.result = (this.inputValue + Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 2:
                        this.result = this.inputValue;
                        break;

                    case 3:
                        this.conversionText = "459" + this.decimalSeparator + "67";
                        // Fahrenheit and Rankine differ only by the 459.67 offset, with no
                        // scaling, so -459.67 gives 0 and 32 gives 491.67.
                        this.result = this.inputValue + Convert.ToDouble(this.conversionText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Kilogram row of the shared mass table: cases 0 and 1 multiply up to milligrams and
        /// grams, and the other cases divide by the kilograms in one target unit. Cases 4, 5 and 9
        /// to 18 build their fractional divisors as text, so only they can reach the catch.
        /// </summary>
        public double ConvertFromKilograms(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        // 1,000,000 mg per kg, the reverse of ConvertFromMilligrams case 2; 0.5
                        // gives 500,000.
                        this.result = this.inputValue * 1000000.0;
                        break;

                    case 1:
                        this.result = this.inputValue * 1000.0;
                        break;

                    case 2:
                        this.result = this.inputValue;
                        break;

                    case 3:
                        // 100 kg per unit of index 3, so 250 gives 2.5; ConvertFromCentners case 2
                        // multiplies by the same 100.
                        this.result = this.inputValue / 100.0;
                        break;

                    case 4:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        // 101.6 gives 2. ConvertFromLongHundredweights case 2 multiplies by the
                        // same 50.8, so a value converted there and back returns unchanged only
                        // while both places use one number.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        // 90.72 gives 2. ConvertFromShortHundredweights case 2 multiplies by the
                        // same 45.36.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
                        this.result = this.inputValue / 1000.0;
                        break;

                    case 7:
                        // 1016 and 907 are the kilograms in one unit of indices 7 and 8; 2032
                        // gives 2 here.
                        this.result = this.inputValue / 1016.0;
                        break;

                    case 8:
                        this.result = this.inputValue / 907.0;
                        break;

                    case 9:
                        // From case 9 each divisor is the gram value of ConvertFromGrams divided
                        // by 1000, so 28.35 g becomes 0.02835 kg and 0.0567 gives 2.
                        this.conversionText = "0" + this.decimalSeparator + "02835";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 10:
                        this.conversionText = "0" + this.decimalSeparator + "031106";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 11:
                        this.conversionText = "0" + this.decimalSeparator + "4536";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 12:
                        this.conversionText = "0" + this.decimalSeparator + "3732";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 13:
                        this.conversionText = "0" + this.decimalSeparator + "001772";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 14:
                        this.conversionText = "0" + this.decimalSeparator + "00389";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 15:
                        // Cases 15 and 16 both divide by 0.0000648; 1 kg gives about 15,432, a
                        // thousand times what ConvertFromGrams case 15 gives for 1 g.
                        this.conversionText = "0" + this.decimalSeparator + "0000648";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 16:
                        this.conversionText = "0" + this.decimalSeparator + "0000648";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 17:
                        this.conversionText = "6" + this.decimalSeparator + "35";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 18:
                        // 0.0002 kg is the 0.2 g of ConvertFromGrams case 18; 0.001 kg gives 5.
                        this.conversionText = "0" + this.decimalSeparator + "0002";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Works in two steps: multiplying by 1.016 turns the input into tonnes, then each case
        /// scales or divides by the tonnes in one target unit, the same divisors ConvertFromTonnes
        /// uses. It returns from inside both the try and the catch, which gives the same results as
        /// returning after them. Every case except 7 reads factor text.
        /// </summary>
        public double ConvertFromLongTons(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        // 1 gives 1.016 t times 1,000,000,000 mg per tonne, so 1,016,000,000, the
                        // divisor ConvertFromMilligrams case 7 uses.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000000000.0;
                        break;

                    case 1:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000000.0;
                        break;

                    case 2:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        // 1 gives 1016 kg, the divisor ConvertFromKilograms case 7 uses, so the
                        // two undo each other.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000.0;
                        break;

                    case 3:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 10.0;
                        break;

                    case 4:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "0508";
                        // 0.0508 t is one unit of index 4, so 1 gives 1.016 / 0.0508 = 20.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 5:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "04536";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 6:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        // 2 gives 2.032. ConvertFromTonnes case 7 divides by the same
                        // 1.016, so the two undo each other.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 7:
                        this.result = this.inputValue;
                        break;

                    case 8:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "907";
                        // 0.907 t per unit of index 8; 1 gives about 1.1202, the reciprocal of
                        // ConvertFromShortTons case 7.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 9:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "00002835";
                        // From case 9 the divisors are the gram values of ConvertFromGrams divided
                        // by 1,000,000; 1 gives 1.016 / 0.00002835, about 35,838.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 10:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "000031106";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 11:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "0004536";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 12:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "0003732";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 13:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "000001772";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 14:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "00000389";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 15:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "0000000648";
                        // Cases 15 and 16 both divide by 0.0000000648 t; 1 gives about 15,679,012.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 16:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "0000000648";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 17:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "00635";
                        // 0.00635 t per unit of index 17; 1 gives 1.016 / 0.00635 = 160.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 18:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        this.divisorText = "0" + this.decimalSeparator + "0000002";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;
                }
                // Returning inside the try still returns the previous result for an unmatched
                // index, as in the other methods.
                return this.result;
            }
            catch
            {
                // Any case but 7 can reach this catch when its factor text cannot be read, and the
                // zeroed result is what the next unmatched call returns.
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
                return this.result;
            }
        }

        /// <summary>
        /// Multiplies by 50.8 to get kilograms, then divides by the kilograms in one target unit,
        /// the same divisors ConvertFromKilograms uses, except that cases 0 and 1 multiply up to
        /// milligrams and grams. Case 4 is the identity case and every other case reads factor
        /// text.
        /// </summary>
        public double ConvertFromLongHundredweights(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        // 1 gives 50.8 kg times 1,000,000, or 50,800,000 mg, the divisor of
                        // ConvertFromMilligrams case 4.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000000.0;
                        break;

                    case 1:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000.0;
                        break;

                    case 2:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        // 2 gives 101.6. ConvertFromKilograms case 4 divides by the same 50.8.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        // 1 gives 0.508. ConvertFromCentners case 4 divides by 0.508, so the
                        // two undo each other.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 100.0;
                        break;

                    case 4:
                        this.result = this.inputValue;
                        break;

                    case 5:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "45" + this.decimalSeparator + "36";
                        // 1 gives 50.8 / 45.36, about 1.1199, so 45.36 gives 50.8.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 6:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 1000.0;
                        break;

                    case 7:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        // 1016 kg per unit of index 7, so 20 gives 1016 / 1016 = 1.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 1016.0;
                        break;

                    case 8:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 907.0;
                        break;

                    case 9:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "02835";
                        // From case 9 the divisors are kilogram values, matching the kilograms
                        // produced by the first step; 1 gives 50.8 / 0.02835, about 1791.9.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 10:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "031106";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 11:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "4536";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 12:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "3732";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 13:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "001772";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 14:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "00389";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 15:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "0000648";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 16:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "0000648";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 17:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "6" + this.decimalSeparator + "35";
                        // 6.35 kg per unit of index 17; 1 gives exactly 8.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 18:
                        this.conversionText = "50" + this.decimalSeparator + "8";
                        this.divisorText = "0" + this.decimalSeparator + "0002";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Follows the same two steps as ConvertFromLongHundredweights with 45.36 kg in place of
        /// 50.8; case 5 is the identity case and every other case reads factor text.
        /// </summary>
        public double ConvertFromShortHundredweights(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        // 1 gives 45,360,000 mg, the divisor of ConvertFromMilligrams case 5.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000000.0;
                        break;

                    case 1:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000.0;
                        break;

                    case 2:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        // Multiplies by 45.36 only, since the kilogram step is the whole
                        // conversion; 2 gives 90.72.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 100.0;
                        break;

                    case 4:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "50" + this.decimalSeparator + "8";
                        // 1 gives 45.36 / 50.8 ≈ 0.8929, the reverse of
                        // ConvertFromLongHundredweights case 5.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 5:
                        this.result = this.inputValue;
                        break;

                    case 6:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        // 1000 kg per tonne; 1 gives 0.04536.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 1000.0;
                        break;

                    case 7:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 1016.0;
                        break;

                    case 8:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        // 1 gives 45.36 / 907, about 0.05001.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / 907.0;
                        break;

                    case 9:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "02835";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 10:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "031106";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 11:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "4536";
                        // 0.4536 kg per unit of index 11; 1 gives exactly 100.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 12:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "3732";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 13:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "001772";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 14:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "00389";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 15:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "0000648";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 16:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "0000648";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 17:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "6" + this.decimalSeparator + "35";
                        // 1 gives 45.36 / 6.35, about 7.1433.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 18:
                        this.conversionText = "45" + this.decimalSeparator + "36";
                        this.divisorText = "0" + this.decimalSeparator + "0002";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Treats one centner as 100 kg: cases 0 to 2 multiply by 100 kg written in milligrams,
        /// grams and kilograms, and every divisor from case 4 on is the target's kilogram value
        /// divided by 100.
        /// </summary>
        public double ConvertFromCentners(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.result = this.inputValue * 100000000.0;
                        break;

                    case 1:
                        // 100,000 g per centner, so 0.5 gives 50,000; ConvertFromGrams case 3
                        // divides by the same number.
                        this.result = this.inputValue * 100000.0;
                        break;

                    case 2:
                        this.result = this.inputValue * 100.0;
                        break;

                    case 3:
                        this.result = this.inputValue;
                        break;

                    case 4:
                        this.conversionText = "0" + this.decimalSeparator + "508";
                        // 1 gives 1 / 0.508, about 1.9685.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        this.conversionText = "0" + this.decimalSeparator + "4536";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
                        // Ten centners make a tonne, the reverse of ConvertFromTonnes case 3; 25
                        // gives 2.5.
                        this.result = this.inputValue / 10.0;
                        break;

                    case 7:
                        this.conversionText = "10" + this.decimalSeparator + "16";
                        // 10.16 centners per unit of index 7; 20.32 gives 2.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 8:
                        this.conversionText = "9" + this.decimalSeparator + "07";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 9:
                        this.conversionText = "0" + this.decimalSeparator + "0002835";
                        // 28.35 g is 0.0002835 of 100,000 g, so 1 gives about 3527.3.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 10:
                        this.conversionText = "0" + this.decimalSeparator + "00031106";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 11:
                        this.conversionText = "0" + this.decimalSeparator + "004536";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 12:
                        this.conversionText = "0" + this.decimalSeparator + "003732";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 13:
                        this.conversionText = "0" + this.decimalSeparator + "00001772";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 14:
                        this.conversionText = "0" + this.decimalSeparator + "0000389";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 15:
                        this.conversionText = "0" + this.decimalSeparator + "000000648";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 16:
                        this.conversionText = "0" + this.decimalSeparator + "000000648";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 17:
                        this.conversionText = "0" + this.decimalSeparator + "0635";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 18:
                        this.conversionText = "0" + this.decimalSeparator + "000002";
                        // 0.000002 centner is 0.2 g; 1 gives 500,000.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Divides by the tonnes in one target unit from case 4 on, after multiplying in cases 0 to
        /// 3; ConvertFromLongTons and ConvertFromShortTons apply these same divisors after their
        /// first step.
        /// </summary>
        public double ConvertFromTonnes(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        // 1,000,000,000 mg per tonne; 0.001 gives 1,000,000.
                        this.result = this.inputValue * 1000000000.0;
                        break;

                    case 1:
                        this.result = this.inputValue * 1000000.0;
                        break;

                    case 2:
                        this.result = this.inputValue * 1000.0;
                        break;

                    case 3:
                        // 10 centners per tonne, the reverse of ConvertFromCentners case 6; 0.25
                        // gives 2.5.
                        this.result = this.inputValue * 10.0;
                        break;

                    case 4:
                        this.conversionText = "0" + this.decimalSeparator + "0508";
                        // 1 gives 1 / 0.0508, about 19.685.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        this.conversionText = "0" + this.decimalSeparator + "04536";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
                        this.result = this.inputValue;
                        break;

                    case 7:
                        this.conversionText = "1" + this.decimalSeparator + "016";
                        // 1.016 gives 1. ConvertFromLongTons case 6 multiplies by the same
                        // 1.016.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 8:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        // 1.814 gives 2. ConvertFromShortTons case 6 multiplies by the same
                        // 0.907.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 9:
                        this.conversionText = "0" + this.decimalSeparator + "00002835";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 10:
                        this.conversionText = "0" + this.decimalSeparator + "000031106";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 11:
                        this.conversionText = "0" + this.decimalSeparator + "0004536";
                        // 0.0004536 t per unit of index 11; 1 gives about 2204.6.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 12:
                        this.conversionText = "0" + this.decimalSeparator + "0003732";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 13:
                        this.conversionText = "0" + this.decimalSeparator + "000001772";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 14:
                        this.conversionText = "0" + this.decimalSeparator + "00000389";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 15:
                        this.conversionText = "0" + this.decimalSeparator + "0000000648";
                        // Cases 15 and 16 both divide by 0.0000000648; 1 gives about 15,432,099.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 16:
                        this.conversionText = "0" + this.decimalSeparator + "0000000648";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 17:
                        this.conversionText = "0" + this.decimalSeparator + "00635";
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 18:
                        this.conversionText = "0" + this.decimalSeparator + "0000002";
                        // 0.0000002 t is 0.2 g; 1 gives 5,000,000.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Multiplies by 0.907 to reach tonnes and then applies the tonne multipliers or divisors
        /// of ConvertFromTonnes. Case 8 is the identity case and every other case reads factor
        /// text, so any of them can end in the catch.
        /// </summary>
        public double ConvertFromShortTons(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        // 1 gives 907,000,000 mg, the divisor in ConvertFromMilligrams case 8.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000000000.0;
                        break;

                    case 1:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000000.0;
                        break;

                    case 2:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        // 1 gives 907 kg, the divisor of ConvertFromKilograms case 8.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 1000.0;
                        break;

                    case 3:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 10.0;
                        break;

                    case 4:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "0508";
                        // 1 gives 0.907 / 0.0508, about 17.854.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 5:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "04536";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 6:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 7:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "1" + this.decimalSeparator + "016";
                        // 1 gives 0.907 / 1.016, about 0.8927, the reciprocal of
                        // ConvertFromLongTons case 8.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 8:
                        this.result = this.inputValue;
                        break;

                    case 9:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "00002835";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 10:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "000031106";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 11:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "0004536";
                        // 0.0004536 t per unit of index 11; 1 gives 0.907 / 0.0004536, about
                        // 1999.6.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 12:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "0003732";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 13:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "000001772";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 14:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "00000389";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 15:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "0000000648";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 16:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "0000000648";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 17:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "00635";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 18:
                        this.conversionText = "0" + this.decimalSeparator + "907";
                        this.divisorText = "0" + this.decimalSeparator + "0000002";
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Converts a Rankine reading using the same 0 to 3 scale order, with case 3 as its
        /// identity case; 671.67 gives 100, 373.15 and 212 in cases 0 to 2.
        /// </summary>
        public double ConvertRankine(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.conversionText = "1" + this.decimalSeparator + "8";
                        this.divisorText = "273" + this.decimalSeparator + "15";
                        // Dividing by 1.8 first gives Kelvin, then 273.15 is subtracted; 491.67
                        // gives 273.15 - 273.15 = 0.
                        this.result = (this.inputValue / Convert.ToDouble(this.conversionText)) - Convert.ToDouble(this.divisorText);
                        break;

                    case 1:
                        this.conversionText = "1" + this.decimalSeparator + "8";
                        // Rankine and Kelvin share their zero, so only the 1.8 scale applies; 180
                        // gives 100.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.conversionText = "459" + this.decimalSeparator + "67";
                        // Only the 459.67 offset separates these scales; 0 gives -459.67.
                        this.result = this.inputValue - Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        this.result = this.inputValue;
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            return this.result;
        }

        /// <summary>
        /// Converts a Kelvin reading using the same 0 to 3 scale order, with case 1 as its identity
        /// case; 0 gives -273.15, -459.67 and 0 in cases 0, 2 and 3.
        /// </summary>
        public double ConvertKelvin(int targetUnit, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (targetUnit)
                {
                    case 0:
                        this.conversionText = "273" + this.decimalSeparator + "15";
                        // Only the offset applies, with no scaling; 273.15 gives 0.
                        this.result = this.inputValue - Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        this.result = this.inputValue;
                        break;

                    case 2:
                        this.conversionText = "1" + this.decimalSeparator + "8";
                        this.divisorText = "459" + this.decimalSeparator + "67";
                        // Scales to Rankine first, then subtracts 459.67 for Fahrenheit; 273.15
                        // gives 491.67 - 459.67 = 32.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) - Convert.ToDouble(this.divisorText);
                        break;

                    case 3:
                        this.conversionText = "1" + this.decimalSeparator + "8";
                        // No offset, since Kelvin and Rankine share a zero; 100 gives 180.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;
                }
            }
            catch
            {
                this.result = 0.0;
                this.errorHandler.ShowErrorCode100();
            }
            // An index outside 0 to 3 returns the previous result, which is 0.0 after a call that
            // ended in a catch.
            return this.result;
        }
    }
}
