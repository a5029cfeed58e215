/*
 * Checks how quantities are written and read as text. ToString picks an SI prefix unless one is
 * given, and it can write other units. TryParse reads a number, an optional prefix and the unit,
 * and the number may use e-notation.
 */
using System;
using System.Globalization;
using Rendario.Common.Quantities;
using Rendario.Common.Types;
using Xunit;

namespace Rendario.Common.Quantities.Tests
{
    public class TextTests
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        [Fact]
        public void ToStringPicksTheSIPrefix()
        {
            Assert.Equal("5 mm", new Length(0.005).ToString(Inv));
            // Area's prefix counts twice, so 3e-6 m² is shown as 3 mm².
            Assert.Equal("3 mm²", new Area(3e-6).ToString(Inv));
            // Mass prefixes count from the gram, so 5 is shown in kg and 0.005 in g.
            Assert.Equal("5 kg", new Mass(5).ToString(Inv));
            Assert.Equal("5 g", new Mass(0.005).ToString(Inv));
            Assert.Equal("1.5 kW", new Power(1500).ToString(Inv));
        }

        [Fact]
        public void ToStringHonoursAGivenFormatAndPrefix()
        {
            // An explicit prefix overrides the automatic choice, and a null format gives the
            // default number text.
            Assert.Equal("5.00 mm", new Length(0.005).ToString("F2", Inv, SIPrefix.Milli));
            Assert.Equal("0.005 m", new Length(0.005).ToString(null, Inv, SIPrefix.None));
        }

        [Fact]
        public void ToStringInOtherUnits()
        {
            Assert.Equal("90 °", new Angle(Math.PI / 2).ToString(AngleUnit.Degrees, Inv));
            Assert.Equal("25 °C", new Temperature(298.15).ToString(TemperatureUnit.DegreesCelsius, Inv));
            Assert.Equal("1 Torr", new Pressure(133.3224).ToString(PressureUnit.Torr, Inv));
            // A zero-to-one Percent is shown multiplied by 100.
            Assert.Equal("50 %", new Percent(0.5, PercentType.ZeroToOne).ToString(Inv));
        }

        [Fact]
        public void TryParseReadsPrefixAndUnit()
        {
            Length length;
            Assert.True(Length.TryParse("5 mm", out length));
            Assert.Equal(0.005, length.Value, 15);
            Assert.True(Length.TryParse("1.5 km", out length));
            Assert.Equal(1500, length.Value, 9);

            Mass mass;
            Assert.True(Mass.TryParse("10 kg", out mass));
            Assert.Equal(10, mass.Value, 12);
            Assert.True(Mass.TryParse("500 g", out mass));
            Assert.Equal(0.5, mass.Value, 12);

            Area area;
            // A power is written with a caret, and its prefix counts squared: 3 × 10^-6.
            Assert.True(Area.TryParse("3 mm^2", out area));
            Assert.Equal(3e-6, area.Value, 1e-18);
            Assert.True(Area.TryParse("3 m^2", out area));
            Assert.Equal(3, area.Value, 12);

            Pressure pressure;
            Assert.True(Pressure.TryParse("2.5e3 Pa", out pressure));
            Assert.Equal(2500, pressure.Value, 9);
        }

        [Fact]
        public void TryParseOfENotationReadsAPrefixOnlyBeforeTheUnit()
        {
            Length length;
            // An e right after a digit belongs to the exponent. So 2e4 m is 20000 m, and 2e-3 mm
            // is 2e-3 × 10^-3 = 2e-6 m.
            Assert.True(Length.TryParse("2e4 m", out length));
            Assert.Equal(20000, length.Value, 9);
            Assert.True(Length.TryParse("2e-3 mm", out length));
            Assert.Equal(2e-6, length.Value, 1e-18);
        }

        [Fact]
        public void TryParseOfTextThatIsNoQuantityFails()
        {
            Length length;
            // When parsing fails, the out value is null.
            Assert.False(Length.TryParse("abc", out length));
            Assert.Null(length);
            Assert.False(Length.TryParse("", out length));
        }
    }
}
