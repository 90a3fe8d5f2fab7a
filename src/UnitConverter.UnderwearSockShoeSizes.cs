/*
 * Turns three small integers (a group, a row and a column called standard) into a fixed size
 * label, using three hand-written tables, each a three-level switch on group, then row, then
 * standard. Every matching case stores its string in the shared lastCode member, and each method
 * ends by returning that member. A call whose indices match no case therefore returns whatever the
 * most recent successful call of any of the three methods stored. The methods read nothing but
 * their three arguments and change nothing but lastCode, so the order of calls on one instance
 * decides what a miss returns. Callers must keep the indices inside each table's bounds, or they
 * cannot tell a real answer from a leftover one.
 */
using System.Windows.Forms;

namespace App.Sizing
{
     /// <summary>
     /// Holds three fixed size tables as nested switches: group is the outer key, then row, then
     /// standard (the column). Results are plain string literals. "-" is a stored value meaning the
     /// table has no entry for that cell; it is not an error signal.
     /// </summary>
     partial class UnitConverter
    {
        /// <summary>
        /// Returns the label for group, row and standard. The existing comments name the columns:
        /// standard 0 RU, 1 AMERICAN, 2 ENG, 3 EURO, 4 MD. Valid standard is 0 to 4. Valid row
        /// depends on group: 0–5 for group 0, 0–4 for group 1 to 3, and 0–3 for group 4. Anything
        /// else, including negative numbers, falls through every switch and returns the previous
        /// result instead of throwing, so a caller cannot tell a miss from a hit by the return
        /// value alone.
        /// </summary>
        public string LookupSizeLabel(int group, int row, int standard)
        {
            // No switch in this method has a default branch. The single return after the outer
            // switch is what hands back lastCode unchanged for an unmatched combination.
            switch (group)
            {
                // Row here holds RU 44 + 2·row; for example, row 3 gives "50" with "XL", ENG "6",
                // EURO "5" and MD "38". This is the only group in this method with a sixth row (row
                // 5, RU "54").
                case 0:
                    // Row is tested only after group has matched. A row outside 0 to 5 assigns
                    // nothing here, and the break after this inner switch goes straight to the
                    // shared return.
                    switch (row)
                    {
                        // ENG is the only column with "-" in the first row. From row 1 on it runs 3
                        // + row, up to "8" at row 5; EURO runs 2 + row up to "6" at row 4.
                        case 0:
                            // The column switch has no default, so a standard of 5 or more, or any
                            // negative value, leaves lastCode as it was. For example, (0, 0, 7)
                            // returns the label from the previous call rather than anything from
                            // this row.
                            switch (standard)
                            {
                                // The trailing notes on these five cases are the only place in
                                // this method that names the columns. Every later row and group
                                // relies on the same column order without repeating it.
                                case 0://RU=44
                                    lastCode = "44";  break;
                                case 1://AMERICAN= S
                                    lastCode = "S";  break;
                                case 2://ENG=-
                                    // The caller gets a one-character dash string here. Nothing in
                                    // this method turns it into null or an empty result, so
                                    // display code shows it as it is.
                                    lastCode = "-";  break;
                                case 3://EURO=2
                                    lastCode = "2";  break;
                                case 4://MD=32
                                    lastCode = "32";  break;
                            }; break;
                        // Traced through the row formulas: RU 44 + 2·1 = 46, ENG 3 + 1 = 4, EURO 2
                        // + 1 = 3, and MD, which follows 32 + 2·row while it has values, gives 34.
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "46";break;
                                case 1:
                                    // AMERICAN uses letter sizes that advance one step per row (S,
                                    // M, L, XL, XXL), so it cannot be derived arithmetically like
                                    // the other columns.
                                    lastCode = "M"; break;
                                case 2:
                                    lastCode = "4"; break;
                                case 3:
                                    lastCode = "3"; break;
                                case 4:
                                    lastCode = "34"; break;
                            };break;
                        // Worked row 2: RU 44 + 2·2 = 48, ENG 3 + 2 = 5, EURO 2 + 2 = 4, MD 32 +
                        // 2·2 = 36, with the third letter size, L, in the AMERICAN column.
                        case 2:
                            switch (standard)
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
                        // Row 3 is the last row in which all five columns hold real values; from
                        // the next row on, at least one column stores "-".
                        case 3:
                            switch (standard)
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
                        // Here MD runs out, while the other columns still follow their patterns:
                        // RU 44 + 2·4 = 52, ENG 3 + 4 = 7, EURO 2 + 4 = 6.
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "52"; break;
                                case 1:
                                    // XXL is the last letter size in this table. No row after it
                                    // produces a new letter, and the next row stores "-" in this
                                    // column.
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
                        // Only group 0 reaches this row. The same row index under group 1, 3 or 4
                        // is a miss and returns the previous label instead of "54".
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "54"; break;
                                case 1:
                                    // From the RU "54" row only ENG has a value ("8"); the other
                                    // non-RU columns store "-".
                                    lastCode = "-"; break;
                                case 2:
                                    // ENG keeps its 3 + row pattern through the final row, 3 + 5 =
                                    // 8, while the AMERICAN, EURO and MD cells around it hold "-".
                                    lastCode = "8"; break;
                                case 3:
                                    lastCode = "-"; break;
                                case 4:
                                    lastCode = "-"; break;

                            } break;

                    }; break;

                // Same values as group 0 for rows 0 to 4, but without row 5. Under group 0, 1 and 3
                // these rows are written out separately with the same values, so a correction to
                // one must be repeated in the others to keep them equal.
                case 1:
                    // Valid rows stop at 4 in this group. For example, (1, 5, 0) does not give
                    // "54" as group 0 would; it returns whatever lastCode already held.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // The column notes are repeated for this group; the column order
                                // is the same as in group 0, so a standard index means the same
                                // thing in both.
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
                        // Cells here equal group 0, row 1 ("46", "M", "4", "3", "34"). A caller
                        // that switches between group 0 and 1 with the same row and standard sees
                        // no change in the label.
                        case 1:
                            switch (standard)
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
                        // Same worked values as group 0, row 2: RU 48, L, ENG 5, EURO 4, MD 36.
                        case 2:
                            switch (standard)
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
                        // Row 3 of this group is the last one with a value in every column, as in
                        // group 0.
                        case 3:
                            switch (standard)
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
                        // Final row of this group. Standard 4 stores "-" here, matching group 0 at
                        // the same row, and row 5 falls through to the return.
                        case 4:
                            switch (standard)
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
                                    // The dash is a stored cell value, so this call does overwrite
                                    // lastCode; only a true miss leaves the previous result.
                                    lastCode = "-"; break;

                            } break;

                    }; break;



                // Rows here start one step higher than under group 0. Row 0 is the RU "46" row, so
                // group 2, row 0 returns the same as group 0, row 1 (standard 1 gives "M"). RU is
                // 46 + 2·row, and row 4 is the last row ("54").
                case 2:
                    // Mapping a group 0 row to this group means subtracting one: group 0 row r
                    // becomes group 2 row r − 1 for r from 1 to 5. Group 0 row 0 (RU 44) has no
                    // counterpart here.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // The trailing notes name the columns again but with this group's
                                // first values, so the table starts at RU 46 rather than 44.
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
                        // Matches group 0, row 2 by the shift of one: RU 46 + 2·1 = 48, AMERICAN
                        // L, ENG 5, EURO 4, MD 36.
                        case 1:
                            switch (standard)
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
                        // Worked: RU 46 + 2·2 = 50, with XL, ENG 6, EURO 5 and MD 38, the same as
                        // group 0, row 3.
                        case 2:
                            switch (standard)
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
                        // MD runs out here, at row 3, one index earlier than in group 0, because
                        // the rows are shifted; the RU value where it stops is 52 in both groups.
                        case 3:
                            switch (standard)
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
                        // Last row of this group: RU 46 + 2·4 = 54, with only ENG "8" beside it
                        // and "-" in the other three columns. Row 5 and above fall through.
                        case 4:
                            switch (standard)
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


                // Identical to group 1, row for row. There is no row 5 here, so group 3, row 5
                // returns the previous result.
                case 3:
                    // Valid rows are 0 to 4, the same as group 1. A row index that works for group
                    // 0 but not here (row 5) silently returns the previous result.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // Same first row as group 0 and 1, column for column; the notes
                                // again give the column order.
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
                        // Worked: RU 44 + 2·1 = 46, M, ENG 4, EURO 3, MD 34.
                        case 1:
                            switch (standard)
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
                            switch (standard)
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
                        // The last fully filled row, as in groups 0 and 1: RU 50, XL, ENG 6, EURO
                        // 5, MD 38.
                        case 3:
                            switch (standard)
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
                        // Final row of group 3. The MD cell stores "-", and a call for row 5
                        // leaves lastCode unchanged.
                        case 4:
                            switch (standard)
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

                // Only four rows, 0 to 3 (RU "44" to "50"). Row 4, which gives "52"/"XXL"
                // under group 0, 1 and 3, is a miss here.
                case 4:
                    // Because the rows stop at RU "50", MD never shows "-" in this group; every
                    // matched cell of this group is a real value except ENG in row 0.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {

                                // Apart from the spacing in the notes, this row stores the same
                                // five strings as row 0 of groups 0, 1 and 3.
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
                        // Worked: RU 44 + 2·1 = 46, M, ENG 3 + 1 = 4, EURO 2 + 1 = 3, MD 32 + 2 =
                        // 34.
                        case 1:
                            switch (standard)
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
                        // Row 2 gives RU 48, L, ENG 5, EURO 4, MD 36, identical to the same row in
                        // groups 0, 1 and 3.
                        case 2:
                            switch (standard)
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
                        // Last row of group 4; the MD value "38" still follows 32 + 2·3, and
                        // anything above row 3 is a miss.
                        case 3:
                            switch (standard)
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
        /// Same scheme as LookupSizeLabel, but with only two columns: standard 0 (RU per the
        /// comments) and standard 1 (AMERICAN). Only group 0 and 1 and rows 0 to 5 match. Any
        /// standard of 2 or more, and any other group, leave lastCode as the previous call of any
        /// lookup set it. So a standard value that is valid for the other two methods can return an
        /// unrelated earlier label here.
        /// </summary>
        public string LookupNumericSize(int group, int row, int standard)
        {
            // Only groups 0 and 1 exist in this table. A group that is valid for the other two
            // lookups falls straight through here: if the last call was LookupSizeLabel(0, 3, 1),
            // then LookupNumericSize(2, 0, 0) returns "XL".
            switch (group)
            {
                case 0:
                    // Rows run 0 to 5. A negative row, or one above 5, matches no case and leaves
                    // lastCode unchanged.
                    switch (row)
                    {
                        case 0:
                            // RU runs 39 + row, so row 5 gives "44". The second column goes "9",
                            // "10", then half steps "10.5", "11", "11.5", "12", so it is not a
                            // fixed offset from row.
                            switch (standard)
                            {
                                // The RU column holds only whole numbers; only the second column
                                // mixes in half sizes.
                                case 0://RU=39
                                    lastCode = "39"; break;
                                case 1://AMERICAN= 9
                                    lastCode = "9"; break;

                            }; break;
                        // The second column's last whole step ends here, 9 to 10. From this row on
                        // each row adds 0.5: 10.5, 11, 11.5, 12.
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "10"; break;

                            }; break;
                        // Worked row 2: RU 39 + 2 = 41, and the second column is 10 + 0.5 = 10.5.
                        case 2:
                            switch (standard)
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
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    // Whole sizes are stored without a ".0" suffix, so "11" and
                                    // "10.5" differ in format, and code comparing these labels as
                                    // text must use exactly these strings.
                                    lastCode = "11"; break;

                            } break;
                        // Row 4: RU 39 + 4 = 43, and the second column 11 + 0.5 = 11.5.
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "11.5"; break;

                            } break;
                        // Last row; row 6 and above return the previous result.
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "44"; break;
                                case 1:
                                    lastCode = "12"; break;

                            } break;

                    }; break;

                // Exact copy of group 0. Both must be edited together to keep the two groups giving
                // the same answers.
                case 1:
                    // Same row range as group 0, 0 to 5; row 6 and above, and negative rows, are
                    // misses.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // The column notes repeat here; standard 0 is RU and standard 1 is
                                // AMERICAN in both groups of this method.
                                case 0://RU=39
                                    lastCode = "39"; break;
                                case 1://AMERICAN= 9
                                    lastCode = "9"; break;

                            }; break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "40"; break;
                                case 1:
                                    lastCode = "10"; break;

                            }; break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "41"; break;
                                case 1:
                                    // Same half-size text as group 0, with a dot rather than a
                                    // culture-specific separator, because the value is a literal,
                                    // not a formatted number.
                                    lastCode = "10.5"; break;


                            } break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "11"; break;

                            } break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "43"; break;
                                case 1:
                                    lastCode = "11.5"; break;

                            } break;
                        // Final row of group 1: "44" and "12". For example, (1, 6, 1) returns the
                        // previous result, not a next half size.
                        case 5:
                            switch (standard)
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
        /// Five standards (columns), 0 to 4, with no comments naming them. Valid row is 0–8 for
        /// group 0 and 1, 0–7 for group 2 and 4, and 0–4 for group 3. The group values differ
        /// mainly in which row they start from, so the same row gives different sizes under
        /// different groups. A miss on any index returns the previous result of any lookup on this
        /// instance, or an empty string.
        /// </summary>
        public string LookupSizeEquivalent(int group, int row, int standard)
        {
            // The group picks which slice of one shared row sequence the row index selects.
            // Standard 0 value "41", for instance, is row 4 under group 0 and 4, row 3 under group
            // 2, and row 2 under group 3.
            switch (group)
            {
                // Standard 0 goes 38, 38.5, 39 and then whole steps to 45 at row 8, so row is not a
                // linear offset into it. For example, row 4 returns "41", "8.5", "8", "43", "44"
                // for standard 0 to 4.
                case 0:
                    // Nine rows, 0 to 8. A row of 9 or more, or a negative row, assigns nothing
                    // and the previous result is returned.
                    switch (row)
                    {
                        // In the first row only standard 0, 1 and 4 have values; standard 2 and 3
                        // store "-". Standard 2 gains a value from row 1 and standard 3 from row 2.
                        case 0:
                            switch (standard)
                            {
                                // Standard 0 and standard 4 agree only in this first row ("38").
                                // From row 1 on, standard 4 is the larger value, for example "39"
                                // against "38.5".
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
                        // The half step in standard 0 (38 to 38.5) matches a half step in standard
                        // 1 (6 to 6.5). Standard 2 gets its first value here, "6".
                        case 1:
                            switch (standard)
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
                        // Standard 3 first gets a value in this row, "39", equal to standard 0.
                        // After this it pulls ahead: "41" against "40" at row 3 and "43" against
                        // "41" at row 4.
                        case 2:
                            switch (standard)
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
                        // Standard 1 moves by 0.5 here (7 to 7.5) but by 1 at the next row (7.5 to
                        // 8.5), so no column can be rebuilt from a fixed step per row.
                        case 3:
                            switch (standard)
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
                            switch (standard)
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
                        // Standard 1 and standard 2 hold the same text, "9", in this row only. In
                        // every other row where both have values, standard 2 is 0.5 below standard
                        // 1.
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "42"; break;
                                case 1:
                                    lastCode = "9"; break;
                                case 2:
                                    lastCode = "9"; break;
                                case 3:
                                    // Standard 3 moves to half sizes here, 44.5 and then 45.5,
                                    // before the column ends with "-" at row 7.
                                    lastCode = "44.5"; break;
                                case 4:
                                    lastCode = "45"; break;

                            } break;
                        // Columns mix whole and half sizes, and standard 4 does not move by a fixed
                        // step: it goes from "42" to "44" between row 3 and row 4, but by 1
                        // elsewhere.
                        case 6:
                            switch (standard)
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
                        // Standard 3 stops here: its cell in this row and the next is "-", while
                        // standard 4 still gives "47".
                        case 7:
                            switch (standard)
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
                        // Last row of group 0 and 1: only standard 0 to 2 have values, and standard
                        // 3 and 4 store "-".
                        case 8:
                            // Standard 0 reaches its largest value, "45", here. Anything past this
                            // row in group 0 is a miss.
                            switch (standard)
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

                // Exact copy of group 0 for all nine rows; an edit to one group must be repeated in
                // the other.
                case 1:
                    // Groups 0 and 1 accept the same nine rows, so any (row, standard) that is
                    // valid for one gives the same string for the other.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // First row again: "38", "6", "-", "-", "38", with the two dashes
                                // in standard 2 and 3.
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
                            switch (standard)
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
                            switch (standard)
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
                        // Row 3 here gives "40", "7.5", "7", "41", "42", the same as group 0 at
                        // this index.
                        case 3:
                            switch (standard)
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
                            switch (standard)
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
                        // As in group 0, standard 1 and 2 are both "9" in this row.
                        case 5:
                            switch (standard)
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
                            switch (standard)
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
                            switch (standard)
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
                        // Final row of group 1, with "-" in standard 3 and 4; row 9 falls through.
                        case 8:
                            switch (standard)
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
                // Starts one row later than group 0. Row 0 is the standard 0 "38.5" row, so group
                // 2, row n returns what group 0, row n + 1 returns, up to row 7 ("45", "12",
                // "11.5", "-", "-").
                case 2:
                    // Because the slice is shifted rather than cut at the end, the last row still
                    // reaches standard 0 "45". The group 0 "38" row is the one left out, so no row
                    // of this group has "-" in standard 2.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // Row 0 starts at the half size "38.5"; standard 3 is still "-"
                                // here, as in group 0, row 1.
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
                        // Worked shift: row 1 here equals group 0, row 2, giving "39", "7", "6.5",
                        // "39", "40".
                        case 1:
                            switch (standard)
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
                            switch (standard)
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
                            switch (standard)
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
                        // Row 4 here is group 0, row 5: standard 1 and 2 both store "9", and
                        // standard 3 is "44.5".
                        case 4:
                            switch (standard)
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
                            switch (standard)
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
                        // Standard 3 holds "-" from this row to the end of the group, while
                        // standard 4 still has "47".
                        case 6:
                            switch (standard)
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
                        // Last row of group 2, the same strings as group 0, row 8. Row 8 of this
                        // group is a miss.
                        case 7:
                            switch (standard)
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



                // Starts two rows later than group 0 and stops early. Row 0 is the "39" row and row
                // 4 the "43" row, so group 3, row 0 gives "39", "7", "6.5", "39", "40", the same as
                // group 0, row 2. Row 5 and above are misses.
                case 3:
                    // Five rows. (3, 5, 0) is a miss, although group 0, row 7, the row it would
                    // map to, exists.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // Standard 0 starts at "39", so the two lowest standard 0 sizes,
                                // "38" and "38.5", cannot be returned for group 3.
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
                            switch (standard)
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
                        // Row 2 here equals group 0, row 4: "41", "8.5", "8", "43", "44".
                        case 2:
                            switch (standard)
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
                        // Again the row in which standard 1 and 2 share the value "9".
                        case 3:
                            switch (standard)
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
                        // Last row of group 3. No "-" appears anywhere in this group, since its
                        // rows skip the first two and last two rows of group 0.
                        case 4:
                            switch (standard)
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
                // Same rows as group 0 for rows 0 to 7. Row 8 ("45", "12", "11.5") is absent, so
                // group 4, row 8 returns the previous result.
                case 4:

                    // Rows 0 to 7 repeat group 0 cell for cell, so group 4 differs from group 0
                    // only in lacking row 8.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                // First row with "-" in standard 2 and 3, as in groups 0 and 1.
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
                            switch (standard)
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
                            switch (standard)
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
                            switch (standard)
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
                        // Row 4: "41", "8.5", "8", "43", "44", the worked example given for group
                        // 0.
                        case 4:
                            switch (standard)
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
                        // Standard 3 turns to half sizes here ("44.5"), as in group 0, row 5.
                        case 5:
                            switch (standard)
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
                            switch (standard)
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
                        // Final row of this group. The "-" in standard 3 here is the last dash
                        // group 4 can return, because the row 8 cells ("45", "12", "11.5", "-",
                        // "-") are absent.
                        case 7:
                            switch (standard)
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
