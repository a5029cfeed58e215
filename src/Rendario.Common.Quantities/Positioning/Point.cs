using System;
using System.Globalization;

namespace Rendario.Common.Quantities.Positioning
{
    /// <summary>
    /// A point in a plane whose coordinates are quantities of one class, e.g. <see cref="Length"/>
    /// </summary>
    /// <typeparam name="T">The quantity class of the coordinates</typeparam>
    public class Point<T> : IEquatable<Point<T>> where T : Quantity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Point{T}"/> class.
        /// </summary>
        /// <param name="x">The x coordinate</param>
        /// <param name="y">The y coordinate</param>
        public Point(T x, T y)
        {
            // Neither coordinate is checked for null. X and Y cannot be reassigned after
            // construction.
            X = x;
            Y = y;
        }

        /// <summary>
        /// Gets the x coordinate
        /// </summary>
        public T X { get; }

        /// <summary>
        /// Gets the y coordinate
        /// </summary>
        public T Y { get; }

        /// <summary>
        /// Subtracts the coordinates of the right point from those of the left point
        /// </summary>
        /// <param name="left">The point to subtract from</param>
        /// <param name="right">The point to subtract</param>
        /// <returns>The point of the differences of the coordinates</returns>
        public static Point<T> operator -(Point<T> left, Point<T> right)
        {
            if (left == null)
            {
                throw new ArgumentNullException("left");
            }

            if (right == null)
            {
                throw new ArgumentNullException("right");
            }

            // The subtraction runs through the operator of Quantity, since T is only known to be a
            // Quantity. The cast to T needs the difference to be a T at run time and throws
            // InvalidCastException otherwise.
            return new Point<T>((T)(left.X - right.X), (T)(left.Y - right.Y));
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>True if both points have equal coordinates; otherwise false</returns>
        public static bool operator ==(Point<T> left, Point<T> right)
        {
            // object.Equals handles null on either side without calling this operator again, so
            // the null checks in operator - do not recurse.
            return Equals(left, right);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>True if the points differ in a coordinate; otherwise false</returns>
        public static bool operator !=(Point<T> left, Point<T> right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Returns the distance of the point from the origin, √(X² + Y²)
        /// </summary>
        /// <returns>The distance in the unit of the coordinates</returns>
        public double Magnitude()
        {
            // Uses the raw Value of each coordinate, so (3, 4) gives 5. A value beyond about
            // 1.3e154 squares to infinity, and the result is then infinity.
            return Math.Sqrt(X.Value * X.Value + Y.Value * Y.Value);
        }

        /// <summary>
        /// Indicates whether both points have equal coordinates.
        /// </summary>
        /// <param name="other">The point to compare with</param>
        /// <returns>True if both points have equal coordinates; otherwise false</returns>
        public bool Equals(Point<T> other)
        {
            // Coordinates are compared with the == operator of Quantity, so that operator decides
            // what equal means here.
            return !ReferenceEquals(null, other) && X == other.X && Y == other.Y;
        }

        /// <summary>
        /// Determines whether the specified object is a point with equal coordinates.
        /// </summary>
        /// <param name="obj">The object to compare with</param>
        /// <returns>True if the object is an equal point; otherwise false</returns>
        public override bool Equals(object obj)
        {
            // as yields null for anything that is not a Point<T>, including a point with another
            // coordinate type, and Equals then returns false.
            return Equals(obj as Point<T>);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code of both coordinates</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash depends on order, so (a, b) and (b, a) usually hash differently. A null
                // coordinate throws here.
                return (X.GetHashCode() * 397) ^ Y.GetHashCode();
            }
        }

        /// <summary>
        /// Returns the coordinates as text under the current culture.
        /// </summary>
        /// <returns>The text of the point</returns>
        public override string ToString()
        {
            return ToString(null);
        }

        /// <summary>
        /// Returns the coordinates as text under the given format provider.
        /// </summary>
        /// <param name="formatProvider">The format provider, or null for the current culture</param>
        /// <returns>The text of the point, e.g. "{X=3 m,Y=4 m}"</returns>
        public string ToString(IFormatProvider formatProvider)
        {
            if (formatProvider == null)
            {
                formatProvider = CultureInfo.CurrentCulture;
            }

            // Doubled braces are literal braces around the two formatted coordinates.
            return string.Format(formatProvider, "{{X={0},Y={1}}}", X.ToString(formatProvider), Y.ToString(formatProvider));
        }
    }
}
