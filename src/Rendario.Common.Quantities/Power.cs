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
    /// Power in watts as a derived quantity built from Energy and Time. Value holds the amount in
    /// the main unit, and Exponent raises the whole quantity, so W² has Exponent 2. Instances are
    /// serialized through the SerializationInfo constructor and through ReadXml and WriteXml.
    /// </summary>
    [Serializable]
    public class Power : DerivedQuantity
    {
        #region Constants

        /// <summary>
        /// The fixed unit
        /// </summary>
        public static Unit FixedUnit = Unit.Watt;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Power"/> class.
        /// </summary>
        public Power()
            : this(double.NaN, 1)
        {
        }

        /// <summary>
        /// Gives a Power with no value (NaN) for a given exponent. The same kind of constructor on
        /// Energy and Time supplies the components in the base call below. WriteXml writes nothing
        /// for a NaN value.
        /// </summary>
        internal Power(int exponent)
            : this(double.NaN, exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Power"/> class.
        /// </summary>
        /// <param name="value">The value of the quantity in the current unit.</param>
        public Power(double value)
            : this(value, 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Power"/> class.
        /// </summary>
        /// <param name="value">The value of the quantity in the specified unit.</param>
        /// <param name="prefix">The prefix of the specified unit.</param>
        public Power(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
        {
        }

        /// <summary>
        /// The prefix is applied once through ConvertToMainUnit, so Value holds the amount in the
        /// main unit and the prefix itself is not kept.
        /// </summary>
        internal Power(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        {
        }

        /// <summary>
        /// Every constructor ends here. A watt is a joule per second, so the components are Energy
        /// to the exponent and Time to its negative. For example, exponent 2 gives Energy(2) and
        /// Time(-2), which is J²/s².
        /// </summary>
        internal Power(double value, int exponent)
            : base(
            value, FixedUnit, exponent,
            new Energy(exponent), new Time(-1 * exponent))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Power"/> class
        /// from serialized data.
        /// </summary>
        /// <param name="info">An object that describes a serialized object instance.</param>
        /// <param name="context">The context that describes the serialized object source.</param>
        public Power(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
        {
        }

        #endregion

        #region Operators

        #region +

        /// <summary>
        /// Defines an explicit conversion of a System.Double object to a Watt quantity.
        /// </summary>
        /// <param name="value">The System.Double value to contert.</param>
        /// <returns>A new Watt object equivalent to value.</returns>
        public static explicit operator Power(double value)
        {
            // The double is taken as watts with exponent 1, and no prefix is applied.
            return new Power(value);
        }

        /// <summary>
        /// Adds two specified Watt quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Watt equivalent to the sum of quantityA and quantityB.</returns>
        public static Power Add(Power quantityA, Power quantityB)
        {
            // quantityB is checked first, so when both are null the exception names quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            // Only the values are added. The result always has exponent 1, and the operands'
            // exponents are neither compared nor carried over. 3 W + 2 W gives 5 W.
            return new Power(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Adds two specified Watt quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Watt equivalent to the sum of quantityA and quantityB.</returns>
        public static Power operator +(Power quantityA, Power quantityB)
        {
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Increments the specified value by one.
        /// </summary>
        /// <param name="value">The Watt value to be increments.</param>
        /// <returns>The result of the value parameter incremented by one.</returns>
        public static Power operator ++(Power value)
        {            
            // Returns a new instance one watt larger with exponent 1, leaving the operand
            // unchanged. A null operand throws NullReferenceException.
            return new Power(value.Value + 1); 
        }

        #endregion

        #region -

        /// <summary>
        /// Subtracts one specified Watt quantity from another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Watt equivalent to the difference of quantityA and quantityB.</returns>
        public static Power Subtract(Power quantityA, Power quantityB)
        {
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            // As in Add, exponents are dropped and the result has exponent 1, so 3 W - 5 W gives
            // -2 W.
            return new Power(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Subtracts one specified Watt quantity from another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>An Watt equivalent to the difference of quantityA and quantityB.</returns>
        public static Power operator -(Power quantityA, Power quantityB)
        {
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Returns the Watt quantity result of negating the specified instance.
        /// </summary>
        /// <param name="value">The Watt value to be negated.</param>
        /// <returns>An Watt equivalent to the value parameter but with the opposite sign.</returns>
        public static Power operator -(Power value)
        {
            // The sign flips and the exponent resets to 1. A null operand throws
            // NullReferenceException.
            return new Power(-value.Value);
        }

        /// <summary>
        /// Decrements the specified value by one.
        /// </summary>
        /// <param name="value">The Watt value to be incremented.</param>
        /// <returns>The result of the value parameter incremented by one.</returns>
        public static Power operator --(Power value)
        {
            // Returns a new instance one watt smaller with exponent 1, leaving the operand
            // unchanged.
            return new Power(value.Value - 1);
        }

        #endregion

        #region *

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Watt that is the product of the quantity and value.</returns>
        public static Power Multiply(Power quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // Unlike Add, scaling keeps the operand's exponent, so 3 W² times 2 gives 6 W². NaN
            // and infinity in the factor pass through as they do for double.
            return new Power(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Watt that is the product of the quantity and value.</returns>
        public static Power operator *(Power quantity, double value)
        {
            return Power.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="value">The double.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>An Watt that is the product of the quantity and value.</returns>
        public static Power operator *(double value, Power quantity)
        {
            // Scaling by a double commutes, so this order gives the same result as the other.
            return Power.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies the specified quantity by another specified value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>An Watt that is the product of the quantity and value.</returns>
        public static Quantity operator *(Power quantity, Quantity value)
        {
            // Catch-all for any Quantity. Overload resolution uses the static type of the right
            // operand, so a Time held in a Quantity variable lands here. It then yields a plain
            // Quantity instead of going through the Energy overload below.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Energy operator *(Power left, Time right)
        {
            // W·s = J. This is the one product with its own class here; every other product stays
            // a Quantity.
            return (Energy)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Power right)
        {
            // W·W = W², returned as a Quantity rather than as a Power with exponent 2.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Implements the operator *.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator *(Power left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        #endregion

        #region /

        /// <summary>
        /// Divides a specified Watt quantity by a specified factor.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Watt equivalent to the quantity divided by value.</returns>
        public static Power Divide(Power quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // Keeps the exponent, as Multiply does. Dividing by zero follows double: 5 W / 0 gives
            // infinity, and 0 W / 0 gives NaN.
            return new Power(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Divides a specified Watt quantity by a specified factor.
        /// </summary>
        /// <param name="value">The double.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>An Watt equivalent to the quantity divided by value.</returns>
        public static Quantity Divide(double value, Power quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The result keeps the watt symbol with the exponent of quantity.Invert(), so 10 / 2 W
            // has Value 5 in the inverse unit. A zero quantity gives infinity or NaN, as with
            // double.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Divides a specified Watt quantity by a specified factor.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The double.</param>
        /// <returns>An Watt equivalent to the quantity divided by value.</returns>
        public static Power operator /(Power quantity, double value)
        {
            return Power.Divide(quantity, value);
        }

        /// <summary>
        /// Divides a specified Watt quantity by a specified factor.
        /// </summary>
        /// <param name="value">The double.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>An Watt equivalent to the quantity divided by value.</returns>
        public static Quantity operator /(double value, Power quantity)
        {
            // Returns a Quantity, not a Power, because the result has the inverse unit.
            return Power.Divide(value, quantity);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Quantity right)
        {
            // Catch-all for any Quantity. As with multiplication, a right operand whose static
            // type is Quantity lands here even when a typed overload below would match its
            // run-time type.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Voltage operator /(Power left, Current right)
        {
            // W / A = V. For example, 60 W over 5 A is 12 V.
            return (Voltage)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Length right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Time right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Frequency operator /(Power left, Energy right)
        {
            // W / J = 1/s, which is a frequency.
            return (Frequency)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Velocity operator /(Power left, Force right)
        {
            // W / N = (N·m/s) / N = m/s.
            return (Velocity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Energy operator /(Power left, Frequency right)
        {
            // W / Hz = W·s = J.
            return (Energy)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static double operator /(Power left, Power right)
        {
            // The same unit on both sides cancels to a plain number, so 6 W / 2 W gives 2.
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static VolumeFlowRate operator /(Power left, Pressure right)
        {
            // W / Pa = (kg·m²/s³) / (kg/(m·s²)) = m³/s.
            return (VolumeFlowRate)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Current operator /(Power left, Voltage right)
        {
            // W / V = A. For example, 60 W over 12 V is 5 A.
            return (Current)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Momentum operator /(Power left, Acceleration right)
        {
            // (kg·m²/s³) / (m/s²) = kg·m/s, the unit of momentum.
            return (Momentum)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Acceleration operator /(Power left, Momentum right)
        {
            // (kg·m²/s³) / (kg·m/s) = m/s².
            return (Acceleration)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Force operator /(Power left, Velocity right)
        {
            // W / (m/s) = (N·m/s) / (m/s) = N.
            return (Force)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Pressure operator /(Power left, VolumeFlowRate right)
        {
            // (kg·m²/s³) / (m³/s) = kg/(m·s²) = Pa.
            return (Pressure)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Implements the operator /.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static Quantity operator /(Power left, ElectronVolt right)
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
        public static bool operator >(Power lhs,
            Power rhs)
        {
            // The casts select the Quantity operator. Without them this line would call this same
            // operator again and never return. Null handling is therefore that of Quantity, and
            // the same holds for the other comparisons below.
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
        public static bool operator >=(Power lhs,
            Power rhs)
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
        public static bool operator <(Power lhs,
            Power rhs)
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
        public static bool operator <=(Power lhs,
            Power rhs)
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
        public static bool operator ==(Power lhs,
            Power rhs)
        {
            // As with the ordering operators, the casts route to the Quantity operator and prevent
            // recursion. What counts as equal is decided by Quantity, not here.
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
        public static bool operator !=(Power lhs,
            Power rhs)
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
            // Overridden to pair with the == and != defined here. Deferring to Quantity keeps
            // Equals, == and GetHashCode in agreement.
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
            // Must stay consistent with Equals; both defer to Quantity.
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
        public static Power FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // A default Power is built only to read its unit, the watt with exponent 1. The
            // quantity must carry that same unit.
            if (quantity.Unit == new Power().Unit)
            {
                // Only the value is taken, so the result has exponent 1.
                return new Power(quantity.Value);
            }
            // Thrown for a non-null quantity in any other unit; a null quantity gets
            // ArgumentNullException above.
            throw new ArgumentException("The unit of the quantity is not in Power.");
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
            if (reader == null)
            {
                // A null reader leaves the instance unchanged without an exception, whereas
                // WriteXml throws on a null writer.
                return;
            }
            // The text is read first. The element is then left by Read when it is empty, or by
            // ReadEndElement otherwise. Either way the reader ends past this element, as
            // IXmlSerializable requires.
            string value = reader.ReadString();
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }
            // Empty text leaves Value as it was. This pairs with WriteXml writing nothing for NaN,
            // so a NaN instance round-trips as an empty element.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            // Invariant culture matches WriteXml, so 1.5 reads back as written whatever the
            // machine's culture. Text that is not a number throws FormatException. The exponent is
            // not read.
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
            // NaN marks a Power without a value. No text is written, and ReadXml then keeps its
            // own Value.
            if (Double.IsNaN(this.Value))
            {
                return;
            }
            // Invariant culture keeps the decimal point fixed, so ReadXml can parse the text on
            // any machine.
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
        public static bool TryParse(string quantity, out Power qty)
        {
            Quantity q;
            bool result;
            // Parses against the watt unit with exponent 1 through the Quantity overload.
            result = TryParse(quantity, new Power().Unit, out q);
            // qty is null whenever q is not a Power instance. result is passed on exactly as the
            // base parse returned it.
            qty = q as Power;
            return result;
        }

        #endregion
    }
}
