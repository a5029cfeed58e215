using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Windows.Markup;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    ///   <para>   Defines a physical quantity as a combination of <see cref="Magnitude" />, <see cref="Unit" /> and <see cref="Dimension" />.  </para>
    /// </summary>
    [Serializable]
    public class Luminosity : Quantity
    {

        /// <summary>
        /// Fixed unit used for this quanttiy
        /// </summary>
        public static Unit FixedUnit = Unit.Candela;

        #region Dimension 
        /// <summary>
        /// Only the seventh component is nonzero. Dimension multiplies this shared static vector by
        /// Exponent on every read, so instances never hold their own copy.
        /// </summary>
        private static readonly QuantityDimension dimension = new QuantityDimension(0, 0, 0, 0, 0, 0, 1);
        #endregion

        #region CTR
        /// <summary>
        ///     Initializes a new instance of the <see cref="Luminosity" /> class.
        /// </summary>
        /// <remarks>   The <see cref="Quantity.Value" /> is set to <see cref="Double.NaN"/>. <see cref="Quantity.Unit" /> is defaulted to the MKS unit for the defining unit.
        ///  <see cref="Quantity.Exponent" />is set to 1. <see cref="Quantity.Prefix" /> is set to 'None'. </remarks>
        public Luminosity() : this(Double.NaN)
        {
        }
        /// <summary>
        /// Inside this assembly an int literal such as new Luminosity(5) binds to this constructor
        /// rather than the double one, so 5 becomes the exponent and the value is NaN. Pass 5.0 to
        /// get a value of 5.
        /// </summary>
        internal Luminosity(int exponent) : this(Double.NaN, exponent) { }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Luminosity" /> class.
        /// </summary>
        /// <param name="value">Value of this <see cref="Luminosity" />. The <see cref="Quantity.Value" /> is set to the <paramref name="value" />.
        /// <see cref="Quantity.Unit" /> is defaulted to the MKS unit for Luminosity <see cref="Unit.Candela" />. <see cref="Quantity.Exponent" /> is set to 1.
        /// <see cref="Quantity.Prefix" /> is set to 'None'.
        /// </param>
        public Luminosity(double value) : this(value, 1) { }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Luminosity" /> class.
        /// </summary>
        /// <param name="value">Value of this <see cref="Luminosity" />, expressed with <paramref name="prefix" />. It is converted to the MKS unit for Luminosity <see cref="Unit.Candela" />.
        /// <see cref="Quantity.Exponent" /> is set to 1.</param>
        /// <param name="prefix"><see cref="SIPrefix" /> of this <see cref="Luminosity" />.</param>
        public Luminosity(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) { }
        /// <summary>
        /// The prefix is folded into the value by ConvertToMainUnit before storage, so no prefix is
        /// kept on the instance. The exponent passes through unchanged.
        /// </summary>
        internal Luminosity(double value, SIPrefix prefix, int exponent) : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) { }
        /// <summary>
        /// Every constructor funnels through here, so the unit is always FixedUnit and only the
        /// value and exponent vary.
        /// </summary>
        internal Luminosity(double value, int exponent)
            : base(value, FixedUnit, exponent)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Luminosity" /> class with the specified <see cref="SerializationInfo" />.
        /// </summary>
        /// <param name="info">Serialized version of this <see cref="Luminosity" />.</param>
        /// <param name="context">Context information about the source or destination of the serialization.</param>
        public Luminosity(SerializationInfo info, StreamingContext context)
            : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        { }
        #endregion

        #region Conversions
        /// <summary>
        ///    [Operator Overload] Representes an explicit conversion from
        ///     <see cref="Double" /> to a <see cref="Luminosity" />. The instance of the <see cref="Luminosity" />  returned has its 
        /// <see cref="Quantity.Value" /> set to <paramref name="value" /> and <see cref="Quantity.Unit" /> is defaulted to the MKS unit for <see cref="Luminosity" />
        /// <see cref="Quantity.Unit" />. <see cref="Quantity.Exponent" /> is set to '1'. <see cref="Quantity.Prefix" /> is set to <see cref="SIPrefix.None" />. </summary>
        /// <param name="value">The value.</param>
        /// <returns><see cref="Luminosity" />. </returns>
        public static explicit operator Luminosity(double value) { return new Luminosity(value); }

        #endregion

        #region Arithmetic
        /// <summary>
        /// Compute sum of two <see cref="Luminosity"/> values.
        /// </summary>
        /// <param name="quantityA">Left hand operand.</param>
        /// <param name="quantityB">Right hand operand.</param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity Add(Luminosity quantityA, Luminosity quantityB)
        {
                     // quantityB is checked before quantityA, so when both are null the exception
                     // names quantityB.
                     if (quantityB == null) { throw new ArgumentNullException("quantityB"); }
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }
            // The single-argument constructor gives the sum exponent 1 whatever the operands'
            // exponents are. Units are not compared because every Luminosity carries FixedUnit.
            // For example, 2 cd + 3 cd gives 5 cd.
            return new Luminosity(quantityA.Value + quantityB.Value);
        }
        /// <summary>
        /// [Operator Overload] Compute sum of two <see cref="Luminosity"/>
        /// </summary>
        /// <param name="quantityA">Left hand operand.</param>
        /// <param name="quantityB">Right hand operand.</param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator +(Luminosity quantityA, Luminosity quantityB) { return Add(quantityA, quantityB); }

        /// <summary>
        /// [Operator Overload] Increment <see cref="Luminosity"/> by 1.
        /// </summary>
        /// <param name="value"><see cref="Luminosity"/></param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator ++(Luminosity value) { return new Luminosity(value.Value + 1); }

        /// <summary>
        /// Compute the difference between two <see cref="Luminosity"/> values. 
        /// </summary>
        /// <param name="quantityA">Left hand operand.</param>
        /// <param name="quantityB">Right hand operand.</param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity Subtract(Luminosity quantityA, Luminosity quantityB)
        {
                     // As in Add, quantityB is checked first, so two nulls report quantityB.
                     if (quantityB == null) { throw new ArgumentNullException("quantityB"); }
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }
            // The result always has exponent 1, as in Add. For example, 5 cd - 7 cd gives -2 cd,
            // and a negative result is kept as it is.
            return new Luminosity(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// [Operator Overload] Compute the difference between two <see cref="Luminosity"/> values. 
        /// </summary>
        /// <param name="quantityA">Left hand operand.</param>
        /// <param name="quantityB">Right hand operand.</param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator -(Luminosity quantityA, Luminosity quantityB) { return Subtract(quantityA, quantityB); }

        /// <summary>
        /// [Operator Overload] Unary minus.
        /// </summary>
        /// <param name="value"><see cref="Luminosity"/></param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator -(Luminosity value) { return new Luminosity(-value.Value); }

        /// <summary>
        /// [Operator Overload] Decrement <see cref="Luminosity"/> by 1.
        /// </summary>
        /// <param name="value"><see cref="Luminosity"/></param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator --(Luminosity value) { return new Luminosity(value.Value - 1); }

        /// <summary>
        /// Scales <see cref="Luminosity"/> with a scale factor.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value">Scale factor</param>
        /// <returns><see cref="Luminosity"/></returns>
        /// <exception cref="ArgumentNullException"/>
        public static Luminosity Multiply(Luminosity quantity, double value)
        {
                     // A null quantity is rejected here. A NaN or infinite scale factor is not
                     // checked and simply propagates into the value.
                     if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // Unlike Add, scaling keeps the operand's exponent. For example, 4 cd × 2.5 gives 10
            // cd with the same exponent.
            return new Luminosity(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// [Operator Overload] Scales <see cref="Luminosity"/> with a scale factor.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value">Scale factor</param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator *(Luminosity quantity, double value) { return Multiply(quantity, value); }
        /// <summary>
        /// [Operator Overload] Scales <see cref="Luminosity"/> with a scale factor.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value">Scale factor</param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator *(double value, Luminosity quantity) { return Multiply(quantity, value); }

        /// <summary>
        /// Compute power of <see cref="Luminosity"/>. <see cref="Luminosity"/>^ n where n= <paramref name="power"/>.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="power">Power</param>
        /// <returns><see cref="Luminosity"/></returns>
        /// <exception cref="ArgumentNullException" />
        public static Luminosity Power(Luminosity quantity, double power)
        {
                     if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // The exponent is multiplied by the power and then truncated toward zero by the int
            // cast. For example, 9 cd with exponent 1 raised to 0.5 gives value 3 with exponent
            // (int)0.5 = 0, and raised to 2.5 gives exponent 2. The value always comes from
            // Math.Pow, so a negative base with a fractional power yields NaN.
            return new Luminosity(Math.Pow(quantity.Value, power), (int)(quantity.Exponent * power));
        }

        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Quantity"/>.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value"><see cref="Quantity"/></param>
        /// <returns>Product of <paramref name="quantity" /> and <paramref name="value" />.</returns>
        public static Quantity operator *(Luminosity quantity, Quantity value) { return Quantity.Multiply(quantity, value); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="AmountOfSubstance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="AmountOfSubstance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, AmountOfSubstance right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Current"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Current"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Current right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Luminosity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Luminosity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Luminosity right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Temperature"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Temperature"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Temperature right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Mass"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Mass"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Mass right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Length"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Length"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Length right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Time"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Time"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Time right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="ElectricCapacitance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricCapacitance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, ElectricCapacitance right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="ElectricCharge"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricCharge"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, ElectricCharge right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="ElectricConductance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricConductance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, ElectricConductance right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="ElectricResistance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricResistance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, ElectricResistance right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Energy"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Energy"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Energy right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Force"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Force"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Force right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Frequency"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Frequency"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Frequency right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Inductance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Inductance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Inductance right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="MagneticFlux"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="MagneticFlux"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, MagneticFlux right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="MagneticFluxDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="MagneticFluxDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, MagneticFluxDensity right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Power"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Power"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Power right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Pressure"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Pressure"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Pressure right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Voltage"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Voltage"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Voltage right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Acceleration"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Acceleration right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Area"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Area"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Area right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="ElectricFieldStrength"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricFieldStrength"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, ElectricFieldStrength right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="ElectricFluxDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricFluxDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, ElectricFluxDensity right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Exposure"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Exposure"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Exposure right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="MagneticFieldStrength"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="MagneticFieldStrength"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, MagneticFieldStrength right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Momentum"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Momentum"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Momentum right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="SurfaceCurrentDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="SurfaceCurrentDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, SurfaceCurrentDensity right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="SurfaceTension"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="SurfaceTension"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, SurfaceTension right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Velocity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Velocity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Velocity right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Volume"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Volume"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Volume right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="VolumeChargeDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="VolumeChargeDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, VolumeChargeDensity right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="VolumeFlowRate"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="VolumeFlowRate"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, VolumeFlowRate right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Magnitude"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Magnitude"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Magnitude right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="Angle"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Angle"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, Angle right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="SolidAngle"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="SolidAngle"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, SolidAngle right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with another <see cref="ElectronVolt"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectronVolt"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator *(Luminosity left, ElectronVolt right) { return Quantity.Multiply(left, right); }
        /// <summary>
        /// Scales <see cref="Luminosity"/> with double value scale.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value">Scale factor</param>
        /// <returns><see cref="Luminosity"/></returns>
        /// <exception cref="ArgumentNullException"/>
        public static Luminosity Divide(Luminosity quantity, double value)
        {
                     if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // Division follows IEEE rules, so 5 / 0 gives +Infinity and 0 / 0 gives NaN with no
            // exception. The exponent is kept.
            return new Luminosity(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Scales <see cref="Luminosity"/> with quantity inverse scale.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value">Scale factor</param>
        /// <returns><see cref="Quantity"/></returns>
        /// <exception cref="ArgumentNullException"/>
        public static Quantity Divide(double value, Luminosity quantity)
        {
                     // value itself is not checked, so a zero quantity value gives an infinite or
                     // NaN result.
                     if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // The result is a plain Quantity, not a Luminosity. Its unit pairs the FixedUnit
            // symbol with the negated exponent. Invert() also computes 1/Value, but only its
            // Exponent is used here. For example, 10 / (2 cd, exponent 1) gives value 5 with
            // exponent -1.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// [Operator Overload] Scales <see cref="Luminosity"/> with an inverse scale factor.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value">Scale factor</param>
        /// <returns><see cref="Luminosity"/></returns>
        public static Luminosity operator /(Luminosity quantity, double value) { return Divide(quantity, value); }
        /// <summary>
        /// [Operator Overload] Scales <see cref="Luminosity"/> with an inverse scale factor.
        /// </summary>
        /// <param name="quantity"><see cref="Luminosity"/></param>
        /// <param name="value">Scale factor</param>
        /// <returns><see cref="Quantity"/></returns>
        public static Quantity operator /(double value, Luminosity quantity) { return Divide(value, quantity); }

        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Quantity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Quantity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Quantity right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="AmountOfSubstance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="AmountOfSubstance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, AmountOfSubstance right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Current"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Current"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Current right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Luminosity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Luminosity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static double operator /(Luminosity left, Luminosity right) { return (double)Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Temperature"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Temperature"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Temperature right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Mass"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Mass"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Mass right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Length"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Length"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Length right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Time"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Time"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Time right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="ElectricCapacitance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricCapacitance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, ElectricCapacitance right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="ElectricCharge"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricCharge"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, ElectricCharge right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="ElectricConductance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricConductance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, ElectricConductance right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="ElectricResistance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricResistance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, ElectricResistance right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Energy"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Energy"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Energy right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Force"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Force"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Force right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Frequency"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Frequency"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Frequency right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Inductance"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Inductance"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Inductance right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="MagneticFlux"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="MagneticFlux"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, MagneticFlux right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="MagneticFluxDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="MagneticFluxDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, MagneticFluxDensity right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Power"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Power"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Power right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Pressure"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Pressure"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Pressure right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Voltage"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Voltage"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Voltage right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Acceleration"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Acceleration right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Area"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Area"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Area right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="ElectricFieldStrength"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricFieldStrength"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, ElectricFieldStrength right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="ElectricFluxDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectricFluxDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, ElectricFluxDensity right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Exposure"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Exposure"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Exposure right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="MagneticFieldStrength"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="MagneticFieldStrength"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, MagneticFieldStrength right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Momentum"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Momentum"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Momentum right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="SurfaceCurrentDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="SurfaceCurrentDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, SurfaceCurrentDensity right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="SurfaceTension"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="SurfaceTension"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, SurfaceTension right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Velocity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Velocity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Velocity right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Volume"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Volume"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Volume right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="VolumeChargeDensity"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="VolumeChargeDensity"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, VolumeChargeDensity right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="VolumeFlowRate"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="VolumeFlowRate"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, VolumeFlowRate right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Magnitude"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Magnitude"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Magnitude right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="Angle"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="Angle"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, Angle right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="SolidAngle"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="SolidAngle"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, SolidAngle right) { return Quantity.Divide(left, right); }
        /// <summary>
        /// [Operator Overload] Muliply <see cref="Luminosity"/> with the inverse of another <see cref="ElectronVolt"/>.
        /// </summary>
        /// <param name="left"><see cref="Luminosity"/></param>
        /// <param name="right"><see cref="ElectronVolt"/></param>
        /// <returns>Product of <paramref name="left" /> and <paramref name="right" />.</returns>
        public static Quantity operator /(Luminosity left, ElectronVolt right) { return Quantity.Divide(left, right); }
        #endregion

        #region Comparisions
        /// <summary>
        /// [Operator Overload] Compares the two instances and returns true if left hand value is greater than right hand.
        /// </summary>
        /// <param name="lhs"><see cref="Luminosity" /> left hand value.</param>
        /// <param name="rhs"><see cref="Luminosity" /> right hand value.</param>
        /// <returns>true if left hand value is greater than right hand value; otherwise false.</returns>
        public static bool operator >(Luminosity lhs, Luminosity rhs) { return ((Quantity)lhs > rhs); }
        /// <summary>
        /// [Operator Overload] Compares the two instances and returns true if left hand value is greater than or equal to right hand.
        /// </summary>
        /// <param name="lhs"><see cref="Luminosity" /> left hand value.</param>
        /// <param name="rhs"><see cref="Luminosity" /> right hand value.</param>
        /// <returns>true if left hand value is greater than or equal to right hand value; otherwise false.</returns>
        public static bool operator >=(Luminosity lhs, Luminosity rhs) { return ((Quantity)lhs >= rhs); }
        /// <summary>
        /// [Operator Overload] Compares the two instances and returns true if left hand value is less than right hand.
        /// </summary>
        /// <param name="lhs"><see cref="Luminosity" /> left hand value.</param>
        /// <param name="rhs"><see cref="Luminosity" /> right hand value.</param>
        /// <returns>true if left hand value is less than right hand value; otherwise false.</returns>
        public static bool operator <(Luminosity lhs, Luminosity rhs) { return ((Quantity)lhs < rhs); }
        /// <summary>
        /// [Operator Overload] Compares the two instances and returns true if left hand value is less than or equal to right hand.
        /// </summary>
        /// <param name="lhs"><see cref="Luminosity" /> left hand value.</param>
        /// <param name="rhs"><see cref="Luminosity" /> right hand value.</param>
        /// <returns>true if left hand value is less than or equal to right hand value; otherwise false.</returns>
        public static bool operator <=(Luminosity lhs, Luminosity rhs) { return ((Quantity)lhs <= rhs); }
        /// <summary>
        /// [Operator Overload] Compares the two instances and returns true if left hand value is equal to right hand.
        /// </summary>
        /// <param name="lhs"><see cref="Luminosity" /> left hand value.</param>
        /// <param name="rhs"><see cref="Luminosity" /> right hand value.</param>
        /// <returns>true if left hand value is equal to right hand value; otherwise false.</returns>
        public static bool operator ==(Luminosity lhs, Luminosity rhs) { return ((Quantity)lhs == rhs); }
        /// <summary>
        /// [Operator Overload] Compares the two instances and returns true if left hand value is not equal to right hand.
        /// </summary>
        /// <param name="lhs"><see cref="Luminosity" /> left hand value.</param>
        /// <param name="rhs"><see cref="Luminosity" /> right hand value.</param>
        /// <returns>true if left hand value is not equal to right hand value; otherwise false.</returns>
        public static bool operator !=(Luminosity lhs, Luminosity rhs) { return ((Quantity)lhs != rhs); }

        #endregion

        #region Overrides

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj){return base.Equals(obj);}
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode() {return base.GetHashCode();}
        #endregion

        #region EditorBrowsable
        /// <summary>
        /// Gets the Dimensional Symbol of the Quantity <see cref="QuantityDimension"/> instance.
        /// </summary>
        /// <value>  Value of <see cref="QuantityDimension"/> instance.</value>
        [EditorBrowsable( EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public override QuantityDimension Dimension
        {
            // The reported dimension follows the instance's exponent. For example, exponent -1
            // makes the seventh component -1, and exponent 0 makes every component zero.
            get { return Luminosity.dimension * Exponent; }
        }
        /// <summary>
        /// Indicates whether this instance of quantity is a NamedQuanttiy or a Derived quantity.  
        /// </summary>
        /// <value>True if it is a Named Unit.</value>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)] public bool IsNamedQuantity { get { return unit != Unit.None; } }
        #endregion

        #region Quantity Members
        /// <summary>
        /// Converts a <see cref="Quantity" /> instance to <see cref="Luminosity" />. If <paramref name="quantity" /> does not represent the same dimensional quantity then 
        /// an exception is thrown.
        /// Use this function to quantity a <see cref="Quantity" /> as a <see cref="Luminosity" />.
        /// </summary>
        /// <param name="quantity"><see cref="Quantity" /> to be converted to <see cref="Luminosity" />.</param>
        /// <returns><see cref="Luminosity" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the specified quantity is null.</exception>
        /// <exception cref="ArgumentException">Thrown if the dimension/unit of the specified quantity is different quantity <see cref="Luminosity" />.</exception>
        public static Luminosity FromQuantity(Quantity quantity)
        {
                     // A null argument fails before any unit comparison is made.
                     if (quantity == null) throw new ArgumentNullException("quantity");
            // Only a quantity whose Unit compares equal to FixedUnit is accepted, and no
            // conversion from other units is tried. The new instance copies the value as it is and
            // always has exponent 1.
            if (quantity.Unit == FixedUnit) { return new Luminosity(quantity.Value); }
            // Any other unit ends up here, including a null-free quantity that merely has a
            // different exponent-bearing unit.
            throw new ArgumentException("The unit of the quantity is not in Luminosity .");
        }
        /// <summary>
        /// Gets the multiplicative inverse of the quantity.
        /// </summary>
        /// <returns><see cref="Luminosity" />.</returns>
        public override Quantity Invert()
        {
            // NaN is kept as NaN, and the exponent is always negated. For example, 4 cd with
            // exponent 1 inverts to 0.25 with exponent -1. A value of 0 gives 1/0 = +Infinity
            // rather than an exception.
            if (!Double.IsNaN(Value))
                return new Luminosity(1 / Value, -Exponent);
            // A NaN quantity still flips its exponent, so its Dimension stays consistent with the
            // inverted unit power.
            return new Luminosity(Double.NaN, -Exponent);
        }
        #endregion

        #region IXmlSerializable Members
        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns without changing the instance, whereas WriteXml throws on a
            // null writer.
            if (reader == null) return;
            // The text is read before the element is closed, because the end tag can only be
            // consumed after its content.
            string valStr = reader.ReadString();
            // An empty element such as <x/> has no end tag, so Read() advances past it where
            // ReadEndElement would throw. Both branches leave the reader after this element, where
            // the caller's next read starts.
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();
            // Empty text means WriteXml skipped a NaN value. Returning here leaves Value as it
            // was, so a default NaN instance round-trips. Only the value travels through XML; the
            // exponent is never written or read.
            if (string.IsNullOrEmpty(valStr)) return;
            // Invariant culture mirrors WriteXml, so "1.5" parses the same under any thread
            // culture. Text that is not a number makes Double.Parse throw a FormatException.
            this.Value = Double.Parse(valStr, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
        public override void WriteXml(XmlWriter writer)
        {
            // Writing requires a writer, whereas ReadXml silently ignores a null reader.
            if (writer == null) { throw new ArgumentNullException("writer"); }
            // NaN is written as no text at all, which ReadXml treats as "leave the value unset".
            // Invariant culture keeps the decimal point as "." regardless of locale.
            if (!Double.IsNaN(Value)) writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
        }
        #endregion

        /// <summary>
        /// Converts the specified string representation of a quantity to its <see cref="Luminosity"/> equivalent and returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="quantity">A string containing a quantity to convert. The string is in the form of "10.24 mm" where 10.24 represents the value, mm represents units and exponent is null. Alternatively the quantity can also be 10.24 mm^2, 10.27 m/s^2. In this instance units are mm^2 and m/s^2 and exponent is 2 . Any thing after the '^' is taken as the exponent power of the units mm and m/s respectively.</param>
        /// <param name="qty">When this method returns, contains the <see cref="Luminosity"/> value equivalent to the quantity contained in s, if the conversion succeeded, or null if the conversion failed. The conversion fails if quantity or units are null or are not of the correct format, or quantity represents a <see cref="Luminosity"/>  instance less than <see cref="Double.MinValue"/> or greater than <see cref="Double.MaxValue"/>.  This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
        /// <returns>true if s was converted successfully; otherwise, false.</returns>
        public static bool TryParse(string quantity, out Luminosity qty)
        {
            // temp receives whatever the base parser produced, which may be null on failure.
            Quantity temp;
            // FixedUnit is handed to the base parser as the unit the text must match.
            bool status = TryParse(quantity, FixedUnit, out temp);
            // The as cast yields null when temp is null or is some other Quantity type. The
            // returned status is that of the base parse and is passed through unchanged.
            qty = temp as Luminosity;
            return status;
        }
    }
}
