using System;
using System.Linq;
using Rendario.Common.Types;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Quantity: SolidAngle
    /// </summary>
    [Serializable()]
    public class SolidAngle : Quantity
    {
        #region Ctors
        /// <summary>
        /// Initializes a new instance of the SolidAngle class.
        /// </summary>
        public SolidAngle() : this(double.NaN) { }
        /// <summary>
        /// A value of NaN marks a quantity with no value set. This overload only fixes the
        /// exponent, for callers inside the assembly.
        /// </summary>
        internal SolidAngle(Int32 exponent) : this(double.NaN, exponent) { }

        /// <summary>
        /// Initializes a new instance of the SolidAngle class.
        /// </summary>
        /// <param name="value">The value expressed in FixedUnit.</param>
        public SolidAngle(double value) : this(value, 1) { }

        /// <summary>
        /// Initializes a new instance of the SolidAngle class.
        /// </summary>
        /// <param name="value">The value in the specified prefix.</param>
        /// <param name="prefix">The specified prefix.</param>
        public SolidAngle(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) { }

        /// <summary>
        /// The prefix is applied once, here, so the base class always receives a value already in
        /// FixedUnit. A value given with the kilo prefix, for example, reaches the base scaled by
        /// 1000.
        /// </summary>
        internal SolidAngle(double value, SIPrefix prefix, Int32 exponent) : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) { }
        /// <summary>
        /// Every constructor ends here, so all instances share FixedUnit. Only the value and the
        /// exponent vary between instances.
        /// </summary>
        internal SolidAngle(double value, Int32 exponent) : base(value, FixedUnit, exponent) { }

        /// <summary>
        /// Deserialization constructor for SolidAngle
        /// </summary>
        /// <param name="info">The information required for deserialization.</param>
        /// <param name="context">Der Kontext.</param>
        public SolidAngle(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info)) { }

        #endregion //Ctors

        /// <summary>
        /// Casting operator from double to SolidAngle
        /// </summary>
        /// <param name="value">The double value.</param>
        /// <returns>The SolidAngle instance.</returns>
        public static explicit operator SolidAngle(double value)
        {
            // The double is taken as steradian with exponent 1; no prefix is applied.
            return new SolidAngle(value);
        }

        #region mathmetical functions: add, multiply
        /// <summary>
        /// Add two SolidAngle quantities, the result will be presented in FixedUnit.
        /// </summary>
        /// <param name="quantityA">one instance of the SolidAngle class.</param>
        /// <param name="quantityB">one instance of the SolidAngle class.</param>
        /// <returns>Sum of the two SolidAngle quantities.</returns>
        public static SolidAngle Add(SolidAngle quantityA, SolidAngle quantityB)
        {
            if (quantityB == null) { throw new ArgumentNullException("quantityB"); }
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }
            // Both values are already stored in FixedUnit, so no conversion is needed before
            // summing. The single-argument constructor gives the result exponent 1. For example 1
            // sr + 0.5 sr gives 1.5 sr.
            return new SolidAngle((quantityA.Value + quantityB.Value));
        }

        /// <summary>
        /// Add two SolidAngle quantities, the result will be presented in FixedUnit.
        /// </summary>
        /// <param name="quantityA">one instance of the SolidAngle class.</param>
        /// <param name="quantityB">one instance of the SolidAngle class.</param>
        /// <returns>Sum of the two SolidAngle quantities in FixedUnit.</returns>
        public static SolidAngle operator +(SolidAngle quantityA, SolidAngle quantityB)
        {
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Add value to operate SolidAngle, the result will be presented in FixedUnit.
        /// </summary>
        /// <param name="value">The instance of the SolidAngle class.</param>
        /// <returns>Sum of the SolidAngle and value.</returns>
        public static SolidAngle operator ++(SolidAngle value)
        {
            // A new instance is returned with one steradian added, for example 2 sr becomes 3 sr.
            // With x++ or ++x the variable is reassigned, while other references to the old
            // instance keep the old value.
            return new SolidAngle(value.Value + 1);
        }

        /// <summary>
        /// Subtract one SolidAngle from another SolidAngle, the result will be presented in FixedUnit.
        /// </summary>
        /// <param name="quantityA">one instance of the SolidAngle class.</param>
        /// <param name="quantityB">one instance of the SolidAngle class.</param>
        /// <returns>Difference of the two SolidAngle quantities, the result will be presented in FixedUnit.</returns>
        public static SolidAngle Subtract(SolidAngle quantityA, SolidAngle quantityB)
        {
            if (quantityB == null) { throw new ArgumentNullException("quantityB"); }
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }
            // As with Add, the values are subtracted as stored in FixedUnit and the result has
            // exponent 1. For example 2 sr - 0.5 sr gives 1.5 sr.
            return new SolidAngle((quantityA.Value - quantityB.Value));
        }

        /// <summary>
        /// Subtract one SolidAngle from another SolidAngle, the result will be presented in FixedUnit.
        /// </summary>
        /// <param name="quantityA">one instance of the SolidAngle class.</param>
        /// <param name="quantityB">one instance of the SolidAngle class.</param>
        /// <returns>Difference of the two SolidAngle quantities, the result will be presented in FixedUnit.</returns>
        public static SolidAngle operator -(SolidAngle quantityA, SolidAngle quantityB)
        {
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// negative of a operate in SolidAngle, the result will be presented in FixedUnit.
        /// </summary>
        /// <param name="value">one instance of the SolidAngle class.</param>
        /// <returns>negtive of the SolidAngle, the result will be presented in FixedUnit.</returns>
        public static SolidAngle operator -(SolidAngle value)
        {
            // The sign of the stored value is flipped and the result is built with exponent 1, for
            // example 2 sr becomes -2 sr.
            return new SolidAngle(-value.Value);
        }

        /// <summary>
        /// Subtract 1 from value of the left SolidAngle.
        /// </summary>
        /// <param name="value">one instance of the SolidAngle class.</param>
        /// <returns>Difference of the value and SolidAngle, the result will be presented in FixedUnit.</returns>
        public static SolidAngle operator --(SolidAngle value)
        {
            // A new instance is returned with one steradian subtracted, for example 3 sr becomes 2
            // sr. The operand itself is not changed.
            return new SolidAngle(value.Value - 1);
        }

        /// <summary>
        /// Multiply quantity and value.
        /// </summary>
        /// <param name="quantity">one instance of the SolidAngle class.</param>
        /// <param name="value">one instance of the double class.</param>
        /// <returns>Product of the value and quantity.</returns>
        public static SolidAngle Multiply(SolidAngle quantity, double value)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // Unlike Add and Subtract, scaling by a plain number keeps the operand's exponent. For
            // example 2 with exponent 2 times 3 gives 6 with exponent 2.
            return new SolidAngle(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// Multiply quantity and value.
        /// </summary>
        /// <param name="quantity">one instance of the SolidAngle class.</param>
        /// <param name="value">one instance of the double class.</param>
        /// <returns>Product of the value and quantity.</returns>
        public static SolidAngle operator *(SolidAngle quantity, double value)
        {
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Multiply double value with Quantity quantity.
        /// </summary>
        /// <param name="quantity">The double value.</param>
        /// <param name="value">The Quantity.</param>
        /// <returns>The new Quantity.</returns>
        public static Quantity operator *(SolidAngle quantity, Quantity value)
        {
            // The product of a solid angle with another quantity generally has a different unit,
            // so the result is the general Quantity type.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, AmountOfSubstance right)
        {
            // Every typed overload from here to the end of this region forwards to
            // Quantity.Multiply and returns the general Quantity type. The result is never a typed
            // quantity class.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, SolidAngle right)
        {
            // Even the product of two solid angles is returned as a general Quantity, since
            // steradian squared is not SolidAngle's unit.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multipy left value with right value, the new value equals to
        /// the value of left multipy with value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator *(SolidAngle left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        #endregion mathmetical functions: add, multiply

        #region mathmetical functions: Divide
        /// <summary>
        /// Divide a value of SolidAngle with another value.
        /// </summary>
        /// <param name="quantity">an instance of SolidAngle class.</param>
        /// <param name="value">a dimensionless double value.</param>
        /// <returns>Inverted SolidAngle to quantity value.</returns>
        public static SolidAngle Divide(SolidAngle quantity, double value)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // Like Multiply, this keeps the operand's exponent. Dividing by 0 follows IEEE double
            // rules and gives infinity or NaN, with no exception.
            return new SolidAngle((quantity.Value / value), quantity.Exponent);
        }

        /// <summary>
        /// Divide a value of double with a SolidAngle quantity.
        /// </summary>
        /// <param name="value">a dimensionless double value instance.</param>
        /// <param name="quantity">instance of the SolidAngle class.</param>
        /// <returns>SolidAngle inverted by quantity and value.</returns>
        public static Quantity Divide(double value, SolidAngle quantity)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // The result is a general Quantity, not a SolidAngle. Its unit keeps the steradian
            // symbol, with the exponent taken from the inverted quantity. For example 4 / (2 sr)
            // gives a value of 2. A zero quantity value gives infinity or NaN under IEEE double
            // rules, with no exception.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Divide a SolidAngle value with another value.
        /// </summary>
        /// <param name="quantity">an instance of the SolidAngle class.</param>
        /// <param name="value">a dimensionless double value.</param>
        /// <returns>The value quantitiy divided by value of quantity.</returns>
        public static SolidAngle operator /(SolidAngle quantity, double value)
        {
            return Divide(quantity, value);
        }

        /// <summary>
        /// Divide a value of double with a SolidAngle quantity.
        /// </summary>
        /// <param name="value">a dimensionless double value instance.</param>
        /// <param name="quantity">instance of the SolidAngle class.</param>
        /// <returns>SolidAngle inverted by quantity and value.</returns>
        public static Quantity operator /(double value, SolidAngle quantity)
        {
            return Divide(value, quantity);
        }
        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Quantity right)
        {
            // Every typed overload from here on forwards to Quantity.Divide and returns a general
            // Quantity, except SolidAngle / SolidAngle, which returns double.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, AmountOfSubstance right)
        {
            // Same forwarding as the Quantity overload. The typed parameter only selects this
            // overload; it does not change the result.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Length right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Time right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static double operator /(SolidAngle left, SolidAngle right)
        {
            // A solid angle divided by a solid angle is a plain ratio, so this overload returns
            // double through Quantity's explicit conversion to double. For example 6 sr / 2 sr
            // gives 3.
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide left value with right value, the new value equals to
        /// the value of left divide value of right. If the left value is NaN, return right value,
        /// else if the right value is NaN, return left value, else return new value in the default unit
        /// of left value.
        /// </summary>
        /// <param name="left">left quantity.</param>
        /// <param name="right">right quantity.</param>
        /// <returns>the new value.</returns>
        public static Quantity operator /(SolidAngle left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        #endregion mathmetical functions

        #region logic functions
        /// <summary>
        /// Compare two given quantities with a certain precision.
        /// </summary>
        /// <param name="lhs">Left quantity.</param>
        /// <param name="rhs">Right quantity.</param>
        /// <returns>result of checking</returns>
        public static bool operator >(SolidAngle lhs, SolidAngle rhs)
        {
            // Each comparison operator casts both sides to Quantity so that the base operator
            // runs; without the casts the expression would bind to this same SolidAngle operator
            // and call itself until the stack overflows.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Compare two given quantities with a certain precision.
        /// </summary>
        /// <param name="lhs">Left quantity.</param>
        /// <param name="rhs">Right quantity.</param>
        /// <returns>result of checking</returns>
        public static bool operator >=(SolidAngle lhs, SolidAngle rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Compare two given quantities with a certain precision.
        /// </summary>
        /// <param name="lhs">Left quantity.</param>
        /// <param name="rhs">Right quantity.</param>
        /// <returns>result of checking</returns>
        public static bool operator <(SolidAngle lhs, SolidAngle rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Compare two given quantities with a certain precision.
        /// </summary>
        /// <param name="lhs">Left quantity.</param>
        /// <param name="rhs">Right quantity.</param>
        /// <returns>result of checking</returns>
        public static bool operator <=(SolidAngle lhs, SolidAngle rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Compare two given quantities with a certain precision. Convert them to the main unit and compare the values.
        /// </summary>
        /// <param name="lhs">Left quantity.</param>
        /// <param name="rhs">Right quantity.</param>
        /// <returns>result of checking</returns>
        public static bool operator ==(SolidAngle lhs, SolidAngle rhs)
        {
            // The null checks in Add, Subtract, Multiply, Divide and FromQuantity use this
            // overloaded ==, so they depend on how Quantity's == treats a null operand. The casts
            // to Quantity keep those checks from recursing into this operator.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Compare two given quantities with a certain precision.
        /// </summary>
        /// <param name="lhs">Left quantity.</param>
        /// <param name="rhs">Right quantity.</param>
        /// <returns>result of checking</returns>
        public static bool operator !=(SolidAngle lhs, SolidAngle rhs)
        {
            // Kept consistent with == by the same cast to Quantity. Changing one of the two
            // operators without the other would make a != b differ from !(a == b).
            return (Quantity)lhs != (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Equals and GetHashCode are overridden together with the == and != operators so that
            // equality through Equals, through == and in hashed collections is always decided by
            // Quantity.
            return base.Equals(obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        public override int GetHashCode()
        {
            // Must stay consistent with Equals: two instances that Equals reports as equal have to
            // give the same hash code, or dictionary and set lookups will miss them.
            return base.GetHashCode();
        }
        #endregion logic functions

        #region Properties
        /// <summary>
        /// the dimension of SolidAngle is derived by seven base quantity, it's used for convert
        /// quantity from one another.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false)]
        public override QuantityDimension Dimension
        {
            // Steradian is a dimensionless derived unit in SI, so SolidAngle reports no powers of
            // the seven base quantities.
            get { return QuantityDimension.Dimensionless; }
        }

        /// <summary>
        /// whether the quantity is a derived quantity.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool IsNamedQuantity
        {
            // The result depends only on whether the stored unit differs from Unit.None. Every
            // constructor passes FixedUnit, so this holds unless the unit field is changed
            // elsewhere.
            get { return this.unit != Rendario.Common.Types.Unit.None; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create a new instance of SolidAngle and convert quantity to the instance.
        /// </summary>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public static SolidAngle FromQuantity(Quantity quantity)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }
            // Only a quantity whose unit equals FixedUnit exactly is accepted. Any other unit
            // throws ArgumentException, even a unit that could be converted to steradian.
            if (quantity.Unit == FixedUnit)
            {
                // The value is taken as already expressed in steradian. The new instance is built
                // with exponent 1, whatever the exponent of the source quantity.
                return new SolidAngle(quantity.Value);
            }
            // This is reached for every unit other than FixedUnit.
            throw new ArgumentException("The unit of the quantity is not in SolidAngle ."); 
		}
        /// <summary>
        /// Generates an instance of SolidAngle from its XML representation.
        /// </summary>
        /// <param name="reader">The stream from which the object is deserialized.</param>
        /// <exception cref="System.ArgumentNullException">The reader parameter is null.</exception>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // A null reader leaves the instance unchanged, and no exception is thrown.
            if (reader == null) return;
            // The text is read before the element is closed. Afterwards the reader is always
            // positioned past this element, whether it was written as an empty element or with a
            // start and end tag.
            String tempDouble = reader.ReadString();
            // An empty element has no end tag, so it is skipped with Read. Calling ReadEndElement
            // here instead would throw.
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();
            // Empty text leaves Value unchanged. WriteXml writes nothing for NaN, so a NaN value
            // only round-trips when the target instance already holds NaN, as a
            // default-constructed SolidAngle does.
            if (string.IsNullOrEmpty(tempDouble)) { return; }

            // InvariantCulture must match WriteXml, so that "1.5" is read the same on every
            // machine regardless of the decimal separator. Text that is not a number throws
            // FormatException.
            Value = double.Parse(tempDouble, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a SolidAngle instance into its XML representation.
        /// </summary>
        /// <param name="writer">The stream to which the object is serialized.</param>
        /// <exception cref="System.ArgumentNullException">The writer parameter is null.</exception>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            // A null writer throws. ReadXml, by contrast, returns silently for a null reader.
            if (writer == null)
                throw new ArgumentNullException("writer");

            // NaN marks an unset value. It is written as no text at all, which ReadXml reads back
            // as "leave Value as it is".
            if (!double.IsNaN(Value))
                writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Converts the string representation of a SolidAngle to its quantity equivalent.
        /// A return value indicates whether the string was converted successfully.
        /// </summary>
        /// <param name="quantity">SolidAngle quantity type</param>
        /// <param name="qty">SolidAngle class instance</param>
        /// <returns>true if the operation was successful, otherwise false</returns>
        public static bool TryParse(string quantity, out SolidAngle qty)
        {
            Quantity tmp;
            // The unit passed is FixedUnit, so only text that Quantity.TryParse accepts for
            // steradian can succeed. The returned flag comes from Quantity.TryParse alone.
            bool result = Quantity.TryParse(quantity, FixedUnit, out tmp);
            // The 'as' cast gives null whenever tmp is not a SolidAngle instance, including when
            // parsing fails and tmp is left unset.
            qty = tmp as SolidAngle;

            return result;
        }
        #endregion

        /// <summary>
        /// The unit in which SolidAngle values are expressed.
        /// </summary>
        public static Unit FixedUnit = Rendario.Common.Types.Unit.Steradian;
    }
}
