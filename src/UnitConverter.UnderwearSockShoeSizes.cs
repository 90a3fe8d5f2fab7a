using System.Windows.Forms;

namespace App.Sizing
{
     /// <summary>
     /// Holds three fixed size tables as nested switches: z is the outer key, s the row and k the
     /// column. Results are plain string literals. "-" is a stored value meaning the table has no
     /// entry for that cell; it is not an error signal.
     /// </summary>
     partial class UnitConverter
    {
        /// <summary>
        /// Returns the label for z, row s and column k. The existing comments name the columns: k 0
        /// RU, 1 AMERICAN, 2 ENG, 3 EURO, 4 MD. Valid k is 0 to 4. Valid s depends on z: 0–5 for z
        /// 0, 0–4 for z 1 to 3, and 0–3 for z 4. Anything else, including negative numbers, falls
        /// through every switch and returns the previous result instead of throwing, so a caller
        /// cannot tell a miss from a hit by the return value alone.
        /// </summary>
        public string LookupSizeLabel(int z, int s, int k)
        {
            // No switch in this method has a default branch. The single return after the outer
            // switch is what hands back lastCode unchanged for an unmatched combination.
            switch (z)
            {
                // Row s here holds RU 44 + 2·s; for example, s 3 gives "50" with "XL", ENG "6",
                // EURO "5" and MD "38". This is the only z in this method with a sixth row (s 5,
                // RU "54").
                case 0:
                    switch (s)
                    {
                        // ENG is the only column with "-" in the first row. From s 1 on it runs 3
                        // + s, up to "8" at s 5; EURO runs 2 + s up to "6" at s 4.
                        case 0:
                            switch (k)
                            {
                                case 0://RU=44
                                    lastCode = "44";  break;
                                case 1://AMERICAN= S
                                    lastCode = "S";  break;
                                case 2://ENG=-
                                    lastCode = "-";  break;
                                case 3://EURO=2
                                    lastCode = "2";  break;
                                case 4://MD=32
                                    lastCode = "32";  break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "46";break;
                                case 1:
                                    lastCode = "M"; break;
                                case 2:
                                    lastCode = "4"; break;
                                case 3:
                                    lastCode = "3"; break;
                                case 4:
                                    lastCode = "34"; break;
                            };break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "48"; break;
                                case 1:
                                    lastCode = "L"; break;
                                case 2:
                                    lastCode = "5"; break;
                                case 3:
                                    lastCode = "4"; break;
                                case 4:
                                    lastCode = "36"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "50"; break;
                                case 1:
                                    lastCode = "XL"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "5"; break;
                                case 4:
                                    lastCode = "38"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "52"; break;
                                case 1:
                                    lastCode = "XXL"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "6"; break;
                                case 4:
                                    // MD has no entry from the RU "52" row on, so "-" is stored in
                                    // this column from here down.
                                    lastCode = "-"; break;

                            } break;
                        case 5:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "54"; break;
                                case 1:
                                    // From the RU "54" row only ENG has a value ("8"); the other
                                    // non-RU columns store "-".
                                    lastCode = "-"; break;
                                case 2:
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;

                    }; break;

                // Same values as z 0 for s 0 to 4, but without the s 5 row. Under z 0, 1 and 3
                // these rows are written out separately with the same values, so a correction to
                // one must be repeated in the others to keep them equal.
                case 1:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0://RU=44
                                    lastCode = "44"; break;
                                case 1://AMERICAN= S
                                    lastCode = "S"; break;
                                case 2://ENG=-
                                    lastCode = "-"; break;
                                case 3://EURO=2
                                    lastCode = "2"; break;
                                case 4://MD=32
                                    lastCode = "32"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "46"; break;
                                case 1:
                                    lastCode = "M"; break;
                                case 2:
                                    lastCode = "4"; break;
                                case 3:
                                    lastCode = "3"; break;
                                case 4:
                                    lastCode = "34"; break;
                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "48"; break;
                                case 1:
                                    lastCode = "L"; break;
                                case 2:
                                    lastCode = "5"; break;
                                case 3:
                                    lastCode = "4"; break;
                                case 4:
                                    lastCode = "36"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "50"; break;
                                case 1:
                                    lastCode = "XL"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "5"; break;
                                case 4:
                                    lastCode = "38"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "52"; break;
                                case 1:
                                    lastCode = "XXL"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "6"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;

                    }; break;



                // Rows here start one step higher than under z 0. Row s 0 is the RU "46" row, so z
                // 2, s 0 returns the same as z 0, s 1 (k 1 gives "M"). RU is 46 + 2·s, and s 4 is
                // the last row ("54").
                case 2:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0://RU=46
                                    lastCode = "46"; break;
                                case 1://AMERICAN= M
                                    lastCode = "M"; break;
                                case 2://ENG=4
                                    lastCode = "4"; break;
                                case 3://EURO=3
                                    lastCode = "3"; break;
                                case 4://MD=34
                                    lastCode = "34"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "48"; break;
                                case 1:
                                    lastCode = "L"; break;
                                case 2:
                                    lastCode = "5"; break;
                                case 3:
                                    lastCode = "4"; break;
                                case 4:
                                    lastCode = "36"; break;
                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "50"; break;
                                case 1:
                                    lastCode = "XL"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "5"; break;
                                case 4:
                                    lastCode = "38"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "52"; break;
                                case 1:
                                    lastCode = "XXL"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "6"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "54"; break;
                                case 1:
                                    lastCode = "-"; break;
                                case 2:
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;

                    }; break;


                // Identical to z 1, row for row. There is no s 5 here, so z 3, s 5 returns the
                // previous result.
                case 3:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0://RU=44
                                    lastCode = "44"; break;
                                case 1://AMERICAN= S
                                    lastCode = "S"; break;
                                case 2://ENG=-
                                    lastCode = "-"; break;
                                case 3://EURO=2
                                    lastCode = "2"; break;
                                case 4://MD=32
                                    lastCode = "32"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "46"; break;
                                case 1:
                                    lastCode = "M"; break;
                                case 2:
                                    lastCode = "4"; break;
                                case 3:
                                    lastCode = "3"; break;
                                case 4:
                                    lastCode = "34"; break;
                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "48"; break;
                                case 1:
                                    lastCode = "L"; break;
                                case 2:
                                    lastCode = "5"; break;
                                case 3:
                                    lastCode = "4"; break;
                                case 4:
                                    lastCode = "36"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "50"; break;
                                case 1:
                                    lastCode = "XL"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "5"; break;
                                case 4:
                                    lastCode = "38"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "52"; break;
                                case 1:
                                    lastCode = "XXL"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "6"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;

                    }; break;

                // Only four rows, s 0 to 3 (RU "44" to "50"). Row s 4, which gives "52"/"XXL"
                // under z 0, 1 and 3, is a miss here.
                case 4:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {

                                case 0:// RU=44
                                    lastCode = "44"; break;
                                case 1:// AMERICAN= S
                                    lastCode = "S"; break;
                                case 2:// ENG=-
                                    lastCode = "-"; break;
                                case 3:// EURO=2
                                    lastCode = "2"; break;
                                case 4:// MD=32
                                    lastCode = "32"; break;


                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "46"; break;
                                case 1:
                                    lastCode = "M"; break;
                                case 2:
                                    lastCode = "4"; break;
                                case 3:
                                    lastCode = "3"; break;
                                case 4:
                                    lastCode = "34"; break;
                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "48"; break;
                                case 1:
                                    lastCode = "L"; break;
                                case 2:
                                    lastCode = "5"; break;
                                case 3:
                                    lastCode = "4"; break;
                                case 4:
                                    lastCode = "36"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "50"; break;
                                case 1:
                                    lastCode = "XL"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "5"; break;
                                case 4:
                                    lastCode = "38"; break;

                            } break;

                    }; break;
            }; return lastCode;
        }






        /// <summary>
        /// Same scheme as LookupSizeLabel, but with only two columns: k 0 (RU per the comments) and
        /// k 1 (AMERICAN). Only z 0 and 1 and s 0 to 5 match. Any k of 2 or more, and any other z,
        /// leave lastCode as the previous call of any lookup set it. So a k value that is valid for
        /// the other two methods can return an unrelated earlier label here.
        /// </summary>
        public string LookupNumericSize(int z, int s, int k)
        {
            switch (z)
            {
                case 0:
                    switch (s)
                    {
                        case 0:
                            // RU runs 39 + s, so s 5 gives "44". The second column goes "9", "10",
                            // then half steps "10.5", "11", "11.5", "12", so it is not a fixed
                            // offset from s.
                            switch (k)
                            {
                                case 0://RU=39
                                    lastCode = "39"; break;
                                case 1://AMERICAN= 9
                                    lastCode = "9"; break;

                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "10"; break;

                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    // Half sizes are text with a dot. The value is never parsed
                                    // here, so the current culture has no effect on what is
                                    // returned.
                                    lastCode = "10.5"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "11"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "11.5"; break;

                            } break;
                        // Last row; s 6 and above return the previous result.
                        case 5:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "44"; break;
                                case 1:
                                    lastCode = "12"; break;

                            } break;

                    }; break;

                // Exact copy of z 0. Both must be edited together to keep the two z values giving
                // the same answers.
                case 1:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0://RU=39
                                    lastCode = "39"; break;
                                case 1://AMERICAN= 9
                                    lastCode = "9"; break;

                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "10"; break;

                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    lastCode = "10.5"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "11"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "11.5"; break;

                            } break;
                        case 5:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "44"; break;
                                case 1:
                                    lastCode = "12"; break;

                            } break;

                    }; break;
            }; return lastCode;
        }

        /// <summary>
        /// Five columns, k 0 to 4, with no comments naming them. Valid s is 0–8 for z 0 and 1, 0–7
        /// for z 2 and 4, and 0–4 for z 3. The z values differ mainly in which row they start from,
        /// so the same s gives different sizes under different z. A miss on any index returns the
        /// previous result of any lookup on this instance, or an empty string.
        /// </summary>
        public string LookupSizeEquivalent(int z, int s, int k)
        {
            switch (z)
            {
                // Column k 0 goes 38, 38.5, 39 and then whole steps to 45 at s 8, so s is not a
                // linear offset into it. For example, s 4 returns "41", "8.5", "8", "43", "44" for
                // k 0 to 4.
                case 0:
                    switch (s)
                    {
                        // In the first row only k 0, 1 and 4 have values; k 2 and 3 store "-".
                        // Column k 2 gains a value from s 1 and k 3 from s 2.
                        case 0:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "38"; break;
                                case 1:
                                    lastCode = "6"; break;
                                case 2:
                                    lastCode = "-"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "38"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "38.5"; break;
                                case 1:
                                    lastCode = "6.5"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "39"; break;

                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "39"; break;
                                case 1:
                                    lastCode = "7"; break;
                                case 2:
                                    lastCode = "6.5"; break;
                                case 3:
                                    lastCode = "39"; break;
                                case 4:
                                    lastCode = "40"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "7.5"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "41"; break;
                                case 4:
                                    lastCode = "42"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    lastCode = "8.5"; break;
                                case 2:
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "43"; break;
                                case 4:
                                    lastCode = "44"; break;

                            } break;
                        case 5:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "9"; break;
                                case 2:
                                    lastCode = "9"; break;
                                case 3:
                                    lastCode = "44.5"; break;
                                case 4:
                                    lastCode = "45"; break;

                            } break;
                        // Columns mix whole and half sizes, and k 4 does not move by a fixed step:
                        // it goes from "42" to "44" between s 3 and s 4, but by 1 elsewhere.
                        case 6:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "10"; break;
                                case 2:
                                    lastCode = "9.5"; break;
                                case 3:
                                    lastCode = "45.5"; break;
                                case 4:
                                    lastCode = "46"; break;

                            } break;
                        case 7:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "44"; break;
                                case 1:
                                    lastCode = "11"; break;
                                case 2:
                                    lastCode = "10.5"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "47"; break;

                            } break;
                        // Last row of z 0 and 1: only k 0 to 2 have values, and k 3 and 4 store
                        // "-".
                        case 8:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "45"; break;
                                case 1:
                                    lastCode = "12"; break;
                                case 2:
                                    lastCode = "11.5"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;


                    }; break;

                // Exact copy of z 0 for all nine rows; an edit to one z must be repeated in the
                // other.
                case 1:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "38"; break;
                                case 1:
                                    lastCode = "6"; break;
                                case 2:
                                    lastCode = "-"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "38"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "38.5"; break;
                                case 1:
                                    lastCode = "6.5"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "39"; break;

                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "39"; break;
                                case 1:
                                    lastCode = "7"; break;
                                case 2:
                                    lastCode = "6.5"; break;
                                case 3:
                                    lastCode = "39"; break;
                                case 4:
                                    lastCode = "40"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "7.5"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "41"; break;
                                case 4:
                                    lastCode = "42"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    lastCode = "8.5"; break;
                                case 2:
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "43"; break;
                                case 4:
                                    lastCode = "44"; break;

                            } break;
                        case 5:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "9"; break;
                                case 2:
                                    lastCode = "9"; break;
                                case 3:
                                    lastCode = "44.5"; break;
                                case 4:
                                    lastCode = "45"; break;

                            } break;
                        case 6:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "10"; break;
                                case 2:
                                    lastCode = "9.5"; break;
                                case 3:
                                    lastCode = "45.5"; break;
                                case 4:
                                    lastCode = "46"; break;

                            } break;
                        case 7:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "44"; break;
                                case 1:
                                    lastCode = "11"; break;
                                case 2:
                                    lastCode = "10.5"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "47"; break;

                            } break;
                        case 8:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "45"; break;
                                case 1:
                                    lastCode = "12"; break;
                                case 2:
                                    lastCode = "11.5"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;


                    }; break;
                // Starts one row later than z 0. Row s 0 is the k 0 "38.5" row, so z 2, s n
                // returns what z 0, s n + 1 returns, up to s 7 ("45", "12", "11.5", "-", "-").
                case 2:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "38.5"; break;
                                case 1:
                                    lastCode = "6.5"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "39"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "39"; break;
                                case 1:
                                    lastCode = "7"; break;
                                case 2:
                                    lastCode = "6.5"; break;
                                case 3:
                                    lastCode = "39"; break;
                                case 4:
                                    lastCode = "40"; break;


                            } break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "7.5"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "41"; break;
                                case 4:
                                    lastCode = "42"; break;

                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    lastCode = "8.5"; break;
                                case 2:
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "43"; break;
                                case 4:
                                    lastCode = "44"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "9"; break;
                                case 2:
                                    lastCode = "9"; break;
                                case 3:
                                    lastCode = "44.5"; break;
                                case 4:
                                    lastCode = "45"; break;

                            } break;
                        case 5:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "10"; break;
                                case 2:
                                    lastCode = "9.5"; break;
                                case 3:
                                    lastCode = "45.5"; break;
                                case 4:
                                    lastCode = "46"; break;

                            } break;
                        case 6:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "44"; break;
                                case 1:
                                    lastCode = "11"; break;
                                case 2:
                                    lastCode = "10.5"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "47"; break;

                            } break;
                        case 7:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "45"; break;
                                case 1:
                                    lastCode = "12"; break;
                                case 2:
                                    lastCode = "11.5"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;

                    }; break;



                // Starts two rows later than z 0 and stops early. Row s 0 is the "39" row and s 4
                // the "43" row, so z 3, s 0 gives "39", "7", "6.5", "39", "40", the same as z 0, s
                // 2. Row s 5 and above are misses.
                case 3:
                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "39"; break;
                                case 1:
                                    lastCode = "7"; break;
                                case 2:
                                    lastCode = "6.5"; break;
                                case 3:
                                    lastCode = "39"; break;
                                case 4:
                                    lastCode = "40"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "7.5"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "41"; break;
                                case 4:
                                    lastCode = "42"; break;


                            } break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    lastCode = "8.5"; break;
                                case 2:
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "43"; break;
                                case 4:
                                    lastCode = "44"; break;

                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "9"; break;
                                case 2:
                                    lastCode = "9"; break;
                                case 3:
                                    lastCode = "44.5"; break;
                                case 4:
                                    lastCode = "45"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "10"; break;
                                case 2:
                                    lastCode = "9.5"; break;
                                case 3:
                                    lastCode = "45.5"; break;
                                case 4:
                                    lastCode = "46"; break;

                            } break;


                    }; break;
                // Same rows as z 0 for s 0 to 7. The s 8 row ("45", "12", "11.5") is absent, so z
                // 4, s 8 returns the previous result.
                case 4:

                    switch (s)
                    {
                        case 0:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "38"; break;
                                case 1:
                                    lastCode = "6"; break;
                                case 2:
                                    lastCode = "-"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "38"; break;
                            }; break;
                        case 1:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "38.5"; break;
                                case 1:
                                    lastCode = "6.5"; break;
                                case 2:
                                    lastCode = "6"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "39"; break;

                            }; break;
                        case 2:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "39"; break;
                                case 1:
                                    lastCode = "7"; break;
                                case 2:
                                    lastCode = "6.5"; break;
                                case 3:
                                    lastCode = "39"; break;
                                case 4:
                                    lastCode = "40"; break;


                            } break;
                        case 3:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "7.5"; break;
                                case 2:
                                    lastCode = "7"; break;
                                case 3:
                                    lastCode = "41"; break;
                                case 4:
                                    lastCode = "42"; break;

                            } break;
                        case 4:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    lastCode = "8.5"; break;
                                case 2:
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "43"; break;
                                case 4:
                                    lastCode = "44"; break;

                            } break;
                        case 5:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "9"; break;
                                case 2:
                                    lastCode = "9"; break;
                                case 3:
                                    lastCode = "44.5"; break;
                                case 4:
                                    lastCode = "45"; break;

                            } break;
                        case 6:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "10"; break;
                                case 2:
                                    lastCode = "9.5"; break;
                                case 3:
                                    lastCode = "45.5"; break;
                                case 4:
                                    lastCode = "46"; break;

                            } break;
                        case 7:
                            switch (k)
                            {
                                case 0:
                                    lastCode = "44"; break;
                                case 1:
                                    lastCode = "11"; break;
                                case 2:
                                    lastCode = "10.5"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "47"; break;

                            } break;
                    }; break;



            }; return lastCode;
        }

    }
}
