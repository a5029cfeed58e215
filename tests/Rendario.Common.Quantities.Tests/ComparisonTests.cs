/*
 * Checks how quantities compare. Equality tolerates a few units in the last place, and the
 * ordering operators use the same tolerance. CompareTo overloads take an absolute tolerance, an
 * ulp count or a number of significant digits. The tests also pin the NaN check and the comparison
 * of normalized angles.
 */
using System;
using Rendario.Common.Quantities;
using Rendario.Common.Types;
using Xunit;

namespace Rendario.Common.Quantities.Tests
{
    public class ComparisonTests
    {
        /// <summary>
        /// The double that lies the given number of units in the last place above the value
        /// </summary>
        private static double UlpsAbove(double value, long ulps)
        {
            // Adding n to the raw bits of a positive double steps n representable values above it,
            // so UlpsAbove(1, 5) is the fifth double above 1.
            return BitConverter.Int64BitsToDouble(BitConverter.DoubleToInt64Bits(value) + ulps);
        }

        [Fact]
        public void EqualityHoldsWithinFiveUnitsInTheLastPlace()
        {
            Assert.True(new Length(1) == new Length(UlpsAbove(1, 5)));
            Assert.True(new Length(1) != new Length(UlpsAbove(1, 6)));
            Assert.True(new Length(-1) == new Length(-UlpsAbove(1, 5)));
            // The smallest positive and negative subnormals must count as equal, even though their
            // bit patterns differ in the sign bit.
            Assert.True(new Length(double.Epsilon) == new Length(-double.Epsilon));
            Assert.True(new Length(1) != new Length(-1));
            Assert.True((Quantity)new Length(1) != (Quantity)new Mass(1));
        }

        [Fact]
        public void OrderingOperatorsAndCompareTo()
        {
            Assert.True(new Length(1) < new Length(2));
            Assert.True(new Length(1) <= new Length(UlpsAbove(1, 5)));
            Assert.True(new Length(-1) > new Length(-2));
            Assert.False(new Length(UlpsAbove(1, 6)) <= new Length(1));
            Assert.True(new Length(2) >= new Length(1));

            // 1 and 1.05 differ by 0.05. With a tolerance of 0.1 they count as equal; with 0.01
            // the first is smaller.
            Assert.Equal(0, new Length(1).CompareTo(new Length(1.05), 0.1));
            Assert.Equal(-1, new Length(1).CompareTo(new Length(1.05), 0.01));

            long difference;
            Assert.Equal(0, new Length(1).CompareTo(5, new Length(UlpsAbove(1, 5)), out difference));
            // The out difference is this value minus the other, counted in ulps. Here 1 minus the
            // fifth double above 1 gives -5.
            Assert.Equal(-5, difference);
            Assert.Equal(1, new Length(2).CompareTo(5, new Length(1)));

            // At 4 significant digits, 1.2344 and 1.2341 both round to 1.234, while 1.2346 rounds
            // to 1.235.
            Assert.Equal(0, new Length(1.2344).CompareRoundedSignificantDigits(new Length(1.2341), 4));
            Assert.Equal(1, new Length(1.2346).CompareRoundedSignificantDigits(new Length(1.2344), 4));

            // Comparing with another class through object gives a nonzero result, while the
            // tolerance overload throws.
            Assert.NotEqual(0, new Length(1).CompareTo((object)new Mass(1)));
            Assert.Throws<ArgumentException>(() => new Length(1).CompareTo(new Mass(1), 0.1));
        }

        [Fact]
        public void IsNullOrNaN()
        {
            Assert.True(Quantity.IsNullOrNaN(null));
            Assert.True(Quantity.IsNullOrNaN(new Length()));
            Assert.False(Quantity.IsNullOrNaN(new Length(1)));
        }

        [Fact]
        public void AnglesCompareNormalized()
        {
            // With true, the angle is moved into the non-negative range, so -π/2 becomes 1.5π. By
            // default it stays -π/2.
            Assert.Equal(1.5 * Math.PI, new Angle(-Math.PI / 2).GetNormalizedAngle(true).Value, 12);
            Assert.Equal(-Math.PI / 2, new Angle(-Math.PI / 2).GetNormalizedAngle().Value, 12);
            Assert.Equal(0, new Angle(2 * Math.PI + 0.1).CompareToNormalized(new Angle(0.1), 1e-9));
            Assert.Equal(0, new Angle(2 * Math.PI).CompareToNormalized(5, new Angle(0)));
            // 2π + 0.2 normalizes to 0.2, which is above 0.1.
            Assert.Equal(1, new Angle(2 * Math.PI + 0.2).CompareToNormalized(5, new Angle(0.1)));
        }
    }
}
