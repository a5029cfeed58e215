using System;
using System.Globalization;

namespace Rendario.Common.Types
{
    /// <summary>
    /// Provides comparisons of double values within a tolerance, a precision or a number of significant digits
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>
        /// Compares two values, which are equal if they are at most <paramref name="tolerance"/> units in the last place apart
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="other">The value to compare to</param>
        /// <param name="tolerance">The tolerance in units in the last place</param>
        /// <returns>-1 if the value is smaller, 0 if both are equal within the tolerance, 1 if the value is larger</returns>
        public static int CompareTo(this double value, double other, uint tolerance)
        {
            long difference;
            return value.CompareTo(other, tolerance, out difference);
        }

        /// <summary>
        /// Compares two values, which are equal if they are at most <paramref name="tolerance"/> units in the last place apart
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="other">The value to compare to</param>
        /// <param name="tolerance">The tolerance in units in the last place</param>
        /// <param name="difference">The difference of both values in units in the last place</param>
        /// <returns>-1 if the value is smaller, 0 if both are equal within the tolerance, 1 if the value is larger</returns>
        public static int CompareTo(this double value, double other, uint tolerance, out long difference)
        {
            difference = unchecked(OrderedBits(value) - OrderedBits(other));
            return difference >= -(long)tolerance && difference <= tolerance ? 0 : Math.Sign(value.CompareTo(other));
        }

        /// <summary>
        /// Compares two values, which are equal if they are at most <paramref name="precision"/> apart
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="other">The value to compare to</param>
        /// <param name="precision">The largest absolute difference of equal values</param>
        /// <returns>-1 if the value is smaller, 0 if both are equal within the precision, 1 if the value is larger</returns>
        public static int CompareTo(this double value, double other, double precision)
        {
            return Math.Abs(value - other) <= precision ? 0 : Math.Sign(value.CompareTo(other));
        }

        /// <summary>
        /// Compares two values rounded to the given number of significant digits
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="other">The value to compare to</param>
        /// <param name="digits">The number of significant digits</param>
        /// <returns>-1 if the value is smaller, 0 if both are equal when rounded, 1 if the value is larger</returns>
        public static int CompareRoundedSignificantDigits(this double value, double other, uint digits)
        {
            return Math.Sign(RoundSignificantDigits(value, digits).CompareTo(RoundSignificantDigits(other, digits)));
        }

        private static double RoundSignificantDigits(double value, uint digits)
        {
            string format = "E" + (digits - 1).ToString(CultureInfo.InvariantCulture);
            return double.Parse(value.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        private static long OrderedBits(double value)
        {
            long bits = BitConverter.DoubleToInt64Bits(value);
            return bits < 0 ? long.MinValue - bits : bits;
        }
    }
}
