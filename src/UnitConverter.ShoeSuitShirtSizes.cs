/*
 * Turns a group, a row and a standard into a size label by walking nested switches in that order,
 * storing each hit in the lastCode field and returning that field at each method's single exit.
 * The group level is mostly repetition: four copies of one eight-row numeric table plus a five-row
 * subset, a six-row letter table with two seven-row copies, and four identical combined tables. An
 * in-range call yields the same text whatever was called before, but a call that misses returns
 * whatever the last hit in any of the three methods stored, so results can depend on call order.
 */
namespace App.Sizing
{
    /// <summary>
    /// Maps a product group, a size row and a target standard to the text shown for that size. The
    /// three methods use separate tables with their own ranges and their own meaning for each row
    /// index. All three store their result in one shared field before returning it.
    /// </summary>
    internal partial class UnitConverter
    {
        /// <summary>
        /// Returns the display text for one size row of a product group in the requested standard.
        /// Valid ranges are group 0 to 4, standard 0 to 4, and row 0 to 7, except group 3, which
        /// stops at row 4. Within a group and standard, larger rows never give a smaller value. The
        /// result is text so that half sizes such as "4.5" and the "-" placeholder come back
        /// through the same return.
        /// </summary>
        public string GetNumericSize(int group, int row, int standard)
        {
            // The switches nest as group, then row, then standard. An unmatched value at any level
            // just breaks out of that level, so control always reaches the return with no
            // assignment made.
            switch (group)
            {
                // Groups 0, 1, 2 and 4 hold identical tables of eight rows by five standards. A
                // change to one value has to be repeated in all four groups to keep them equal.
                // Row r in standard 0 reads 34 + r; for example, row 3 gives "37".
                case 0:
                    // Rows index one line of the eight-row table, from the smallest size at row 0
                    // to the largest at row 7. A row below 0 or above 7 leaves this switch with
                    // lastCode untouched and goes on to the group break. The return value alone
                    // therefore does not show whether the row matched.
                    switch (row)
                    {
                        case 0:
                            // Each row case opens its own switch on standard with five cases, and
                            // the cells of one row are written independently, so changing one
                            // string alters only that row and standard of this group. The standard
                            // is checked last, after group and row, and a value outside 0 to 4
                            // matches none of the five cases.
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "34";
                                    break;
                                case 1:
                                    // Standard 1 climbs 4, 4.5, 5.5, 6.5, 7, 8, 9, 9.5 over rows 0
                                    // to 7, a repeating pattern of one half step followed by two
                                    // whole steps. So the row pairs 0 to 1, 3 to 4 and 6 to 7
                                    // differ by 0.5, and every other pair of neighbouring rows
                                    // differs by 1.
                                    lastCode = "4";
                                    break;
                                case 2:
                                    // Standard 2 runs 2.5, 3, 4, 5, 5.5, 6.5, 7, 8. It is the only
                                    // column whose first value has a fractional part. Its step
                                    // from row 5 to row 6 is only 0.5 (6.5 to 7), while standard 1
                                    // moves a full size between the same rows.
                                    lastCode = "2.5";
                                    break;
                                // Standard 3 has no equivalent for rows 0 and 4 and returns "-"
                                // there, the only placeholder in this table. Callers that show or
                                // compare the result have to expect it. Standard 3 also gives "36"
                                // for both rows 1 and 2, so a value in this standard does not lead
                                // back to a single row.
                                case 3:
                                    lastCode = "-";
                                    break;
                                case 4:
                                    // Standard 4 starts two above standard 0, and the gap shrinks
                                    // row by row: 2, 1.5, 1, 1, 0.5, then 0 from row 5, where both
                                    // read 39. Its own steps are 0.5, 0.5, 1, 0.5, 0.5, 1, 1, so
                                    // its only half sizes fall on rows 1 and 4 (36.5 and 38.5).
                                    lastCode = "36";
                                    break;
                            }
                            // C# forbids falling from one case section into the next, so each row
                            // case ends with this break. It leaves only the row switch, and the
                            // group case still needs its own break further down before control
                            // reaches the return.
                            break;
                        // Group 3 reuses this row as its row 0, so the five strings below also
                        // come back for GetNumericSize(3, 0, s). It is also the first row in which
                        // every standard, including 3, yields a number.
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "35";
                                    break;
                                case 1:
                                    lastCode = "4.5";
                                    break;
                                case 2:
                                    lastCode = "3";
                                    break;
                                case 3:
                                    // Here standard 3 reads one above standard 0 (36 against 35).
                                    // In rows 2 and 3 the two are equal, and in rows 5 to 7
                                    // standard 3 is one below. Over the rows that carry a number,
                                    // the offset between these two columns runs +1, 0, 0, -1, -1,
                                    // -1, so no single constant converts one into the other.
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "36.5";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "36";
                                    break;
                                case 1:
                                    lastCode = "5.5";
                                    break;
                                case 2:
                                    lastCode = "4";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    lastCode = "6.5";
                                    break;
                                case 2:
                                    lastCode = "5";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                                case 4:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        // Row 4 holds the second of the two "-" cells. Group 3 skips main rows 0,
                        // 2 and 4, which include both placeholder rows. So every in-range group 3
                        // call in standard 3 returns a number.
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "7";
                                    break;
                                case 2:
                                    lastCode = "5.5";
                                    break;
                                case 3:
                                    lastCode = "-";
                                    break;
                                case 4:
                                    lastCode = "38.5";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    // From this row on, standard 4 and standard 0 carry the same
                                    // string. Rows 5 to 7 therefore hold only four distinct values
                                    // among their five cells; in row 5 these are 39, 8, 6.5 and
                                    // 38.
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "6.5";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                                case 4:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        // From row 5 on, standard 3 is one below standard 0 and standard 4 equals
                        // standard 0; in this row they give "39" and "40" against "40". Standard 2
                        // is 1.5 below standard 1 in every row except this one, where the gap is 2
                        // ("9" against "7").
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "40";
                                    break;
                                case 1:
                                    // Standard 1 takes a whole step from 8 to 9 into this row,
                                    // while standard 2 moves only half a size from 6.5 to 7. That
                                    // pairing of a full step with a half step widens the usual 1.5
                                    // gap between the two columns to 2, and only in this row.
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                                case 4:
                                    lastCode = "40";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    // Row 7 is the top of every column: 41, 9.5, 8, 40 and 41
                                    // across standards 0 to 4. Standard 1 rises by a half step
                                    // from 9, while standard 2 rises by a whole step from 7, which
                                    // brings their gap back to 1.5.
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "9.5";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "40";
                                    break;
                                case 4:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                    }
                    // C# does not let group 0's case run on into group 1's, so this break is
                    // required. It sends control straight to the return with the string set in the
                    // matched cell.
                    break;
                // Same values as group 0.
                case 1:
                    // Group 1 visits the same rows and standards as group 0 and assigns the same
                    // string in each cell, including the "-" cells. So GetNumericSize(1, r, s)
                    // equals GetNumericSize(0, r, s) for every r from 0 to 7 and every s from 0 to
                    // 4.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "34";
                                    break;
                                case 1:
                                    lastCode = "4";
                                    break;
                                case 2:
                                    lastCode = "2.5";
                                    break;
                                case 3:
                                    lastCode = "-";
                                    break;
                                case 4:
                                    lastCode = "36";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    // Standard 0 minus standard 1 is 30 at row 0, 30.5 in rows 1
                                    // to 3, 31 in rows 4 to 6 and 31.5 at row 7; here 35 - 4.5 =
                                    // 30.5. Because the difference drifts upward, neither column
                                    // can be computed from the other by a fixed offset.
                                    lastCode = "35";
                                    break;
                                case 1:
                                    lastCode = "4.5";
                                    break;
                                case 2:
                                    lastCode = "3";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "36.5";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "36";
                                    break;
                                case 1:
                                    lastCode = "5.5";
                                    break;
                                case 2:
                                    lastCode = "4";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    lastCode = "6.5";
                                    break;
                                case 2:
                                    lastCode = "5";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                                case 4:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "7";
                                    break;
                                case 2:
                                    lastCode = "5.5";
                                    break;
                                case 3:
                                    // This is the same placeholder cell as in group 0, row 4,
                                    // standard 3. Code that filters out "-" has to treat rows 0
                                    // and 4 of standard 3 the same way in this group as in groups
                                    // 0, 2 and 4.
                                    lastCode = "-";
                                    break;
                                case 4:
                                    lastCode = "38.5";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "6.5";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                                case 4:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "40";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                                case 4:
                                    lastCode = "40";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    // Standard 0 minus standard 2 grows from 31.5 at row 0 to 33
                                    // here at row 7 (41 - 8), in half-size steps: 31.5, 32, 32,
                                    // 32, 32.5, 32.5, 33, 33. Like the gap to standard 1, it is
                                    // not a fixed offset between the columns.
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "9.5";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "40";
                                    break;
                                case 4:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                    }
                    break;
                case 2:
                    // Group 2 is a third cell-for-cell copy. With groups 0, 1 and 4 that makes 160
                    // assignments, four groups times eight rows times five standards, for only 40
                    // distinct row and standard cells. Group 3's five rows by five standards add
                    // 25 more, so the method holds 185 assignments in all.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "34";
                                    break;
                                case 1:
                                    lastCode = "4";
                                    break;
                                case 2:
                                    lastCode = "2.5";
                                    break;
                                case 3:
                                    lastCode = "-";
                                    break;
                                case 4:
                                    lastCode = "36";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "35";
                                    break;
                                case 1:
                                    lastCode = "4.5";
                                    break;
                                case 2:
                                    lastCode = "3";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "36.5";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    // Only in rows 2 and 3 do standards 0 and 3 share a string,
                                    // and only in rows 5 to 7 do standards 0 and 4. Rows 0, 1 and
                                    // 4 give five different strings. So GetNumericSize(2, 2, 0)
                                    // and GetNumericSize(2, 2, 3) both return "36".
                                    lastCode = "36";
                                    break;
                                case 1:
                                    lastCode = "5.5";
                                    break;
                                case 2:
                                    lastCode = "4";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    lastCode = "6.5";
                                    break;
                                case 2:
                                    lastCode = "5";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                                case 4:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "7";
                                    break;
                                case 2:
                                    lastCode = "5.5";
                                    break;
                                case 3:
                                    lastCode = "-";
                                    break;
                                case 4:
                                    lastCode = "38.5";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    // The strings "4", "5.5", "6.5", "7" and "8" each appear in
                                    // both standard 1 and standard 2, at different rows. For
                                    // example, "6.5" is row 5 here in standard 2 and row 3 in
                                    // standard 1. A result string on its own therefore does not
                                    // reveal its row or its standard.
                                    lastCode = "6.5";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                                case 4:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "40";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    // This "7" is the cell where the gap to standard 1 widens to
                                    // 2. Group 3 carries the same cell at its row 3, so
                                    // GetNumericSize(3, 3, 2) also returns "7".
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                                case 4:
                                    lastCode = "40";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "9.5";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "40";
                                    break;
                                case 4:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                    }
                    break;
                // This group has only five rows, and they are not the first five rows of the other
                // groups. Its rows 0 to 4 hold the same strings as rows 1, 3, 5, 6 and 7 of groups
                // 0, 1, 2 and 4. So row 1 here gives "37" in standard 0, where row 1 of group 0
                // gives "35". Rows 5 to 7 match nothing and return the previous result.
                case 3:
                    // Valid rows here are 0 to 4, and row n maps in turn to main row 1, 3, 5, 6 or
                    // 7. Neighbouring rows are two main rows apart at the start and one apart at
                    // the end. For example, standard 0 climbs 35, 37, 39, 40, 41: steps of two,
                    // then two, then one, then one.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "35";
                                    break;
                                case 1:
                                    lastCode = "4.5";
                                    break;
                                case 2:
                                    lastCode = "3";
                                    break;
                                case 3:
                                    // Within one group, this is the only numeric column that gives
                                    // five different numbers with no "-": 36, 37, 38, 39 and 40
                                    // for rows 0 to 4, one per row. In the eight-row groups the
                                    // same standard repeats 36 and has two placeholders.
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "36.5";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    // Standard 1 in this group goes 4.5, 6.5, 8, 9, 9.5. Its steps
                                    // shrink as 2, 1.5, 1 and 0.5, because the underlying main
                                    // rows move from every second row to every row.
                                    lastCode = "6.5";
                                    break;
                                case 2:
                                    lastCode = "5";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                                case 4:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    // GetNumericSize(3, 2, 0) and GetNumericSize(0, 5, 0) both
                                    // give "39", while GetNumericSize(0, 2, 0) gives "36". Passing
                                    // an eight-row index to group 3, or a group 3 index to another
                                    // group, returns a different size with no error.
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "6.5";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                                case 4:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "40";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                                case 4:
                                    lastCode = "40";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    // Row 4 is the top row here and copies row 7 of the other
                                    // groups. So the largest size is the same in every group: 41
                                    // in standard 0 and 9.5 in standard 1.
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "9.5";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "40";
                                    break;
                                case 4:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                    }
                    break;
                case 4:
                    // Group 4 is the fourth copy of the eight-row table and the highest group
                    // accepted. GetNumericSize(4, 7, 1) returns "9.5", exactly as
                    // GetNumericSize(0, 7, 1) does. A group of 5 never enters the outer switch.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "34";
                                    break;
                                case 1:
                                    lastCode = "4";
                                    break;
                                case 2:
                                    lastCode = "2.5";
                                    break;
                                case 3:
                                    // Looping over rows 0 to 7 in standard 3 of this group gives
                                    // six numbers and two "-" entries: one at row 0 and one at row
                                    // 4, in the middle of the range.
                                    lastCode = "-";
                                    break;
                                case 4:
                                    lastCode = "36";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "35";
                                    break;
                                case 1:
                                    lastCode = "4.5";
                                    break;
                                case 2:
                                    lastCode = "3";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "36.5";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "36";
                                    break;
                                case 1:
                                    lastCode = "5.5";
                                    break;
                                case 2:
                                    lastCode = "4";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                                case 4:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    lastCode = "6.5";
                                    break;
                                case 2:
                                    lastCode = "5";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                                case 4:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "7";
                                    break;
                                case 2:
                                    lastCode = "5.5";
                                    break;
                                case 3:
                                    lastCode = "-";
                                    break;
                                case 4:
                                    lastCode = "38.5";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "6.5";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                                case 4:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "40";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                                case 4:
                                    lastCode = "40";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "9.5";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "40";
                                    break;
                                case 4:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                    }
                    // This is the numeric lookup's last break. Nothing between it and the return
                    // writes lastCode, so the returned string is exactly the one assigned in the
                    // matched cell.
                    break;
            }
            // Also reached with lastCode unchanged when any index is out of range. No exception is
            // thrown for negative or too-large values. For example, GetNumericSize(3, 6, 0) right
            // after GetNumericSize(0, 2, 0) returns "36" again.
            return lastCode;
        }
        /// <summary>
        /// Letter sizes: group 0 to 2 and standard 0 to 2. Group 0 has rows 0 to 5, and groups 1
        /// and 2 add row 6. A group of 3 or more matches nothing here and returns the previous
        /// result.
        /// </summary>
        public string GetLetterSize(int group, int row, int standard)
        {
            // Only cases 0, 1 and 2 exist, and groups 1 and 2 are cell-for-cell copies. In
            // practice the group decides just one thing here: whether row 6 exists. For rows 0 to
            // 5, every group returns the same text for the same standard.
            switch (group)
            {
                // In rows 0 to 5, standards 0 and 2 give the same number, 46 + 2r. Standard 1 is
                // ten less with a letter in parentheses. For example, row 4 gives "54", "44 (XL)"
                // and "54".
                case 0:
                    // Each row case sets the three standards of one size. Only standard 1 mixes a
                    // number with a letter in parentheses, so it is the only one of the three
                    // results that is not a bare number.
                    switch (row)
                    {
                        case 0:
                            // The standard switch has three cases, so standard 3 or more matches
                            // none. GetNumericSize accepts standards up to 4 and GetCombinedSize
                            // up to 3, so the same standard index is not valid across all three
                            // lookups.
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "46";
                                    break;
                                case 1:
                                    // The letter in parentheses does not identify a row. "M"
                                    // appears in rows 1 and 2, and "XL" in rows 4 and 5, as well
                                    // as row 6 in groups 1 and 2. Only the number part tells the
                                    // rows apart.
                                    lastCode = "36 (S)";
                                    break;
                                case 2:
                                    // Across the three groups the letter lookup holds 60
                                    // assignments, 18 in this group and 21 in each of groups 1 and
                                    // 2, for only 21 distinct row and standard cells. An edit to a
                                    // row from 0 to 5 therefore has three places to make.
                                    lastCode = "46";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "48";
                                    break;
                                case 1:
                                    // Standard 1 climbs two per row from 36 and stays ten below
                                    // standard 2 in every row, including row 6 of groups 1 and 2,
                                    // where it reads 48 against 58.
                                    lastCode = "38 (M)";
                                    break;
                                case 2:
                                    lastCode = "48";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "50";
                                    break;
                                case 1:
                                    lastCode = "40 (M)";
                                    break;
                                case 2:
                                    lastCode = "50";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "52";
                                    break;
                                case 1:
                                    // L is the only letter besides S (row 0) that names a single
                                    // row. A reverse lookup from letter to row has one answer only
                                    // for S and L; M and XL each match several rows.
                                    lastCode = "42 (L)";
                                    break;
                                case 2:
                                    lastCode = "52";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "54";
                                    break;
                                case 1:
                                    lastCode = "44 (XL)";
                                    break;
                                case 2:
                                    lastCode = "54";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "56";
                                    break;
                                case 1:
                                    // The number here, 46, is also the standard 0 and 2 value of
                                    // row 0. The same digits name the smallest size in one
                                    // standard and an XL size in another, so a result only makes
                                    // sense together with the standard it came from.
                                    lastCode = "46 (XL)";
                                    break;
                                case 2:
                                    lastCode = "56";
                                    break;
                            }
                            break;
                    }
                    break;
                // Rows 0 to 5 repeat group 0. Group 2 holds the same seven rows as this group.
                case 1:
                    // Group 1 accepts rows 0 to 6, and its first six rows assign exactly what
                    // group 0 assigns. Row 6 is therefore the only index at which a group 1 call
                    // can differ from a group 0 call.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "46";
                                    break;
                                case 1:
                                    lastCode = "36 (S)";
                                    break;
                                case 2:
                                    lastCode = "46";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "48";
                                    break;
                                case 1:
                                    lastCode = "38 (M)";
                                    break;
                                case 2:
                                    lastCode = "48";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "50";
                                    break;
                                case 1:
                                    lastCode = "40 (M)";
                                    break;
                                case 2:
                                    lastCode = "50";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "52";
                                    break;
                                case 1:
                                    lastCode = "42 (L)";
                                    break;
                                case 2:
                                    lastCode = "52";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "54";
                                    break;
                                case 1:
                                    lastCode = "44 (XL)";
                                    break;
                                case 2:
                                    lastCode = "54";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "56";
                                    break;
                                case 1:
                                    lastCode = "46 (XL)";
                                    break;
                                case 2:
                                    lastCode = "56";
                                    break;
                            }
                            break;
                        // Row 6 exists only in groups 1 and 2; in group 0 it matches nothing and
                        // returns the previous result. Here standard 0 has no equivalent and gives
                        // "-", while standard 2 continues its sequence with "58". This is the only
                        // row where standards 0 and 2 differ.
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "-";
                                    break;
                                case 1:
                                    // Standard 1 keeps its two-per-row climb into this row, 46 in
                                    // row 5 and 48 here. So row 6 is the third row labelled XL and
                                    // carries the largest standard 1 number in the letter tables.
                                    lastCode = "48 (XL)";
                                    break;
                                case 2:
                                    // 58 continues the standard 2 sequence at r = 6 (46 + 12) and
                                    // is the largest value GetLetterSize returns. Group 0 never
                                    // reaches it.
                                    lastCode = "58";
                                    break;
                            }
                            break;
                    }
                    break;
                case 2:
                    // Group 2 repeats group 1 for all seven rows and three standards, 21 cells. So
                    // GetLetterSize(2, r, s) equals GetLetterSize(1, r, s) whenever both are in
                    // range.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "46";
                                    break;
                                case 1:
                                    lastCode = "36 (S)";
                                    break;
                                case 2:
                                    lastCode = "46";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "48";
                                    break;
                                case 1:
                                    lastCode = "38 (M)";
                                    break;
                                case 2:
                                    lastCode = "48";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "50";
                                    break;
                                case 1:
                                    lastCode = "40 (M)";
                                    break;
                                case 2:
                                    lastCode = "50";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "52";
                                    break;
                                case 1:
                                    lastCode = "42 (L)";
                                    break;
                                case 2:
                                    lastCode = "52";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "54";
                                    break;
                                case 1:
                                    lastCode = "44 (XL)";
                                    break;
                                case 2:
                                    lastCode = "54";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "56";
                                    break;
                                case 1:
                                    lastCode = "46 (XL)";
                                    break;
                                case 2:
                                    lastCode = "56";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    // This is the same placeholder as in group 1, row 6. Standard
                                    // 0 is the only letter column that ever yields "-", and it
                                    // does so only at this row, in groups 1 and 2.
                                    lastCode = "-";
                                    break;
                                case 1:
                                    lastCode = "48 (XL)";
                                    break;
                                case 2:
                                    lastCode = "58";
                                    break;
                            }
                            break;
                    }
                    break;
            }
            // Control comes here directly from the group switch when group is 3 or more, or
            // negative. Such a call returns whatever any of the three lookups stored last; for
            // example, GetLetterSize(5, 0, 0) straight after GetCombinedSize(0, 7, 2) returns
            // "48".
            return lastCode;
        }
        /// <summary>
        /// Combined sizes: groups 0 to 3, rows 0 to 7 and standards 0 to 3. All four groups hold
        /// the same table, and no entry is "-", so every in-range call yields a size. A group of 4
        /// or more, like any other out-of-range index, returns the previous result.
        /// </summary>
        public string GetCombinedSize(int group, int row, int standard)
        {
            // Here the group only gates the lookup. The values 0 to 3 each enter the same 32
            // cells, and any other value skips the switch and leaves lastCode as it was.
            switch (group)
            {
                // Standard 2 rises by two per row, 34 + 2r, so row 5 gives "44". Standard 0 does
                // not step evenly: it skips 40 and 44, going from "39" to "41" between rows 3 and
                // 4 and from "43" to "45" between rows 6 and 7. Standard 3 equals standard 0 in
                // every row.
                case 0:
                    // For a given row, standard 2 minus standard 0 runs -2, -1, 0, +1, +1, +2, +3,
                    // +3 across rows 0 to 7. The difference never shrinks as row rises, because
                    // standard 2 adds 2 per row while standard 0 adds 1 or 2.
                    switch (row)
                    {
                        case 0:
                            // Each row has four standards. Standard 4, which GetNumericSize
                            // accepts, matches nothing here and leaves lastCode unchanged.
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "36";
                                    break;
                                case 1:
                                    // Standard 1 rises by half a size per row from "14" to "17",
                                    // then by a whole size to "18" at row 7. Each letter in
                                    // parentheses covers two neighbouring rows: S for rows 0 and
                                    // 1, M for 2 and 3, L for 4 and 5, and XL for 6 and 7.
                                    lastCode = "14 (S)";
                                    break;
                                case 2:
                                    // Standard 2 spans 34 to 48 over the eight rows, the widest
                                    // range of the number-only columns. Standards 0 and 3 span
                                    // only 36 to 45.
                                    lastCode = "34";
                                    break;
                                case 3:
                                    // Standard 3 is a second copy of standard 0 in every row.
                                    // Keeping the two equal means editing two cells per row in
                                    // each of the four groups: 64 cells in all for the two
                                    // columns.
                                    lastCode = "36";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    // Half sizes in standard 1 fall on rows 1, 3 and 5, each the
                                    // second row of its letter pair. So for S, M and L the first
                                    // row is a whole size and the second a half, while the XL
                                    // pair, 17 and 18, is a whole size apart.
                                    lastCode = "14.5 (S)";
                                    break;
                                case 2:
                                    lastCode = "36";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "15 (M)";
                                    break;
                                case 2:
                                    // This is the only row where standard 2 matches standard 0
                                    // ("38"). Below it standard 2 is the smaller of the two, and
                                    // above it the larger.
                                    lastCode = "38";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "15.5 (M)";
                                    break;
                                case 2:
                                    lastCode = "40";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "16 (L)";
                                    break;
                                case 2:
                                    lastCode = "42";
                                    break;
                                case 3:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                        case 5:
                            // Between rows 4 and 6, standard 0 moves by one per row (41, 42, 43)
                            // while standard 2 adds two, so their difference grows from 1 to 3. At
                            // row 7 both take a two-size step, and the difference stays at 3.
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "16.5 (L)";
                                    break;
                                case 2:
                                    lastCode = "44";
                                    break;
                                case 3:
                                    lastCode = "42";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "43";
                                    break;
                                case 1:
                                    lastCode = "17 (XL)";
                                    break;
                                case 2:
                                    lastCode = "46";
                                    break;
                                case 3:
                                    lastCode = "43";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "45";
                                    break;
                                case 1:
                                    // Row 7 breaks the 14 + 0.5r pattern of rows 0 to 6, which
                                    // would give 17.5 here. A formula that reproduces this column
                                    // has to treat the last row as a special case.
                                    lastCode = "18 (XL)";
                                    break;
                                case 2:
                                    // This is the largest number in the combined table.
                                    // GetCombinedSize(g, 7, 2) gives "48" for every group g from 0
                                    // to 3.
                                    lastCode = "48";
                                    break;
                                case 3:
                                    lastCode = "45";
                                    break;
                            }
                            break;
                    }
                    break;
                // Same values as group 0. Groups 2 and 3 repeat this table again unchanged.
                case 1:
                    // Group 1 holds the same 32 cells, eight rows by four standards, as group 0.
                    // So GetCombinedSize(1, 5, 1) and GetCombinedSize(0, 5, 1) both give "16.5
                    // (L)".
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "36";
                                    break;
                                case 1:
                                    lastCode = "14 (S)";
                                    break;
                                case 2:
                                    lastCode = "34";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    lastCode = "14.5 (S)";
                                    break;
                                case 2:
                                    lastCode = "36";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "15 (M)";
                                    break;
                                case 2:
                                    lastCode = "38";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "15.5 (M)";
                                    break;
                                case 2:
                                    lastCode = "40";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "16 (L)";
                                    break;
                                case 2:
                                    lastCode = "42";
                                    break;
                                case 3:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "16.5 (L)";
                                    break;
                                case 2:
                                    lastCode = "44";
                                    break;
                                case 3:
                                    lastCode = "42";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "43";
                                    break;
                                case 1:
                                    lastCode = "17 (XL)";
                                    break;
                                case 2:
                                    lastCode = "46";
                                    break;
                                case 3:
                                    lastCode = "43";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "45";
                                    break;
                                case 1:
                                    lastCode = "18 (XL)";
                                    break;
                                case 2:
                                    lastCode = "48";
                                    break;
                                case 3:
                                    lastCode = "45";
                                    break;
                            }
                            break;
                    }
                    break;
                case 2:
                    // This is the third copy. Across groups 0 to 3 the method assigns 128 strings
                    // for only 32 distinct row and standard cells, so a single value change
                    // touches four cells.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "36";
                                    break;
                                case 1:
                                    lastCode = "14 (S)";
                                    break;
                                case 2:
                                    lastCode = "34";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    lastCode = "14.5 (S)";
                                    break;
                                case 2:
                                    lastCode = "36";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "15 (M)";
                                    break;
                                case 2:
                                    lastCode = "38";
                                    break;
                                case 3:
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "15.5 (M)";
                                    break;
                                case 2:
                                    lastCode = "40";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "16 (L)";
                                    break;
                                case 2:
                                    lastCode = "42";
                                    break;
                                case 3:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "16.5 (L)";
                                    break;
                                case 2:
                                    lastCode = "44";
                                    break;
                                case 3:
                                    lastCode = "42";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "43";
                                    break;
                                case 1:
                                    // GetCombinedSize(2, 6, 1) gives "17 (XL)", the same string as
                                    // groups 0, 1 and 3. Standard 1 is the only column in this
                                    // table that carries letters.
                                    lastCode = "17 (XL)";
                                    break;
                                case 2:
                                    lastCode = "46";
                                    break;
                                case 3:
                                    lastCode = "43";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "45";
                                    break;
                                case 1:
                                    lastCode = "18 (XL)";
                                    break;
                                case 2:
                                    lastCode = "48";
                                    break;
                                case 3:
                                    lastCode = "45";
                                    break;
                            }
                            break;
                    }
                    break;
                case 3:
                    // Group 3 is the highest group this lookup accepts. GetNumericSize goes up to
                    // 4 and GetLetterSize stops at 2, so one group index is not valid for all
                    // three methods.
                    switch (row)
                    {
                        case 0:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "36";
                                    break;
                                case 1:
                                    lastCode = "14 (S)";
                                    break;
                                case 2:
                                    lastCode = "34";
                                    break;
                                case 3:
                                    lastCode = "36";
                                    break;
                            }
                            break;
                        case 1:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "37";
                                    break;
                                case 1:
                                    lastCode = "14.5 (S)";
                                    break;
                                case 2:
                                    lastCode = "36";
                                    break;
                                case 3:
                                    lastCode = "37";
                                    break;
                            }
                            break;
                        case 2:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "38";
                                    break;
                                case 1:
                                    lastCode = "15 (M)";
                                    break;
                                case 2:
                                    lastCode = "38";
                                    break;
                                case 3:
                                    // Row 2 is the only row where all three number-only columns
                                    // agree, with 38 in standards 0, 2 and 3.
                                    lastCode = "38";
                                    break;
                            }
                            break;
                        case 3:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "39";
                                    break;
                                case 1:
                                    lastCode = "15.5 (M)";
                                    break;
                                case 2:
                                    lastCode = "40";
                                    break;
                                case 3:
                                    lastCode = "39";
                                    break;
                            }
                            break;
                        case 4:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "41";
                                    break;
                                case 1:
                                    lastCode = "16 (L)";
                                    break;
                                case 2:
                                    lastCode = "42";
                                    break;
                                case 3:
                                    lastCode = "41";
                                    break;
                            }
                            break;
                        case 5:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "16.5 (L)";
                                    break;
                                case 2:
                                    lastCode = "44";
                                    break;
                                case 3:
                                    lastCode = "42";
                                    break;
                            }
                            break;
                        case 6:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "43";
                                    break;
                                case 1:
                                    lastCode = "17 (XL)";
                                    break;
                                case 2:
                                    lastCode = "46";
                                    break;
                                case 3:
                                    lastCode = "43";
                                    break;
                            }
                            break;
                        case 7:
                            switch (standard)
                            {
                                case 0:
                                    lastCode = "45";
                                    break;
                                case 1:
                                    lastCode = "18 (XL)";
                                    break;
                                case 2:
                                    lastCode = "48";
                                    break;
                                case 3:
                                    lastCode = "45";
                                    break;
                            }
                            break;
                    }
                    // After this last break, control reaches the return holding the string
                    // assigned in the matched cell, because no statement between them changes
                    // lastCode.
                    break;
            }
            // As in the other lookups, this returns the previous stored value when no case
            // matched.
            return lastCode;
        }
    }
}
