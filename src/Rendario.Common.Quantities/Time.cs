using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Quantity of Time QuantityType
    /// Second
    /// </summary>
    [Serializable]
    public class Time : Quantity
    {
        /// <summary>
        /// Creates a new instance of the Time class.
        /// </summary>
        public Time()
            : this(Double.NaN)
        {
        }

        internal Time(int exponent)
            : this(Double.NaN, exponent)
        {
        }

        /// <summary>
        /// Creates a new instance of the Time class the specified value.
        /// </summary>
        /// <param name="value">Numeric value</param>
        public Time(double value)
            : this(value, 1)
        {
        }

        /// <summary>
        /// Creates a new instance of the Time class the specified value and prefix.
        /// </summary>
        /// <param name="value">Numeric value</param>
        /// <param name="prefix">Used for conversion of quantity to mainUnit</param>
        public Time(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
        {
        }

        internal Time(double value, int exponent)
            : base(value, FixedUnit, exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Time class and the specified serialization info and streaming context.
        /// </summary>
        /// <remarks>
        /// This constructor implements the (<see cref="ISerializable"/>) interface to support serialization.
        /// </remarks>
        /// <param name="info">The object holding the serialized object data</param>
        /// <param name="context">Describes the source and destination of the serialized object</param>
        public Time(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
        {
        }

        /// <summary>
        /// Gets the dimension of this quantity, used in some expand.compose calls.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override QuantityDimension Dimension
        {
            get { return dimension * this.Exponent; }
        }

        /// <summary>
        /// Returns an inverted Time quantity.
        /// </summary>
        /// <returns>An inverted Time quantity.</returns>
        public override Quantity Invert()
        {
            if (double.IsNaN(this.Value) == false)
                return new Time(1 / this.Value, -this.Exponent);
            else
                return new Time(Double.NaN, -this.Exponent);
        }

        /// <summary>
        /// Represents the base unit of this quantity e.g. Second.
        /// </summary>
        public static Unit FixedUnit = Unit.Second;

        private static readonly QuantityDimension dimension = new QuantityDimension(0, 0, 1, 0, 0, 0, 0);
    }
}
