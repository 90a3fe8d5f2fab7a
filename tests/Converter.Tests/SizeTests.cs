/*
 * Drives the size screen of MainForm3 through its combo boxes. Show picks a clothes category and
 * returns the UserControl that is then visible, and Convert sets that control's source, size and
 * target lists and reads the result from its text box. The theory checks one known conversion per
 * category, a fact calls UnitConverter.GetCode directly, and a round-trip test walks every
 * category, source and size.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace App.Sizing.Tests
{
    /// <summary>
    /// The size screen: the clothes list shows one control; its source, size and target lists
    /// give the result.
    /// </summary>
    public class SizeTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Ui.Init runs before every test.
        /// </summary>
        public SizeTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// Returns the first visible UserControl among the form's direct children after the
        /// category is selected, or null when none is visible; a null then fails inside Convert
        /// rather than here.
        /// </summary>
        private static UserControl Show(Form screen, string clothes)
        {
            ((ComboBox)screen.Controls["comboBox1"]).SelectedItem = clothes;
            // Only top-level controls are scanned, so a category control nested in a panel would
            // not be found.
            foreach (Control control in screen.Controls)
            {
                if (control is UserControl && control.Visible)
                {
                    return (UserControl)control;
                }
            }
            return null;
        }

        private static string Convert(UserControl control, string source, string size, string target)
        {
            // Source is set first because the size list depends on it: EverySizeConvertsToItself
            // reads the size items only after a source is selected.
            Ui.Find<ComboBox>(control, "comboBox1").SelectedItem = source;
            Ui.Find<ComboBox>(control, "comboBox2").SelectedItem = size;
            Ui.Find<ComboBox>(control, "comboBox3").SelectedItem = target;
            // Checked after all three lists are set, so a size or target that its list does not
            // hold, or that an earlier selection replaced, fails here instead of producing a
            // misleading result.
            Assert.Equal(size, Ui.Find<ComboBox>(control, "comboBox2").SelectedItem);
            Assert.Equal(target, Ui.Find<ComboBox>(control, "comboBox3").SelectedItem);
            return Ui.Find<TextBox>(control, "textBox1").Text;
        }

        /// <summary>
        /// One case per category; for example, women's clothing from the first source list at size
        /// 48 to the US list must give "12".
        /// </summary>
        [Theory]
        [InlineData("Женская одежда", "Россия/Украина", "48", "США", "12")]
        [InlineData("Женское белье", "Россия/Украина", "42", "Международный", "XXS")]
        [InlineData("Женская обувь", "Россия/Украина", "39", "США", "8")]
        [InlineData("Мужская верхняя одежда и костюмы", "Россия/Украина", "50", "США", "40 (M)")]
        [InlineData("Мужские рубашки", "Россия/Украина", "39", "США", "15.5 (M)")]
        [InlineData("Мужское белье", "Россия/Украина", "48", "США", "L")]
        [InlineData("Мужские носки", "Россия/Украина", "42", "США/Англия", "11")]
        [InlineData("Мужская обувь", "Россия/Украина", "42", "США", "9")]
        [InlineData("Детская одежда", "Англия", "4 (46)", "Россия", "30-32")]
        [InlineData("Детская обувь", "Россия", "17", "США", "8")]
        public void EachCategoryConvertsASize(string clothes, string source, string size, string target, string expected)
        {
            using (Form screen = Ui.Open(new MainForm3()))
            {
                Assert.Equal(expected, Convert(Show(screen, clothes), source, size, target));
            }
        }

        [Fact]
        public void WomensClothingKeepsTheLastSizeForAnIndexOutsideItsTable()
        {
            UnitConverter converter = new UnitConverter();
            // Three different argument triples must all give the same "12".
            Assert.Equal("12", converter.GetCode(0, 4, 1));
            Assert.Equal("12", converter.GetCode(1, 8, 0));
            Assert.Equal("12", converter.GetCode(6, 0, 0));
        }

        /// <summary>
        /// Every size of every source list gives itself back when the target is the source: a
        /// table cell that disagrees with its list shows here.
        /// </summary>
        [Fact]
        public void EverySizeConvertsToItself()
        {
            using (Form screen = Ui.Open(new MainForm3()))
            {
                // Items are read as strings, so a non-string item in the category list would throw
                // here.
                foreach (string clothes in ((ComboBox)screen.Controls["comboBox1"]).Items)
                {
                    UserControl control = Show(screen, clothes);
                    ComboBox sources = Ui.Find<ComboBox>(control, "comboBox1");
                    foreach (string source in sources.Items)
                    {
                        sources.SelectedItem = source;
                        // The sizes are copied first so that the selections made inside Convert
                        // cannot change the collection being enumerated.
                        List<string> sizes = new List<string>();
                        foreach (string size in Ui.Find<ComboBox>(control, "comboBox2").Items)
                        {
                            sizes.Add(size);
                        }
                        foreach (string size in sizes)
                        {
                            // The category, source and size are prefixed on both sides so that a
                            // failure message names the case.
                            Assert.Equal(clothes + ": " + source + " " + size, clothes + ": " + source + " " + Convert(control, source, size, source));
                        }
                    }
                }
            }
        }
    }
}
