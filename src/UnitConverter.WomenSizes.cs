namespace App.Sizing
{
    internal partial class UnitConverter
    {
        /// <summary>
        /// One size per row, one system per column; this 8-by-8 shape must match the bounds checked
        /// below.
        /// </summary>
        private static readonly string[,] SizeTable =
        {
            { "42", "8", "24", "36", "38", "XXS", "63-65", "89-92" },
            { "44", "10", "26", "38", "40", "XS", "66-69", "93-96" },
            { "46", "12", "28", "40", "42", "S", "70-74", "97-101" },
            { "48", "14", "30", "42", "44", "M", "75-78", "102-104" },
            { "50", "16", "32", "44", "46", "L", "79-83", "105-108" },
            { "52", "18", "34", "46", "48", "XL", "84-89", "109-112" },
            { "54", "20", "36", "48", "50", "XXL", "90-94", "113-117" },
            { "56", "22", "38", "50", "52", "XXX", "95-97", "118-122" }
        };

        public string GetSizeRange(int group, int row, int column)
        {
            // Any index outside 0–7 returns the previous lastCode unchanged. Row 3, column 5 gives
            // "M".
            if (group >= 0 && group < 8
                && row >= 0 && row < 8
                && column >= 0 && column < 8)
            {
                lastCode = SizeTable[row, column];
            }
            return lastCode;
        }

        /// <summary>
        /// Women's clothing: one row per size step (Russian 40 to 58), one column per system in
        /// the order Russia/Ukraine, USA, Germany, France, Italy, England.
        /// </summary>
        private static readonly string[,] WomenSizeTable =
        {
            { "40", "-", "-", "-", "-", "-" },
            { "42", "-", "36", "38", "40", "8" },
            { "44", "8", "38", "40", "42", "10" },
            { "46", "10", "40", "42", "44", "12" },
            { "48", "12", "42", "44", "46", "14" },
            { "50", "14", "44", "46", "48", "16" },
            { "52", "16", "46", "48", "50", "18" },
            { "54", "18", "48", "50", "52", "-" },
            { "56", "20", "50", "52", "-", "-" },
            { "58", "22", "52", "-", "-", "-" }
        };

        /// <summary>
        /// The table row of the first size in each system's list.
        /// </summary>
        private static readonly int[] WomenSizeOffset = { 0, 2, 1, 1, 1, 1 };

        public string GetCode(int from, int row, int to)
        {
            // Any index outside the table returns the previous lastCode unchanged.
            if (from >= 0 && from < 6
                && to >= 0 && to < 6
                && row >= 0 && row + WomenSizeOffset[from] < 10)
            {
                lastCode = WomenSizeTable[row + WomenSizeOffset[from], to];
            }
            return lastCode;
        }
    }
}
