/*
 * Checks each converter screen's factors against known pairs of values, then runs a round trip
 * over every pair of units. Each result is read as a double and compared within a tolerance
 * through Near. A test opens one screen and disposes it at the end of its using block.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace App.Sizing.Tests
{
    /// <summary>
    /// The converter screens, each as its tile opens it: pick the units, type the value, read the
    /// result box.
    /// </summary>
    public class ConverterTests
    {
        /// <summary>
        /// xUnit makes a fresh instance for each test, so Ui.Init runs before each one.
        /// </summary>
        public ConverterTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// Passes when actual lies within tolerance of expected, both ends included. The default of
        /// 1e-6 suits factors that should be exact, and looser values are passed where the expected
        /// figure is itself rounded.
        /// </summary>
        private static void Near(double expected, double actual, double tolerance = 1e-6)
        {
            Assert.InRange(actual, expected - tolerance, expected + tolerance);
        }

        [Fact]
        public void TimeConvertsDaysAndWeeks()
        {
            using (Form screen = Ui.Open(new TimeConverterForm()))
            {
                Near(24, Ui.Convert(screen, "День", 1, "Час"));
                Near(14, Ui.Convert(screen, "Неделя", 2, "День"));
            }
        }

        [Fact]
        public void AreaConvertsAHectareToSquareMetres()
        {
            using (Form screen = Ui.Open(new AreaConverterForm()))
            {
                Near(10000, Ui.Convert(screen, "Гектар", 1, "Метр²"));
            }
        }

        [Fact]
        public void SpeedConvertsKilometresPerHourToMetresPerSecond()
        {
            using (Form screen = Ui.Open(new SpeedConverterForm()))
            {
                // 36 km/h is 36000 m in 3600 s, which is 10 m/s.
                Near(10, Ui.Convert(screen, "Километр в час", 36, "Метр в секунду"));
            }
        }

        [Fact]
        public void AngleConvertsDegreesAndRevolutions()
        {
            using (Form screen = Ui.Open(new ConverterForm()))
            {
                // 180° is π radians. The looser 1e-4 tolerance accepts a result that differs from
                // Math.PI in the fifth decimal.
                Near(Math.PI, Ui.Convert(screen, "Градус", 180, "Радиан"), 1e-4);
                Near(360, Ui.Convert(screen, "Окружность", 1, "Градус"));
            }
        }

        [Fact]
        public void TorqueConvertsKilogramMetresToNewtonMetres()
        {
            using (Form screen = Ui.Open(new TorqueConverterForm()))
            {
                // One kilogram-force metre is 9.80665 N·m under standard gravity. The 0.01
                // tolerance also accepts a factor of 9.8 or 9.81.
                Near(9.80665, Ui.Convert(screen, "Килограмм метры", 1, "Ньютон метры"), 0.01);
            }
        }

        [Fact]
        public void DataUnitsConvertAGigabyteToMegabytes()
        {
            using (Form screen = Ui.Open(new DataUnitConverterForm()))
            {
                // The screen is expected to use binary multiples, so 1 GB gives 1024 MB.
                Near(1024, Ui.Convert(screen, "Гигабайт", 1, "Мегабайт"));
            }
        }

        [Fact]
        public void PressureConvertsBothWays()
        {
            using (Form screen = Ui.Open(new PressureForm()))
            {
                // The test takes 1 bar as 100 kPa and 1 kPa as 0.01 technical atmospheres, so 0.01
                // of them must give back 1 kPa.
                Near(100, Ui.Convert(screen, "Бар", 1, "Килопаскаль"));
                Near(0.01, Ui.Convert(screen, "Килопаскаль", 1, "Атмосфера техническая"));
                Near(1, Ui.Convert(screen, "Атмосфера техническая", 0.01, "Килопаскаль"));
            }
        }

        [Fact]
        public void PowerConvertsBothWays()
        {
            using (Form screen = Ui.Open(new PowerForm()))
            {
                // Each factor is checked in both directions: 1 MW is 1000 kW, 1 W is 0.001 kW and
                // 10^6 W is 1 MW.
                Near(1000, Ui.Convert(screen, "Мегаватт", 1, "Киловатт"));
                Near(1, Ui.Convert(screen, "Киловатт", 1000, "Мегаватт"));
                Near(0.001, Ui.Convert(screen, "Ватт", 1, "Киловатт"));
                Near(1, Ui.Convert(screen, "Ватт", 1000000, "Мегаватт"));
            }
        }

        [Fact]
        public void LengthConvertsBothWays()
        {
            using (Form screen = Ui.Open(new MainForm()))
            {
                Near(1000, Ui.Convert(screen, "Километр", 1, "Метр"));
                Near(2.54, Ui.Convert(screen, "Дюйм", 1, "Сантиметр"));
                Near(1, Ui.Convert(screen, "Сантиметр", 2.54, "Дюйм"));
                // A versta is taken as 1066.8 m, and the reverse case checks that the inverse
                // factor agrees with it.
                Near(1066.8, Ui.Convert(screen, "Верста", 1, "Метр"));
                Near(1, Ui.Convert(screen, "Метр", 1066.8, "Верста"));
                Near(3, Ui.Convert(screen, "Ярд", 1, "Фут"));
                Near(1, Ui.Convert(screen, "Фут", 3, "Ярд"));
                // The mile here is exactly 1609 m, not 1609.344 m. So 1609 / 0.0254 is about
                // 63346.46 inches, and it must match within 1e-6.
                Near(1609 / 0.0254, Ui.Convert(screen, "Миля", 1, "Дюйм"));
                // A cable is taken as 185.2 m, which is 185200 mm.
                Near(185200, Ui.Convert(screen, "Кабельтов", 1, "Миллиметр"));
            }
        }

        [Fact]
        public void MassConvertsBothWays()
        {
            using (Form screen = Ui.Open(new ConverterForm2()))
            {
                Near(1000, Ui.Convert(screen, "Килограмм", 1, "Грамм"));
                // A carat is 0.2 g, so one gram is five carats, and an ounce is taken as 28.35 g.
                Near(5, Ui.Convert(screen, "Грамм", 1, "Карат"));
                Near(1, Ui.Convert(screen, "Карат", 5, "Грамм"));
                Near(1, Ui.Convert(screen, "Грамм", 28.35, "Унция"));
                Near(28.35, Ui.Convert(screen, "Унция", 1, "Грамм"));
                // The two grain units must agree one to one. 28.35 g divided by about 0.0648 g per
                // grain gives 437.5, which is why the tolerance here is 0.1.
                Near(1, Ui.Convert(screen, "Гран", 1, "Тройский гран"));
                Near(437.5, Ui.Convert(screen, "Унция", 1, "Тройский гран"), 0.1);
            }
        }

        [Fact]
        public void VolumeConvertsDecalitres()
        {
            using (Form screen = Ui.Open(new ConverterForm4()))
            {
                Near(10, Ui.Convert(screen, "Декалитр", 1, "Литр"));
                Near(1, Ui.Convert(screen, "Литр", 10, "Декалитр"));
                // When both sides name the same unit, the value must come back unchanged.
                Near(1, Ui.Convert(screen, "Декалитр", 1, "Декалитр"));
            }
        }

        [Fact]
        public void TemperatureConvertsRankine()
        {
            using (Form screen = Ui.Open(new ConverterForm3()))
            {
                // Rankine is Fahrenheit plus 459.67, so 32 °F gives 491.67 °Ra. Kelvin times 1.8
                // gives Rankine, so 273.15 K also gives 491.67 °Ra, and both of these are 0 °C.
                Near(491.67, Ui.Convert(screen, "Градус Фаренгейта (°F)", 32, "Градус Ранкина (°Ra)"));
                Near(32, Ui.Convert(screen, "Градус Ранкина (°Ra)", 491.67, "Градус Фаренгейта (°F)"));
                Near(0, Ui.Convert(screen, "Градус Ранкина (°Ra)", 491.67, "Градус Цельсия (°C)"));
                Near(273.15, Ui.Convert(screen, "Градус Ранкина (°Ra)", 491.67, "Градус Кельвина(°K)"));
                Near(491.67, Ui.Convert(screen, "Градус Кельвина(°K)", 273.15, "Градус Ранкина (°Ra)"));
            }
        }

        /// <summary>
        /// Every unit to every other and back gives the input again: a factor that disagrees with
        /// its reverse shows here.
        /// </summary>
        [Theory]
        [InlineData(typeof(MainForm))]
        [InlineData(typeof(ConverterForm2))]
        [InlineData(typeof(ConverterForm4))]
        [InlineData(typeof(PowerForm))]
        [InlineData(typeof(PressureForm))]
        [InlineData(typeof(ConverterForm3))]
        public void EveryUnitConvertsThereAndBack(Type screenType)
        {
            // The list in comboBox1 is used as the set of units for both sides. Every ordered
            // pair, including a unit with itself, converts 100 there and back. A result off by 1
            // or more fails, with the pair named in the message.
            using (Form screen = Ui.Open((Form)Activator.CreateInstance(screenType)))
            {
                ComboBox units = Ui.Find<ComboBox>(screen, "comboBox1");
                foreach (string from in units.Items)
                {
                    foreach (string to in units.Items)
                    {
                        double there = Ui.Convert(screen, from, 100, to);
                        double back = Ui.Convert(screen, to, there, from);
                        Assert.True(Math.Abs(back - 100) < 1, from + " → " + to + " → " + from + " gives " + back);
                    }
                }
            }
        }
    }
}
