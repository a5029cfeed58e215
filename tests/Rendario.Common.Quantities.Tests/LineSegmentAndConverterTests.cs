/*
 * Checks LineSegment geometry and equality on Length points. It also checks the TypeConverter that
 * turns quantity text into a Length or Mass and back.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Rendario.Common.Quantities;
using Rendario.Common.Quantities.Positioning;
using Xunit;

namespace Rendario.Common.Quantities.Tests
{
    public class LineSegmentAndConverterTests
    {
        private static Point<Length> Point(double x, double y)
        {
            return new Point<Length>(new Length(x), new Length(y));
        }

        [Fact]
        public void LineSegmentLengthAndResize()
        {
            // A 3-4-5 triangle gives a segment length of 5.
            var segment = new LineSegment(Point(0, 0), Point(3, 4));
            Assert.Equal(5, segment.Length.Value, 12);
            Assert.Equal("{P1={X=0 m,Y=0 m},P2={X=3 m,Y=4 m}}", segment.ToString(CultureInfo.InvariantCulture));

            // Resize keeps P1 and moves P2 along the same direction. Going from 5 to 10 doubles
            // (3, 4) to (6, 8).
            segment.Resize(new Length(10));
            Assert.True(segment.P2 == Point(6, 8));
            Assert.Equal(10, segment.Length.Value, 12);
        }

        [Fact]
        public void LineSegmentsWithEqualPointsAreEqual()
        {
            var segment = new LineSegment(Point(0, 0), Point(3, 4));
            var same = new LineSegment(Point(0, 0), Point(3, 4));
            Assert.True(segment == same);
            // Equal segments must also produce equal hash codes.
            Assert.Equal(segment.GetHashCode(), same.GetHashCode());
            Assert.True(segment != new LineSegment(Point(0, 0), Point(3, 5)));
        }

        [Fact]
        public void TypeConverterConvertsTextAndQuantities()
        {
            var converter = TypeDescriptor.GetConverter(typeof(Length));
            // The text is read with its prefix into the main unit, so 5 mm becomes 0.005 m.
            // Writing it back picks the prefix again.
            var length = Assert.IsType<Length>(converter.ConvertFromInvariantString("5 mm"));
            Assert.Equal(0.005, length.Value, 15);
            Assert.Equal("5 mm", converter.ConvertToInvariantString(new Length(0.005)));

            // Mass is held in kilograms, so 500 g reads as 0.5.
            var mass = Assert.IsType<Mass>(TypeDescriptor.GetConverter(typeof(Mass)).ConvertFromInvariantString("500 g"));
            Assert.Equal(0.5, mass.Value, 12);

            Assert.Throws<FormatException>(() => converter.ConvertFromInvariantString("abc"));
        }
    }
}
