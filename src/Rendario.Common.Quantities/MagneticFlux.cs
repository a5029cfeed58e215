#region Using Directives

using System;
using Rendario.Common.Types;
using System.Runtime.Serialization;
using System.Xml;
using System.Globalization;

#endregion

namespace Rendario.Common.Quantities
{
	/// <summary>
	/// Class representing the quantity MagneticFlux.
	/// </summary>
	[Serializable]
	public class MagneticFlux : DerivedQuantity
	{
		#region Constructor
		
		/// <summary>
		/// The default constructor.
		/// </summary>
		/// <remarks>The value of the quantity is set to double.NaN.</remarks>
		public MagneticFlux() : this(double.NaN, 1) { }

		/// <summary>
		/// The constructor with an exponent.
		/// </summary>
		/// <remarks>The value of the quantity is set to double.NaN.</remarks>
		/// <param name="exponent">Value of the exponent.</param>
		internal MagneticFlux(int exponent) : this(double.NaN, exponent) { }

		/// <summary>
		/// The constructor.
		/// </summary>
		/// <remarks>The value is in the unit Weber.</remarks>
		/// <param name="value">Value of the quantity</param>
		public MagneticFlux(double value) : this(value, 1) { }

		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="value">Value of the quantity.</param>
		/// <param name="prefix">Prefix of the value.</param>
		public MagneticFlux(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) { }

		/// <summary>
		/// The constructor with an exponent.
		/// </summary>
		/// <param name="prefix">Prefix of the value.</param>
		/// <param name="value">Value of the quantity.</param>
		/// <param name="exponent">Value of the exponent.</param>
		internal MagneticFlux(double value, SIPrefix prefix, int exponent) : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) { }

		/// <summary>
		/// The constructor with an exponent.
		/// </summary>
		/// <param name="value">Value of the quantity.</param>
		/// <param name="exponent">Value of the exponent.</param>
		internal MagneticFlux(double value, int exponent) : base(value, FixedUnit, exponent, new Quantity[]{new Voltage(exponent),new Time(exponent)}){}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public MagneticFlux(SerializationInfo info, StreamingContext context)
			: this(GetSerializationValue(info), GetSerializationExponent(info)) { }

		#endregion

		#region Operators
		/// <summary>
		/// Cast from double to MagneticFlux.
		/// </summary>
		/// <param name="value">The value of the MagneticFlux in Weber.</param>
		/// <returns>A MagneticFlux with the value</returns>
		public static explicit operator MagneticFlux(double value) { return new MagneticFlux(value); }

		#region Addition

		/// <summary>
		/// Method for adding another MagneticFlux to this quantity.
		/// </summary>
		/// <param name="quantityA">Quantity A.</param>
		/// <param name="quantityB">Quantity B.</param>
		/// <returns>The sum of this quantity and quantityValue.</returns>
		public static MagneticFlux Add(MagneticFlux quantityA, MagneticFlux quantityB)
		{
			// quantityB is checked first, so when both are null the exception names quantityB.
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");
			// The result goes through the one-argument constructor, so it has exponent 1 whatever
			// the exponents of the operands. Values are added as stored in Weber, so 0.5 Wb + 1.5
			// Wb = 2 Wb.
			return new MagneticFlux(quantityA.Value + quantityB.Value);
		}

		/// <summary>
		/// Operator overload for quantity addition. Returns the sum of left and right.
		/// </summary>
		/// <param name="quantityA"></param>
		/// <param name="quantityB"></param>
		/// <returns></returns>
		public static MagneticFlux operator +(MagneticFlux quantityA, MagneticFlux quantityB)
		{
			// Going through Add means the operator throws ArgumentNullException for null operands,
			// just like the method.
			return MagneticFlux.Add(quantityA, quantityB);
		}

		/// <summary>
		/// Increments the value of the quantity with 1.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static MagneticFlux operator ++(MagneticFlux value)
		{
			// Returns a new instance with exponent 1 and leaves the operand unchanged. The
			// variable changes only through the assignment C# performs for ++. A null operand
			// fails on the Value access with NullReferenceException, not ArgumentNullException.
			return new MagneticFlux(value.Value + 1);
		}

		#endregion

		#region Subtraction

		/// <summary>
		/// Method for subtraction another MagneticFlux to this quantity.
		/// </summary>
		/// <param name="quantityA">Quantity A.</param>
		/// <param name="quantityB">Quantity B.</param>
		/// <returns>The difference of this quantity and quantityValue.</returns>
		public static MagneticFlux Subtract(MagneticFlux quantityA, MagneticFlux quantityB)
		{
			// quantityB is checked first, so when both are null the exception names quantityB.
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");
			// The result has exponent 1, as in Add. For example, 3 Wb - 5 Wb = -2 Wb.
			return new MagneticFlux(quantityA.Value - quantityB.Value);
		}

		/// <summary>
		/// Operator overload for quantity subtraction. Returns the difference of left and right.
		/// </summary>
		/// <param name="quantityA"></param>
		/// <param name="quantityB"></param>
		/// <returns></returns>
		public static MagneticFlux operator -(MagneticFlux quantityA, MagneticFlux quantityB) 
		{
			// Going through Subtract gives the operator the same null checks and the same exponent
			// rule as the method.
			return MagneticFlux.Subtract(quantityA, quantityB);
		}

		/// <summary>
		/// Unary negation operator.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static MagneticFlux operator -(MagneticFlux value)
		{
			// A null operand fails on the Value access. Negating NaN gives NaN, and the result has
			// exponent 1.
			return new MagneticFlux(-value.Value);
		}

		/// <summary>
		/// Decrements the value of the quantity with 1.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static MagneticFlux operator --(MagneticFlux value) 
		{
			// Same rules as ++: a new instance with exponent 1, and a null operand fails on the
			// Value access.
			return new MagneticFlux(value.Value - 1);
		}

		#endregion

		#region Multiplication


		/// <summary>
		/// Method for multiplication the quantity with a value
		/// </summary>
		/// <param name="quantity">The quantity to multiply.</param>
		/// <param name="value">The value to multiply.</param>
		/// <returns>The product value of this instance multiplied with value.</returns>
		public static MagneticFlux Multiply(MagneticFlux quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			// The exponent of the operand is carried over, unlike Add and Subtract, which always
			// build their result with exponent 1. For example, 2 Wb * 3 gives 6 Wb.
			return new MagneticFlux(quantity.Value * value, quantity.Exponent);
		}

		/// <summary>
		/// Multiplies the quantity with a value.
		/// </summary>
		/// <param name="quantity">The quantity multiply.</param>
		/// <param name="value">The value to multiply with.</param>
		/// <returns>The multiplication of the quantity and the value.</returns>
		public static MagneticFlux operator *(MagneticFlux quantity, double value)
		{
			// Both operand orders end in Multiply, so scalar multiplication is commutative and
			// shares one null check.
			return MagneticFlux.Multiply(quantity, value);
		}

		/// <summary>
		/// Multiplies a value with the quantity.
		/// </summary>
		/// <param name="quantity">The quantity multiply.</param>
		/// <param name="value">The value having the quantity as multiplicator.</param>
		/// <returns>The multiplication of the quantity and the value.</returns>
		public static MagneticFlux operator *(double value, MagneticFlux quantity)
		{
			// The operands are swapped here because Multiply takes the quantity first.
			return MagneticFlux.Multiply(quantity, value);
		}

		/// <summary>
		/// Multiplies the quantity with another quantity.
		/// </summary>
		/// <param name="quantity">The quantity multiply.</param>
		/// <param name="value">The quantity to multiply with.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux quantity, Quantity value)
		{
			// Overload resolution uses the static type of the right operand. A specific type
			// declared below picks its own overload. A value typed as Quantity lands here even if
			// it holds a Current at run time, and the product is then typed Quantity.
			return Quantity.Multiply(quantity, value);
		}

		/// <summary>
		/// Multiplies MagneticFlux with AmountOfSubstance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The AmountOfSubstance.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, AmountOfSubstance right)
		{
			// Products without a named result type are returned as Quantity, with the combined
			// unit worked out by Quantity.Multiply.
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Current.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Current.</param>
		/// <returns>The product as Energy.</returns>
		public static Energy operator *(MagneticFlux left, Current right)
		{
			// Wb·A = V·s·A = W·s = J, which is why this product is typed as Energy.
			return (Energy)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Luminosity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Luminosity.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Temperature.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Temperature.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Mass.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Mass.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Length.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Length.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Length right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Time.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Time.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Time right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with ElectricCapacitance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricCapacitance.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with ElectricCharge.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricCharge.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with ElectricConductance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricConductance.</param>
		/// <returns>The product as ElectricCharge.</returns>
		public static ElectricCharge operator *(MagneticFlux left, ElectricConductance right)
		{
			// Wb·S = (V·s)·(A/V) = A·s = C, which is why this product is typed as ElectricCharge.
			return (ElectricCharge)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with ElectricResistance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricResistance.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Energy.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Energy.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Force.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Force.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Frequency.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Frequency.</param>
		/// <returns>The product as Voltage.</returns>
		public static Voltage operator *(MagneticFlux left, Frequency right)
		{
			// Wb·Hz = (V·s)/s = V, which is why this product is typed as Voltage.
			return (Voltage)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Inductance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Inductance.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with MagneticFlux.
		/// </summary>
		/// <param name="left">The left MagneticFlux.</param>
		/// <param name="right">The right MagneticFlux.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with MagneticFluxDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The MagneticFluxDensity.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Power.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Power.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Pressure.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Pressure.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Voltage.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Voltage.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Acceleration.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Acceleration.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Area.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Area.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with ElectricFieldStrength.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricFieldStrength.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with ElectricFluxDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricFluxDensity.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Exposure.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Exposure.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with MagneticFieldStrength.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The MagneticFieldStrength.</param>
		/// <returns>The product as Force.</returns>
		public static Force operator *(MagneticFlux left, MagneticFieldStrength right)
		{
			// With field strength in A/m, Wb·A/m = J/m = N, which is why this product is typed as
			// Force.
			return (Force)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Momentum.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Momentum.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with SurfaceCurrentDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The SurfaceCurrentDensity.</param>
		/// <returns>The product as SurfaceTension.</returns>
		public static SurfaceTension operator *(MagneticFlux left, SurfaceCurrentDensity right)
		{
			// Wb·(A/m) = J/m², which is N/m, the unit of surface tension.
			return (SurfaceTension)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with SurfaceTension.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The SurfaceTension.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Velocity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Velocity.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Velocity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Volume.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Volume.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with VolumeChargeDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The VolumeChargeDensity.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with VolumeFlowRate.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The VolumeFlowRate.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Magnitude.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Magnitude.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with Angle.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Angle.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with SolidAngle.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The SolidAngle.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Multiplies MagneticFlux with ElectronVolt.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectronVolt.</param>
		/// <returns>The product of the quantities.</returns>
		public static Quantity operator *(MagneticFlux left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}

		#endregion

		#region Division

		
		/// <summary>
		/// Method for dividing the quantity with a value
		/// </summary>
		/// <param name="quantity">The quantity having the dividend.</param>
		/// <param name="value">The value to divide.</param>
		/// <returns>The divident value of this instance devided with value.</returns>
		public static MagneticFlux Divide(MagneticFlux quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			// Division by a double keeps the operand's exponent, as Multiply does. For example, 6
			// Wb / 4 gives 1.5 Wb. Dividing by zero follows double rules and yields infinity or
			// NaN instead of throwing.
			return new MagneticFlux(quantity.Value / value, quantity.Exponent);
		}

		/// <summary>
		/// Calculates the divident where the quantity is the dividend.
		/// </summary>
		/// <param name="quantity">The quantity having the dividend.</param>
		/// <param name="value">The value to divide.</param>
		/// <returns>The divided value of the quantity and the value.</returns>
		public static MagneticFlux operator /(MagneticFlux quantity, double value)
		{
			// Only the quantity-as-dividend form returns MagneticFlux. Dividing a double by a flux
			// uses the other overload and returns a plain Quantity.
			return MagneticFlux.Divide(quantity, value);
		}

		/// <summary>
		/// Calculates the divident where the quantity is the divisor.
		/// </summary>
		/// <param name="quantity">The quantity having the divisor.</param>
		/// <param name="value">The value being divided.</param>
		/// <returns>The divided value of the quantity and the value.</returns>
		public static Quantity Divide(double value, MagneticFlux quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			// The result is a plain Quantity, not a MagneticFlux. For example, 10 divided by 2 Wb
			// gives the value 5, with the Weber symbol and the exponent taken from
			// quantity.Invert(). A zero flux gives infinity, or NaN for 0 / 0, from double
			// division rather than an exception.
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		/// <summary>
		/// Calculates the divident where the quantity is the divisor.
		/// </summary>
		/// <param name="quantity">The quantity having the divisor.</param>
		/// <param name="value">The value being divided.</param>
		/// <returns>The divided value of the quantity and the value.</returns>
		public static Quantity operator /(double value, MagneticFlux quantity)
		{
			// Delegates to Divide(double, MagneticFlux), so the result is a plain Quantity with
			// the inverted exponent.
			return MagneticFlux.Divide(value, quantity);
		}

		/// <summary>
		/// Divides MagneticFlux by another quantity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The divisor quantity.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Quantity right)
		{
			// As with multiplication, a divisor typed as Quantity lands here, and the quotient is
			// typed Quantity even when a typed overload below would match its run-time type.
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by AmountOfSubstance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The AmountOfSubstance.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, AmountOfSubstance right)
		{
			// Quotients without a named result type are returned as Quantity, with the combined
			// unit worked out by Quantity.Divide.
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Current.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Current.</param>
		/// <returns>The quotient as Inductance.</returns>
		public static Inductance operator /(MagneticFlux left, Current right)
		{
			// Wb/A = H, which is why this quotient is typed as Inductance.
			return (Inductance)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Luminosity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Luminosity.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Temperature.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Temperature.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Mass.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Mass.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Mass right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Length.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Length.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Time.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Time.</param>
		/// <returns>The quotient as Voltage.</returns>
		public static Voltage operator /(MagneticFlux left, Time right)
		{
			// Wb/s = (V·s)/s = V, which is why this quotient is typed as Voltage.
			return (Voltage)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by ElectricCapacitance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricCapacitance.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by ElectricCharge.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricCharge.</param>
		/// <returns>The quotient as ElectricResistance.</returns>
		public static ElectricResistance operator /(MagneticFlux left, ElectricCharge right)
		{
			// Wb/C = (V·s)/(A·s) = V/A = Ω, which is why this quotient is typed as
			// ElectricResistance.
			return (ElectricResistance)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by ElectricConductance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricConductance.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by ElectricResistance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricResistance.</param>
		/// <returns>The quotient as ElectricCharge.</returns>
		public static ElectricCharge operator /(MagneticFlux left, ElectricResistance right)
		{
			// Wb/Ω = (V·s)·(A/V) = A·s = C, which is why this quotient is typed as ElectricCharge.
			return (ElectricCharge)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Energy.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Energy.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Force.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Force.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Frequency.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Frequency.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Inductance.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Inductance.</param>
		/// <returns>The quotient as Current.</returns>
		public static Current operator /(MagneticFlux left, Inductance right)
		{
			// Wb/H = Wb/(Wb/A) = A, which is why this quotient is typed as Current.
			return (Current)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by MagneticFlux.
		/// </summary>
		/// <param name="left">The left MagneticFlux.</param>
		/// <param name="right">The right MagneticFlux.</param>
		/// <returns>The dimensionless ratio.</returns>
		public static double operator /(MagneticFlux left, MagneticFlux right)
		{
			// Both operands share the unit, so the quotient is a pure number. For example, 6 Wb /
			// 2 Wb gives 3.
			return (double)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by MagneticFluxDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The MagneticFluxDensity.</param>
		/// <returns>The quotient as Area.</returns>
		public static Area operator /(MagneticFlux left, MagneticFluxDensity right)
		{
			// T = Wb/m², so Wb/T = m², which is why this quotient is typed as Area.
			return (Area)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Power.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Power.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Pressure.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Pressure.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Voltage.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Voltage.</param>
		/// <returns>The quotient as Time.</returns>
		public static Time operator /(MagneticFlux left, Voltage right)
		{
			// Wb/V = (V·s)/V = s, which is why this quotient is typed as Time.
			return (Time)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Acceleration.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Acceleration.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Area.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Area.</param>
		/// <returns>The quotient as MagneticFluxDensity.</returns>
		public static MagneticFluxDensity operator /(MagneticFlux left, Area right)
		{
			// Wb/m² = T, which is why this quotient is typed as MagneticFluxDensity.
			return (MagneticFluxDensity)Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by ElectricFieldStrength.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricFieldStrength.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by ElectricFluxDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectricFluxDensity.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Exposure.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Exposure.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by MagneticFieldStrength.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The MagneticFieldStrength.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Momentum.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Momentum.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by SurfaceCurrentDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The SurfaceCurrentDensity.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by SurfaceTension.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The SurfaceTension.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Velocity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Velocity.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Volume.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Volume.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by VolumeChargeDensity.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The VolumeChargeDensity.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by VolumeFlowRate.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The VolumeFlowRate.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Magnitude.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Magnitude.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by Angle.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The Angle.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by SolidAngle.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The SolidAngle.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Divides MagneticFlux by ElectronVolt.
		/// </summary>
		/// <param name="left">The MagneticFlux.</param>
		/// <param name="right">The ElectronVolt.</param>
		/// <returns>The quotient of the quantities.</returns>
		public static Quantity operator /(MagneticFlux left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}

		#endregion

		#region More operators

		/// <summary>
		/// Operator for greater than. Returns true if the value of this is greater than rhs.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator >(MagneticFlux lhs, MagneticFlux rhs)
		{
			// Both operands are cast to Quantity so the base class operator does the comparison.
			// Comparing two MagneticFlux values directly here would call this operator again
			// without end.
			return (Quantity)lhs > (Quantity)rhs;
		}

		/// <summary>
		/// Operator for Greater than or equal. Returns true if the value of this is greater than or equal to rhs
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator >=(MagneticFlux lhs, MagneticFlux rhs)
		{
			// Same cast as in operator >, for the same reason.
			return (Quantity)lhs >= (Quantity)rhs;
		}

		/// <summary>
		/// Operator for Less than. Returns true if the value of this is less than rhs.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator <(MagneticFlux lhs, MagneticFlux rhs)
		{
			// Same cast as in operator >, for the same reason.
			return (Quantity)lhs < (Quantity)rhs;
		}

		/// <summary>
		/// Operator for Less than or equal. Returns true if the Less value of this is less than or equal to rhs
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator <=(MagneticFlux lhs, MagneticFlux rhs)
		{
			// Same cast as in operator >, for the same reason.
			return (Quantity)lhs <= (Quantity)rhs;
		}

		/// <summary>
		/// Operator for Equality.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator ==(MagneticFlux lhs, MagneticFlux rhs)
		{
			// The casts to Quantity select the base class operator. Without them, lhs == rhs here
			// would bind to this same operator and call itself until the stack overflows. Casting
			// a null reference is allowed, so null operands still reach the base comparison.
			return (Quantity)lhs == (Quantity)rhs;
		}

		/// <summary>
		/// Operator for Inequality.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator !=(MagneticFlux lhs, MagneticFlux rhs)
		{
			// Casting to Quantity keeps this from calling itself, as in operator ==.
			return (Quantity)lhs != (Quantity)rhs;
		}
		/// <summary>
		/// Equality (overrides base Equals method for value type)
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(System.Object obj)
		{
			// Equals and GetHashCode are overridden together with == and != because C# warns when
			// a type defines equality operators without them. Both defer to the base class, so
			// equality and hashing match it.
			return base.Equals(obj);
		}

		/// <summary>
		/// Get hash code for value. (overrides base implementation)
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// This must stay in step with Equals, since equal objects need equal hash codes in
			// dictionaries and hash sets.
			return base.GetHashCode();
		}
		#endregion

	#endregion

		/// <summary>
		/// Unit in which the quantity is presented in SI units.
		/// </summary>
		public static Unit FixedUnit = Unit.Weber;

		/// <summary>
		/// Converts a quantity to MagneticFlux if the unit is correct.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <returns>The new MagneticFlux quantity with the value of the quantity.</returns>
		public static MagneticFlux FromQuantity(Quantity quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			// Only units are compared, and the default MagneticFlux is built just for its unit.
			// The value is copied without conversion, and the new instance has exponent 1. A
			// quantity in any other unit raises ArgumentException rather than being converted.
			if (quantity.Unit == new MagneticFlux().Unit)
				return new MagneticFlux(quantity.Value);
			else
				throw new ArgumentException("The unit of the quantity is not in " + "MagneticFlux" + ".");
		}
#region XML

		/// <summary>
		/// Read XML.
		/// </summary>
		/// <param name="reader">XML reader.</param>
		public override void ReadXml(XmlReader reader)
		{
			// A null reader is ignored and the value stays as it was, unlike WriteXml, which
			// throws for a null writer.
			if (reader == null) return;
			// The text is read before the end tag is consumed. The branch that follows then steps
			// past either the empty element or the closing tag, so the reader ends up after this
			// element.
			string value = reader.ReadString();
			if (reader.IsEmptyElement)
				reader.Read();
			else
				reader.ReadEndElement();
			// An empty element, which WriteXml produces for NaN, leaves Value untouched. On an
			// instance made by the default constructor that keeps NaN, so NaN survives a write and
			// read round trip.
			if (string.IsNullOrEmpty(value)) return;
			// Invariant culture matches WriteXml, so "1.5" is read as one and a half even under a
			// culture that uses a comma as decimal separator. Text that is not a number throws
			// FormatException after the element has already been consumed.
			this.Value = double.Parse(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Write XML.
		/// </summary>
		/// <param name="writer">XML writer.</param>
		public override void WriteXml(XmlWriter writer)
		{
			if (writer == null)
				throw new ArgumentNullException("writer");

			// NaN is written as no text at all, giving an empty element that ReadXml skips.
			if (!double.IsNaN(this.Value))
				writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
		}

#endregion
		/// <summary>
		/// Method for parsing the quantity from a string.
		/// </summary>
		/// <param name="quantity">String containing the quantity.</param>
		/// <param name="qty">MagneticFlux created from the quantity string</param>
		/// <returns>True if the quantity is parsed.</returns>
		public static bool TryParse(string quantity, out MagneticFlux qty)
		{
			Quantity tempQty;
			// A default MagneticFlux is built only to supply the Weber unit with exponent 1 that
			// the text must match. Its NaN value is not used.
			var result = Quantity.TryParse(quantity, new MagneticFlux().Unit, out tempQty);
			// The as cast yields null whenever the parsed object is not a MagneticFlux instance.
			// The returned flag comes from Quantity.TryParse alone, so qty can be null while the
			// result is true.
			qty = tempQty as MagneticFlux;
			return result;
		}
	}
}
