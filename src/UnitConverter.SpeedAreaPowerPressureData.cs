namespace App.Sizing
{
    using System;

    internal partial class UnitConverter
    {
        /// <summary>
        /// Every method in this file follows the same steps. It parses the text, reads the
        /// separator, picks a factor by index and returns the product. All of them write the same
        /// instance fields: inputValue, decimalSeparator, conversionText, divisorText and result.
        /// Because of that, one instance must not run two conversions at once. No case resets
        /// result first, so an index that matches no case returns whatever the previous call left
        /// there.
        /// </summary>
        public double ConvertSpeedMetresPerMinute(int unitIndex, string text)
        {
            // The parse runs before the try. Anything ParseDouble throws therefore goes to the
            // caller instead of becoming zero with the error shown.
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                // Indices 0 to 5 are handled. Any other index matches no case, so the switch
                // writes nothing to the fields.
                switch (unitIndex)
                {
                    case 0:
                        // Example: 5 gives 5 × 60 / 1000 = 0.3.
                        this.result = (this.inputValue * 60.0) / 1000.0;
                        break;

                    // Index 1 is the identity case: 7 gives 7.
                    case 1:
                        this.result = this.inputValue;
                        break;

                    case 2:
                        // Example: 90 gives 1.5.
                        this.result = this.inputValue / 60.0;
                        break;

                    case 3:
                        // With a point as separator the text reads 1609.344. The multiplication
                        // runs before the division, so 5 gives 300 / 1609.344 ≈ 0.186411.
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        this.result = (this.inputValue * 60.0) / Convert.ToDouble(this.conversionText);
                        break;

                    // Case 4 writes the same text again. Without this line it would parse whatever
                    // the last call on this instance left in conversionText.
                    case 4:
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        // This divides by 60 and then by 1609.344. Example: 5 gives about
                        // 0.0000518.
                        this.result = (this.inputValue / 60.0) / Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        this.conversionText = "1852" + this.decimalSeparator + "";
                        // 1852 is the number of metres in a nautical mile, and 1852 / 60 ≈
                        // 30.8667. So 5 gives about 0.16199.
                        this.result = this.inputValue / (Convert.ToDouble(this.conversionText) / 60.0);
                        break;
                }
            }
            catch
            {
                // Zero is set before the error is shown, so the caller still gets a number back.
                this.result = 0.0;
                // Every catch in this file ends with this call except the one in
                // ConvertPowerMegawatts, which only sets zero.
                this.errorHandler.ShowErrorCode100();
            }
            // result is a field, not a local, so this value also stays on the instance until the
            // next conversion overwrites it.
            return this.result;
        }

        /// <summary>
        /// Converts from metres per second. The factors for indices 0 to 5 are 3.6, 60, 1, 3600 /
        /// 1609.344, 1 / 1609.344 and 3600 / 1852.
        /// </summary>
        public double ConvertSpeedMetresPerSecond(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // This comes to multiplying by 3.6. Example: 5 gives 18.
                        this.result = (this.inputValue * 3600.0) / 1000.0;
                        break;

                    // Example: 5 gives 300.
                    case 1:
                        this.result = this.inputValue * 60.0;
                        break;

                    case 2:
                        // Index 2 is the identity here. Across the speed methods the identity case
                        // moves up one index per method: 1 in ConvertSpeedMetresPerMinute, 2 here,
                        // 3 in miles per hour, 4 in miles per second and 5 in knots.
                        this.result = this.inputValue;
                        break;

                    case 3:
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        // Example: 5 gives 18000 / 1609.344 ≈ 11.1847.
                        this.result = (this.inputValue * 3600.0) / Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        // Example: 5 gives 5 / 1609.344 ≈ 0.0031069.
                        this.result = this.inputValue / Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        // This is the same text as case 5 of ConvertSpeedMetresPerMinute: 1852
                        // with an empty fraction.
                        this.conversionText = "1852" + this.decimalSeparator + "";
                        // 1852 / 3600 ≈ 0.514444, so 5 gives about 9.71922.
                        this.result = this.inputValue / (Convert.ToDouble(this.conversionText) / 3600.0);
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
        /// Converts from miles per hour. Indices 0 to 2 scale by 1.609344, 1609.344 / 60 and
        /// 1609.344 / 3600. Index 3 is the identity, index 4 divides by 3600, and index 5 scales by
        /// 1.609344 / 1.852.
        /// </summary>
        public double ConvertSpeedMilesPerHour(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // The separator goes after the first digit here, not after 1609, so the
                        // text reads 1.609344. Moving it would change the factor a thousandfold.
                        this.conversionText = "1" + this.decimalSeparator + "609344";
                        // 1.609344 is the length of a mile in kilometres. Example: 10 gives
                        // 16.09344.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        // 1609.344 is divided by 60 inside the parentheses, so the per-unit factor
                        // is formed first and then applied to the input.
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        // 1609.344 / 60 = 26.8224 per unit. Example: 10 gives 268.224.
                        this.result = this.inputValue * (Convert.ToDouble(this.conversionText) / 60.0);
                        break;

                    case 2:
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        // 1609.344 / 3600 = 0.44704 per unit. Example: 10 gives 4.4704.
                        this.result = this.inputValue * (Convert.ToDouble(this.conversionText) / 3600.0);
                        break;

                    case 3:
                        // Index 3 is the identity: 12 gives 12.
                        this.result = this.inputValue;
                        break;

                    case 4:
                        // Example: 7200 gives 2.
                        this.result = this.inputValue / 3600.0;
                        break;

                    case 5:
                        this.conversionText = "1" + this.decimalSeparator + "609344";
                        // In this method divisorText is written only here, while conversionText
                        // holds the numerator. Both texts must be rebuilt in this case, since the
                        // fields keep earlier values between calls.
                        this.divisorText = "1" + this.decimalSeparator + "852";
                        // The net factor is 1.609344 / 1.852 ≈ 0.868976, so 10 gives about
                        // 8.68976.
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
        /// Converts from miles per second. Indices 0 to 2 scale by 1.609344 × 3600, 1609.344 × 60
        /// and 1609.344. Indices 3 and 5 each multiply by one ready-made factor, and index 4 is the
        /// identity.
        /// </summary>
        public double ConvertSpeedMilesPerSecond(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // The input is multiplied by 1.609344 first and by 3600 second. Regrouping
                        // the steps would change the result only in its last bits.
                        this.conversionText = "1" + this.decimalSeparator + "609344";
                        // The net factor is 1.609344 × 3600 = 5793.6384. Example: 2 gives
                        // 11587.2768.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) * 3600.0;
                        break;

                    case 1:
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        // The net factor is 1609.344 × 60 = 96560.64. Example: 2 gives 193121.28.
                        this.result = this.inputValue * (Convert.ToDouble(this.conversionText) * 60.0);
                        break;

                    case 2:
                        // Example: 2 gives 3218.688.
                        this.conversionText = "1609" + this.decimalSeparator + "344";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        // This factor comes from a single text and is not derived from the other
                        // factors in this method. Changing 1609.344 elsewhere does not update it.
                        this.conversionText = "3599" + this.decimalSeparator + "999971";
                        // Example: 2 gives 7199.999942.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        // Index 4 is the identity: 3 gives 3.
                        this.result = this.inputValue;
                        break;

                    case 5:
                        // Like index 3, this factor is one literal text and does not follow from
                        // the others here.
                        this.conversionText = "3128" + this.decimalSeparator + "314446";
                        // Example: 2 gives 6256.628892.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// The factors here are all tied to 1852, each rounded to six places. 30.866667 is 1852 /
        /// 60, 0.514444 is 1852 / 3600, and 1.150779 is 1852 / 1609.344. Changing the 1852 base
        /// means redoing all of them.
        /// </summary>
        public double ConvertSpeedKnots(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        this.conversionText = "1" + this.decimalSeparator + "852";
                        // Example: 10 gives 18.52.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        this.conversionText = "30" + this.decimalSeparator + "866667";
                        // Example: 10 gives 308.66667.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        // Example: 10 gives 5.14444.
                        this.conversionText = "0" + this.decimalSeparator + "514444";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        this.conversionText = "1" + this.decimalSeparator + "150779";
                        // Example: 10 gives 11.50779.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        this.conversionText = "0" + this.decimalSeparator + "514444";
                        // Index 4 divides the already rounded 0.514444 by 1609.344, so the
                        // rounding in index 2's factor carries into this one as well.
                        this.divisorText = "1609" + this.decimalSeparator + "344";
                        // The net factor is 0.514444 / 1609.344 ≈ 0.00031966, so 10 gives about
                        // 0.0031966.
                        this.result = (this.inputValue * Convert.ToDouble(this.conversionText)) / Convert.ToDouble(this.divisorText);
                        break;

                    case 5:
                        // Index 5 is the identity: 4 gives 4.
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
        /// The factors are 1, 10000, 0.0001 and 0.01.
        /// </summary>
        public double ConvertAreaSquareMetres(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    // Index 0 is the identity: 8 gives 8.
                    case 0:
                        this.result = this.inputValue;
                        break;

                    case 1:
                        // Example: 3 gives 30000.
                        this.result = this.inputValue * 10000.0;
                        break;

                    case 2:
                        this.conversionText = "0" + this.decimalSeparator + "0001";
                        // 0.0001 has no exact binary form. Multiplying by it can leave a
                        // last-digit rounding error that dividing by 10000 would not. Example:
                        // 30000 gives 3.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        // Example: 250 gives 2.5.
                        this.conversionText = "0" + this.decimalSeparator + "01";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// The factors are 0.0001, 1, 0.00000001 and 0.000001. Example: 500000000 at index 2 gives
        /// 5.
        /// </summary>
        public double ConvertAreaSquareCentimetres(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 20000 gives 2. This factor is built as text rather than written
                        // as a literal, so it too depends on the separator matching the culture.
                        this.conversionText = "0" + this.decimalSeparator + "0001";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        this.result = this.inputValue;
                        break;

                    case 2:
                        // Seven zeros and then a 1 follow the separator, which makes 1e-8. Adding
                        // or dropping a zero would shift every result tenfold.
                        this.conversionText = "0" + this.decimalSeparator + "00000001";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        // Example: 3000000 gives 3.
                        this.conversionText = "0" + this.decimalSeparator + "000001";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// Every factor is a power of ten: 10000, 100000000, 1 and 100. Example: 2.5 at index 1
        /// gives 250000000.
        /// </summary>
        public double ConvertAreaHectares(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 2 gives 20000.
                        this.result = this.inputValue * 10000.0;
                        break;

                    case 1:
                        this.result = this.inputValue * 100000000.0;
                        break;

                    case 2:
                        this.result = this.inputValue;
                        break;

                    case 3:
                        // Example: 2.5 gives 250.
                        this.result = this.inputValue * 100.0;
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
        /// The factors are 100, 1000000, 0.01 and 1.
        /// </summary>
        public double ConvertAreaAres(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 3 gives 300.
                        this.result = this.inputValue * 100.0;
                        break;

                    case 1:
                        // Example: 2 gives 2000000.
                        this.result = this.inputValue * 1000000.0;
                        break;

                    case 2:
                        // Example: 250 gives 2.5.
                        this.conversionText = "0" + this.decimalSeparator + "01";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// The factors are 1, 1000, 1000000 and 1341.022. Example: 2.5 at index 1 gives 2500.
        /// </summary>
        public double ConvertPowerMegawatts(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        this.result = this.inputValue;
                        break;

                    case 1:
                        this.result = this.inputValue * 1000.0;
                        break;

                    case 2:
                        // Example: 2 gives 2000000.
                        this.result = this.inputValue * 1000000.0;
                        break;

                    case 3:
                        // Each power method's index 3 factor is 1341.022 divided by the same power
                        // of 1000 as its other factors: 1.341022 for kilowatts, 0.001341022 for
                        // watts, and the undivided value here.
                        this.conversionText = "1341" + this.decimalSeparator + "022";
                        // Example: 2 gives 2682.044.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;
                }
            }
            catch
            {
                // This catch only sets zero and shows no error, unlike the rest of this file. A
                // failed read of index 3's text therefore returns 0 with nothing shown.
                this.result = 0.0;
            }
            return this.result;
        }

        /// <summary>
        /// Converts from kilowatts. Indices 0 to 2 scale by 0.001, 1 and 1000, and index 3 scales
        /// by 1.341022. Each factor is 1000 times smaller than the matching one in
        /// ConvertPowerMegawatts.
        /// </summary>
        public double ConvertPowerKilowatts(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        this.conversionText = "0" + this.decimalSeparator + "001";
                        // Multiplying by 0.001 is the same as dividing by 1000. Example: 3000 gives
                        // 3.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        this.result = this.inputValue;
                        break;

                    case 2:
                        // Example: 2 gives 2000.
                        this.result = this.inputValue * 1000.0;
                        break;

                    case 3:
                        this.conversionText = "1" + this.decimalSeparator + "341022";
                        // 1.341022 is 1341.022 / 1000, the same step that separates index 1 from
                        // index 0 here. Example: 2 gives 2.682044.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// Converts from watts. Indices 0 to 3 scale by 0.000001, 0.001, 1 and 0.001341022, each
        /// 1000 times smaller than the matching ConvertPowerKilowatts factor.
        /// </summary>
        public double ConvertPowerWatts(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        this.conversionText = "0" + this.decimalSeparator + "000001";
                        // 0.000001 is 1e-6. Example: 5000000 gives 5.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        this.conversionText = "0" + this.decimalSeparator + "001";
                        // Multiplying by 0.001 is the same as dividing by 1000. Example: 3000 gives
                        // 3.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.result = this.inputValue;
                        break;

                    case 3:
                        this.conversionText = "0" + this.decimalSeparator + "001341022";
                        // 0.001341022 is 1341.022 / 1000000. Example: 1000 gives 1.341022.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// The factors for indices 0, 1 and 2 step by 1000 each: 0.000745699, 0.745699 and
        /// 745.6999.
        /// </summary>
        public double ConvertPowerHorsepower(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 1000 gives 0.745699.
                        this.conversionText = "0" + this.decimalSeparator + "000745699";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        // Example: 2 gives 1.491398.
                        this.conversionText = "0" + this.decimalSeparator + "745699";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.conversionText = "745" + this.decimalSeparator + "6999";
                        // Example: 2 gives 1491.3998.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        // Index 3 is the identity: 6 gives 6.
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
        /// This method uses the same factors as ConvertPressureTechnicalAtmospheres, case for case.
        /// Index 6 returns the input unchanged, as index 0 does.
        /// </summary>
        public double ConvertPressureBar(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                // Across the pressure methods the identity case moves from index 0 here to 1 in
                // kilopascals, 2 in pascals, 3 in centimetres of mercury, 4 in millimetres of
                // mercury and 5 in the standard-atmosphere method.
                switch (unitIndex)
                {
                    case 0:
                        this.result = this.inputValue;
                        break;

                    case 1:
                        // Example: 2 gives 200.
                        this.result = this.inputValue * 100.0;
                        break;

                    case 2:
                        // Example: 2 gives 200000.
                        this.result = this.inputValue * 100000.0;
                        break;

                    case 3:
                        this.conversionText = "75" + this.decimalSeparator + "0063997";
                        // Example: 2 gives 150.0127994.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        this.conversionText = "750" + this.decimalSeparator + "0639973";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        // This factor is ten times index 3's.
                        break;

                    case 5:
                        // Example: 2 gives 1.973846. The trailing zero in the text does not change
                        // the value.
                        this.conversionText = "0" + this.decimalSeparator + "9869230";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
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
        /// The factors are 0.01, 1, 1000, 0.750064, 7.50064, 0.0098692 and 0.01. Index 4's factor
        /// is ten times index 3's.
        /// </summary>
        public double ConvertPressureKilopascals(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 250 gives 2.5.
                        this.conversionText = "0" + this.decimalSeparator + "01";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        this.result = this.inputValue;
                        break;

                    case 2:
                        // Example: 2 gives 2000.
                        this.result = this.inputValue * 1000.0;
                        break;

                    case 3:
                        this.conversionText = "0" + this.decimalSeparator + "750064";
                        // Example: 100 gives 75.0064.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        // Example: 100 gives 750.064.
                        this.conversionText = "7" + this.decimalSeparator + "50064";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        // Example: 100 gives 0.98692.
                        this.conversionText = "0" + this.decimalSeparator + "0098692";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
                        this.conversionText = "0" + this.decimalSeparator + "01";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// Index 6 uses the same 0.00001 factor as index 0.
        /// </summary>
        public double ConvertPressurePascals(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 200000 gives 2.
                        this.conversionText = "0" + this.decimalSeparator + "00001";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        // Example: 3000 gives 3.
                        this.conversionText = "0" + this.decimalSeparator + "001";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.result = this.inputValue;
                        break;

                    case 3:
                        this.conversionText = "0" + this.decimalSeparator + "0007501";
                        // Example: 1000 gives 0.7501.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        // Example: 1000 gives 7.5006, about ten times index 3's result for the
                        // same input.
                        this.conversionText = "0" + this.decimalSeparator + "0075006";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        // Example: 100000 gives 0.99.
                        this.conversionText = "0" + this.decimalSeparator + "0000099";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
                        this.conversionText = "0" + this.decimalSeparator + "00001";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// Index 6 repeats index 0's factor of 0.0133322. Index 1's factor is about 100 times index
        /// 0's, and index 2's is 1000 times index 1's.
        /// </summary>
        public double ConvertPressureCentimetresOfMercury(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 100 gives 1.33322.
                        this.conversionText = "0" + this.decimalSeparator + "0133322";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        // Example: 2 gives 2.6664392.
                        this.conversionText = "1" + this.decimalSeparator + "3332196";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.conversionText = "1333" + this.decimalSeparator + "21957";
                        // Example: 2 gives 2666.43914.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        // Index 3 is the identity: 9 gives 9.
                        this.result = this.inputValue;
                        break;

                    case 4:
                        // Example: 3 gives 30. This is the reverse step of index 3 in
                        // ConvertPressureMillimetresOfMercury, which multiplies by 0.1.
                        this.result = this.inputValue * 10.0;
                        break;

                    case 5:
                        // Example: 100 gives 1.31579.
                        this.conversionText = "0" + this.decimalSeparator + "0131579";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
                        this.conversionText = "0" + this.decimalSeparator + "0133322";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// Index 6 repeats index 0's factor of 0.0013332. Index 1's factor is 100 times index 0's.
        /// </summary>
        public double ConvertPressureMillimetresOfMercury(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 1000 gives 1.3332.
                        this.conversionText = "0" + this.decimalSeparator + "0013332";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        // Example: 10 gives 1.33322.
                        this.conversionText = "0" + this.decimalSeparator + "133322";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.conversionText = "133" + this.decimalSeparator + "321957";
                        // Example: 2 gives 266.643914.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        // Example: 5 gives 0.5. The factor is built as text, so unlike index 4 of
                        // ConvertPressureCentimetresOfMercury it depends on the separator.
                        this.conversionText = "0" + this.decimalSeparator + "1";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        // Index 4 is the identity: 9 gives 9.
                        this.result = this.inputValue;
                        break;

                    case 5:
                        // Example: 1000 gives 1.3158.
                        this.conversionText = "0" + this.decimalSeparator + "0013158";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
                        this.conversionText = "0" + this.decimalSeparator + "0013332";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// The factors 1.0132503, 101.325027 and 101325.027 step by 100 and then by 1000. Index 6
        /// repeats index 0's factor.
        /// </summary>
        public double ConvertPressureStandardAtmosphere(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Example: 2 gives 2.0265006.
                        this.conversionText = "1" + this.decimalSeparator + "0132503";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 1:
                        // Example: 2 gives 202.650054.
                        this.conversionText = "101" + this.decimalSeparator + "325027";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 2:
                        this.conversionText = "101325" + this.decimalSeparator + "027";
                        // Example: 2 gives 202650.054.
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 3:
                        // Example: 2 gives 152.0005096.
                        this.conversionText = "76" + this.decimalSeparator + "0002548";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        // Example: 2 gives 1520.0050956. This factor is about ten times index 3's.
                        this.conversionText = "760" + this.decimalSeparator + "0025478";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        // Index 5 is the identity: 4 gives 4.
                        this.result = this.inputValue;
                        break;

                    case 6:
                        this.conversionText = "1" + this.decimalSeparator + "0132503";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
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
        /// This method uses the same factors as ConvertPressureBar, case for case. Keep the
        /// two in step if either changes.
        /// </summary>
        public double ConvertPressureTechnicalAtmospheres(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        this.result = this.inputValue;
                        break;

                    case 1:
                        this.result = this.inputValue * 100.0;
                        break;

                    case 2:
                        this.result = this.inputValue * 100000.0;
                        break;

                    case 3:
                        // Example: 2 gives 150.0127994, the same as index 3 of ConvertPressureBar.
                        this.conversionText = "75" + this.decimalSeparator + "0063997";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 4:
                        this.conversionText = "750" + this.decimalSeparator + "0639973";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 5:
                        // Example: 2 gives 1.973846.
                        this.conversionText = "0" + this.decimalSeparator + "9869230";
                        this.result = this.inputValue * Convert.ToDouble(this.conversionText);
                        break;

                    case 6:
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
        /// Each index up multiplies by another 1024, from 1024¹ to 1024⁴. These are all powers of
        /// two, so for whole inputs the products stay exact until they pass 2^53. Example: 3 at
        /// index 4 gives 3298534883328.
        /// </summary>
        public double ConvertDataTebibytes(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    // Index 0 is the identity: 5 gives 5.
                    case 0:
                        this.result = this.inputValue;
                        break;

                    case 1:
                        // Example: 2 gives 2048.
                        this.result = this.inputValue * 1024.0;
                        break;

                    case 2:
                        // Example: 2 gives 2097152.
                        this.result = this.inputValue * 1048576.0;
                        break;

                    case 3:
                        this.conversionText = "16" + this.decimalSeparator + "381";
                        // Example: 2 gives 2147483648.
                        this.result = this.inputValue * 1073741824.0;
                        break;

                    case 4:
                        this.result = this.inputValue * 1099511627776.0;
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
        /// Index 0 divides by 1024 and index 1 returns the input. Indices 2 to 4 multiply by 1024,
        /// 1024² and 1024³. Example: 1536 at index 0 gives 1.5.
        /// </summary>
        public double ConvertDataGibibytes(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // Dividing by a power of two only lowers the exponent, so the quotient is
                        // exact unless it falls into the subnormal range.
                        this.result = this.inputValue / 1024.0;
                        break;

                    case 1:
                        this.result = this.inputValue;
                        break;

                    case 2:
                        // Example: 3 gives 3072.
                        this.result = this.inputValue * 1024.0;
                        break;

                    case 3:
                        this.result = this.inputValue * 1048576.0;
                        break;

                    case 4:
                        // Example: 2 gives 2147483648.
                        this.result = this.inputValue * 1073741824.0;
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
        /// Indices 0 and 1 divide by 1024² and 1024, while indices 3 and 4 multiply by them.
        /// Example: 1048576 at index 0 gives 1.
        /// </summary>
        public double ConvertDataMebibytes(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        this.result = this.inputValue / 1048576.0;
                        break;

                    case 1:
                        // Example: 512 gives 0.5.
                        this.result = this.inputValue / 1024.0;
                        break;

                    case 2:
                        this.result = this.inputValue;
                        break;

                    case 3:
                        this.result = this.inputValue * 1024.0;
                        break;

                    case 4:
                        // Example: 3 gives 3145728.
                        this.result = this.inputValue * 1048576.0;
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
        /// Example: 1073741824 at index 0 gives 1, and 2048 at index 2 gives 2.
        /// </summary>
        public double ConvertDataKibibytes(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        this.result = this.inputValue / 1073741824.0;
                        break;

                    case 1:
                        // Example: 3145728 gives 3.
                        this.result = this.inputValue / 1048576.0;
                        break;

                    case 2:
                        this.result = this.inputValue / 1024.0;
                        break;

                    case 3:
                        this.result = this.inputValue;
                        break;

                    case 4:
                        // Example: 5 gives 5120.
                        this.result = this.inputValue * 1024.0;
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
        /// Indices 0 to 3 divide by 1024⁴ down to 1024. Example: 1099511627776 at index 0 gives 1,
        /// and 2048 at index 3 gives 2.
        /// </summary>
        public double ConvertDataBytes(int unitIndex, string text)
        {
            this.inputValue = this.parser.ParseDouble(text);
            this.decimalSeparator = this.parser.GetDecimalSeparator();
            try
            {
                switch (unitIndex)
                {
                    case 0:
                        // The divisor is 2 to the 40th, so the quotient is exact for normal-range
                        // results. Example: 1 gives 2 to the minus 40th.
                        this.result = this.inputValue / 1099511627776.0;
                        break;

                    case 1:
                        this.result = this.inputValue / 1073741824.0;
                        break;

                    case 2:
                        // Example: 5242880 gives 5.
                        this.result = this.inputValue / 1048576.0;
                        break;

                    case 3:
                        this.result = this.inputValue / 1024.0;
                        break;

                    case 4:
                        this.conversionText = "16" + this.decimalSeparator + "381";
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
    }
}
