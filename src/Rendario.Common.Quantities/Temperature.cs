using System;
using System.Linq;
using System.Xml;
using Rendario.Common.Types;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Rendario.Common.Quantities
{
	/// <summary>
	///  Represents a Temperature quantity type.
	/// </summary>
	[Serializable]
	public class Temperature : Quantity
	{
		/// <summary>
		/// Creates a new structure from a given double value.
		/// </summary>
		public Temperature(Double value, TemperatureUnit unit) : this(getConstructorValue(value, unit)) { }

		/// <summary>
		/// Creates a new structure from a given double value.
		/// </summary>
		public Temperature(Double value, Int32 exponent, TemperatureUnit unit) : this(getConstructorValue(value, unit), exponent) { }

		/// <summary>
		/// A constructor initializer can only pass expressions, so the unit conversion lives in a
		/// static helper that is evaluated before chaining. Only DegreesCelsius is converted. Every
		/// other TemperatureUnit is taken as kelvin unchanged, so the stored figure is always the
		/// kelvin one.
		/// </summary>
		private static Double getConstructorValue(double value, TemperatureUnit unit) {
			return (unit == TemperatureUnit.DegreesCelsius) ?
					ConvertHelper.ConvertTemperatureFromCelsiusToKelvin(value) :
					value;
		}


		#region members
		/// <summary>
		/// Return a Double value according to required temperature unit. 
		/// </summary>
		public Double GetValue(TemperatureUnit temperatureunit)
		{
			// Value is always held in kelvin, so every reading converts from kelvin. This call
			// leaves Value unchanged.
			return ConvertHelper.ConvertTemperatureFromKelvin(this.Value, temperatureunit);
		}

		/// <summary>
		/// Returns a string that represents the current object (using temperatureunit).
		/// </summary>
		public string ToString(TemperatureUnit temperatureUnit)
		{
			// Three nulls select the four-parameter overload, leaving format, provider and prefix
			// to the formatter's own defaults.
			return ToString(temperatureUnit, null, null, null);
		}

		/// <summary>
		/// Returns a string that represents the current object (using temperatureunit).
		/// </summary>
		public virtual string ToString(TemperatureUnit temperatureUnit, string format, SIPrefix? prefix = null)
		{
			// A three-argument call with a null third argument would be ambiguous between the
			// prefix overload and the provider overload. All four arguments are therefore given.
			return ToString(temperatureUnit, format, null, prefix);
		}

		/// <summary>
		/// Returns a string that represents the current object (using temperature).
		/// </summary>
		public virtual string ToString(TemperatureUnit temperatureUnit, IFormatProvider formatProvider)
		{
			// An IFormatProvider third argument fits only the string-and-provider overload, which
			// then passes a null prefix.
			return ToString(temperatureUnit, null, formatProvider);
		}

		/// <summary>
		/// Returns a string that represents the current object (using temperatureUnit).
		/// </summary>
		public virtual string ToString(TemperatureUnit temperatureUnit, string format, IFormatProvider formatProvider)
		{
			return ToString(temperatureUnit, format, formatProvider, null);
		}

		/// <summary>
		/// Returns a string that represents the current object (using temperature).
		/// </summary>
		public virtual string ToString(TemperatureUnit temperatureUnit, string format, IFormatProvider formatProvider, SIPrefix? prefix)
		{
			// The defaults are the stored unit and the stored kelvin value. Only DegreesCelsius
			// replaces them, so any other TemperatureUnit formats the kelvin value with the stored
			// unit.
			var formatUnit = this.Unit;
			var valueToFormat =  Value;

			// The switch has only the Celsius case and no default. Other units keep the values set
			// above.
			switch(temperatureUnit)
			{
				case TemperatureUnit.DegreesCelsius:
				formatUnit = Unit.DegreeCelsius;
				// Number and unit must switch together, or a Celsius figure would be printed with
				// the kelvin unit.
				valueToFormat = this.GetValue(TemperatureUnit.DegreesCelsius);
				break;
			}

			// The converted figure is passed as an argument, so Value itself stays in kelvin.
			return ToString(valueToFormat, formatUnit, format, formatProvider, prefix);
		}
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Creates a new structure from a given double value.
		/// </summary>
		public Temperature()
			: this(Double.NaN)
		{
		}

		/// <summary>
		/// Creates a new structure from a given double value.
		/// </summary>
		internal Temperature(Int32 exponent)
			: this(Double.NaN, exponent)
		{
		}

		/// <summary>
		/// Creates a new structure from a given double value.
		/// </summary>
		public Temperature(Double value)
			: this(value, 1)
		{
		}

		/// <summary>
		/// Creates a new structure from a given double value with Unit prefix value.
		/// </summary>
		public Temperature(Double value, SIPrefix prefix)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
		{
		}

		/// <summary>
		/// Creates a new structure from a double value with Unit prefix value.
		/// </summary>
		internal Temperature(Double value, SIPrefix prefix, Int32 exponent)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
		{
		}

		/// <summary>
		/// Creates a new structure from a given double value, unit format and a power exponent.
		/// </summary>
		internal Temperature(Double value, Int32 exponent)
			: base(value, Temperature.FixedUnit, exponent)
		{
		}

		/// <summary>
		/// Creates a new <see cref="Temperature"/> quantity
		/// </summary>
		public Temperature(SerializationInfo info, StreamingContext context)
			: this(GetSerializationValue(info), GetSerializationExponent(info)) { }
		#endregion

		#region CLASS FUNCTIONS
		/// <summary>
		/// Converts from Double to <see cref="Temperature"/>.
		/// </summary>
		/// <param name="value">the source value</param>
		/// <returns>the value as Temperature.</returns>
		public static explicit operator Temperature(Double value)
		{
			// The double is taken as kelvin with no Celsius conversion, so (Temperature)25.0 holds
			// 25 K.
			return new Temperature(value);
		}
		#endregion

		#region ADDITION

		/// <summary>
		/// Adds a given Temperature to another
		/// </summary>
		/// <param name="quantityA">given Temperature</param>
		/// <param name="quantityB">given Temperature</param>
		/// <returns>The sum of quantityA and quantityB.</returns>
		/// <exception cref="ArgumentNullException">thrown if either quantityA or quantityB is null</exception>
		public static Temperature Add(Temperature quantityA, Temperature quantityB)
		{
			// quantityB is checked before quantityA, so when both are null the exception names
			// quantityB.
			if (quantityB == null)
			{
				throw new ArgumentNullException("quantityB");
			}
			if (quantityA == null)
			{
				throw new ArgumentNullException("quantityA");
			}
			// The stored kelvin values are added, and the result is built with exponent 1 whatever
			// the operands carry. For example, 300 K plus 10 K gives 310 K.
			return new Temperature(quantityA.Value + quantityB.Value);
		}

		/// <summary>
		/// The sum of two Temperature values (left operand).
		/// </summary>
		public static Temperature operator +(Temperature quantityA, Temperature quantityB)
		{
			return Add(quantityA, quantityB);
		}

		/// <summary>
		/// Increments the Value of a Temperature instance.
		/// </summary>
		public static Temperature operator ++(Temperature value)
		{
			// One kelvin is added in a new instance, and the operand is left as it was. There is
			// no null check, so a null operand throws NullReferenceException on Value.
			return new Temperature(value.Value + 1);
		}

		#endregion

		#region SUBTRACTION
		/// <summary>
		/// Subtracts a given Temperature from another
		/// </summary>
		/// <param name="quantityA">given Temperature</param>
		/// <param name="quantityB">given Temperature</param>
		/// <returns>The difference between quantityA and quantityB.</returns>
		/// <exception cref="ArgumentNullException">thrown if either quantityA or quantityB is null</exception>
		public static Temperature Subtract(Temperature quantityA, Temperature quantityB)
		{
			if (quantityB == null)
			{
				throw new ArgumentNullException("quantityB");
			}
			if (quantityA == null)
			{
				throw new ArgumentNullException("quantityA");
			}
			// The kelvin values are subtracted, with exponent 1 on the result. For example, 300 K
			// minus 290 K gives 10 K.
			return new Temperature(quantityA.Value - quantityB.Value);
		}

		/// <summary>
		/// The difference of two Temperature values (left operand).
		/// </summary>
		public static Temperature operator -(Temperature quantityA, Temperature quantityB)
		{
			return Subtract(quantityA, quantityB);
		}

		/// <summary>
		/// Negates the Value of a Temperature instance.
		/// </summary>
		public static Temperature operator -(Temperature value)
		{
			// No lower bound is enforced, so negating 300 K yields -300 K.
			return new Temperature(-value.Value);
		}

		/// <summary>
		/// Decrements the Value of a Temperature instance.
		/// </summary>
		public static Temperature operator --(Temperature value)
		{
			// The result is one kelvin lower, in a new instance with exponent 1, and there is no
			// null check.
			return new Temperature(value.Value - 1);
		}

		#endregion

		#region MULTIPLICATION



		/// <summary>
		/// Multiplies a given Temperature with a value.
		/// </summary>
		/// <param name="quantity">given Temperature</param>
		/// <param name="value">double value</param>
		/// <returns>The product of quantity and value.</returns>
		/// <exception cref="ArgumentNullException">thrown if quantity is null</exception>
		public static Temperature Multiply(Temperature quantity, double value)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}
			// The operand's exponent is kept: 2 with exponent 2, times 3, gives 6 with exponent 2.
			return new Temperature(quantity.Value * value, quantity.Exponent);
		}


		/// <summary>
		/// The product of Temperature with double value (left operand).
		/// </summary>
		public static Temperature operator *(Temperature quantity, double value)
		{
			return Multiply(quantity, value);
		}

		/// <summary>
		/// The product of double value with Temperature (right operand).
		/// </summary>
		public static Temperature operator *(double value, Temperature quantity)
		{
			return Multiply(quantity, value);
		}
		/// <summary>
		/// Multiplies a given Temperature with a value
		/// </summary>
		/// <param name="quantity">given Temperature</param>
		/// <param name="value">value of type Quantity</param>
		/// <returns>The product of quantity and value</returns>
		public static Quantity operator *(Temperature quantity, Quantity value)
		{
			// This is the fallback for quantities without a typed overload. Overload resolution
			// prefers the typed overloads below whenever they apply.
			return Quantity.Multiply(quantity, value);
		}

				/// <summary>
		/// The product of Temperature with AmountOfSubstance (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Current (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Current right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Luminosity (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Temperature (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Mass (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Length (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Length right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Time (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Time right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with ElectricCapacitance (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with ElectricCharge (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with ElectricConductance (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with ElectricResistance (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Energy (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Force (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Frequency (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Inductance (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with MagneticFlux (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with MagneticFluxDensity (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Power (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Pressure (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Voltage (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Acceleration (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Area (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with ElectricFieldStrength (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with ElectricFluxDensity (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Exposure (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with MagneticFieldStrength (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Momentum (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with SurfaceCurrentDensity (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with SurfaceTension (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Velocity (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Velocity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Volume (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with VolumeChargeDensity (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with VolumeFlowRate (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Magnitude (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with Angle (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with SolidAngle (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// The product of Temperature with ElectronVolt (left operand).
		/// </summary>
		public static Quantity operator *(Temperature left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}
		#endregion

		#region Division

		/// <summary>
		/// Divides a given Temperature with a value.
		/// </summary>
		/// <param name="quantity">given Temperature</param>
		/// <param name="value">double value</param>
		/// <returns>The quotient of quantity and value.</returns>
		/// <exception cref="ArgumentNullException">thrown if quantity is null</exception>
		public static Temperature Divide(Temperature quantity, double value)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}
			// The exponent is kept. Dividing by zero follows double rules and gives infinity or
			// NaN instead of throwing.
			return new Temperature(quantity.Value / value, quantity.Exponent);
		}

		/// <summary>
		/// Divides the given double value with a Temperature.
		/// </summary>
		/// <param name="quantity">given Temperature</param>
		/// <param name="value">double value</param>
		/// <returns>The quotient of value and quantity.</returns>
		/// <exception cref="ArgumentNullException">thrown if quantity is null</exception>
		public static Quantity Divide(double value, Temperature quantity)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}
			// The result is a plain Quantity with the temperature unit symbol and the exponent
			// from Invert(). For example, 1 divided by 4 K gives 0.25 with exponent -1.
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent)); ;
		}

		/// <summary>
		/// The quotient of Temperature divided by double value (left operand).
		/// </summary>
		public static Temperature operator /(Temperature quantity, double value)
		{
			return Divide(quantity, value);
		}

		/// <summary>
		/// The quotient of double value divided by Temperature (left operand).
		/// </summary>
		public static Quantity operator /(double value, Temperature quantity)
		{
			return Divide(value, quantity);
		}

		/// <summary>
		/// Divides a given Temperature with a value of type Quantity
		/// </summary>
		/// <param name="left">given Temperature</param>
		/// <param name="right">value of type Quantity</param>
		/// <returns>The quotient of left and right.</returns>
		public static Quantity operator /(Temperature left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by AmountOfSubstance(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, AmountOfSubstance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Current(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Current right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Luminosity(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Temperature(left operand).
		/// </summary>
		public static Double operator /(Temperature left, Temperature right)
		{
			// The ratio is taken between stored kelvin values, so temperatures entered in Celsius
			// are divided on the kelvin scale. For example, 300 K divided by 150 K gives 2.
			return (Double)Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Mass(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Mass right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Length(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Time(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by ElectricCapacitance(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by ElectricCharge(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by ElectricConductance(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by ElectricResistance(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Energy(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Force(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Frequency(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Inductance(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by MagneticFlux(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by MagneticFluxDensity(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, MagneticFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Power(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Pressure(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Voltage(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Acceleration(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Area(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Area right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by ElectricFieldStrength(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by ElectricFluxDensity(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Exposure(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by MagneticFieldStrength(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Momentum(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by SurfaceCurrentDensity(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by SurfaceTension(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Velocity(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Volume(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by VolumeChargeDensity(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by VolumeFlowRate(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Magnitude(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by Angle(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by SolidAngle(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// The quotient of Temperature divided by ElectronVolt(left operand).
		/// </summary>
		public static Quantity operator /(Temperature left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}
		#endregion

		#region COMPARISON OPERATORS

		/// <summary>
		/// Indicate parameter as greater.
		/// </summary>
		public static bool operator >(Temperature lhs, Temperature rhs)
		{
			// Casting to Quantity selects the base operator; without the casts, this operator
			// would call itself and recurse. Values are compared as stored kelvin, so instances
			// built from Celsius and from kelvin order consistently.
			return (Quantity)lhs > (Quantity)rhs;
		}

		/// <summary>
		/// Indicate parameter as greater or equal.
		/// </summary>
		public static bool operator >=(Temperature lhs, Temperature rhs)
		{
			return (Quantity)lhs >= (Quantity)rhs;
		}

		/// <summary>
		/// Indicate parameter as less.
		/// </summary>
		public static bool operator <(Temperature lhs, Temperature rhs)
		{
			return (Quantity)lhs < (Quantity)rhs;
		}

		/// <summary>
		/// Indicate parameter as less or equal.
		/// </summary>
		public static bool operator <=(Temperature lhs, Temperature rhs)
		{
			return (Quantity)lhs <= (Quantity)rhs;
		}

		/// <summary>
		/// Indicate if both parameters are equal.
		/// </summary>
		public static bool operator ==(Temperature lhs, Temperature rhs)
		{
			// Without the casts, this line would resolve to the same operator and recurse until
			// the stack overflows. Null operands get whatever handling the Quantity operator gives
			// them.
			return (Quantity)lhs == (Quantity)rhs;
		}

		/// <summary>
		/// Indicate if both parameters are not equal.
		/// </summary>
		public static bool operator !=(Temperature lhs, Temperature rhs)
		{
			return (Quantity)lhs != (Quantity)rhs;
		}

		/// <summary>
		/// Indicate whether the current instance is equal to a given object.
		/// </summary>
		public override bool Equals(Object obj)
		{
			// Equals is overridden alongside GetHashCode because == and != are defined. C# warns
			// if either override is missing. Both defer to Quantity.
			return base.Equals(obj);
		}

		/// <summary>
		/// Gets the hashcode of the instance.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region PROPERTIES


		/// <summary>
		/// Basic dimensional constant.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override QuantityDimension Dimension { get { return dimension * this.Exponent; } }

		/// <summary>
		/// Returns true if unit is specified.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool IsNamedQuantity { get { return this.unit != Unit.None; } }


		#endregion

		/// <summary>
		/// Returns a new Temperature instance as quantity from a given Quantity.
		/// Set the Value of new Temperature instance with value of quantity,
		/// and set the Unit of new Temperature instance with Unit.Temperature.
		/// </summary>
		/// <param name="quantity">The given quantity instance.</param>
		/// <returns>The new Temperature instance.</returns>
		public static Temperature FromQuantity(Quantity quantity)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}
			// The unit is compared with FixedUnit directly. The value is taken as kelvin without
			// conversion, and the result has exponent 1. FixedUnit is a writable static, so the
			// accepted unit follows any reassignment.
			if (quantity.Unit == Temperature.FixedUnit)
			{
				return new Temperature(quantity.Value);
			}
			throw new ArgumentException("The unit of the quantity is not in Temperature .");
		}

		/// <summary>
		/// Returns a Quantity that is the inversion of the current one.
		/// </summary>
		/// <returns>The inverted value.</returns>
		public override Quantity Invert()
		{
			// Value and exponent are inverted together: 4 K with exponent 1 becomes 0.25 with
			// exponent -1. A zero value gives infinity under double division rather than an
			// exception.
			if (!Double.IsNaN(this.Value))
			{
				return new Temperature(1 / Value, -Exponent);
			}
			// An unset NaN value stays NaN; only the sign of the exponent flips.
			return new Temperature(Double.NaN, -Exponent);
		}

		#region IXmlSerializable Members

		/// <summary>
		/// Reads the Quantity information from the provided <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> from which to read the serialized Quantity information.</param>
		public override void ReadXml(XmlReader reader)
		{
			// A null reader returns with Value untouched, while WriteXml throws on a null writer.
			if (reader == null)
			{
				return;
			}

			// The text is read first. The reader must then be moved past the element, with Read
			// for a self-closing element or ReadEndElement otherwise, so the caller's next read
			// does not start inside it.
			var val = reader.ReadString();

			if (reader.IsEmptyElement)
			{
				reader.Read();
			}
			else
			{
				reader.ReadEndElement();
			}

			// Empty text leaves Value as it was. This pairs with WriteXml, which writes nothing
			// for NaN, so an unset temperature round-trips.
			if (String.IsNullOrEmpty(val))
			{
				return;
			}

			// The text is parsed as kelvin with invariant culture, matching WriteXml. Text that is
			// not a number throws FormatException.
			Value = double.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Writes the Quantity information to the given <see cref="XmlWriter"/> for Xml serialization.
		/// </summary>
		/// <param name="writer">The <see cref="XmlWriter"/> to which to write the serialized Quantity information.</param>
		public override void WriteXml(XmlWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException("writer");
			}

			// NaN produces an empty element, and ReadXml then keeps the existing value.
			if (!Double.IsNaN(this.Value))
				writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}
		#endregion

		/// <summary>
		/// Converts quantity string representation to Temperature.
		/// </summary>
		/// <param name="quantity">The quantity string representation.</param>
		/// <param name="qty">Resulting Temperature.</param>
		/// <returns>True if conversion was successful.</returns>
		public static bool TryParse(string quantity, out Temperature qty)
		{
			// The string is parsed against FixedUnit. res reflects only the parse, and the as cast
			// leaves qty null when the result is not a Temperature, even if res is true.
			bool res = Quantity.TryParse(quantity, Temperature.FixedUnit, out Quantity q);
			qty = q as Temperature;
			return res;
		}

		/// <summary>
		/// The unit in which Temperature values are stored.
		/// </summary>
		public static Unit FixedUnit = Unit.Kelvin;

		/// <summary>
		/// This dimension is shared by all instances and is read-only. Dimension multiplies it by
		/// Exponent, so a squared temperature reports 2 in the same slot and 0 elsewhere.
		/// </summary>
		private static readonly QuantityDimension dimension = new QuantityDimension(0, 0, 0, 1, 0, 0, 0);
	}
}
