using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Rendario.Common;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Serializable derived quantity. Its unit argument is the shared FixedUnit, and it is composed
    /// of a Force and a Time carrying the same exponent. A value of NaN means "no value" throughout
    /// XML reading and writing.
    /// </summary>
    [Serializable]
    public class Momentum : DerivedQuantity
    {
        #region Constants

        /// <summary>
        /// The fixed unit
        /// </summary>
        public static Unit FixedUnit = Unit.None;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Momentum"/> class.
        /// </summary>
        public Momentum()
            : this(double.NaN, 1)
        {
        }

        /// <summary>
        /// Exponent-only constructor with no value. It leaves Value as NaN so that WriteXml emits
        /// an empty element until a value is assigned.
        /// </summary>
        internal Momentum(int exponent)
            : this(double.NaN, exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Momentum"/> class.
        /// </summary>
        /// <param name="value">The value of the quantity in the current unit.</param>
        public Momentum(double value)
            : this(value, 1)
        {
        }

        /// <summary>
        /// Every constructor ends here. The same exponent is passed to both the Force and the Time
        /// components, so an exponent of 2 builds Force(2) and Time(2) alongside FixedUnit.
        /// </summary>
        internal Momentum(double value, int exponent)
            : base(
            value, FixedUnit,exponent,
            new Force(exponent), new Time(exponent))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Momentum"/> class
        /// from serialized data.
        /// </summary>
        /// <param name="info">An object that describes a serialized object instance.</param>
        /// <param name="context">The context that describes the serialized object source.</param>
        public Momentum(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
        {
        }

        #endregion



        #region Operators

        #region +

        /// <summary>
        /// Defines an explicit conversion of a System.Double object to a Momentum quantity.
        /// </summary>
        /// <param name="value">The System.Double value to contert.</param>
        /// <returns>A new Momentum object equivalent to value.</returns>
        public static explicit operator Momentum(double value)
        {
            // The conversion is explicit, so a bare double never silently becomes a Momentum. The
            // result has exponent 1.
            return new Momentum(value);
        }

        /// <summary>
        /// Adds two specified Momentum quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Momentum equivalent to the sum of quantityA and quantityB.</returns>
        public static Momentum Add(Momentum quantityA, Momentum quantityB)
        {
            // quantityB is checked first, so when both operands are null the exception names
            // quantityB. Subtract follows the same order.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            // Only the raw Value of each operand is added, and the result is always built with
            // exponent 1. This differs from Multiply and Divide, which carry the operand's
            // exponent over. For example, 3 + 4.5 gives a Momentum with value 7.5 and exponent 1.
            return new Momentum(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Adds two specified Momentum quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Momentum equivalent to the sum of quantityA and quantityB.</returns>
        public static Momentum operator +(Momentum quantityA, Momentum quantityB)
        {
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Increments the specified value by one.
        /// </summary>
        /// <param name="value">The Momentum value to be increments.</param>
        /// <returns>The result of the value parameter incremented by one.</returns>
        public static Momentum operator ++(Momentum value)
        {            
            // There is no null check, so a null operand throws NullReferenceException. A new
            // instance is returned with exponent 1, and C# assigns it back to the variable. For
            // example, 2.5 becomes 3.5.
            return new Momentum(value.Value + 1); 
        }

        #endregion

        #region -

        /// <summary>
        /// Subtracts one specified Momentum quantity from another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Momentum equivalent to the difference of quantityA and quantityB.</returns>
        public static Momentum Subtract(Momentum quantityA, Momentum quantityB)
        {
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            return new Momentum(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Subtracts one specified Momentum quantity from another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Momentum equivalent to the difference of quantityA and quantityB.</returns>
        public static Momentum operator -(Momentum quantityA, Momentum quantityB)
        {
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Returns the Momentum quantity result of negating the specified instance.
        /// </summary>
        /// <param name="value">The Momentum value to be negated.</param>
        /// <returns>An Momentum equivalent to the value parameter but with the opposite sign.</returns>
        public static Momentum operator -(Momentum value)
        {
            // A null operand throws NullReferenceException. The result always has exponent 1,
            // whatever the operand's exponent.
            return new Momentum(-value.Value);
        }

        /// <summary>
        /// Decrements the specified value by one.
        /// </summary>
        /// <param name="value">The Momentum value to be incremented.</param>
        /// <returns>The result of the value parameter incremented by one.</returns>
        public static Momentum operator --(Momentum value)
        {
            // Same rules as `++`. A null operand throws NullReferenceException, and the result has
            // exponent 1. For example, 2.5 becomes 1.5.
            return new Momentum(value.Value - 1);
        }

        #endregion

        #region *

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Momentum that is the product of the quantity and value.</returns>
        public static Momentum Multiply(Momentum quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The exponent of the operand is kept. For example, Momentum(4) * 2.5 gives value 10
            // with the same exponent. NaN or infinity in either factor follows normal double
            // arithmetic.
            return new Momentum(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Momentum that is the product of the quantity and value.</returns>
        public static Momentum operator *(Momentum quantity, double value)
        {
            // Both scalar orders go through Multiply, so a null quantity raises
            // ArgumentNullException from there.
            return Momentum.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="value">The double.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>An Momentum that is the product of the quantity and value.</returns>
        public static Momentum operator *(double value, Momentum quantity)
        {
            // The scalar is moved to the second argument. Multiply is commutative here, so 2 * p
            // equals p * 2.
            return Momentum.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>An Momentum that is the product of the quantity and value.</returns>
        public static Quantity operator *(Momentum quantity, Quantity value)
        {
            // The other operand's type is unknown here, so the result's unit is left entirely to
            // Quantity.Multiply.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, AmountOfSubstance right)
        {
            // Products with no named result type in this class are returned as a general Quantity,
            // whose unit comes from Quantity.Multiply. The same holds for every `*` overload below
            // that returns Quantity.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Force operator *(Momentum left, Frequency right)
        {
            // Momentum times frequency (per unit time) has the dimension of force, so the general
            // product is returned as Force.
            return (Force)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Power operator *(Momentum left, Acceleration right)
        {
            // Momentum times acceleration has the dimension of power, so the general product is
            // returned as Power.
            return (Power)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Momentum right)
        {
            // The square of momentum has no named type, so it stays a general Quantity rather than
            // a Momentum.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Energy operator *(Momentum left, Velocity right)
        {
            // Momentum times velocity has the dimension of energy, so the general product is
            // returned as Energy.
            return (Energy)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Momentum left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        #endregion

        #region /

        /// <summary>
        /// Divides a specified Momentum quantity by a specified factor.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Momentum equivalent to the quantity divided by value.</returns>
        public static Momentum Divide(Momentum quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The exponent is kept. Dividing by 0 yields an infinity or NaN, not an exception. For
            // example, Momentum(10) / 4 gives 2.5.
            return new Momentum(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Divides a specified Momentum quantity by a specified factor.
        /// </summary>
        /// <param name="value">The double.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>An Momentum equivalent to the quantity divided by value.</returns>
        public static Quantity Divide(double value, Momentum quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The result is a plain Quantity, not a Momentum. Its unit keeps this quantity's
            // symbol but takes the exponent of `quantity.Invert()`. For example, 2 / Momentum(4)
            // has the value 0.5. A zero quantity value gives an infinity or NaN rather than an
            // exception.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Divides a specified Momentum quantity by a specified factor.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Momentum equivalent to the quantity divided by value.</returns>
        public static Momentum operator /(Momentum quantity, double value)
        {
            return Momentum.Divide(quantity, value);
        }

        /// <summary>
        /// Divides a specified Momentum quantity by a specified factor.
        /// </summary>
        /// <param name="value">The double.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>An Momentum equivalent to the quantity divided by value.</returns>
        public static Quantity operator /(double value, Momentum quantity)
        {
            // The result is a general Quantity with an inverted unit. See Divide(double,
            // Momentum).
            return Momentum.Divide(value, quantity);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Quantity right)
        {
            // The other operand's type is unknown here, so the result's unit is left entirely to
            // Quantity.Divide.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, AmountOfSubstance right)
        {
            // Quotients with no named result type are returned as a general Quantity, whose unit
            // comes from Quantity.Divide. The same holds for every `/` overload below that returns
            // Quantity.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Velocity operator /(Momentum left, Mass right)
        {
            // Momentum divided by mass has the dimension of velocity, so the general quotient is
            // returned as Velocity.
            return (Velocity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Length right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Force operator /(Momentum left, Time right)
        {
            // Momentum divided by time has the dimension of force, so the general quotient is
            // returned as Force.
            return (Force)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Time operator /(Momentum left, Force right)
        {
            // Momentum divided by force has the dimension of time, so the general quotient is
            // returned as Time.
            return (Time)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static double operator /(Momentum left, Momentum right)
        {
            // Momentum divided by momentum has no dimension, so the quotient is converted to a
            // bare double.
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Mass operator /(Momentum left, Velocity right)
        {
            // Momentum divided by velocity has the dimension of mass, so the general quotient is
            // returned as Mass.
            return (Mass)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Momentum left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        #endregion

        #region Comparison

        /// <summary>
        /// Determines whether the first quantity is greater than the second quantity.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// 	<see langword="true"/>, if <paramref name="lhs"/> is greater than <paramref name="rhs"/>, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator >(Momentum lhs,
            Momentum rhs)
        {
            // Each comparison casts both operands to Quantity so that the base class's operator is
            // chosen. Without the casts, `lhs > rhs` here would resolve to this same overload and
            // recurse until the stack overflows. The same applies to the other five comparison
            // operators.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether the first quantity is greater than or equal to the second quantity.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// 	<see langword="true"/>, if <paramref name="lhs"/> is greater or equal to <paramref name="rhs"/>, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator >=(Momentum lhs,
            Momentum rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether the first quantity is less than the second quantity.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// 	<see langword="true"/>, if <paramref name="lhs"/> is less than <paramref name="rhs"/>, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator <(Momentum lhs,
            Momentum rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether the first quantity is less than or equal to the second quantity.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// 	<see langword="true"/>, if <paramref name="lhs"/> is less than or equal to <paramref name="rhs"/>, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator <=(Momentum lhs,
            Momentum rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether one quantity is equal to another quantity.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// 	<see langword="true"/>, if <paramref name="lhs"/> is equal to <paramref name="rhs"/>, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator ==(Momentum lhs,
            Momentum rhs)
        {
            // Every `== null` test in this class, such as the guards in Add, Subtract, Multiply,
            // Divide and FromQuantity, comes through this overload, because the null literal
            // converts to Momentum. Whatever Quantity's `==` does with a null operand therefore
            // decides whether those guards work. Keep the cast, or this overload calls itself.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether one quantity is not equal to another quantity.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// 	<see langword="true"/>, if <paramref name="lhs"/> is not equal to <paramref name="rhs"/>, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator !=(Momentum lhs,
            Momentum rhs)
        {
            return (Quantity)lhs != (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>
        /// 	<see langword="true"/> if the specified Object is equal to the current
        /// Object; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Overridden together with GetHashCode because `==` and `!=` are defined here. Both
            // defer to the base, so equal objects keep equal hash codes.
            return base.Equals(obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override int GetHashCode()
        {
            // Must stay consistent with Equals, since both use the base implementation.
            return base.GetHashCode();
        }

        #endregion

        #endregion

        #region From

        /// <summary>
        /// Froms the quantity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <returns>The quantity to convert.</returns>
        public static Momentum FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The target unit comes from a new exponent-1 Momentum. A quantity whose unit carries
            // another exponent therefore fails the match and throws. On a match, only Value is
            // copied and the result has exponent 1.
            if (quantity.Unit == new Momentum().Unit)
            {
                return new Momentum(quantity.Value);
            }
            // Raised for any unit other than exponent-1 momentum, including momentum raised to
            // another power.
            throw new ArgumentException("The unit of the quantity is not in Momentum.");
        }

        #endregion

        #region IXmlSerializable Methods

        /// <summary>
        /// Generates the object from its XML representation.
        /// </summary>
        /// <param name="reader">
        /// The stream from which the object is deserialized.
        /// </param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns silently, whereas WriteXml throws for a null writer.
            if (reader == null)
            {
                return;
            }
            // ReadString takes the element's text before the closing tag is handled. An empty
            // element has no end tag, so it is stepped over with Read. Otherwise ReadEndElement
            // consumes the end tag. Either way the caller's reader ends up after this element.
            string value = reader.ReadString();
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }
            // Empty text leaves Value unchanged, which is NaN for an instance made by a
            // parameterless or exponent-only constructor. This matches WriteXml, which writes no
            // text for NaN, so a NaN value survives a write and read.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            // The invariant culture matches WriteXml, so "1.5" is read the same on any machine.
            // Malformed text throws FormatException, and by then the element has already been
            // consumed.
            this.Value = Double.Parse(
                value,
                CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">
        /// The stream to which the object is serialized.
        /// </param>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            // NaN is the "no value" marker set by the parameterless constructors. It is written as
            // an empty element, and ReadXml skips empty text.
            if (Double.IsNaN(this.Value))
            {
                return;
            }
            // Written with the invariant culture so that ReadXml can parse it back regardless of
            // the current culture.
            writer.WriteString(this.Value.ToString(
                CultureInfo.InvariantCulture));
        }

        #endregion

        #region TryParse

        /// <summary>
        /// Tries the parse.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="qty">The qty.</param>
        /// <returns><c>true</c> if success, otherwise <c>false</c>.</returns>
        public static bool TryParse(string quantity, out Momentum qty)
        {
            Quantity q;
            bool result;
            // The target unit comes from a new exponent-1 Momentum. The returned flag is the base
            // parser's. qty is set with an `as` cast, so it is null whenever the parsed q is not a
            // Momentum instance.
            result = TryParse(quantity, new Momentum().Unit, out q);
            qty = q as Momentum;
            return result;
        }

        #endregion
    }
}
