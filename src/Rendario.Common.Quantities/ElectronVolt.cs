using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
	/// <summary>
	/// Represents an electron volt.
	/// </summary>
	[Serializable]
	public class ElectronVolt : Quantity
	{
		/// <summary>
		/// Gets or sets the default unit.
		/// </summary>
		public static Unit FixedUnit = Unit.ElectronVolt;

		/// <summary>
		/// Initializes a new instance of the <see cref="ElectronVolt"/> class.
		/// </summary>
		public ElectronVolt()
			: this(double.NaN)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ElectronVolt"/> class.
		/// </summary>
		/// <param name="exponent">The exponent.</param>
		internal ElectronVolt(Int32 exponent)
			: this(double.NaN, exponent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ElectronVolt"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public ElectronVolt(double value)
			: this(value, 1)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ElectronVolt"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="prefix">The prefix.</param>
		public ElectronVolt(double value, SIPrefix prefix)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ElectronVolt"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="prefix">The prefix.</param>
		/// <param name="exponent">The exponent.</param>
		internal ElectronVolt(double value, SIPrefix prefix, Int32 exponent)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ElectronVolt"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="exponent">The exponent.</param>
		internal ElectronVolt(double value, Int32 exponent)
			: base(value, FixedUnit, exponent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ElectronVolt"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public ElectronVolt(SerializationInfo info, StreamingContext context)
			: this(GetSerializationValue(info), GetSerializationExponent(info))
		{
		}

		/// <summary>
		/// Performs an explicit conversion from a value to ElectronVolt.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The result of the operator.</returns>
		public static explicit operator ElectronVolt(double value)
		{
			// Explicit because a bare double carries no unit. The number is taken as electron
			// volts with exponent 1.
			return new ElectronVolt(value);
		}

		/// <summary>
		/// Adds the specified quantity A.
		/// </summary>
		/// <param name="quantityA">The quantity A.</param>
		/// <param name="quantityB">The quantity B.</param>
		/// <returns>The sum of two instances.</returns>
		public static ElectronVolt Add(ElectronVolt quantityA, ElectronVolt quantityB)
		{
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");
			// Built with the one-argument constructor, so the sum has exponent 1 whatever the
			// operands carry. quantityB is tested first, so with both null the exception names
			// quantityB.
			return new ElectronVolt(quantityA.Value + quantityB.Value);
		}

		/// <summary>
		/// Performs an addition operation on two instances of ElectronVolt.
		/// </summary>
		/// <param name="quantityA">The quantity A.</param>
		/// <param name="quantityB">The quantity B.</param>
		/// <returns>The result of the operator.</returns>
		public static ElectronVolt operator +(ElectronVolt quantityA, ElectronVolt quantityB)
		{
			return Add(quantityA, quantityB);
		}

		/// <summary>
		/// The increment operator.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The value incremented by one.</returns>
		public static ElectronVolt operator ++(ElectronVolt value)
		{
			// Adds one electron volt. There is no null check, so a null operand throws
			// NullReferenceException rather than ArgumentNullException. Negation and decrement
			// behave the same way.
			return new ElectronVolt(value.Value + 1);
		}

		/// <summary>
		/// Subtracts the specified quantity B.
		/// </summary>
		/// <param name="quantityA">The quantity A.</param>
		/// <param name="quantityB">The quantity B.</param>
		/// <returns>The difference between two instances.</returns>
		public static ElectronVolt Subtract(ElectronVolt quantityA, ElectronVolt quantityB)
		{
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");
			return new ElectronVolt(quantityA.Value - quantityB.Value);
		}

		/// <summary>
		/// Performs a subtraction operation on two instances of ElectronVolt.
		/// </summary>
		/// <param name="quantityA">The quantity A.</param>
		/// <param name="quantityB">The quantity B.</param>
		/// <returns>The result of the operator.</returns>
		public static ElectronVolt operator -(ElectronVolt quantityA, ElectronVolt quantityB)
		{
			return Subtract(quantityA, quantityB);
		}

		/// <summary>
		/// Performs a unary negation operation on an instance of ElectronVolt.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The negated value.</returns>
		public static ElectronVolt operator -(ElectronVolt value)
		{
			return new ElectronVolt(-value.Value);
		}

		/// <summary>
		/// The decrement operator.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The value decremented by one.</returns>
		public static ElectronVolt operator --(ElectronVolt value)
		{
			return new ElectronVolt(value.Value - 1);
		}

		/// <summary>
		/// Multiplies the specified quantity by a value.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <param name="value">The value.</param>
		/// <returns>The product of both instances.</returns>
		public static ElectronVolt Multiply(ElectronVolt quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			// The exponent of the operand is kept here, while Add, Subtract, increment and
			// decrement always produce exponent 1.
			return new ElectronVolt(quantity.Value * value, quantity.Exponent);
		}

		/// <summary>
		/// Performs a multiplication operation on an instance of ElectronVolt and a value.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <param name="value">The value.</param>
		/// <returns>The result of the operator.</returns>
		public static ElectronVolt operator *(ElectronVolt quantity, double value)
		{
			return Multiply(quantity, value);
		}

		/// <summary>
		/// Performs a multiplication operation on an instance of ElectronVolt and a quantity.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <param name="value">The value.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt quantity, Quantity value)
		{
			// Fallback for any quantity without a dedicated overload. Overload resolution picks
			// the more specific operators first.
			return Quantity.Multiply(quantity, value);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, AmountOfSubstance right)
		{
			// None of the products with another quantity type narrows the result. Each returns the
			// general Quantity built by Quantity.Multiply, so callers cast if they need a specific
			// type.
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Current right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Length right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Time right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Velocity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Implements the operator *.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator *(ElectronVolt left, ElectronVolt right)
		{
			// The square of an electron volt has no type of its own and comes back as a general
			// Quantity.
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Divides the specified quantity by a value.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <param name="value">The value.</param>
		/// <returns>The quotient of both instances.</returns>
		public static ElectronVolt Divide(ElectronVolt quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			// Keeps the exponent of the operand. Dividing by zero follows double arithmetic:
			// ±infinity, or NaN for 0 / 0.
			return new ElectronVolt(quantity.Value / value, quantity.Exponent);
		}

		/// <summary>
		/// Divides the specified quantity by a value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="quantity">The quantity.</param>
		/// <returns>The quotient of both instances.</returns>
		public static Quantity Divide(double value, ElectronVolt quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			// The result is a plain Quantity whose unit keeps the electron volt symbol with the
			// exponent of the inverted quantity, so 1 / 4 eV gives 0.25. A zero value gives
			// infinity or NaN, not an exception.
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		/// <summary>
		/// Performs a division operation on an instance of ElectronVolt and a value.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <param name="value">The value.</param>
		/// <returns>The result of the operator.</returns>
		public static ElectronVolt operator /(ElectronVolt quantity, double value)
		{
			return Divide(quantity, value);
		}

		/// <summary>
		/// Performs a division operation on a value and an instance of ElectronVolt.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="quantity">The quantity.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(double value, ElectronVolt quantity)
		{
			return Divide(value, quantity);
		}

		/// <summary>
		/// Performs a division operation on an instance of ElectronVolt and a quantity.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, AmountOfSubstance right)
		{
			// As with multiplication, every quotient by another quantity type comes back as the
			// general Quantity.
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Current right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Mass right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, MagneticFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Area right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static Quantity operator /(ElectronVolt left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator /.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>The result of the operator.</returns>
		public static double operator /(ElectronVolt left, ElectronVolt right)
		{
			// Both operands are in electron volts, so the units cancel and the cast returns the
			// bare ratio: 6 eV / 2 eV = 3.
			return (double)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Implements the operator >.
		/// </summary>
		/// <param name="lhs">The LHS.</param>
		/// <param name="rhs">The RHS.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator >(ElectronVolt lhs, ElectronVolt rhs)
		{
			// Casting only the left operand is enough to select the Quantity operator, since no
			// implicit conversion turns a Quantity back into an ElectronVolt. Without the cast
			// this operator would call itself.
			return (Quantity)lhs > rhs;
		}

		/// <summary>
		/// Implements the operator >=.
		/// </summary>
		/// <param name="lhs">The LHS.</param>
		/// <param name="rhs">The RHS.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator >=(ElectronVolt lhs, ElectronVolt rhs)
		{
			return (Quantity)lhs >= rhs;
		}

		/// <summary>
		/// Implements the operator &lt;.
		/// </summary>
		/// <param name="lhs">The LHS.</param>
		/// <param name="rhs">The RHS.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator <(ElectronVolt lhs, ElectronVolt rhs)
		{
			return (Quantity)lhs < rhs;
		}

		/// <summary>
		/// Implements the operator &lt;=.
		/// </summary>
		/// <param name="lhs">The LHS.</param>
		/// <param name="rhs">The RHS.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator <=(ElectronVolt lhs, ElectronVolt rhs)
		{
			return (Quantity)lhs <= rhs;
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="lhs">The LHS.</param>
		/// <param name="rhs">The RHS.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator ==(ElectronVolt lhs, ElectronVolt rhs)
		{
			// Same rule as for the ordering operators: the cast sends equality to the Quantity
			// operator, and dropping it would recurse.
			return (Quantity)lhs == rhs;
		}

		/// <summary>
		/// Implements the operator !=.
		/// </summary>
		/// <param name="lhs">The LHS.</param>
		/// <param name="rhs">The RHS.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator !=(ElectronVolt lhs, ElectronVolt rhs)
		{
			return (Quantity)lhs != rhs;
		}

		/// <summary>
		/// Determines whether the specified <see cref="object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			// Kept together with the == and != overloads, since the compiler warns when Equals and
			// GetHashCode are not overridden. Behaviour is that of Quantity.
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
			return base.GetHashCode();
		}

		/// <summary>
		/// Gets the dimension of the quantity.
		/// </summary>
		/// <value>The dimension of the quantity.</value>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public override QuantityDimension Dimension
		{
			get { return QuantityDimension.Dimensionless; }
		}

		/// <summary>
		/// Determines whether the QuantityDimension exists as proper derived or named quantity.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is derived quantity; otherwise, <c>false</c>.
		/// </value>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public bool IsNamedQuantity
		{
			// Reads the unit field directly and is true whenever the unit is anything other than
			// Unit.None.
			get { return unit != Unit.None; }
		}

		/// <summary>
		/// Converts a Quantity to ElectronVolt ().
		/// </summary>
		/// <param name="quantity">Quantity which will be converted.</param>
		/// <returns>Converted quantity with unit Electron volt.</returns>
		/// <exception cref="ArgumentNullException">If the quantity is null.</exception>
		/// <exception cref="ArgumentException">If the unit of the quantity is not in the required unit.</exception>
		public static ElectronVolt FromQuantity(Quantity quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			// Only a quantity whose unit equals FixedUnit is accepted. Only the value is copied,
			// so the returned instance has exponent 1.
			if (quantity.Unit == FixedUnit)
				return new ElectronVolt(quantity.Value);
			throw new ArgumentException("The unit of the quantity is not in ElectronVolt .");
		}

		/// <summary> 
		/// Generates an ElectronVolt instance from its XML representation.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> stream from which the object is deserialized.</param>   
		public override void ReadXml(XmlReader reader)
		{
			// A null reader is silently ignored, whereas WriteXml throws on a null writer.
			if (reader == null)
				return;
			// ReadString collects the element's text before the reader is moved on.
			var val = reader.ReadString();
			// An empty element has no end tag, so it is stepped over with Read; otherwise
			// ReadEndElement consumes the end tag. Either way the caller's reader ends up after
			// the element.
			if (reader.IsEmptyElement)
				reader.Read();
			else
				reader.ReadEndElement();
			// Empty text leaves Value unchanged, which keeps NaN for an instance made with the
			// parameterless constructor.
			if (string.IsNullOrEmpty(val))
				return;
			// Invariant culture keeps a dot as decimal separator regardless of the thread culture,
			// matching WriteXml. Non-numeric text throws FormatException.
			Value = double.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converts an ElectronVolt instance into its XML representation.
		/// </summary>
		/// <param name="writer">The <see cref="XmlWriter"/> stream to which the object is serialized.</param> 
		public override void WriteXml(XmlWriter writer)
		{
			if (writer == null)
				throw new ArgumentNullException("writer");
			// NaN writes no text, producing an empty element that ReadXml reads back without
			// changing Value.
			if (!double.IsNaN(Value))
				writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Try to parse a quantity string into specific quantity.
		/// </summary>
		/// <param name="quantity">The quantity string that needs to be parsed usually like "25mm".</param>
		/// <param name="qty">The output quantity if try to parse successfully.</param>
		/// <returns>True if success, otherwise false.</returns>
		public static Boolean TryParse(String quantity, out ElectronVolt qty)
		{
			Quantity baseQty;
			// Parsing is delegated to the Quantity parser, with the electron volt unit as the
			// expected unit.
			var result = TryParse(quantity, FixedUnit, out baseQty);
			// The as cast gives null if the parsed object is not an ElectronVolt, so qty may be
			// null even when the method returns true.
			qty = baseQty as ElectronVolt;
			return result;
		}


        /// <summary>
        /// Performs an implicit conversion from <see cref="ElectronVolt"/> to <see cref="Energy"/>.
        /// </summary>
        /// <param name="eV">The energy represented in ElectronVolt.</param>
        /// <returns>The value represented in Joule.</returns>
        /// <exception cref="System.ArgumentNullException">If the value is null.</exception>
        public static implicit operator Energy(ElectronVolt eV)
        {
            // Unlike most implicit conversions this throws on null. Passing a null ElectronVolt
            // where an Energy is expected fails at the conversion.
            if (eV == null)
                throw new ArgumentNullException("eV");
            // Electron volts to joules: the value is multiplied by the elementary charge in
            // coulombs. With about 1.602e-19 C, 2 eV becomes about 3.204e-19 J. The result has
            // exponent 1.
            return new Energy(eV.Value * PhysicalConstants.ElementaryCharge.Value);
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="Energy"/> to <see cref="ElectronVolt"/>.
        /// </summary>
        /// <param name="energy">The energy represented in Joule.</param>
        /// <returns>The value represented in ElectronVolt.</returns>
        /// <exception cref="System.ArgumentNullException">If the value is null.</exception>
        public static implicit operator ElectronVolt(Energy energy)
        {
            // Being implicit, this conversion runs silently whenever an Energy is passed where an
            // ElectronVolt is expected, and it throws on null.
            if (energy == null)
                throw new ArgumentNullException("energy");
            // Joules back to electron volts by dividing by the same constant, so about 1.602e-19 J
            // becomes about 1 eV. Converting there and back can differ in the last bits because of
            // floating-point rounding.
            return new ElectronVolt(energy.Value / PhysicalConstants.ElementaryCharge.Value);
        }
    }
}
