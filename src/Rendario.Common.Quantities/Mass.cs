using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
	/// <summary>
	/// Represents a Mass quantity.
	/// </summary>
	/// <remarks>
	/// The unit is kilogram <see cref="Rendario.Common.Types.Unit.Kilogram"/> but the result is tuned to '<see cref="Mass.FixedUnit"/>' depending of the value.
	/// <para>Usage of this structure is pretty simple:</para>
	/// <example>
	/// <code title="Example 1: Declare and create a new instance" description="Declare a new instance of Mass">
	/// Mass mass1 = (Mass)10.0;
	/// Mass mass2 = new Mass(10.0);
	/// Mass mass3;
	/// Mass.TryParse("10 kg", out mass3);
	/// </code>
	/// <code title="Example 2: Arthimetic operators association" description="Simple arthimetic operations with Mass quantities">
	/// Mass mass1 = new Mass(10.0);
	/// Mass mass2 = new Mass(20.0);
	/// double value = 2.0;
	/// Mass result = mass1 + mass2;
	/// result = mass1 * value;
	/// result = mass1 - mass2;
	/// result = mass1 / value;
	/// </code>
	/// </example>
	/// </remarks>
	[Serializable]
	public class Mass : Quantity
	{
		#region Constants

		///<summary><see cref=" Unit.Kilogram"/>.</summary>
		public static Unit FixedUnit = Unit.Kilogram;

		///<summary>The Mass dimension (MLTIΘNJ).</summary>
		private static readonly QuantityDimension dimension = new QuantityDimension(1, 0, 0);

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <param name="value">The quantity value.</param>
		/// <param name="prefix">The quantity is initialized using an <see cref="Rendario.Common.Types.SIPrefix"/> and a specific exponent.</param>
		public Mass(double value, SIPrefix prefix)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix - 3))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <remarks>This initialization is available only internaly</remarks>
		/// <param name="value">The quantity value.</param>
		/// <param name="prefix">The quantity is initialized using an <see cref="Rendario.Common.Types.SIPrefix"/> and a specific exponent.</param>
		/// <param name="exponent">Exponent of the quantity.</param>
		internal Mass(double value, SIPrefix prefix, int exponent)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix - 3), exponent)
		{
		}

		/// <summary>
		/// Returns the value of the quantity with the given <see cref="Rendario.Common.Types.SIPrefix"/>.
		/// </summary>
		/// <param name="prefix">The requested <see cref="Rendario.Common.Types.SIPrefix"/>.</param>
		/// <returns>The value of the quantity with applied <see cref="Rendario.Common.Types.SIPrefix"/>.</returns>
		public override double GetValue(SIPrefix prefix)
		{
			// The same shift of 3 on the SIPrefix is applied in both prefixed constructors. Keep
			// all three in step, or a value built with a prefix will not read back the same with
			// that prefix.
			return base.GetValue(prefix - 3);
		}

		/// <summary>
		/// Converts the value of the current <see cref="Mass"/> object to its equivalent string representation using the specified format and culture-specific format information.
		/// </summary>
		/// <remarks>
		/// The format includes the <see cref="SIPrefix"/> (if <paramref name="prefix"/> isn't null), if the <see cref="Unit"/> of this <see cref="Quantity"/> is of format 'number'/Kilogram (for instance,
		/// <see cref="Rendario.Common.Types.Unit.Gram " /> or <see cref="Rendario.Common.Types.Unit.Ounce "/>) then a convert to kilogram is made.
		/// </remarks>
		/// <param name="format">A standard or custom numeric format string.</param>
		/// <param name="formatProvider">
		/// An <see cref="T:System.IFormatProvider"/> that supplies culture-specific formatting information.
		/// </param>
		/// <param name="prefix">
		/// An <see cref="Rendario.Common.Types.SIPrefix"/> that prefix the value of the <see cref="Quantity"/>.
		/// </param>
		/// <returns>
		/// The string representation of the value of the current instance as specified by format and provider.
		/// </returns>
		/// <exception cref="T:System.FormatException">
		/// format is invalid.
		/// </exception>
		/// <filterpriority>2</filterpriority>
		public override string ToString(string format, IFormatProvider formatProvider, SIPrefix? prefix = null)
		{
			// A null or empty format falls back to G15, and a null provider to the current
			// culture, so callers may pass either as null.
			if (string.IsNullOrEmpty(format))
			{
				format = "G15";
			}

			if (formatProvider == null)
			{
				formatProvider = CultureInfo.CurrentCulture;
			}

			double value = Value;
			Unit unit;
			double valueWithPrefix;

			// Works on a fresh copy of the unit because CorrectForKilogram takes it by ref and may
			// change it. This instance's Unit stays as it is; only the printed unit is adjusted.
			unit = new Unit(Unit.Symbol, Unit.PrefixExponent);
			// The corrected value only drives the automatic prefix search below. The printed
			// number itself comes from GetValue.
			value *= SIFormatter.CorrectForKilogram(ref unit);

			if(!prefix.HasValue)
			{
				// Runs only when no prefix was passed, so it must come before GetValue, which
				// needs a concrete prefix.
				prefix = SIFormatter.FindSIPrefix(unit, value, SIPrefix.Femto, SIPrefix.Peta, 15);
			}

			// prefix always has a value here, either passed in or found above.
			valueWithPrefix = GetValue(prefix.Value);

			// The prefix symbol and the unit are written with no space between them, so that the
			// prefix attaches to the unit.
			return string.Format("{0} {1}{2}", valueWithPrefix.ToString(format, formatProvider), SIFormatter.SymbolFromPrefix(prefix.Value), unit);
		}

		/// <summary>
		/// Try to parse a string that represents a <see cref="Mass"/> quantity.
		/// </summary>
		/// <remarks>
		/// The number value have to fit the Common.Types.DoubleParser rules:
		/// <para>[digit (, or .)]* [Exponent character (Saveable in Enum.ExponentCharacter)]* [digit]* [ (k, d, ...) -> look at Enum.Prefix for full list ]* [U+0032 (², ³, ...²³) -> is Exponent of [U+0032] chars]* [space or nothing [any UnitName (see xml)]]</para>
		/// </remarks>
		/// <example>
		/// <code>
		/// TryParse("10 kg", out mass);
		/// </code>
		/// </example>
		/// <param name="quantity">The string to be parse.</param>
		/// <param name="qty">The result in case of success, otherwise the unconverted parse result.</param>
		/// <returns>
		/// Return true if the string can be parse to a Mass quantity, otherwise false.
		/// </returns>
		public static bool TryParse(string quantity, out Mass qty)
		{
			Quantity tmp;
			bool result;

			// The text is parsed against the gram unit rather than FixedUnit.
			result = Quantity.TryParse(quantity, new Unit("g"), out tmp);

			if (result)
			{
				// default(SIPrefix) is the enumeration's zero value. The constructor then shifts
				// it by 3 like any other prefix before converting to the main unit.
				tmp = new Mass(tmp.Value, default(SIPrefix));
			}

			// On failure qty is null, unless the base parse already produced a Mass.
			qty = tmp as Mass;

			return result;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <remarks>The quantity is initialized to NaN.</remarks>
		public Mass()
			: this(double.NaN)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <remarks>The quantity is initialized to NaN.</remarks>
		internal Mass(int exponent)
			: this(double.NaN, exponent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <param name="value">The quantity value.</param>
		public Mass(double value)
			: this(value, 1)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <remarks>This constructor is available only to the internal quantities who need exponent and returns a quantity in 'Type'.</remarks>
		/// <param name="value">The quantity value.</param>
		/// <param name="exponent">Exponent of the value.</param>
		internal Mass(double value, int exponent)
			: base(value, FixedUnit, exponent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <param name="info">
		/// Stores all the data necessary to serialize or deserialize an object.
		/// </param>
		/// <param name="context">
		/// Describes the source or destination of the serialized stream specified by info.
		/// </param>
		public Mass(SerializationInfo info, StreamingContext context)
			: this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
		{
		}

		#endregion

		#region Operators

		/// <summary>
		/// Converts the specified <paramref name="value"/> to the corresponding <see cref="Mass"/> quantity.
		/// </summary>
		/// <param name="value">The value to be convert.</param>
		/// <returns>A new <see cref="Mass"/> with the given value.</returns>
		public static explicit operator Mass(double value)
		{
			return new Mass(value);
		}

		/// <summary>
		/// Returns the sum of two <see cref="Mass"/> quantities by applying the '+' operator and returns the sum.
		/// </summary>
		/// <remarks>It's the same result for <code>Mass.Add(quantityA, quantityB)</code> and <code>Mass + Mass</code>.</remarks>
		/// <param name="quantityA">First operand of the add operation.</param>
		/// <param name="quantityB">Second operand of the add operation.</param>
		/// <returns>A new <see cref="Mass"/> object that contains the sum of <paramref name="quantityA"/> and <paramref name="quantityB"/>.</returns>
		public static Mass Add(Mass quantityA, Mass quantityB)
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

			// The sum is built with the public constructor, so its exponent is always 1 whatever
			// the operands carried. The raw values are added without any unit conversion.
			return new Mass(quantityA.Value + quantityB.Value);
		}

		/// <summary>
		/// Returns the sum of two <see cref="Mass"/> quantities by applying the '+' operator and returns the sum.
		/// </summary>
		/// <remarks>It's the same result for <code>Mass.Add(quantityA, quantityB)</code> and <code>Mass + Mass</code>.</remarks>
		/// <param name="quantityA">First operand of the add operation.</param>
		/// <param name="quantityB">Second operand of the add operation.</param>
		/// <returns>A new <see cref="Mass"/> object that contains the sum of <paramref name="quantityA"/> and <paramref name="quantityB"/>.</returns>
		public static Mass operator +(Mass quantityA, Mass quantityB)
		{
			return Add(quantityA, quantityB);
		}

		/// <summary>
		/// Returns the <paramref name="value"/> incremented by 1.
		/// </summary>
		/// <param name="value">The <see cref="Mass"/> quantity.</param>
		/// <returns>A new <see cref="Mass"/> object that contains the <paramref name="value"/> incremented by 1.</returns>
		public static Mass operator ++(Mass value)
		{
			// One is added to the stored Value, which is in FixedUnit, so ++ on 10 kg gives 11 kg.
			// There is no null check, so a null operand throws NullReferenceException. The same
			// applies to -- and unary minus.
			return new Mass(value.Value + 1);
		}

		/// <summary>
		/// Returns the difference of two <see cref="Mass"/> quantities by applying the '-' operator and returns it.
		/// </summary>
		/// <remarks>It's the same result for <code>Mass.Subtract(quantityA, quantityB)</code> and <code>Mass - Mass</code>.</remarks>
		/// <param name="quantityA">This is the operand that will calect the subtraction.</param>
		/// <param name="quantityB">This is the operand that will subtract.</param>
		/// <returns>The difference of two <see cref="Mass"/> quantities.</returns>
		public static Mass Subtract(Mass quantityA, Mass quantityB)
		{
			if (quantityB == null)
			{
				throw new ArgumentNullException("quantityB");
			}

			if (quantityA == null)
			{
				throw new ArgumentNullException("quantityA");
			}

			// As in Add, the result always has exponent 1 and the raw values are used directly.
			return new Mass(quantityA.Value - quantityB.Value);
		}

		/// <summary>
		/// Returns the difference of two <see cref="Mass"/> quantities by applying the '-' operator and returns it.
		/// </summary>
		/// <remarks>It's the same result for <code>Mass.Subtract(quantityA, quantityB)</code> and <code>Mass - Mass</code>.</remarks>
		/// <param name="quantityA">This is the operand that will calect the subtraction.</param>
		/// <param name="quantityB">This is the operand that will subtract.</param>
		/// <returns>The difference of two <see cref="Mass"/> quantities.</returns>
		public static Mass operator -(Mass quantityA, Mass quantityB)
		{
			return Subtract(quantityA, quantityB);
		}

		/// <summary>
		/// Negates the value of this instance.
		/// </summary>
		/// <param name="value">A <see cref="Mass"/> quantity that will be negate.</param>
		/// <returns>A new <see cref="Mass"/> with the negated value.</returns>
		public static Mass operator -(Mass value)
		{
			// Negation also resets the exponent to 1 through the one-argument constructor.
			return new Mass(-value.Value);
		}

		/// <summary>
		/// Returns the <paramref name="value"/> decremented by 1.
		/// </summary>
		/// <param name="value">The <see cref="Mass"/> quantity.</param>
		/// <returns>A new <see cref="Mass"/> object that contains the <paramref name="value"/> decremented by 1.</returns>
		public static Mass operator --(Mass value)
		{
			return new Mass(value.Value - 1);
		}

		/// <summary>
		/// Multiply a <see cref="Mass"/> quantity with a value by applying the '*' operator and returns the result.
		/// </summary>
		/// <remarks>
		/// It's the same result for <code>Mass.Multiply(quantity, value)</code> and <code>Mass * value</code> or 
		/// <code>value * Mass</code>.
		/// </remarks>
		/// <param name="quantity">A <see cref="Mass"/> quantity to multiply.</param>
		/// <param name="value">value to multiply by.</param>
		/// <returns>A new <see cref="Mass"/> with the product of both.</returns>
		public static Mass Multiply(Mass quantity, double value)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}

			// Unlike Add and Subtract, the operand's exponent is kept. For example, Mass(3) with
			// exponent 2 times 2.0 gives 6 with exponent 2.
			return new Mass(quantity.Value * value, quantity.Exponent);
		}

		/// <summary>
		/// Multiply a <see cref="Mass"/> quantity with a value by applying the '*' operator and returns the result.
		/// </summary>
		/// <remarks>
		/// It's the same result for <code>Mass.Multiply(quantity, value)</code> and <code>Mass * value</code> or 
		/// <code>value * Mass</code>.
		/// </remarks>
		/// <param name="quantity">A <see cref="Mass"/> quantity to multiply.</param>
		/// <param name="value">value to multiply by.</param>
		/// <returns>A new <see cref="Mass"/> with the product of both.</returns>
		public static Mass operator *(Mass quantity, double value)
		{
			return Multiply(quantity, value);
		}

		/// <summary>
		/// Multiply a <see cref="Mass"/> quantity with a value by applying the '*' operator and returns the result.
		/// </summary>
		/// <remarks>
		/// It's the same result for <code>Mass.Multiply(quantity, value)</code> and <code>Mass * value</code> or 
		/// <code>value * Mass</code>.
		/// </remarks>
		/// <param name="quantity">A <see cref="Mass"/> quantity to multiply.</param>
		/// <param name="value">value to multiply by.</param>
		/// <returns>A new <see cref="Mass"/> with the product of both.</returns>
		public static Mass operator *(double value, Mass quantity)
		{
			return Multiply(quantity, value);
		}

		/// <summary>
		/// Multiples two <see cref="Quantity"/> and returns the result.
		/// </summary>
		/// <param name="quantity">A <see cref="Mass"/> quantity.</param>
		/// <param name="value">Another <see cref="Quantity"/>.</param>
		/// <returns>A new <see cref="Quantity"/> with multiplied value.</returns>
		public static Quantity operator *(Mass quantity, Quantity value)
		{
			return Quantity.Multiply(quantity, value);
		}

		public static Quantity operator *(Mass left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Current right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Length right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Time right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Force operator *(Mass left, Acceleration right)
		{
			// This is a reference cast to a derived class. It throws InvalidCastException if
			// Quantity.Multiply does not return a Force at run time. The same holds for the casts
			// to ElectricCharge and Momentum.
			return (Force)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static ElectricCharge operator *(Mass left, Exposure right)
		{
			return (ElectricCharge)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Momentum operator *(Mass left, Velocity right)
		{
			return (Momentum)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Mass left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Divide a <see cref="Mass"/> quantity with a value by applying the '/' operator and returns the result.
		/// </summary>
		/// <param name="quantity">A <see cref="Mass"/> quantity to be divided.</param>
		/// <param name="value">value to divide by.</param>
		/// <returns>A new <see cref="Mass"/> with the quotient of both.</returns>
		public static Mass Divide(Mass quantity, double value)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}

			// Dividing by 0.0 follows IEEE rules and yields infinity or NaN rather than throwing.
			// The exponent is kept, as in Multiply.
			return new Mass(quantity.Value / value, quantity.Exponent);
		}

		/// <summary>
		/// Divide value with a <see cref="Mass"/> quantity by applying the '/' operator and returns the result.
		/// </summary>
		/// <param name="value">value to be devided.</param>
		/// <param name="quantity">A <see cref="Mass"/> quantity to divide with.</param>
		/// <returns>A new <see cref="Quantity"/> with the quotient of both.</returns>
		public static Quantity Divide(double value, Mass quantity)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}

			// The result is a plain Quantity carrying the inverted exponent. For example, 2 /
			// Mass(4) gives 0.5 with exponent -1. A zero mass gives an infinite or NaN value, not
			// an exception.
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		/// <summary>
		/// Divide a <see cref="Mass"/> quantity with a value by applying the '/' operator and returns the result.
		/// </summary>
		/// <param name="quantity">A <see cref="Mass"/> quantity to be divided.</param>
		/// <param name="value">value to divide by.</param>
		/// <returns>A new <see cref="Mass"/> with the quotient of both.</returns>
		public static Mass operator /(Mass quantity, double value)
		{
			return Divide(quantity, value);
		}

		/// <summary>
		/// Divide value with a <see cref="Mass"/> quantity by applying the '/' operator and returns the result.
		/// </summary>
		/// <param name="value">value to be devided.</param>
		/// <param name="quantity">A <see cref="Mass"/> quantity to divide with.</param>
		/// <returns>A new <see cref="Quantity"/> with the quotient of both.</returns>
		public static Quantity operator /(double value, Mass quantity)
		{
			return Divide(value, quantity);
		}

		/// <summary>
		/// Divides the specified <see cref="Mass"/> quantity with <see cref="Quantity"/> and returns the result.
		/// </summary>
		/// <param name="left">The left operand in this divide operation.</param>
		/// <param name="right">The right operand in this divide operation.</param>
		/// <returns>A new <see cref="Quantity"/> with the divided value of the specified Quantities.</returns>
		public static Quantity operator /(Mass left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, AmountOfSubstance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Current right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}

		public static double operator /(Mass left, Mass right)
		{
			// The dimensions cancel, so the result goes through Quantity's conversion to double.
			// For example, 6 kg / 2 kg gives 2.0.
			return (double)Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, MagneticFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Area right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Mass left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}

		public static bool operator >(Mass lhs, Mass rhs)
		{
			return (Quantity)lhs > (Quantity)rhs;
		}

		public static bool operator >=(Mass lhs, Mass rhs)
		{
			return (Quantity)lhs >= (Quantity)rhs;
		}

		public static bool operator <(Mass lhs, Mass rhs)
		{
			return (Quantity)lhs < (Quantity)rhs;
		}

		public static bool operator <=(Mass lhs, Mass rhs)
		{
			return (Quantity)lhs <= (Quantity)rhs;
		}

		public static bool operator ==(Mass lhs, Mass rhs)
		{
			// The casts to Quantity are needed so the base operator is used. Writing lhs == rhs
			// here would call this operator again and recurse until the stack overflows. The other
			// comparison operators rely on the same cast.
			return (Quantity)lhs == (Quantity)rhs;
		}

		public static bool operator !=(Mass lhs, Mass rhs)
		{
			return (Quantity)lhs != (Quantity)rhs;
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified <see cref="T:System.Object"/> value.
		/// </summary>
		/// <param name="obj">An <see cref="T:System.Object"/> value to compare with this instance.</param>
		/// <returns>
		/// true if <paramref name="obj"/> is equal to this instance; otherwise, false.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override bool Equals(object obj)
		{
			// Equals and GetHashCode are overridden only because == and != are overloaded. Both
			// defer to the base, so equality and hashing stay consistent with the operators.
			return base.Equals(obj);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the <see cref="QuantityDimension"/> of this <see cref="Quantity"/>.
		/// </summary>
		/// <value>The <see cref="QuantityDimension"/> of this <see cref="Quantity"/>.</value>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
		public override QuantityDimension Dimension
		{
			get
			{
				// The base dimension is scaled by the exponent. Exponent 1 gives (1, 0, 0), and an
				// inverted mass with exponent -1 gives (-1, 0, 0).
				return dimension * this.Exponent;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this quantity is a named quantity.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this <see cref="Mass"/> is a named quantity; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool IsNamedQuantity
		{
			get
			{
				// This reads the unit field directly rather than the Unit property.
				return unit != Unit.None;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns a <see cref="Mass"/> quantity based on the <paramref name="quantity"/>.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <returns>A <see cref="Mass"/> quantity based on the <paramref name="quantity"/>.</returns>
		///<exception cref="ArgumentNullException">
		/// Thrown when <paramref name="quantity"/> is null.
		/// </exception>
		public static Mass FromQuantity(Quantity quantity)
		{
			if(quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}

			// Only a quantity whose Unit compares equal to FixedUnit is accepted; anything else
			// throws ArgumentException. The value is taken as is, and the exponent of the result
			// is always 1.
			if(quantity.Unit == FixedUnit)
			{
				return new Mass(quantity.Value);
			}

			throw new ArgumentException("The unit of the quantity is not in Mass .");
		}

		/// <summary>
		/// Computes the inverse quantity of this <see cref="Quantity"/> instance.
		/// </summary>
		/// <returns>The inverse of this quantity.</returns>
		public override Quantity Invert()
		{
			if (!double.IsNaN(Value))
			{
				// The exponent is negated along with the value. For example, Mass(4) with exponent
				// 1 inverts to 0.25 with exponent -1, and a zero value gives infinity.
				return new Mass(1.0 / Value, -Exponent);
			}

			// A NaN value stays NaN; only the exponent is flipped.
			return new Mass(double.NaN, -Exponent);
		}

		/// <summary>
		/// Generates an object from its XML representation.
		/// </summary>
		/// <param name="reader">
		/// The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.
		/// </param>
		public override void ReadXml(XmlReader reader)
		{
			// A null reader is ignored silently, whereas WriteXml throws on a null writer.
			if (reader == null)
			{
				return;
			}

			string valueString = reader.ReadString();

			// Consumes the closing tag, or the empty element itself, so the reader is left after
			// this element whether or not a value was found.
			if (reader.IsEmptyElement)
			{
				reader.Read();
			}
			else
			{
				reader.ReadEndElement();
			}

			// An empty element leaves Value untouched, which is NaN for an instance made by the
			// parameterless constructor. This pairs with WriteXml writing nothing for NaN.
			if (string.IsNullOrEmpty(valueString))
			{
				return;
			}

			// Parsed with the invariant culture, matching WriteXml. Text that is not a number
			// throws FormatException after the element has already been consumed.
			Value = double.Parse(valueString, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converts an object into its XML representation.
		/// </summary>
		/// <param name="writer">
		/// The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.
		/// </param>
		public override void WriteXml(XmlWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException("writer");
			}

			// Only the value is written; the exponent is not part of the XML form. NaN produces an
			// empty element, which ReadXml reads back as "no value".
			if (!double.IsNaN(Value))
			{
				writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
			}
		}

		#endregion
	}
}
