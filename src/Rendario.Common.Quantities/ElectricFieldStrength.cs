using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Globalization;

using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
	/// <summary>
	/// A derived quantity, V * (m ^ -1)
	/// </summary>
	[Serializable]
	public class ElectricFieldStrength : DerivedQuantity
	{
		#region Members
		/// <summary>
		/// Unit of the quantity V * (m ^ -1)
		/// </summary>
		public static Unit FixedUnit = Unit.None;
		#endregion Members

		#region Constructor
		/// <summary>
		/// Creates a quantity V * (m ^ -1) with no initial value.
		/// </summary>
		public ElectricFieldStrength() : this(Double.NaN) { }

		/// <summary>
		/// Creates a quantity V * (m ^ -1) with a value raised to a power
		/// </summary>
		/// <param name="exponent">The exponent of the quantity.</param>
		internal ElectricFieldStrength(int exponent) : this(Double.NaN, exponent) { }

		/// <summary>
		/// Creates a quantity V * (m ^ -1) with an initial value.
		/// </summary>
		/// <param name="value">The value of the quantity.</param>
		public ElectricFieldStrength(double value) : this(value, 1) { }

		/// <summary>
		/// Creates a quantity V * (m ^ -1) with an initial value raised to a power
		/// </summary>
		/// <param name="value">The value of the quantity.</param>
		/// <param name="exponent">The exponent of the quantity.</param>
		internal ElectricFieldStrength(double value, int exponent) :
			base(value, FixedUnit, exponent,
				new Quantity[] { new Voltage(exponent), new Length(-1 * exponent) })
		{ }

		/// <summary>
		/// Creates a quantity from a serialization.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		public ElectricFieldStrength(SerializationInfo info, StreamingContext context)
			: this(GetSerializationValue(info), GetSerializationExponent(info)) { }
		#endregion Constructor

		#region Conversion
		/// <summary>
		/// Converts a number to a ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="value">A number</param>
		/// <returns>A ElectricFieldStrength quantity</returns>
		static public explicit operator ElectricFieldStrength(double value)
		{
			// The explicit conversion always produces exponent 1, the same as the public value
			// constructor.
			return new ElectricFieldStrength(value);
		}
		#endregion Conversion

		#region Static Operations
		#region Addition
		/// <summary>
		/// Adds to ElectricFieldStrength quantities.
		/// </summary>
		/// <param name="quantityA">A quantity to add</param>
		/// <param name="quantityB">A quantity to add</param>
		/// <returns>A ElectricFieldStrength quantity of the sum</returns>
		static public ElectricFieldStrength Add(ElectricFieldStrength quantityA, ElectricFieldStrength quantityB)
		{
			// The parameters are typed ElectricFieldStrength, so "== null" runs this class's
			// overloaded ==, which forwards to Quantity's ==. This check is only as reliable as
			// that operator's handling of null. B is checked first, so when both are null the
			// exception names quantityB.
			if (quantityB == null) throw new ArgumentNullException("quantityB");
			if (quantityA == null) throw new ArgumentNullException("quantityA");
			// The sum goes through the single-argument constructor, so it always carries exponent
			// 1 and only the two Values are combined. Example: 3 + 4.5 gives 7.5 with exponent 1.
			return new ElectricFieldStrength(quantityA.Value + quantityB.Value);
		}

		/// <summary>
		/// Adds two ElectricFieldStrength quantities.
		/// </summary>
		/// <param name="quantityA">A quantity to add</param>
		/// <param name="quantityB">A quantity to add</param>
		/// <returns>A ElectricFieldStrength quantity of the sum</returns>
		static public ElectricFieldStrength operator +(ElectricFieldStrength quantityA, ElectricFieldStrength quantityB)
		{
			// Delegating to Add keeps the null checks and the exponent-1 result in one place.
			return Add(quantityA, quantityB);
		}

		/// <summary>
		/// Increments a ElectricFieldStrength quantity by one.
		/// </summary>
		/// <param name="value">a quantity</param>
		/// <returns>a ElectricFieldStrength quantity incremented by one</returns>
		static public ElectricFieldStrength operator ++(ElectricFieldStrength value)
		{
			// This returns a new instance instead of changing the operand, and the new instance
			// has exponent 1. There is no null check, so a null operand gives a
			// NullReferenceException when Value is read.
			return new ElectricFieldStrength(value.Value + 1);
		}
		#endregion Addition

		#region Subtraction
		/// <summary>
		/// Subtracts a ElectricFieldStrength quantity from another.
		/// </summary>
		/// <param name="quantityA">A quantity</param>
		/// <param name="quantityB">A quantity</param>
		/// <returns>A ElectricFieldStrength quantity</returns>
		static public ElectricFieldStrength Subtract(ElectricFieldStrength quantityA, ElectricFieldStrength quantityB)
		{
			if (quantityB == null) throw new ArgumentNullException("quantityB");
			if (quantityA == null) throw new ArgumentNullException("quantityA");
			// As with Add, the difference is built from the two Values alone and always has
			// exponent 1. Example: 10 - 4 gives 6.
			return new ElectricFieldStrength(quantityA.Value - quantityB.Value);
		}

		/// <summary>
		/// Subtracts a ElectricFieldStrength quantity from another.
		/// </summary>
		/// <param name="quantityA">A quantity</param>
		/// <param name="quantityB">A quantity</param>
		/// <returns>A ElectricFieldStrength quantity</returns>
		static public ElectricFieldStrength operator -(ElectricFieldStrength quantityA, ElectricFieldStrength quantityB)
		{
			// Delegating to Subtract keeps the null checks and the exponent-1 result in one place.
			return Subtract(quantityA, quantityB);
		}

		/// <summary>
		/// Creates the negative of a quantity.
		/// </summary>
		/// <param name="value">A quantity</param>
		/// <returns>A negative quantity.</returns>
		static public ElectricFieldStrength operator -(ElectricFieldStrength value)
		{
			// Negation builds a new instance with exponent 1. A null operand fails with a
			// NullReferenceException when Value is read.
			return new ElectricFieldStrength(-value.Value);
		}

		/// <summary>
		/// Subtracts one from a ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="value">a quantity</param>
		/// <returns>a ElectricFieldStrength quantity</returns>
		static public ElectricFieldStrength operator --(ElectricFieldStrength value)
		{
			// As with increment, this returns a new instance with exponent 1 and has no null
			// check.
			return new ElectricFieldStrength(value.Value - 1);
		}
		#endregion Subtraction

		#region Multiplication
		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by a number.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A number</param>
		/// <returns>A ElectricFieldStrength quantity of the product</returns>
		static public ElectricFieldStrength Multiply(ElectricFieldStrength quantity, double value)
		{
			if (quantity == null) throw new ArgumentNullException("quantity");
			// The product keeps the operand's exponent, unlike Add, so V^n·m^-n stays V^n·m^-n.
			// Example: 3 scaled by 2.5 gives 7.5 with the same exponent. A NaN in either factor
			// carries through to the result.
			return new ElectricFieldStrength(quantity.Value * value, quantity.Exponent);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by a number.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A number</param>
		/// <returns>A ElectricFieldStrength quantity of the product</returns>
		static public ElectricFieldStrength operator *(ElectricFieldStrength quantity, double value)
		{
			// Delegating to Multiply means the operator keeps the operand's exponent and rejects a
			// null quantity with ArgumentNullException.
			return Multiply(quantity, value);
		}

		/// <summary>
		/// Multiplies a number by a ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A number</param>
		/// <returns>A ElectricFieldStrength quantity of the product</returns>
		static public ElectricFieldStrength operator *(double value, ElectricFieldStrength quantity)
		{
			// The arguments are swapped so that a scalar on the left reuses the same null check
			// and exponent handling. Scalar multiplication commutes, so the value is unchanged.
			return Multiply(quantity, value);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by another quantity.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength quantity, Quantity value)
		{
			// Overloads are chosen by static type at compile time. A right operand typed only as
			// Quantity lands here even if the object is a Length, and the result is an untyped
			// Quantity rather than a Voltage.
			return Quantity.Multiply(quantity, value);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an AmountOfSubstance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An AmountOfSubstance quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Current quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Current quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Current right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Luminosity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Luminosity quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Temperature quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Temperature quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Mass quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Mass quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Length quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Length quantity</param>
		/// <returns>A Voltage quantity of the product</returns>
		static public Voltage operator *(ElectricFieldStrength left, Length right)
		{
			// The typed result relies on Quantity.Multiply returning a Voltage, since (V/m)·m = V.
			// If it does not, "as" gives null instead of throwing, so callers must be ready for
			// null. Example: 3 V/m times 2 m is 6 V.
			return Quantity.Multiply(left, right) as Voltage;
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Time quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Time quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Time right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an ElectricCapacitance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricCapacitance quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an ElectricCharge quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricCharge quantity</param>
		/// <returns>A Force quantity of the product</returns>
		static public Force operator *(ElectricFieldStrength left, ElectricCharge right)
		{
			// (V/m)·C = J/m = N. The "as" cast yields null, not an exception, if the base product
			// is not built as a Force.
			return Quantity.Multiply(left, right) as Force;
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an ElectricConductance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricConductance quantity</param>
		/// <returns>A MagneticFieldStrength quantity of the product</returns>
		static public MagneticFieldStrength operator *(ElectricFieldStrength left, ElectricConductance right)
		{
			// (V/m)·(A/V) = A/m. A null result means the base product was not a
			// MagneticFieldStrength.
			return Quantity.Multiply(left, right) as MagneticFieldStrength;
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an ElectricResistance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricResistance quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Energy quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Energy quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Force quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Force quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Frequency quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Frequency quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Inductance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Inductance quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an MagneticFlux quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An MagneticFlux quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an MagneticFluxDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An MagneticFluxDensity quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Power quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Power quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Pressure quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Pressure quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Voltage quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Voltage quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Acceleration quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Acceleration quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Area quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Area quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricFieldStrength quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an ElectricFluxDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricFluxDensity quantity</param>
		/// <returns>A Pressure quantity of the product</returns>
		static public Pressure operator *(ElectricFieldStrength left, ElectricFluxDensity right)
		{
			// (V/m)·(C/m²) = J/m³ = Pa. A null result means the base product was not a Pressure.
			return Quantity.Multiply(left, right) as Pressure;
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Exposure quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Exposure quantity</param>
		/// <returns>A Acceleration quantity of the product</returns>
		static public Acceleration operator *(ElectricFieldStrength left, Exposure right)
		{
			// (V/m)·(C/kg) = J/(m·kg) = N/kg = m/s². A null result means the base product was not
			// an Acceleration.
			return Quantity.Multiply(left, right) as Acceleration;
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an MagneticFieldStrength quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An MagneticFieldStrength quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Momentum quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Momentum quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an SurfaceCurrentDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An SurfaceCurrentDensity quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an SurfaceTension quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An SurfaceTension quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Velocity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Velocity quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Velocity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Volume quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Volume quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an VolumeChargeDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An VolumeChargeDensity quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an VolumeFlowRate quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An VolumeFlowRate quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Magnitude quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Magnitude quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an Angle quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Angle quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an SolidAngle quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An SolidAngle quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies a ElectricFieldStrength quantity by an ElectronVolt quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectronVolt quantity</param>
		/// <returns>A quantity of the product</returns>
		static public Quantity operator *(ElectricFieldStrength left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}
		#endregion Multiplication

		#region Division
		/// <summary>
		/// Divides a ElectricFieldStrength quantity by a number.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A number</param>
		/// <returns>A ElectricFieldStrength quantity of the quotient</returns>
		static public ElectricFieldStrength Divide(ElectricFieldStrength quantity, double value)
		{
			if (quantity == null) throw new ArgumentNullException("quantity");
			// This is plain double division and never throws on zero. For example, 10 / 0 gives
			// positive infinity and 0 / 0 gives NaN, both with the original exponent.
			return new ElectricFieldStrength(quantity.Value / value, quantity.Exponent);
		}

		/// <summary>
		/// Divides a number by a ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A number</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity Divide(double value, ElectricFieldStrength quantity)
		{
			if (quantity == null) throw new ArgumentNullException("quantity");
			// The result is a plain Quantity, not an ElectricFieldStrength, because the reciprocal
			// has a different dimension. Its unit keeps this quantity's symbol, with the exponent
			// taken from Invert(). Example: 2 divided by a quantity of 4 gives a value of 0.5. A
			// zero-valued quantity gives infinity rather than an exception.
			return new Quantity(value / quantity.Value, new Rendario.Common.Types.Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by a number.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A number</param>
		/// <returns>A ElectricFieldStrength quantity of the quotient</returns>
		static public ElectricFieldStrength operator /(ElectricFieldStrength quantity, double value)
		{
			// Delegating to Divide keeps the exponent and the null check. Dividing by zero follows
			// IEEE rules rather than throwing.
			return Divide(quantity, value);
		}

		/// <summary>
		/// Divides a number by a ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="quantity">A ElectricFieldStrength quantity</param>
		/// <param name="value">A number</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(double value, ElectricFieldStrength quantity)
		{
			return Divide(value, quantity);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Quantity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Quantity quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Quantity right)
		{
			// As with multiplication, a right operand whose static type is Quantity takes this
			// overload and yields an untyped Quantity, even where a typed overload exists for the
			// runtime type.
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an AmountOfSubstance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An AmountOfSubstance quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, AmountOfSubstance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Current quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Current quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Current right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Luminosity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Luminosity quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Temperature quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Temperature quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Mass quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Mass quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Mass right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Length quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Length quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Time quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Time quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an ElectricCapacitance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricCapacitance quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an ElectricCharge quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricCharge quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an ElectricConductance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricConductance quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an ElectricResistance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricResistance quantity</param>
		/// <returns>A MagneticFieldStrength quantity of the quotient</returns>
		static public MagneticFieldStrength operator /(ElectricFieldStrength left, ElectricResistance right)
		{
			// (V/m)/Ω = A/m. A null result means the base quotient was not a
			// MagneticFieldStrength.
			return Quantity.Divide(left, right) as MagneticFieldStrength;
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Energy quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Energy quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Force quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Force quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Frequency quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Frequency quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Inductance quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Inductance quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an MagneticFlux quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An MagneticFlux quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an MagneticFluxDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An MagneticFluxDensity quantity</param>
		/// <returns>A Velocity quantity of the quotient</returns>
		static public Velocity operator /(ElectricFieldStrength left, MagneticFluxDensity right)
		{
			// (V/m)/(V·s/m²) = m/s. A null result means the base quotient was not a Velocity.
			return Quantity.Divide(left, right) as Velocity;
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Power quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Power quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Pressure quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Pressure quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Voltage quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Voltage quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Acceleration quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Acceleration quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Area quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Area quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Area right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricFieldStrength quantity</param>
		/// <returns>A number of the quotient</returns>
		static public double operator /(ElectricFieldStrength left, ElectricFieldStrength right)
		{
			// Dividing by the same type cancels the unit. The dimensionless Quantity is then
			// turned into a plain number through Quantity's explicit conversion to double.
			// Example: 6 V/m over 2 V/m gives 3.
			return (double)(Quantity.Divide(left, right));
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an ElectricFluxDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectricFluxDensity quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Exposure quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Exposure quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an MagneticFieldStrength quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An MagneticFieldStrength quantity</param>
		/// <returns>A ElectricResistance quantity of the quotient</returns>
		static public ElectricResistance operator /(ElectricFieldStrength left, MagneticFieldStrength right)
		{
			// (V/m)/(A/m) = V/A = Ω. A null result means the base quotient was not an
			// ElectricResistance.
			return Quantity.Divide(left, right) as ElectricResistance;
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Momentum quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Momentum quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an SurfaceCurrentDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An SurfaceCurrentDensity quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an SurfaceTension quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An SurfaceTension quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Velocity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Velocity quantity</param>
		/// <returns>A MagneticFluxDensity quantity of the quotient</returns>
		static public MagneticFluxDensity operator /(ElectricFieldStrength left, Velocity right)
		{
			// (V/m)/(m/s) = V·s/m² = T. A null result means the base quotient was not a
			// MagneticFluxDensity.
			return Quantity.Divide(left, right) as MagneticFluxDensity;
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Volume quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Volume quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an VolumeChargeDensity quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An VolumeChargeDensity quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an VolumeFlowRate quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An VolumeFlowRate quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Magnitude quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Magnitude quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an Angle quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An Angle quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an SolidAngle quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An SolidAngle quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides a ElectricFieldStrength quantity by an ElectronVolt quantity.
		/// </summary>
		/// <param name="left">A ElectricFieldStrength quantity</param>
		/// <param name="right">An ElectronVolt quantity</param>
		/// <returns>A quantity of the quotient</returns>
		static public Quantity operator /(ElectricFieldStrength left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}
		#endregion Division

		#region Comparison
		/// <summary>
		/// Tests that one quantity is greater than another
		/// </summary>
		/// <param name="lhs">The left quantity</param>
		/// <param name="rhs">The right quantity</param>
		/// <returns>True/False were the left is greater than the right</returns>
		static public bool operator >(ElectricFieldStrength lhs, ElectricFieldStrength rhs)
		{
			// Both sides are widened to Quantity so that the base comparison runs. Using > on the
			// derived types here would re-enter this operator. Null operands get whatever handling
			// Quantity's operator gives them.
			return ((Quantity)lhs > (Quantity)rhs);
		}

		/// <summary>
		/// Tests that one quantity is greater or equal to another
		/// </summary>
		/// <param name="lhs">The left quantity</param>
		/// <param name="rhs">The right quantity</param>
		/// <returns>True/False were the left is greater or equal to the right</returns>
		static public bool operator >=(ElectricFieldStrength lhs, ElectricFieldStrength rhs)
		{
			return ((Quantity)lhs >= (Quantity)rhs);
		}

		/// <summary>
		/// Tests that one quantity is less than another
		/// </summary>
		/// <param name="lhs">The left quantity</param>
		/// <param name="rhs">The right quantity</param>
		/// <returns>True/False were the left is less than the right</returns>
		static public bool operator <(ElectricFieldStrength lhs, ElectricFieldStrength rhs)
		{
			return ((Quantity)lhs < (Quantity)rhs);
		}

		/// <summary>
		/// Tests that one quantity is less or equal to another
		/// </summary>
		/// <param name="lhs">The left quantity</param>
		/// <param name="rhs">The right quantity</param>
		/// <returns>True/False were the left is less or equal to the right</returns>
		static public bool operator <=(ElectricFieldStrength lhs, ElectricFieldStrength rhs)
		{
			return ((Quantity)lhs <= (Quantity)rhs);
		}

		/// <summary>
		/// Tests that one quantity is equal to another
		/// </summary>
		/// <param name="lhs">The left quantity</param>
		/// <param name="rhs">The right quantity</param>
		/// <returns>True/False were the left is equal to the right</returns>
		static public bool operator ==(ElectricFieldStrength lhs, ElectricFieldStrength rhs)
		{
			// The casts to Quantity are what select the base class operator. Comparing the two
			// operands without them would call this same operator again and recurse until the
			// stack overflows. The same holds for the other five comparison operators.
			return ((Quantity)lhs == (Quantity)rhs);
		}

		/// <summary>
		/// Tests that one quantity is not equal to another
		/// </summary>
		/// <param name="lhs">The left quantity</param>
		/// <param name="rhs">The right quantity</param>
		/// <returns>True/False were the left is not equal to the right</returns>
		static public bool operator !=(ElectricFieldStrength lhs, ElectricFieldStrength rhs)
		{
			return ((Quantity)lhs != (Quantity)rhs);
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>True/False is the values are equal</returns>
		public override bool Equals(object obj)
		{
			// Equals and GetHashCode are overridden alongside == and != and defer entirely to
			// Quantity. Equality and hashing are therefore those of the base class.
			return base.Equals(obj);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>The hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion Comparison
		#endregion Static Operations

		#region Public Members
		/// <summary>
		/// Converts a quantity to a ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="quantity">A base quantity.</param>
		/// <returns>A ElectricFieldStrength quantity.</returns>
		static public ElectricFieldStrength FromQuantity(Quantity quantity)
		{
			// The parameter is typed Quantity, so this null check uses Quantity's == rather than
			// this class's operator.
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			// A fresh instance is built only to read the unit this type carries; its NaN value
			// plays no part. When the units match, only the Value is copied, and the returned
			// quantity has exponent 1.
			if (quantity.Unit == new ElectricFieldStrength().Unit)
			{
				return new ElectricFieldStrength(quantity.Value);
			}

			// Any other unit is rejected rather than converted. The message names the type through
			// typeof, so it follows a rename of the class.
			throw new ArgumentException("The unit of the quantity is not in " + typeof(ElectricFieldStrength).Name + ".");
		}

		/// <summary>Generates an object from its XML representation.</summary>
		/// <param name="reader">The <see cref="T:System.Xml.XmlReader"></see> stream from which the object is deserialized.</param>
		public override void ReadXml(XmlReader reader)
		{
			// A null reader leaves the value as it was and returns without throwing. WriteXml, by
			// contrast, throws on a null writer.
			if (reader == null)
			{
				return;
			}

			// The element's text is taken before the reader is moved past the element. Reversing
			// these steps would read from the wrong position.
			string value = reader.ReadString();
			// An empty element such as <x/> has no end tag. Read advances past it, while for any
			// other element ReadEndElement consumes the closing tag. ReadEndElement throws an
			// XmlException if the reader is not on an end tag.
			if (reader.IsEmptyElement)
			{
				reader.Read();
			}
			else
			{
				reader.ReadEndElement();
			}

			// Empty or missing text leaves Value untouched. This is how the empty element WriteXml
			// emits for NaN reads back as "no value".
			if (String.IsNullOrEmpty(value))
			{
				return;
			}

			// The invariant culture matches WriteXml, so "1234.5" parses the same under any
			// locale. Non-numeric text throws a FormatException after the reader has already moved
			// past the element. Only Value is restored; the exponent is not stored in the XML.
			this.Value = Double.Parse(value, CultureInfo.InvariantCulture);
		}

		/// <summary>Converts an object into its XML representation.</summary>
		/// <param name="writer">The <see cref="T:System.Xml.XmlWriter"></see> stream to which the object is serialized.</param>
		public override void WriteXml(XmlWriter writer)
		{
			if (writer == null)
				throw new ArgumentNullException("writer");

			// NaN is written as no text at all, which gives an empty element. ReadXml treats an
			// empty element as "leave the value unchanged".
			if (!Double.IsNaN(Value))
			{
				// The invariant culture keeps the decimal separator a period, for example 1234.5
				// rather than 1234,5 under a comma locale. Only the value is written, never the
				// exponent.
				writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
			}
		}

		/// <summary>
		/// Attempts to parse a string into a ElectricFieldStrength quantity.
		/// </summary>
		/// <param name="quantity">the quantity to parse</param>
		/// <param name="qty">the resulting quantity</param>
		/// <returns>a boolean indicating if the quantity was parsed</returns>
		static public bool TryParse(string quantity, out ElectricFieldStrength qty)
		{
			Quantity q;
			// The unit of a fresh instance tells the base parser which unit the text must be in.
			bool result = TryParse(quantity, new ElectricFieldStrength().Unit, out q);

			// "as" yields null when the parsed object is not an ElectricFieldStrength. qty can
			// therefore be null even when result is true, so callers should test both.
			qty = q as ElectricFieldStrength;
			// The returned flag comes from the base parse alone and does not reflect whether the
			// cast above succeeded.
			return result;
		}
		#endregion Public Members
	}
}
