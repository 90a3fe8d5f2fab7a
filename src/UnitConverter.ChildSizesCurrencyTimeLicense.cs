/*
 * Provides two fixed lookup tables, a percentage markup, eight time conversions and a trial
 * licence check, all working on fields shared across the UnitConverter class. The lookups turn a
 * (row, to) pair into a text label. The conversions parse text through parser and multiply it by a
 * factor chosen per target index. Every lookup and conversion writes its answer into a class field
 * (lastCode or result) before returning it, so a call that matches no case returns what the
 * previous call left there. The licence code keeps two small files under configPath, and
 * WriteMarkerFile compares against the AppSettings.KeyOffset value that CheckLicense sets, so it
 * needs CheckLicense to have run first.
 */
using System;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.IO;
using System.Windows.Forms;

namespace App.Sizing
{
    partial class UnitConverter
    {

        /// <summary>
        /// Returns a fixed text label for the pair (row, to) and also stores it in the shared
        /// field lastCode. The handled ranges are from 0 to 3, row 0 to 5, and to 0 to 3. For
        /// example, GetBandLabel(2, 3, 2) returns "10 (58)".
        /// </summary>
        public string GetBandLabel( int from, int row, int to)
        {
            // The four from branches hold identical tables, so the label depends only on row and
            // to. Any edit to a row has to be made in all four branches, or the result starts to
            // depend on from.
            switch (from)
            {
                // GetBandLabel(0, 0, 0) enters here, then takes row 0 and to 0, and returns
                // "30-32".
                case 0:
                    switch (row)
                    {
                        // Row 0 sets the pattern every row follows: to 0 is a range with a hyphen,
                        // to 1 a bare number, to 2 that same number followed by a value in
                        // parentheses, and to 3 a different number with its own value in
                        // parentheses.
                        case 0:
                            // The inner switch picks one of four texts by to. The break after its
                            // closing brace, not the ones inside, is what leaves the row switch.
                            switch (to)
                            {
                                case 0:
                                    // The label goes into the field rather than a local. It stays
                                    // readable there after the call returns until the next call of
                                    // either lookup replaces it.
                                    lastCode = "30-32";
                                    break;
                                case 1:
                                    lastCode = "4";
                                    break;
                                case 2:
                                    lastCode = "4 (46)";
                                    break;
                                case 3:
                                    lastCode = "2 (125)";
                                    break;

                            } break;
                        // Down the rows the to 1 column rises by 2 each time: 4, 6, 8, 10, 12, 14.
                        // The to 2 column always starts with the to 1 number, so the two must
                        // change together.
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "32-34";
                                    break;
                                case 1:
                                    lastCode = "6";
                                    break;
                                case 2:
                                    lastCode = "6 (48)";
                                    break;
                                case 3:
                                    lastCode = "5 (135)";
                                    break;

                            } break;
                        // Row 2's range 36-38 leaves out 34-36, so the to 0 ranges are not evenly
                        // spaced: 30-32, 32-34, 36-38, 38-40, 40-42.
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "36-38";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "8 (55)";
                                    break;
                                case 3:
                                    lastCode = "7 (150)";
                                    break;

                            } break;
                        // Row 3 keeps the even step in to 1 (10) and puts 58 in the to 2
                        // parentheses. Down the rows those values go 46, 48, 55, 58, 60, 62, so
                        // the steps are 2, 7, 3, 2, 2 and cannot be computed from row.
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "38-40";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "10 (58)";
                                    break;
                                case 3:
                                    lastCode = "9 (155)";
                                    break;

                            } break;
                        // From row 1 on, the to 3 column holds odd numbers (5, 7, 9, 11, 13) after
                        // 2 in row 0. Its values in parentheses rise 125, 135, 150, 155, 160, 165.
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "40-42";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "12 (60)";
                                    break;
                                case 3:
                                    lastCode = "11 (160)";
                                    break;
                            } break;
                        // Row 5 is the last row, and its to 0 label is the single value "42"
                        // rather than a range. Code that splits a to 0 label on the hyphen must
                        // allow for a label without one.
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "14";
                                    break;
                                case 2:
                                    lastCode = "14 (62)";
                                    break;
                                case 3:
                                    lastCode = "13 (165)";
                                    break;
                            } break;
                    }                    
                    // C# requires each case section to end in a jump, so this break is what ends
                    // the from 0 branch and leads to the shared return.
                    break;
                // GetBandLabel(1, 0, 3) comes through this branch and returns "2 (125)", the same
                // text as GetBandLabel(0, 0, 3).
                case 1:
                    switch (row)
                    {
                        case 0:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "30-32";
                                    break;
                                case 1:
                                    lastCode = "4";
                                    break;
                                case 2:
                                    lastCode = "4 (46)";
                                    break;
                                case 3:
                                    lastCode = "2 (125)";
                                    break;

                            } break;
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "32-34";
                                    break;
                                case 1:
                                    lastCode = "6";
                                    break;
                                case 2:
                                    lastCode = "6 (48)";
                                    break;
                                case 3:
                                    lastCode = "5 (135)";
                                    break;

                            } break;
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "36-38";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "8 (55)";
                                    break;
                                case 3:
                                    lastCode = "7 (150)";
                                    break;

                            } break;
                        // Same row as in the from 0 branch, so GetBandLabel(1, 3, 0) returns
                        // "38-40".
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "38-40";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "10 (58)";
                                    break;
                                case 3:
                                    lastCode = "9 (155)";
                                    break;

                            } break;
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "40-42";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "12 (60)";
                                    break;
                                case 3:
                                    lastCode = "11 (160)";
                                    break;
                            } break;
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "14";
                                    break;
                                case 2:
                                    lastCode = "14 (62)";
                                    break;
                                case 3:
                                    lastCode = "13 (165)";
                                    break;
                            } break;
                    }  
                    break;
                // GetBandLabel(2, 3, 2), the example in the summary, takes this branch, then row
                // 3, then to 2.
                case 2:
                    switch (row)
                    {
                        case 0:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "30-32";
                                    break;
                                case 1:
                                    lastCode = "4";
                                    break;
                                case 2:
                                    lastCode = "4 (46)";
                                    break;
                                case 3:
                                    lastCode = "2 (125)";
                                    break;

                            } break;
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "32-34";
                                    break;
                                case 1:
                                    lastCode = "6";
                                    break;
                                case 2:
                                    lastCode = "6 (48)";
                                    break;
                                case 3:
                                    lastCode = "5 (135)";
                                    break;

                            } break;
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "36-38";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "8 (55)";
                                    break;
                                case 3:
                                    lastCode = "7 (150)";
                                    break;

                            } break;
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "38-40";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "10 (58)";
                                    break;
                                case 3:
                                    lastCode = "9 (155)";
                                    break;

                            } break;
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "40-42";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "12 (60)";
                                    break;
                                case 3:
                                    lastCode = "11 (160)";
                                    break;
                            } break;
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "14";
                                    break;
                                case 2:
                                    lastCode = "14 (62)";
                                    break;
                                case 3:
                                    lastCode = "13 (165)";
                                    break;
                            } break;
                    }  
                    break;
                // from 3 is the last branch. GetBandLabel(3, 5, 1) ends here at row 5 and returns
                // "14".
                case 3:
                    switch (row)
                    {
                        case 0:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "30-32";
                                    break;
                                case 1:
                                    lastCode = "4";
                                    break;
                                case 2:
                                    lastCode = "4 (46)";
                                    break;
                                case 3:
                                    lastCode = "2 (125)";
                                    break;

                            } break;
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "32-34";
                                    break;
                                case 1:
                                    lastCode = "6";
                                    break;
                                case 2:
                                    lastCode = "6 (48)";
                                    break;
                                case 3:
                                    lastCode = "5 (135)";
                                    break;

                            } break;
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "36-38";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "8 (55)";
                                    break;
                                case 3:
                                    lastCode = "7 (150)";
                                    break;

                            } break;
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "38-40";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "10 (58)";
                                    break;
                                case 3:
                                    lastCode = "9 (155)";
                                    break;

                            } break;
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "40-42";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "12 (60)";
                                    break;
                                case 3:
                                    lastCode = "11 (160)";
                                    break;
                            } break;
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "42";
                                    break;
                                case 1:
                                    lastCode = "14";
                                    break;
                                case 2:
                                    lastCode = "14 (62)";
                                    break;
                                case 3:
                                    lastCode = "13 (165)";
                                    break;
                            } break;
                    }  
                    break;
            }
            // An out-of-range from, row or to assigns nothing. The call then returns the label
            // left by the previous lookup, and since GetRangeLabel writes the same field, that may
            // be a label from the other table.
            return lastCode;
        }

        /// <summary>
        /// Returns a fixed text label for the pair (row, to) and stores it in lastCode. The
        /// handled ranges are from 0 to 3, row 0 to 8, and to 0 to 3. For example,
        /// GetRangeLabel(0, 1, 0) returns "17.5".
        /// </summary>
        public string GetRangeLabel( int from, int row, int to)
        {
            // As in GetBandLabel, all four from branches are identical. Keep them in step when
            // changing a row.
            switch (from)
            {
                // GetRangeLabel(0, 1, 0), the example in the summary, enters here, selects row 1
                // and then to 0, and returns "17.5".
                case 0:
                    switch (row)
                    {
                        // Row 0 fixes the four columns. to 0 is a value that later rows raise in
                        // half steps, to 1 and to 2 are small whole numbers with to 2 one below to
                        // 1, and to 3 is a two-digit number.
                        case 0:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17";                                    
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "24";
                                    break;

                            } break;
                        // to 0 rises by 0.5 per row from 17 to 19.5 in rows 0 to 5. It then jumps
                        // by a whole 1 to 20.5 in row 6 before going on in half steps (21, 21.5).
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17.5";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "25";
                                    break;

                            } break;
                        // to 3 goes 24, 25 and then 27, leaving out 26. It later leaves out 31
                        // between rows 5 and 6 (30, then 32), so it cannot be rebuilt from row by
                        // a fixed step.
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "9";
                                    break;
                                case 3:
                                    lastCode = "27";
                                    break;

                            } break;
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18.5";
                                    break;
                                case 1:
                                    lastCode = "11";
                                    break;
                                case 2:
                                    lastCode = "10";
                                    break;
                                case 3:
                                    lastCode = "28";
                                    break;

                            } break;
                        // In rows 0 to 5, to 2 stays exactly one below to 1; row 4 gives 12 and
                        // 11.
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "11";
                                    break;
                                case 3:
                                    lastCode = "29";
                                    break;
                            } break;
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19.5";
                                    break;
                                case 1:
                                    lastCode = "13";
                                    break;
                                case 2:
                                    lastCode = "12";
                                    break;
                                case 3:
                                    lastCode = "30";
                                    break;
                            } break;
                        // From row 6, the labels for to 1 and 2 restart at low numbers: 13 is
                        // followed by 1, and 12 by 13 and then 1. These labels do not rise with
                        // row, so they must not be sorted or compared as numbers.
                        case 6:
                            switch (to)
                            {
                                case 0:
                                    // Half sizes are written with a point inside a literal, so
                                    // this label reads the same whatever the current culture's
                                    // decimal separator is.
                                    lastCode = "20.5";
                                    break;
                                case 1:
                                    lastCode = "1";
                                    break;
                                case 2:
                                    lastCode = "13";
                                    break;
                                case 3:
                                    lastCode = "32";
                                    break;
                            } break;
                        // Row 7 gives to 1 "2" and to 2 "1". to 1 restarted one row earlier than
                        // to 2, which still held 13 in row 6.
                        case 7:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21";
                                    break;
                                case 1:
                                    lastCode = "2";
                                    break;
                                case 2:
                                    lastCode = "1";
                                    break;
                                case 3:
                                    lastCode = "33";
                                    break;
                            } break;
                        // Row 8 is the last handled row. Row 9 or above matches nothing, and the
                        // call returns the earlier label.
                        case 8:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21.5";
                                    break;
                                case 1:
                                    lastCode = "3";
                                    break;
                                case 2:
                                    lastCode = "2";
                                    break;
                                case 3:
                                    lastCode = "34";
                                    break;
                            } break;
                    }  
                    // This jump ends the from 0 branch. The nested switches have no default, so an
                    // unmatched row or to also arrives here without assigning anything.
                    break;
                // GetRangeLabel(1, 8, 3) runs through this branch and returns "34", the same as
                // for from 0, 2 or 3.
                case 1:
                    switch (row)
                    {
                        case 0:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "24";
                                    break;

                            } break;
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17.5";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "25";
                                    break;

                            } break;
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "9";
                                    break;
                                case 3:
                                    lastCode = "27";
                                    break;

                            } break;
                        // Row 3 with to 0 gives "18.5". The half-step label is text, so it comes
                        // back exactly as written, with no rounding.
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18.5";
                                    break;
                                case 1:
                                    lastCode = "11";
                                    break;
                                case 2:
                                    lastCode = "10";
                                    break;
                                case 3:
                                    lastCode = "28";
                                    break;

                            } break;
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "11";
                                    break;
                                case 3:
                                    lastCode = "29";
                                    break;
                            } break;
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19.5";
                                    break;
                                case 1:
                                    lastCode = "13";
                                    break;
                                case 2:
                                    lastCode = "12";
                                    break;
                                case 3:
                                    lastCode = "30";
                                    break;
                            } break;
                        case 6:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "20.5";
                                    break;
                                case 1:
                                    lastCode = "1";
                                    break;
                                case 2:
                                    lastCode = "13";
                                    break;
                                case 3:
                                    lastCode = "32";
                                    break;
                            } break;
                        case 7:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21";
                                    break;
                                case 1:
                                    lastCode = "2";
                                    break;
                                case 2:
                                    lastCode = "1";
                                    break;
                                case 3:
                                    lastCode = "33";
                                    break;
                            } break;
                        case 8:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21.5";
                                    break;
                                case 1:
                                    lastCode = "3";
                                    break;
                                case 2:
                                    lastCode = "2";
                                    break;
                                case 3:
                                    lastCode = "34";
                                    break;
                            } break;
                    }  
                    break;
                // GetRangeLabel(2, 6, 1) takes this branch and returns "1", while the same call
                // with row 5 returns "13".
                case 2:
                    switch (row)
                    {
                        case 0:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "24";
                                    break;

                            } break;
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17.5";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "25";
                                    break;

                            } break;
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "9";
                                    break;
                                case 3:
                                    lastCode = "27";
                                    break;

                            } break;
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18.5";
                                    break;
                                case 1:
                                    lastCode = "11";
                                    break;
                                case 2:
                                    lastCode = "10";
                                    break;
                                case 3:
                                    lastCode = "28";
                                    break;

                            } break;
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "11";
                                    break;
                                case 3:
                                    lastCode = "29";
                                    break;
                            } break;
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19.5";
                                    break;
                                case 1:
                                    lastCode = "13";
                                    break;
                                case 2:
                                    lastCode = "12";
                                    break;
                                case 3:
                                    lastCode = "30";
                                    break;
                            } break;
                        case 6:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "20.5";
                                    break;
                                case 1:
                                    lastCode = "1";
                                    break;
                                case 2:
                                    lastCode = "13";
                                    break;
                                case 3:
                                    lastCode = "32";
                                    break;
                            } break;
                        case 7:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21";
                                    break;
                                case 1:
                                    lastCode = "2";
                                    break;
                                case 2:
                                    lastCode = "1";
                                    break;
                                case 3:
                                    lastCode = "33";
                                    break;
                            } break;
                        case 8:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21.5";
                                    break;
                                case 1:
                                    lastCode = "3";
                                    break;
                                case 2:
                                    lastCode = "2";
                                    break;
                                case 3:
                                    lastCode = "34";
                                    break;
                            } break;
                    }  
                    break;
                // from 3 is the last handled branch. GetRangeLabel(3, 0, 2) here returns "7".
                case 3:
                    switch (row)
                    {
                        case 0:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17";
                                    break;
                                case 1:
                                    lastCode = "8";
                                    break;
                                case 2:
                                    lastCode = "7";
                                    break;
                                case 3:
                                    lastCode = "24";
                                    break;

                            } break;
                        case 1:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "17.5";
                                    break;
                                case 1:
                                    lastCode = "9";
                                    break;
                                case 2:
                                    lastCode = "8";
                                    break;
                                case 3:
                                    lastCode = "25";
                                    break;

                            } break;
                        case 2:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18";
                                    break;
                                case 1:
                                    lastCode = "10";
                                    break;
                                case 2:
                                    lastCode = "9";
                                    break;
                                case 3:
                                    lastCode = "27";
                                    break;

                            } break;
                        case 3:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "18.5";
                                    break;
                                case 1:
                                    lastCode = "11";
                                    break;
                                case 2:
                                    lastCode = "10";
                                    break;
                                case 3:
                                    lastCode = "28";
                                    break;

                            } break;
                        case 4:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19";
                                    break;
                                case 1:
                                    lastCode = "12";
                                    break;
                                case 2:
                                    lastCode = "11";
                                    break;
                                case 3:
                                    lastCode = "29";
                                    break;
                            } break;
                        case 5:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "19.5";
                                    break;
                                case 1:
                                    lastCode = "13";
                                    break;
                                case 2:
                                    lastCode = "12";
                                    break;
                                case 3:
                                    lastCode = "30";
                                    break;
                            } break;
                        case 6:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "20.5";
                                    break;
                                case 1:
                                    lastCode = "1";
                                    break;
                                case 2:
                                    lastCode = "13";
                                    break;
                                case 3:
                                    lastCode = "32";
                                    break;
                            } break;
                        case 7:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21";
                                    break;
                                case 1:
                                    lastCode = "2";
                                    break;
                                case 2:
                                    lastCode = "1";
                                    break;
                                case 3:
                                    lastCode = "33";
                                    break;
                            } break;
                        case 8:
                            switch (to)
                            {
                                case 0:
                                    lastCode = "21.5";
                                    break;
                                case 1:
                                    lastCode = "3";
                                    break;
                                case 2:
                                    lastCode = "2";
                                    break;
                                case 3:
                                    lastCode = "34";
                                    break;
                            } break;
                    }  
                    break;
                
            }
            // Out-of-range arguments leave lastCode unchanged, and the label from the previous
            // lookup is returned.
            return lastCode;
        }


        /// <summary>
        /// Returns amount × rate, increased by percent of itself. For example, "4", "5", "10"
        /// gives 20 + (20 / 100) × 10 = 22. A negative percent reduces the sum, and -100 gives 0.
        /// The result is also kept in the shared field result.
        /// </summary>
        public double ApplyPercentageMarkup(String amountText, String rateText, String percentText)
        {
            // The whole computation sits in the try, so the shared field result is set on both
            // paths before the return.
            try
            {
                // converted starts at 0 but is overwritten by amount × rate before it is read.
                double converted = 0;
                // Unlike the time conversions, parsing here is inside the try, so any parse
                // failure ends in 0 and error 100.
                double amount = parser.ParseDouble(amountText);
                // The texts are parsed in order, so the first one that fails stops the rest from
                // being parsed.
                double rate = parser.ParseDouble(rateText);
                double percent = parser.ParseDouble(percentText);

                // A worked case: "3", "20", "-25" gives converted 60, then 60 + (60 / 100) × -25 =
                // 60 - 15 = 45.
                converted = amount * rate;

                // Dividing by 100 first makes percent a plain percentage, so 12.5 means 12.5
                // percent.
                result = converted + ((converted / 100) * percent);
            }
            catch
            {
                // A caller cannot tell this 0 apart from an amount or rate of 0.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            // The returned value and the field hold the same number. Very large inputs multiply to
            // infinity instead of throwing, so they return normally and no error is shown.
            return result;
        }



        /// <summary>
        /// Multiplies the parsed amount by a factor chosen by targetUnit, and stores it in the
        /// shared field result. Across the eight time methods the identity case moves by one index
        /// per method: 0 here, 1 in ConvertFromYears, and so on up to 7 in ConvertFromSeconds. Keep
        /// that diagonal when adding or reordering cases.
        /// </summary>
        public double ConvertFromCenturies( int targetUnit, String text)
        {
            // ParseDouble runs before the try, so an exception from it is not caught here and
            // reaches the caller. The field inputValue then keeps its old value, because the
            // assignment never happens.
            inputValue = parser.ParseDouble(text);
            // The separator is fetched on every call and kept in a shared field, so the factor
            // texts below follow whatever separator the parser reports at call time.
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // A targetUnit outside 0 to 7 matches no case. Because result is a field, the
                // method then returns whatever the previous call left there, not 0.
                switch (targetUnit)
                {
                    // ConvertFromCenturies(0, "3") returns 3 unchanged.
                    case 0:
                        result = inputValue;
                        break;

                    // Multiplying by the whole number 100 needs no factor text, so this case
                    // cannot reach the catch.
                    case 1:
                        result = inputValue * 100;
                        break;

                    case 2:
                        conversionText = "1303" + decimalSeparator + "5716766";
                        // For an input of 2, this gives 2 × 1303.5716766 = 2607.1433532.
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 3:
                        // Adjacent factors in this method keep fixed ratios. 36500.0069444 /
                        // 5214.2867063 ≈ 7, 876000.1666667 / 36500.0069444 ≈ 24, and each of the
                        // last two cases is 60 times the one before it. Changing one factor means
                        // rescaling its neighbours to keep these ratios.
                        conversionText = "5214" + decimalSeparator + "2867063";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 4:
                        // 36500.0069444 / 1303.5716766 is about 28, the same ratio as the
                        // whole-number factors 28 and 1 in ConvertFromLunarMonths.
                        conversionText = "36500" + decimalSeparator + "0069444";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 5:
                        conversionText = "876000" + decimalSeparator + "1666667";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 6:
                        // Cases 6 and 7 use double literals, so the current culture does not
                        // affect them. 5.256001E+07 is 52560010, which is 60 × 876000.1666667
                        // rounded.
                        result = inputValue * 5.256001E+07;
                        break;

                    case 7:
                        // 3.1536006E+09 is 3153600600, which is exactly 60 × 52560010.
                        result = inputValue * 3.1536006E+09;
                        break;
                }
            }
            catch
            {
                // 0 is returned after the error is shown, so a caller cannot tell a failed factor
                // parse apart from an input of 0.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            // If an earlier call left 250 in result and targetUnit is 9, no case assigns and this
            // returns 250 again.
            return result;
        }

        /// <summary>
        /// Same structure as ConvertFromCenturies, with the identity at index 1. From index 2
        /// onward, each factor is the matching ConvertFromCenturies factor divided by 100. For
        /// example, 1303.5716766 / 100 ≈ 13.0357168, and 52560010 / 100 = 525600.1.
        /// </summary>
        public double ConvertFromYears( int targetUnit, String text)
        {
            // As in ConvertFromCenturies, a ParseDouble failure here is outside the try and reaches
            // the caller.
            inputValue = parser.ParseDouble(text);
            // Cases 0 and 2 to 6 all rebuild their factor text from this separator. A separator
            // the current culture cannot parse sends each of them to the catch.
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // An unmatched targetUnit leaves the field result as the previous call set it.
                switch (targetUnit)
                {
                    case 0:
                        // 0.01 is the reciprocal of the factor 100 in ConvertFromCenturies case 1.
                        conversionText = "0" + decimalSeparator + "01";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 1:
                        result = inputValue;
                        break;

                    case 2:
                        // 13.0357168 × 100 = 1303.57168, which agrees with the
                        // ConvertFromCenturies factor 1303.5716766 to within 0.000004; each table
                        // is rounded on its own.
                        conversionText = "13" + decimalSeparator + "0357168";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 3:
                        // 13.0357168 × 4 = 52.1428672, which agrees with this factor to six
                        // decimals, keeping the ratio of 4 between cases 2 and 3.
                        conversionText = "52" + decimalSeparator + "1428671";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 4:
                        // 365.0000694 × 24 = 8760.0016656, close to the case 5 factor
                        // 8760.0016667, so the ratio of 24 between cases 4 and 5 holds to about
                        // six places.
                        conversionText = "365" + decimalSeparator + "0000694";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 5:
                        conversionText = "8760" + decimalSeparator + "0016667";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 6:
                        // 525600.1 is the case 5 factor times 60, rounded to one decimal:
                        // 8760.0016667 × 60 = 525600.100002.
                        conversionText = "525600" + decimalSeparator + "1";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 7:
                        // A literal, so it does not depend on the separator. It equals
                        // 3.1536006E+09 / 100.
                        result = inputValue * 3.1536006E+07;
                        // ConvertFromYears(7, "2") gives 2 × 31536006 = 63072012.
                        break;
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
        /// Identity at index 2. From case 3 onward the integer factors multiply up in steps of 4,
        /// 7, 24, 60 and 60: 4, 28, 672, 40320, and 2419200 (2.4192E+06).
        /// </summary>
        public double ConvertFromLunarMonths( int targetUnit, String text)
        {
            // ParseDouble sits outside the try, so its exceptions reach the caller.
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // A targetUnit outside 0 to 7 returns the previous value of result.
                switch (targetUnit)
                {
                    case 0:
                        // This factor is one hundredth of case 1, rounded to seven decimal places.
                        conversionText = "0" + decimalSeparator + "0007671";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 1:
                        // 0.0767123 is the reciprocal of ConvertFromYears case 2 to seven places:
                        // 13.0357168 × 0.0767123 ≈ 1.0000.
                        conversionText = "0" + decimalSeparator + "0767123";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 2:
                        result = inputValue;
                        break;

                    case 3:
                        // Cases 3 to 7 need no factor text, so a targetUnit of 3 or more can never
                        // reach the catch.
                        result = inputValue * 4;
                        break;

                    case 4:
                        result = inputValue * 28;
                        break;

                    case 5:
                        result = inputValue * 672;
                        break;

                    case 6:
                        // 40320 = 672 × 60, so ConvertFromLunarMonths(6, "2") gives 80640.
                        result = inputValue * 40320;
                        break;

                    case 7:
                        // 2.4192E+06 is a double literal for the whole number 2419200 = 40320 ×
                        // 60, and writing 2419200 would give the same value.
                        result = inputValue * 2.4192E+06;
                        break;
                }
            }
            catch
            {
                // Only cases 0 and 1 build factor text, so only they can end here.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Identity at index 3. Cases 5 to 7 are seven times the matching ConvertFromDays factors:
        /// 168 = 7 × 24, 10080 = 7 × 1440, and 604800 = 7 × 86400.
        /// </summary>
        public double ConvertFromWeeks( int targetUnit, String text)
        {
            // ParseDouble sits outside the try, so its exceptions reach the caller.
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // A targetUnit outside 0 to 7 returns the previous value of result.
                switch (targetUnit)
                {
                    case 0:
                        conversionText = "0" + decimalSeparator + "0001918";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 1:
                        // 0.0191781 is the ConvertFromLunarMonths case 1 factor divided by 4
                        // (0.0767123 / 4 ≈ 0.0191781). Case 0 is a hundredth of it, rounded.
                        conversionText = "0" + decimalSeparator + "0191781";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 2:
                        // 0.25 is the reciprocal of the factor 4 in ConvertFromLunarMonths case 3.
                        conversionText = "0" + decimalSeparator + "25";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 3:
                        result = inputValue;
                        break;

                    case 4:
                        // ConvertFromDays case 3 uses 0.1428571, about 1 / 7, so converting to
                        // days and back does not quite return the input: 7 × 0.1428571 =
                        // 0.9999997.
                        result = inputValue * 7;
                        break;

                    case 5:
                        result = inputValue * 168;
                        break;

                    case 6:
                        // 10080 = 168 × 60 and 604800 = 10080 × 60, so cases 4 to 7 step by 24, 60
                        // and 60 after the 7 of case 4.
                        result = inputValue * 10080;
                        break;

                    case 7:
                        result = inputValue * 604800;
                        break;
                }
            }
            catch
            {
                // Only cases 0 to 2 build factor text, so only they can end in this catch.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Identity at index 4. The fractional factors below it are the reciprocals of the integer
        /// ones elsewhere. For example, 0.1428571 ≈ 1 / 7 and 0.0357143 ≈ 1 / 28.
        /// </summary>
        public double ConvertFromDays( int targetUnit, String text)
        {
            // ParseDouble sits outside the try, so its exceptions reach the caller.
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // A targetUnit outside 0 to 7 returns the previous value of result.
                switch (targetUnit)
                {
                    case 0:
                        // 0.0000274 is the case 1 factor divided by 100 and rounded to seven
                        // places: 0.0027397 / 100 = 0.000027397.
                        conversionText = "0" + decimalSeparator + "0000274";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 1:
                        // 0.0027397 is the ConvertFromWeeks case 1 factor divided by 7
                        // (0.0191781 / 7 ≈ 0.0027397).
                        conversionText = "0" + decimalSeparator + "0027397";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 2:
                        // 0.0357143 is about 1 / 28, the reciprocal of the factor in
                        // ConvertFromLunarMonths case 4.
                        conversionText = "0" + decimalSeparator + "0357143";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 3:
                        conversionText = "0" + decimalSeparator + "1428571";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 4:
                        result = inputValue;
                        break;

                    case 5:
                        // ConvertFromDays(5, "2") gives 48. The later factors follow on: 1440 = 24
                        // × 60 and 86400 = 1440 × 60.
                        result = inputValue * 24;
                        break;

                    case 6:
                        result = inputValue * 1440;
                        break;

                    case 7:
                        result = inputValue * 86400;
                        break;
                }
            }
            catch
            {
                // Only cases 0 to 3 can reach this catch.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Identity at index 5. Factors below it are one twenty-fourth of the matching
        /// ConvertFromDays factors. For example, 0.1428571 / 24 ≈ 0.0059524, and 1 / 24 ≈
        /// 0.0416667.
        /// </summary>
        public double ConvertFromHours( int targetUnit, String text)
        {
            // ParseDouble sits outside the try, so its exceptions reach the caller.
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // A targetUnit outside 0 to 7 returns the previous value of result.
                switch (targetUnit)
                {
                    case 0:
                        // With seven decimal places, this factor keeps only two significant digits
                        // (0.0000274 / 24 ≈ 0.00000114).
                        conversionText = "0" + decimalSeparator + "0000011";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 1:
                        // 0.0027397 / 24 = 0.000114154, which rounds to 0.0001142 at the seventh
                        // place.
                        conversionText = "0" + decimalSeparator + "0001142";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 2:
                        // 0.0357143 / 24 = 0.00148810, written here to seven places.
                        conversionText = "0" + decimalSeparator + "0014881";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 3:
                        conversionText = "0" + decimalSeparator + "0059524";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 4:
                        conversionText = "0" + decimalSeparator + "0416667";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 5:
                        result = inputValue;
                        break;

                    case 6:
                        // ConvertFromHours(7, "3") gives 3 × 3600 = 10800, and 3600 = 60 × 60
                        // continues the step of case 6.
                        result = inputValue * 60;
                        break;

                    case 7:
                        result = inputValue * 3600;
                        break;
                }
            }
            catch
            {
                // Only cases 0 to 4 build factor text, so only they can end here.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Identity at index 6, and case 7 multiplies by 60. Each fractional factor is one sixtieth
        /// of the matching ConvertFromHours factor. For example, 0.0416667 / 60 ≈ 0.0006944.
        /// </summary>
        public double ConvertFromMinutes( int targetUnit, String text)
        {
            // ParseDouble sits outside the try, so its exceptions reach the caller.
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // A targetUnit outside 0 to 7 returns the previous value of result.
                switch (targetUnit)
                {
                    case 0:
                        // Unlike the other cases, this text carries fifteen decimal places, so the
                        // number of digits written here sets the precision of the factor.
                        conversionText = "0" + decimalSeparator + "000000019025872";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 1:
                        // 0.0001142 / 60 = 0.0000019033, written as 0.0000019. The fifteen-place
                        // case 0 factor times 100 is 0.0000019025872, close to that value.
                        conversionText = "0" + decimalSeparator + "0000019";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 2:
                        conversionText = "0" + decimalSeparator + "0000248";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 3:
                        // 0.0059524 / 60 = 0.0000992067, rounded to 0.0000992.
                        conversionText = "0" + decimalSeparator + "0000992";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 4:
                        conversionText = "0" + decimalSeparator + "0006944";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 5:
                        conversionText = "0" + decimalSeparator + "0166667";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 6:
                        result = inputValue;
                        break;

                    case 7:
                        // ConvertFromMinutes(7, "2") gives 120. By contrast, case 5 turns 90 into
                        // 90 × 0.0166667 = 1.500003 rather than exactly 1.5.
                        result = inputValue * 60;
                        break;
                }
            }
            catch
            {
                // Only cases 0 to 5 can reach this catch.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Identity at index 7. Each other factor is the reciprocal of the matching factor in the
        /// identity-7 row of the other methods. For example, 0.0002778 ≈ 1 / 3600, and
        /// 0.00000041335979 ≈ 1 / 2419200.
        /// </summary>
        public double ConvertFromSeconds( int targetUnit, String text)
        {
            // ParseDouble sits outside the try, so its exceptions reach the caller.
            inputValue = parser.ParseDouble(text);
            decimalSeparator = parser.GetDecimalSeparator();
            try
            {
                // A targetUnit outside 0 to 7 returns the previous value of result.
                switch (targetUnit)
                {
                    case 0:
                        // This factor is exactly one hundredth of case 1: the same digits
                        // 31709786, shifted two places.
                        conversionText = "0" + decimalSeparator + "00000000031709786";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 1:
                        // 0.000000031709786 is about 1 / 31536006, the reciprocal of the
                        // ConvertFromYears case 7 factor.
                        conversionText = "0" + decimalSeparator + "000000031709786";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 2:
                        // 2419200 × 0.00000041335979 ≈ 1.0000. This factor carries more digits
                        // than most others in the table.
                        conversionText = "0" + decimalSeparator + "00000041335979";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 3:
                        // 1 / 604800 = 0.00000165344. With seven places this factor keeps only two
                        // significant digits, 0.0000017.
                        conversionText = "0" + decimalSeparator + "0000017";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 4:
                        // 1 / 86400 = 0.0000115741, rounded to 0.0000116.
                        conversionText = "0" + decimalSeparator + "0000116";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 5:
                        conversionText = "0" + decimalSeparator + "0002778";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 6:
                        // This is the same factor text as ConvertFromMinutes case 5, about 1 / 60,
                        // so ConvertFromSeconds(6, "120") gives 2.000004.
                        conversionText = "0" + decimalSeparator + "0166667";
                        result = inputValue * Convert.ToDouble(conversionText);
                        break;

                    case 7:
                        result = inputValue;
                        break;
                }
            }
            catch
            {
                // Cases 0 to 6 all build factor text, so every case except the identity can end in
                // this catch.
                result = 0;
                errorHandler.ShowErrorCode100();
            }
            return result;
        }

        /// <summary>
        /// Checks an entered code and writes a marker file under configPath when it matches. The
        /// return value is always an empty string, so a caller can learn the outcome only from
        /// whether the file exists.
        /// </summary>
        public string WriteMarkerFile(String z)
        {
            // code keeps 0 when parsing throws, so the later comparison then tests
            // AppSettings.KeyOffset against 0.
            int code = 0;
            String val = "";

            // Both steps share one try. A null z (Regex.Replace throws on null input) and an
            // unparsable val therefore end the same way, with code at 0 and no message.
            try
            {
                // In .NET, \d also matches decimal digits from other scripts. Those survive the
                // replace, and Convert.ToInt32 accepts only 0 to 9, so such input ends in the
                // catch.
                Regex regex = new Regex(@"\D");
                // Each non-digit character becomes the digit 1 rather than being dropped. An entry
                // of "12-3" is therefore read as 1213, and every letter or space still takes up a
                // digit position.
                val = regex.Replace(z, "1");
                // Convert.ToInt32 throws when the string is empty or when its digits exceed the
                // int range, which more than ten digits always do. The empty catch then leaves
                // code at 0 and shows no message.
                code = Convert.ToInt32(val);
            }
            catch { }

            // The file is written only on an exact match with AppSettings.KeyOffset. Any other
            // value returns without touching the disk.
            if(code == AppSettings.KeyOffset)
            {
                // A StreamWriter opened on a path creates the file or overwrites an existing one,
                // so a repeated match rewrites the same content. If the directory in configPath
                // does not exist, the constructor throws, and nothing in this method catches that.
                StreamWriter writer = new StreamWriter(configPath + "/0000.dll");
                // Write adds no line break, so the file holds exactly the text that CheckLicense
                // compares against the result of ReadAllText. A WriteLine here would add a
                // newline, and that exact comparison would no longer match.
                writer.Write("_0000 ok");
                writer.Flush();
                writer.Close();
            }
            // Callers get "" for a match, a mismatch and a failed parse alike. LicenseStatus
            // becomes "2" only once CheckLicense runs again and finds the file.
            return "";
        }

        /// <summary>
        /// Fills the licence state in AppSettings. The first run records its date and a new
        /// product number in configPath + "/0001.dll"; the trial lasts 30 days from that date.
        /// The marker that WriteMarkerFile writes makes the status "2", otherwise it is "1" while
        /// days are left and "0" after. An unreadable record counts as an ended trial.
        /// </summary>
        public string CheckLicense(String z, String s, String k)
        {
            // number and daysLeft keep these zeros when the record cannot be read, which leads to
            // an empty ActivationKey and a DaysLeft of "0".
            int number = 0;
            int daysLeft = 0;

            // The directory is created before any file access, so the StreamWriter below, and
            // WriteMarkerFile on later calls, have a folder to write into.
            if (!Directory.Exists(configPath))
            {
                Directory.CreateDirectory(configPath);
            }
            String record = configPath + "/0001.dll";
            // An existing record is never rewritten here, so the first-run date and number stay
            // fixed across calls.
            if (!File.Exists(record))
            {
                StreamWriter writer = new StreamWriter(record);
                // The ticks are written with the invariant culture and read back the same way, so
                // the record parses under any current culture.
                writer.WriteLine(DateTime.Now.Ticks.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Random.Next excludes its upper bound, so the number has exactly eight digits,
                // 10000000 to 99999999, and is never 0.
                writer.WriteLine(new Random().Next(10000000, 100000000).ToString());
                writer.Flush();
                writer.Close();
            }
            try
            {
                // ReadAllLines splits on line breaks. A record with fewer than two lines makes
                // lines[1] throw, and the empty catch absorbs it.
                String[] lines = File.ReadAllLines(record);
                // new DateTime(ticks) throws for a negative or too large tick count. Because
                // number is assigned only afterwards, it then stays at 0 along with daysLeft.
                DateTime firstRun = new DateTime(Convert.ToInt64(lines[0], System.Globalization.CultureInfo.InvariantCulture));
                // Convert.ToInt32 without a format provider uses the current culture, but an
                // eight-digit number has no separators, so the culture does not change the result.
                number = Convert.ToInt32(lines[1]);
                // Subtracting the .Date values counts calendar days, not 24-hour spans. A first
                // run at 23:00 and a check at 01:00 the next day count as 1 day, leaving 29. The
                // first day gives 30, and from day 30 on Math.Max holds the value at 0.
                daysLeft = Math.Max(0, 30 - (DateTime.Now.Date - firstRun.Date).Days);
            }
            catch { }

            // ActivationKey is empty exactly when number is 0, that is when the record could not
            // be read, since a generated number is never 0.
            AppSettings.ActivationKey = number == 0 ? "" : number.ToString();
            // DaysLeft is kept as text, 0 to 30 for a record whose first-run date is not later
            // than today.
            AppSettings.DaysLeft = daysLeft.ToString();
            // 1 to 999999999: never 0, which is what an empty or unreadable key reads as.
            AppSettings.KeyOffset = (int)((((long)number * 7919) + seedValue) % 999999999) + 1;

            // WriteMarkerFile builds the same path from configPath, and the two must stay
            // identical for a written marker to be found here.
            String marker = configPath + "/0000.dll";
            // The && skips ReadAllText when the file does not exist. The text must then match
            // "_0000 ok" exactly, with no trailing newline or spaces.
            if (File.Exists(marker) && File.ReadAllText(marker) == "_0000 ok")
            {
                // Status "2" takes precedence over the day count, so it holds even after daysLeft
                // has reached 0.
                AppSettings.LicenseStatus = "2";
            }
            else
            {
                // Without the marker, the status follows daysLeft alone. It is "1" on days 0 to 29
                // after the first run, and "0" from day 30 on or when the record was unreadable.
                AppSettings.LicenseStatus = daysLeft > 0 ? "1" : "0";
            }
            // The return value is always "", so callers read the outcome from the AppSettings
            // fields set above.
            return "";
        }
    }
}
