using System;
using System.Globalization;
using System.Windows;

namespace Rendario.Common.Quantities.Positioning
{
    /// <summary>
    /// This class is based on the <see cref="System.Windows.Media.LineSegment"/>, but is a simple class that adds
    /// the <see cref="ToString(System.IFormatProvider)"/> method. However, just like LineSegment it stores two
    /// points, which together form a line
    /// </summary>
    public class LineSegment : IEquatable<LineSegment>
    {
        /// <summary>
        /// Gets or sets the starting point of this line
        /// </summary>
        public Point<Length> P1 { get; set; }

        /// <summary>
        /// Gets or sets the end point of this line.
        /// </summary>
        public Point<Length> P2 { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LineSegment"/> class.
        /// </summary>
        /// <param name="p1">The points of the first point in the line.</param>
        /// <param name="p2">The points of the second point in the line.</param>
        public LineSegment(Point<Length> p1, Point<Length> p2)
        {
            // The points are stored as given and are not checked. A null point makes Length and
            // Resize throw ArgumentNullException from the point subtraction, and makes ToString
            // and GetHashCode throw.
            P1 = p1;
            P2 = p2;
        }

        /// <summary>
        /// Gets the length of this line segment
        /// </summary>
        public Length Length
        {
            get
            {
                // Computes the distance between P1 and P2.
                Point<Length> difference = P1 - P2;
                // Euclidean distance between the ends. For P1 (3, 4) and P2 (0, 0) the difference
                // is (3, 4) and the length is 5. Swapping the ends gives the same length.
                return new Length(difference.Magnitude());
            }
        }

        /// <summary>
        /// Resizes the line along the same vector with a new length, that is also specified as the starting direction
        /// </summary>
        /// <param name="target">The length of the new line segment</param>
        public void Resize(Length target)
        {
            // This is the ratio of the new length to the current one, e.g. 10 / 5 = 2. When P1
            // equals P2 the current length is zero, so there is no direction to keep and the ratio
            // rests on a division by zero.
            double segmentScalar = target / Length;
            Point<Length> difference = P1 - P2;

            difference = MultiplyVector(difference, segmentScalar);
            // P1 stays fixed and only P2 moves along the old direction. With P1 (0, 0), P2 (3, 4)
            // and a target of 10, the difference (-3, -4) becomes (-6, -8) and P2 becomes (6, 8).
            P2 = P1 - difference;
        }

        /// <summary>
        /// Scales both coordinates by the same factor through System.Windows.Vector. Its
        /// constructor takes doubles, so each coordinate passes through double and comes back as a
        /// new Length.
        /// </summary>
        private static Point<Length> MultiplyVector(Point<Length> p, double scalar)
        {
            Vector vector = new Vector(p.X, p.Y);
            vector *= scalar;

            return new Point<Length>(new Length(vector.X), new Length(vector.Y));
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(LineSegment other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // The ends are compared in order, so a segment from A to B is not equal to one from B
            // to A, even though both join the same points.
            return P1 == other.P1 && P2 == other.P2;
        }

        /// <summary>
        /// Creates and returns a human-readable string that represents this <see cref="T:Rendario.Common.Quantities.Positioning.LineSegment"/>, using the culture
        /// specific logic provided by <see cref="P:System.Globalization.CultureInfo.CurrentCulture"/>.
        /// </summary>
        /// <returns>
        /// The string representation of this <see cref="LineSegment"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            return ToString(null);
        }

        /// <summary>
        /// Creates and returns a human-readable string that represents this <see cref="T:Rendario.Common.Quantities.Positioning.LineSegment"/>, using the specified
        /// <paramref name="formatProvider"/>.
        /// </summary>
        /// <returns>
        /// The string representation of this <see cref="LineSegment"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public string ToString(IFormatProvider formatProvider)
        {
            if (formatProvider == null)
            {
                formatProvider = CultureInfo.CurrentCulture;
            }

            // Doubled braces are literal, giving text like {P1={X=..,Y=..},P2={X=..,Y=..}}. Both
            // points are formatted with the same provider.
            return string.Format(formatProvider, "{{P1={0},P2={1}}}", P1.ToString(formatProvider), P2.ToString(formatProvider));
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to this instance.
        /// </summary>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to this instance; otherwise, false.
        /// </returns>
        /// <param name="obj"><see cref="T:System.Object"/> to compare with this <see cref="T:Rendario.Common.Quantities.Positioning.LineSegment"/></param>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The types must match exactly, so an instance of a derived class never equals a plain
            // LineSegment in either direction, and Equals stays symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LineSegment)obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // P1 and P2 are settable, so changing either one after the segment is placed in a
                // hashed collection changes its hash and the collection no longer finds it. The
                // multiplier makes the hash depend on the order of the ends, and unchecked lets
                // the product wrap.
                return (P1.GetHashCode() * 397) ^ P2.GetHashCode();
            }
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static bool operator ==(LineSegment left, LineSegment right)
        {
            // object.Equals returns true for two nulls and false for one null, before it calls the
            // virtual Equals.
            return Equals(left, right);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static bool operator !=(LineSegment left, LineSegment right)
        {
            return !Equals(left, right);
        }
    }
}
