#region

using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using Rendario.Common.Types;

#endregion

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Defines a <see cref="DerivedQuantity"/>, representing an electric charge.
    /// </summary>
    [Serializable]
    public class ElectricCharge : DerivedQuantity
    {
        #region Properties

        /// <summary>
        /// A <see cref="Unit"/> represting the FixedUnit, which is <see cref="Unit.Coulomb"/>.
        /// </summary>
        public static Unit FixedUnit = Unit.Coulomb;

        #endregion

        #region Constructors

        ///<summary>
        /// ElectricCharge Constructor.
        ///</summary>
        public ElectricCharge() : this(double.NaN, 1)
        {
        }

        ///<summary>
        /// ElectricCharge Constructor.
        ///</summary>
        ///<param name="value">The value.</param>
        ///<param name="prefix">The units <see cref="SIPrefix"/> .</param>
        public ElectricCharge(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
        {
        }

        ///<summary>
        /// ElectricCharge Constructor.
        ///</summary>
        ///<param name="value">The value.</param>
        ///<param name="prefix">The units <see cref="SIPrefix"/> .</param>
        ///<param name="exponent">The exponent.</param>
        internal ElectricCharge(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        {
        }

        ///<summary>
        /// ElectricCharge Constructor.
        ///</summary>
        ///<param name="value">The value.</param>
        public ElectricCharge(double value) : this(value, 1)
        {
        }

        ///<summary>
        /// ElectricCharge Constructor.
        ///</summary>
        ///<param name="exponent">The exponent. </param>
        internal ElectricCharge(int exponent) : this(double.NaN, exponent)
        {
        }

        ///<summary>
        /// ElectricCharge Constructor.
        ///</summary>
        ///<param name="value">The value.</param>
        ///<param name="exponent">The exponent.</param>
        internal ElectricCharge(double value, int exponent)
            : base(value, FixedUnit, exponent, new Quantity[] {new Current(exponent), new Time(exponent)})
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ElectricCharge"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public ElectricCharge(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Performs an explicit conversion from <see cref="System.Double"/> to <see cref="ElectricCharge"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator ElectricCharge(double value)
        {
            // The double is taken as already stored in the main unit, with no prefix applied and
            // exponent 1.
            return new ElectricCharge(value);
        }

        ///<summary>
        /// Add (+) two ElectricCharge instances.
        ///</summary>
        ///<param name="quantityA">The first ElectricCharge.</param>
        ///<param name="quantityB">The second ElectricCharge.</param>
        ///<returns>
        ///The sum of the two ElectricCharges.
        ///</returns>
        public static ElectricCharge Add(ElectricCharge quantityA, ElectricCharge quantityB)
        {
            // quantityB is checked first, so when both operands are null the exception names
            // quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }

            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            // Values are added as stored. The prefixed constructors pass their input through
            // ConvertHelper.ConvertToMainUnit before storing it, so both operands are in the same
            // unit. The result always has exponent 1, whatever the operands carry; for example,
            // 1.5 + 2.5 gives 4 with exponent 1.
            return new ElectricCharge(quantityA.Value + quantityB.Value);
        }

        ///<summary>
        /// Add (+) two ElectricCharge instances.
        ///</summary>
        ///<param name="quantityA">The first ElectricCharge.</param>
        ///<param name="quantityB">The second ElectricCharge.</param>
        ///<returns>
        ///The sum of the two ElectricCharges.
        ///</returns>
        public static ElectricCharge operator +(ElectricCharge quantityA, ElectricCharge quantityB)
        {
            // This delegates to Add so the null checks live in one place.
            return Add(quantityA, quantityB);
        }

        ///<summary>
        /// Increment (++) ElectricCharge.
        ///</summary>
        ///<param name="value">The value.</param>
        ///<returns>
        /// The incremented ElectricCharge.
        ///</returns>
        public static ElectricCharge operator ++(ElectricCharge value)
        {
            // There is no null check, so a null operand throws NullReferenceException. The step is
            // 1 in the stored unit, so 2.5 becomes 3.5, and the result has exponent 1. NaN stays
            // NaN.
            return new ElectricCharge(value.Value + 1);
        }

        ///<summary>
        /// Subtract (-) two ElectricCharge instances.
        ///</summary>
        ///<param name="quantityA">The first ElectricCharge.</param>
        ///<param name="quantityB">The second ElectricCharge.</param>
        ///<returns>
        /// The difference between the two ElectricCharges.
        ///</returns>
        public static ElectricCharge Subtract(ElectricCharge quantityA, ElectricCharge quantityB)
        {
            // As in Add, quantityB is checked first, so it is the name reported when both are
            // null.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }

            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            // As with Add, the result always has exponent 1; for example, 5 - 7 gives -2.
            return new ElectricCharge(quantityA.Value - quantityB.Value);
        }

        ///<summary>
        ///Subtract (-) two ElectricCharge instances.
        ///</summary>
        ///<param name="quantityA">The first ElectricCharge.</param>
        ///<param name="quantityB">The second ElectricCharge.</param>
        ///<returns>
        /// The difference between the two ElectricCharges.
        ///</returns>
        public static ElectricCharge operator -(ElectricCharge quantityA, ElectricCharge quantityB)
        {
            // This delegates to Subtract so the null checks live in one place.
            return Subtract(quantityA, quantityB);
        }

        ///<summary>
        /// Negative (-) ElectricCharge value.
        ///</summary>
        /// <param name="value">The value.</param>
        ///<returns>
        /// The negated ElectricCharge.
        ///</returns>
        public static ElectricCharge operator -(ElectricCharge value)
        {
            // Negation also resets the exponent to 1. With no null check, it throws
            // NullReferenceException on null.
            return new ElectricCharge(-value.Value);
        }

        ///<summary>
        /// Decrement (--) ElectricCharge value.
        ///</summary>
        /// <param name="value">The value.</param>
        ///<returns>
        /// Decremented ElectricCharge.
        ///</returns>
        public static ElectricCharge operator --(ElectricCharge value)
        {
            // As with ++, a null operand throws NullReferenceException and the result has exponent
            // 1; for example, 2.5 becomes 1.5.
            return new ElectricCharge(value.Value - 1);
        }

        ///<summary>
        /// Multiply (*) ElectricCharge and a scalar.
        ///</summary>
        ///<param name="quantity">The value.</param>
        ///<param name="value">The scalar.</param>
        ///<returns>
        ///The product of the ElectricCharge and the scalar.
        ///</returns>
        public static ElectricCharge Multiply(ElectricCharge quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The operand's exponent is kept; for example, a charge of 2 times 3 gives 6 with that
            // same exponent. A NaN value stays NaN.
            return new ElectricCharge(quantity.Value*value, quantity.Exponent);
        }

        ///<summary>
        /// Multiply (*) ElectricCharge and a scalar.
        ///</summary>
        ///<param name="quantity">The value.</param>
        ///<param name="value">The scalar.</param>
        ///<returns>
        ///The product of the ElectricCharge and the scalar.
        ///</returns>
        public static ElectricCharge operator *(ElectricCharge quantity, double value)
        {
            // This delegates to Multiply so the null check and exponent handling live in one
            // place.
            return Multiply(quantity, value);
        }

        ///<summary>
        /// Multiply (*) a scalar and ElectricCharge.
        ///</summary>
        ///<param name="value">The scalar.</param>
        ///<param name="quantity">The value.</param>
        ///<returns>
        ///The product of the scalar and the ElectricCharge.
        ///</returns>
        public static ElectricCharge operator *(double value, ElectricCharge quantity)
        {
            // The operands are swapped because scaling is commutative, so 3 * q and q * 3 both
            // become Multiply(q, 3).
            return Multiply(quantity, value);
        }

        ///<summary>
        /// Multiply (*) ElectricCharge and another Quantity.
        ///</summary>
        /// <param name="quantity">The quantity.</param>
        ///<param name="value">The other quantity.</param>
        ///<returns>
        /// The product of the ElectricCharge and the other Quantity.
        ///</returns>
        public static Quantity operator *(ElectricCharge quantity, Quantity value)
        {
            // This is the fallback for factors without a typed overload. The result is a generic
            // Quantity whose unit Quantity.Multiply works out.
            return Quantity.Multiply(quantity, value);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="AmountOfSubstance"/>.
        ///</summary>
        ///<returns>
        /// A <see cref="Quantity"/>.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Current"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Luminosity"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Temperature"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Mass"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Length"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Time"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="ElectricCapacitance"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="ElectricCharge"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="ElectricConductance"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="ElectricResistance"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static MagneticFlux operator *(ElectricCharge left, ElectricResistance right)
        {
            // C × Ω = A·s × V/A = V·s, which is the weber, so the result is cast to MagneticFlux.
            return (MagneticFlux) Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Energy"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Force"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Frequency"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Current operator *(ElectricCharge left, Frequency right)
        {
            // C × Hz = C / s = A, so the result is cast to Current.
            return (Current) Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Inductance"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="MagneticFlux"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="MagneticFluxDensity"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Power"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Pressure"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Voltage"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Energy operator *(ElectricCharge left, Voltage right)
        {
            // C × V = J, so the result is cast to Energy.
            return (Energy) Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Acceleration"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Area"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="ElectricFieldStrength"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Force operator *(ElectricCharge left, ElectricFieldStrength right)
        {
            // C × V/m = J/m = N, so the result is cast to Force.
            return (Force) Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="ElectricFluxDensity"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Exposure"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="MagneticFieldStrength"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Momentum"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="SurfaceCurrentDensity"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="SurfaceTension"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Velocity"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Volume"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="VolumeChargeDensity"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="VolumeFlowRate"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Magnitude"/>.
        ///</summary>
        ///<returns>
        /// The value of this instance.
        ///</returns>
        public static Quantity operator *(ElectricCharge left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="Angle"/>.
        /// </summary>
        /// <returns>
        /// The value of this instance.
        /// </returns>
        public static Quantity operator *(ElectricCharge left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="SolidAngle"/>.
        /// </summary>
        /// <returns>
        /// The value of this instance.
        /// </returns>
        public static Quantity operator *(ElectricCharge left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Returns the product of <see cref="ElectricCharge"/> and <see cref="ElectronVolt"/>.
        /// </summary>
        /// <returns>
        /// The value of this instance.
        /// </returns>
        public static Quantity operator *(ElectricCharge left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary>
        /// Divide (/) ElectricCharge by a scalar.
        ///</summary>
        /// <param name="quantity">The value.</param>
        ///<param name="value">The scalar.</param>
        ///<returns>
        /// The quotient of the ElectricCharge and the scalar.
        ///</returns>
        public static ElectricCharge Divide(ElectricCharge quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The operand's exponent is kept here, whereas Add, Subtract and the unary operators
            // always produce exponent 1. For example, 6 / 3 gives 2 with the operand's exponent.
            // Dividing by 0 gives an infinite or NaN value, not an exception.
            return new ElectricCharge(quantity.Value/value, quantity.Exponent);
        }

        ///<summary>
        /// Divide (/) ElectricCharge by a scalar.
        ///</summary>
        /// <param name="quantity">The value.</param>
        ///<param name="value">The scalar.</param>
        ///<returns>
        /// The quotient of the ElectricCharge and the scalar.
        ///</returns>
        public static ElectricCharge operator /(ElectricCharge quantity, double value)
        {
            // This delegates to Divide, which keeps the operand's exponent.
            return Divide(quantity, value);
        }

        ///<summary>
        /// Divide (/) a scalar by a ElectricCharge value.
        ///</summary>
        ///<param name="value">The scalar.</param>
        /// <param name="quantity">The value.</param>
        ///<returns>
        /// The quotient of the scalar by the ElectricCharge.
        ///</returns>
        public static Quantity Divide(double value, ElectricCharge quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The result is a plain Quantity, not an ElectricCharge. Its unit reuses this
            // quantity's symbol with the exponent of the inverted quantity. For example, 10
            // divided by a charge of 4 gives 2.5. A zero charge gives an infinite or NaN value
            // under double arithmetic, with no exception.
            return new Quantity(value/quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        ///<summary>
        /// Divide (/) a scalar by a ElectricCharge value.
        ///</summary>
        ///<param name="value">The scalar.</param>
        /// <param name="quantity">The value.</param>
        ///<returns>
        /// The quotient of the scalar by the ElectricCharge.
        ///</returns>
        public static Quantity operator /(double value, ElectricCharge quantity)
        {
            // This delegates to Divide, which returns a generic Quantity, not an ElectricCharge.
            return Divide(value, quantity);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by orther <see cref="Quantity"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Quantity right)
        {
            // This is the fallback for divisors without a typed overload, and it returns a generic
            // Quantity.
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="AmountOfSubstance"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Current"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Time operator /(ElectricCharge left, Current right)
        {
            // Charge is current times time, since the constructor composes it from Current and
            // Time. C / A leaves seconds, so the generic result can be cast to Time.
            return (Time) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Luminosity"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Temperature"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Mass"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Exposure operator /(ElectricCharge left, Mass right)
        {
            // Charge per kilogram is the unit of exposure.
            return (Exposure) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Length"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Length right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Time"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Current operator /(ElectricCharge left, Time right)
        {
            // C / s = A, so the result is cast to Current.
            return (Current) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="ElectricCapacitance"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Voltage operator /(ElectricCharge left, ElectricCapacitance right)
        {
            // A farad is C/V, so C / F = V and the result is cast to Voltage.
            return (Voltage) Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="ElectricCharge"/>.
        /// </summary>
        /// <returns>
        ///  The result of the operator/.
        /// </returns>
        public static double operator /(ElectricCharge left, ElectricCharge right)
        {
            // The units cancel, so the dimensionless result is returned as a double; for example,
            // 6 C / 2 C = 3.
            return (double) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="ElectricConductance"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static MagneticFlux operator /(ElectricCharge left, ElectricConductance right)
        {
            // Dividing by siemens equals multiplying by ohms, so C / S = C × Ω = Wb.
            return (MagneticFlux) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="ElectricResistance"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Energy"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Force"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Frequency"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Inductance"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="MagneticFlux"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static ElectricConductance operator /(ElectricCharge left, MagneticFlux right)
        {
            // C / Wb = A·s / (V·s) = A / V = S, so the result is cast to ElectricConductance.
            return (ElectricConductance) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="MagneticFluxDensity"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Power"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Pressure"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Voltage"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static ElectricCapacitance operator /(ElectricCharge left, Voltage right)
        {
            // C / V = F, so the result is cast to ElectricCapacitance.
            return (ElectricCapacitance) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Acceleration"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Area"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static ElectricFluxDensity operator /(ElectricCharge left, Area right)
        {
            // Charge per square metre is the unit of electric flux density.
            return (ElectricFluxDensity) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="ElectricFieldStrength"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="ElectricFluxDensity"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Area operator /(ElectricCharge left, ElectricFluxDensity right)
        {
            // C / (C/m²) = m², so the result is cast to Area.
            return (Area) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Exposure"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Mass operator /(ElectricCharge left, Exposure right)
        {
            // C / (C/kg) = kg, so the result is cast to Mass.
            return (Mass) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="MagneticFieldStrength"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Momentum"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="SurfaceCurrentDensity"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="SurfaceTension"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Velocity"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Volume"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static VolumeChargeDensity operator /(ElectricCharge left, Volume right)
        {
            // Charge per cubic metre is the unit of volume charge density.
            return (VolumeChargeDensity) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="VolumeChargeDensity"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Volume operator /(ElectricCharge left, VolumeChargeDensity right)
        {
            // C / (C/m³) = m³, so the result is cast to Volume.
            return (Volume) Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="VolumeFlowRate"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Magnitude"/>.
        ///</summary>
        ///<returns>
        /// The result of the operator/.
        ///</returns>
        public static Quantity operator /(ElectricCharge left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="Angle"/>.
        /// </summary>
        /// <returns>
        ///  The result of the operator/.
        /// </returns>
        public static Quantity operator /(ElectricCharge left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="SolidAngle"/>.
        /// </summary>
        /// <returns>
        ///  The result of the operator/.
        /// </returns>
        public static Quantity operator /(ElectricCharge left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide (/) <see cref="ElectricCharge"/> by <see cref="ElectronVolt"/>.
        /// </summary>
        /// <returns>
        ///  The result of the operator/.
        /// </returns>
        public static Quantity operator /(ElectricCharge left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Returns a value indicating whether the left (<see cref="ElectricCharge" />) is greater than the right (<see cref="ElectricCharge" />).
        /// </summary>
        /// <returns>
        /// A value indicating whether the left is greater than the right.
        /// </returns>
        public static bool operator >(ElectricCharge lhs, ElectricCharge rhs)
        {
            // The cast to Quantity makes the compiler bind to the base comparison. Comparing two
            // ElectricCharge operands directly would call this same operator again and recurse
            // until the stack overflows. The same holds for the five comparison operators below.
            return (Quantity) lhs > rhs;
        }

        /// <summary>
        /// Returns a value indicating whether the left (<see cref="ElectricCharge" />) is greater than or equal to the right (<see cref="ElectricCharge" />).
        /// </summary>
        /// <returns>
        /// A value indicating whether the left is greater than or equal to the right.
        /// </returns>
        public static bool operator >=(ElectricCharge lhs, ElectricCharge rhs)
        {
            return (Quantity) lhs >= rhs;
        }

        /// <summary>
        /// Returns a value indicating whether the left (<see cref="ElectricCharge" />) is less than than the right (<see cref="ElectricCharge" />).
        /// </summary>
        /// <returns>
        /// A value indicating whether the left is less than the right.
        /// </returns>
        public static bool operator <(ElectricCharge lhs, ElectricCharge rhs)
        {
            return (Quantity) lhs < rhs;
        }

        /// <summary>
        /// Returns a value indicating whether the left (<see cref="ElectricCharge" />) is less than or equal to the right (<see cref="ElectricCharge" />).
        /// </summary>
        /// <returns>
        /// A value indicating whether the left is less than or equal to the right.
        /// </returns>
        public static bool operator <=(ElectricCharge lhs, ElectricCharge rhs)
        {
            return (Quantity) lhs <= rhs;
        }

        /// <summary>
        /// Returns a value indicating whether the left (<see cref="ElectricCharge" />) is equal to the right (<see cref="ElectricCharge" />).
        /// </summary>
        /// <returns>
        /// A value indicating whether the left is equal to the right.
        /// </returns>
        public static bool operator ==(ElectricCharge lhs, ElectricCharge rhs)
        {
            // Without the cast this operator would call itself endlessly. With it, equality
            // follows the Quantity rules that Equals also forwards to.
            return (Quantity) lhs == rhs;
        }

        /// <summary>
        /// Returns a value indicating whether the left (<see cref="ElectricCharge" />) is not equal to the right (<see cref="ElectricCharge" />).
        /// </summary>
        /// <returns>
        /// A value indicating whether the left is not equal to the right.
        /// </returns>
        public static bool operator !=(ElectricCharge lhs, ElectricCharge rhs)
        {
            return (Quantity) lhs != rhs;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A type that defines == and != must also override Equals and GetHashCode, or the
            // compiler warns. Forwarding to the base keeps all three consistent with the Quantity
            // comparison.
            return base.Equals(obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // This must agree with Equals, since two equal charges must hash the same, so it
            // defers to the same base logic.
            return base.GetHashCode();
        }

        /// <summary>
        /// Create a new ElectricCharge instance from a <see cref="Quantity"/>.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <returns>
        /// A ElectricCharge.
        /// </returns>
        public static ElectricCharge FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The comparison is against the Unit of a fresh parameterless instance. Only a
            // quantity whose Unit equals that of a plain charge built with exponent 1 passes.
            if (quantity.Unit == new ElectricCharge().Unit)
            {
                // Only Value is carried over, and the new instance always has exponent 1. For
                // example, a matching quantity of 3.2 yields an ElectricCharge of 3.2.
                return new ElectricCharge(quantity.Value);
            }

            // Any other unit is refused, not converted.
            throw new ArgumentException("The unit of the quantity is not in ElectricCharge.");
        }

        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The <see cref="System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                // A null reader makes this a no-op with no exception, unlike WriteXml, which
                // throws for a null writer.
                return;
            }


            // ReadString has to run before the end tag is consumed. On a non-empty element it
            // stops at the closing tag. On an empty element such as <x/> it returns an empty
            // string and leaves the reader where it was.
            var stringValue = reader.ReadString();
            // An empty element has no end tag, so ReadEndElement would throw here, and Read steps
            // past it instead. Either branch leaves the reader after this element, which the
            // caller's next read relies on.
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }

            // This check comes after the element has been consumed, so an empty element still
            // advances the reader. Value is then left untouched. For an instance made by the
            // parameterless constructor that is NaN, which matches WriteXml writing nothing for
            // NaN.
            if (String.IsNullOrEmpty(stringValue)) return;

            // Invariant culture pairs with WriteXml, so "1.5" is read the same whatever the thread
            // culture. Text that is not a number throws FormatException, and by then the element
            // has already been consumed.
            Value = double.Parse(stringValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The <see cref="System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
        /// <exception cref="System.ArgumentNullException">
        /// writer is null.
        /// </exception>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // NaN is written as no content at all, and ReadXml handles that empty content by
            // leaving Value unchanged.
            if (!double.IsNaN(Value))
            {
                // Invariant culture keeps the decimal point, so 1.5 is always written as "1.5" and
                // never as "1,5".
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Try to parse a <see cref="string"/> into a <see cref="ElectricCharge"/>.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="qty">Holds the <see cref="ElectricCharge"/>, if the parsing was successfull.</param>
        /// <returns>
        /// A <see cref="Boolean"/> indicating whether the conversion succeeded.
        /// </returns>
        public static bool TryParse(string quantity, out ElectricCharge qty)
        {
            Quantity tmp;
            // A throwaway parameterless instance supplies the unit that the text is expected to
            // carry.
            bool success = Quantity.TryParse(quantity, new ElectricCharge().Unit, out tmp);
            // The as cast yields null instead of throwing, so qty is null whenever tmp is not an
            // ElectricCharge, including when tmp is null.
            qty = tmp as ElectricCharge;
            return success;
        }

        #endregion
    }
}
