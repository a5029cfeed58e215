using System;
using System.Linq;
using Rendario.Common.Quantities.DimensionDescriptors;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Describes the dimension of a quantity by the exponents of the seven base dimensions,
    /// e.g. a velocity has the length 1 and the time -1
    /// </summary>
    public class QuantityDimension : IEquatable<QuantityDimension>
    {
        /// <summary>
        /// The descriptors of mass, length, time, temperature, current, amount of substance and luminosity, in this order
        /// </summary>
        private readonly DimensionDescriptor[] descriptors;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuantityDimension"/> class.
        /// </summary>
        /// <param name="mass">The exponent of the mass</param>
        /// <param name="length">The exponent of the length</param>
        /// <param name="time">The exponent of the time</param>
        /// <param name="temperature">The exponent of the temperature</param>
        /// <param name="current">The exponent of the electric current</param>
        /// <param name="amount">The exponent of the amount of substance</param>
        /// <param name="luminosity">The exponent of the luminosity</param>
        public QuantityDimension(int mass = 0, int length = 0, int time = 0, int temperature = 0, int current = 0, int amount = 0, int luminosity = 0)
            : this(new[] { mass, length, time, temperature, current, amount, luminosity }.Select(exponent => new DimensionDescriptor(exponent)).ToArray())
        {
        }

        private QuantityDimension(DimensionDescriptor[] descriptors)
        {
            this.descriptors = descriptors;
        }

        /// <summary>
        /// Gets the dimension of a dimensionless quantity, whose exponents are all zero
        /// </summary>
        public static QuantityDimension Dimensionless { get; } = new QuantityDimension();

        /// <summary>
        /// Adds the exponents of both dimensions, which is the dimension of the product of two quantities
        /// </summary>
        /// <param name="left">The left dimension</param>
        /// <param name="right">The right dimension</param>
        /// <returns>The dimension of the product</returns>
        public static QuantityDimension operator +(QuantityDimension left, QuantityDimension right)
        {
            if (left == null)
            {
                throw new ArgumentNullException("left");
            }

            if (right == null)
            {
                throw new ArgumentNullException("right");
            }

            return new QuantityDimension(left.descriptors.Zip(right.descriptors, (l, r) => l.Add(r)).ToArray());
        }

        /// <summary>
        /// Multiplies the exponents of the dimension, which is the dimension of a quantity raised to that power
        /// </summary>
        /// <param name="dimension">The dimension</param>
        /// <param name="exponent">The power</param>
        /// <returns>The dimension of the quantity raised to the power</returns>
        public static QuantityDimension operator *(QuantityDimension dimension, int exponent)
        {
            if (dimension == null)
            {
                throw new ArgumentNullException("dimension");
            }

            return new QuantityDimension(dimension.descriptors.Select(d => d.Multiply(exponent)).ToArray());
        }

        /// <summary>
        /// Indicates whether both dimensions have the same exponents.
        /// </summary>
        /// <param name="other">The dimension to compare with</param>
        /// <returns>True if all exponents are equal; otherwise false</returns>
        public bool Equals(QuantityDimension other)
        {
            return other != null && descriptors.Select(d => d.Exponent).SequenceEqual(other.descriptors.Select(d => d.Exponent));
        }

        /// <summary>
        /// Determines whether the specified object is a dimension with the same exponents.
        /// </summary>
        /// <param name="obj">The object to compare with</param>
        /// <returns>True if the object is an equal dimension; otherwise false</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as QuantityDimension);
        }

        /// <summary>
        /// Returns a hash code of the exponents.
        /// </summary>
        /// <returns>The hash code</returns>
        public override int GetHashCode()
        {
            return descriptors.Aggregate(17, (hash, d) => unchecked(hash * 31 + d.Exponent));
        }
    }
}
