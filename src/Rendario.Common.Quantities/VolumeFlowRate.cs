using System;
using System.Runtime.Serialization;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Represents the VolumeFlowRate physical quantity, a volume per time [m³/s].
    /// </summary>
    [Serializable]
    public class VolumeFlowRate : DerivedQuantity
    {
        /// <summary>
        /// Represents the unit of this quantity, which is generated from its internal quantities.
        /// </summary>
        public static Unit FixedUnit = Unit.None;

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeFlowRate"/> class.
        /// </summary>
        public VolumeFlowRate() : this(double.NaN, 1)
        {
        }

        internal VolumeFlowRate(int exponent) : this(double.NaN, exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeFlowRate"/> class.
        /// </summary>
        /// <param name="value">The value in m³/s.</param>
        public VolumeFlowRate(double value) : this(value, 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeFlowRate"/> class.
        /// </summary>
        /// <param name="value">The value in m³/s with the given SI prefix.</param>
        /// <param name="prefix">The SI prefix of the value.</param>
        public VolumeFlowRate(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix, 3), 1)
        {
        }

        internal VolumeFlowRate(double value, int exponent) : base(value, FixedUnit, exponent, new Quantity[]{new Volume(exponent), new Time(-1 * exponent)})
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeFlowRate"/> class created from serialized data.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public VolumeFlowRate(SerializationInfo info, StreamingContext context) : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {
        }
    }
}
