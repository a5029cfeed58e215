/*
 * Models an electric conductance as a double in siemens with an integer exponent, and gives it
 * typed arithmetic, comparison, parsing and XML support. Every constructor passes through the
 * (double, int) form. That form hands DerivedQuantity the value, FixedUnit, the exponent, and two
 * component quantities: a Current built with that exponent and a Voltage built with its negation.
 * An unset value defaults to NaN and an unset exponent to 1. Same-type addition, subtraction and
 * scaling build new instances, while products and quotients with other quantity types go through
 * Quantity.Multiply or Quantity.Divide. ReadXml and WriteXml exchange only the bare number in
 * invariant culture, and a NaN value is written as empty content, which ReadXml skips.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Common.Types;
using System.Xml;

namespace Rendario.Common.Quantities
{
	/// <summary>
	/// Represents a quantity of electric conductance.
	/// </summary>
	[Serializable]
	public class ElectricConductance : DerivedQuantity
	{
		/// <summary>
		/// Initializes a new instance of ElectricConductance.
		/// </summary>
		public ElectricConductance() : this (Double.NaN, 1) {}


		/// <summary>
		/// Initializes a new instance of ElectricConductance with an exponent value.
		/// </summary>
		internal ElectricConductance (int exponent) : this (Double.NaN, exponent) {}


		/// <summary>
		/// Initializes a new instance of ElectricConductance.
		/// </summary>
        public ElectricConductance(double value) : this(value, 1) { }


		/// <summary>
		/// Initializes a new instance of ElectricConductance.
		/// </summary>
		public ElectricConductance (double value, SIPrefix prefix) :
			this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
		{

		}


		/// <summary>
		/// Initializes a new instance of ElectricConductance.
		/// </summary>
		internal ElectricConductance (double value, SIPrefix prefix, int exponent) :
			this (ConvertHelper.ConvertToMainUnit (value, prefix), exponent)
		{

		}


		/// <summary>
		/// Initializes a new instance of ElectricConductance.
		/// </summary>
		internal ElectricConductance (double value, int exponent) :
			base (value, FixedUnit, exponent, new Rendario.Common.Quantities.Quantity[] {new Current(exponent), new Voltage(-1 * exponent)})
		{

		}


		/// <summary>
		/// Initializes a new instance of ElectricConductance and performs deseralization.
		/// </summary>
        public ElectricConductance(SerializationInfo info, StreamingContext context) : 
            this(GetSerializationValue(info), GetSerializationExponent(info))
        {
        }


		/// <summary>
		/// Performs explicit conversion from double to ElectricConductance.
		/// </summary>
        public static explicit operator ElectricConductance(double value)
        {
            // Goes through the (double) constructor, so the result always has exponent 1 and the
            // number is taken as already in siemens with no prefix conversion;
            // (ElectricConductance)2.5 is 2.5 S.
            return new ElectricConductance(value);
        }


		/// <summary>
		/// Returns the sum of two quantities.
		/// </summary>
        public static ElectricConductance Add(ElectricConductance quantityA, ElectricConductance quantityB)
        {
            // These null comparisons use the == overload declared below, which forwards to
            // Quantity's equality operator. quantityB is checked first, so when both operands are
            // null the exception names quantityB.
            if(quantityB == null)
                throw new ArgumentNullException("quantityB");
            if(quantityA == null)
                throw new ArgumentNullException("quantityA");

            // Adds the stored main-unit numbers and builds the result with exponent 1 whatever the
            // operands' exponents are; 2 S plus 0.5 S gives 2.5 S.
            return new ElectricConductance(quantityA.Value + quantityB.Value);
        }


		/// <summary>
		/// Performs accumulation on two quantities.
		/// </summary>
        public static ElectricConductance operator +(ElectricConductance quantityA, ElectricConductance quantityB)
        {
            // Operator form of Add, so the same null checks and exponent reset apply.
            return Add(quantityA, quantityB);
        }


		/// <summary>
		/// Performs increment on a quantity.
		/// </summary>
        public static ElectricConductance operator ++(ElectricConductance value)
        {
            // Adds one main unit, not one step of any prefix: 0.002 S becomes 1.002 S. The operand
            // is not null-checked, and the result has exponent 1.
            return new ElectricConductance(value.Value + 1);
        }


		/// <summary>
		/// Returns the difference between two quantities.
		/// </summary>
        public static ElectricConductance Subtract(ElectricConductance quantityA, ElectricConductance quantityB)
        {
            if(quantityB == null)
                throw new ArgumentNullException("quantityB");
            if(quantityA == null)
                throw new ArgumentNullException("quantityA");

            // Difference of the stored values with exponent 1; nothing constrains the sign, so 3 S
            // minus 5 S gives -2 S.
            return new ElectricConductance(quantityA.Value - quantityB.Value);
        }


		/// <summary>
		/// Returns the difference between two quantities.
		/// </summary>
        public static ElectricConductance operator -(ElectricConductance quantityA, ElectricConductance quantityB)
        {
            // Operator form of Subtract; the operand order is kept, so a - b calls Subtract(a, b).
            return Subtract(quantityA, quantityB);
        }


		/// <summary>
		/// Performs sign inversion on a quantity.
		/// </summary>
        public static ElectricConductance operator -(ElectricConductance value)
        {
            // Negates the stored value; the result's exponent is reset to 1 because the (double)
            // constructor is used.
            return new ElectricConductance(-value.Value);
        }


		/// <summary>
		/// Performs decrement on a quantity.
		/// </summary>
        public static ElectricConductance operator --(ElectricConductance value)
        {
            // Subtracts one main unit, so 0.5 S becomes -0.5 S; as with ++, the operand is not
            // null-checked.
            return new ElectricConductance(value.Value - 1);
        }


		/// <summary>
		/// Returns the product of a quantity and a value.
		/// </summary>
        public static ElectricConductance Multiply(ElectricConductance quantity, double value)
        {
            if(quantity == null)
                throw new ArgumentNullException("quantity");

            // Unlike Add and Subtract, scaling keeps the operand's exponent: an instance with
            // exponent 2 and value 3, multiplied by 4, yields value 12 with exponent 2.
            return new ElectricConductance(quantity.Value * value, quantity.Exponent);
        }


		/// <summary>
		/// Returns the product of a quantity and a value.
		/// </summary>
        public static ElectricConductance operator *(ElectricConductance quantity, double value)
        {
            // Quantity-first scalar product; the null check lives in Multiply.
            return Multiply(quantity, value);
        }


		/// <summary>
		/// Returns the product of a value and a quantity.
		/// </summary>
        public static ElectricConductance operator *(double value, ElectricConductance quantity)
        {
            // Swaps the arguments so scalar-first and quantity-first products share one
            // implementation and its null check.
            return Multiply(quantity, value);
        }


        /// <summary>
        /// Cross-type products: each overload hands both operands to Quantity.Multiply. Most return
        /// a plain Quantity; the overloads with a specific return type convert the result to the
        /// type that SI unit algebra predicts for that pair.
        /// </summary>
        public static Quantity operator *(ElectricConductance quantity, Quantity value)
        {
            return Quantity.Multiply(quantity, value);
        }
        public static Quantity operator *(ElectricConductance left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Current right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Length right)
        {
            return Quantity.Multiply(left, right);
        }
        public static ElectricCapacitance operator *(ElectricConductance left, Time right)
        {
            // Siemens times seconds is A·s/V, which is the farad, so the product is converted to
            // ElectricCapacitance; this depends on Quantity.Multiply producing a value convertible
            // to that type.
            return (ElectricCapacitance)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Force right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Time operator *(ElectricConductance left, Inductance right)
        {
            // Siemens times henry is (A/V)(V·s/A), which leaves seconds, hence Time.
            return (Time)Quantity.Multiply(left, right);
        }
        public static ElectricCharge operator *(ElectricConductance left, MagneticFlux right)
        {
            // Siemens times weber is (A/V)(V·s), i.e. A·s, the coulomb, hence ElectricCharge.
            return (ElectricCharge)Quantity.Multiply(left, right);
        }
        public static ElectricFluxDensity operator *(ElectricConductance left, MagneticFluxDensity right)
        {
            // Siemens times tesla is (A/V)(V·s/m²), i.e. C/m², which this code returns as
            // ElectricFluxDensity.
            return (ElectricFluxDensity)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Power right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Current operator *(ElectricConductance left, Voltage right)
        {
            // Ohm's law in conductance form, I = G·V: 0.5 S times 4 V gives 2 A as a Current.
            return (Current)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Area right)
        {
            return Quantity.Multiply(left, right);
        }
        public static MagneticFieldStrength operator *(ElectricConductance left, ElectricFieldStrength right)
        {
            // Siemens times volt per metre gives ampere per metre, returned as
            // MagneticFieldStrength.
            return (MagneticFieldStrength)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricConductance left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }



		/// <summary>
		/// Returns the quotient of a ElectricConductance and a value.
		/// </summary>
        public static ElectricConductance Divide(ElectricConductance quantity, double value)
        {
            if(quantity == null)
                throw new ArgumentNullException("quantity");

            // Keeps the exponent, like Multiply. A zero divisor is not rejected: double division
            // gives infinity, or NaN when the value is also zero.
            return new ElectricConductance(quantity.Value / value, quantity.Exponent);
        }


		/// <summary>
		/// Returns the quotient of a value and a ElectricConductance.
		/// </summary>
		public static Quantity Divide(double value, ElectricConductance quantity)
		{
			if(quantity == null)
				throw new ArgumentNullException("quantity");

			// The result is a generic Quantity carrying the siemens symbol and the exponent of the
			// inverted conductance; 10 divided by 2 S gives value 5 with that inverted exponent. A
			// zero conductance gives infinity rather than an exception.
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}


		/// <summary>
		/// Returns the quotient of a ElectricConductance and a value.
		/// </summary>
        public static ElectricConductance operator /(ElectricConductance quantity, double value)
        {
            // Quantity-first division by a scalar, so the result stays an ElectricConductance with
            // the same exponent.
            return Divide(quantity, value);
        }


		/// <summary>
		/// Returns the quotient of a value and a ElectricConductance.
		/// </summary>
        public static Quantity operator /(double value, ElectricConductance quantity)
        {
            // Forwards to the Divide overload that returns a generic Quantity, because a scalar
            // over a conductance is no longer a conductance.
            return Divide(value, quantity);
        }


        /// <summary>
        /// Cross-type quotients all delegate to Quantity.Divide; the typed return values among them
        /// follow SI unit algebra.
        /// </summary>
        public static Quantity operator /(ElectricConductance left, Quantity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Current right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Mass right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Length right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Time right)
        {
            return Quantity.Divide(left, right);
        }
        public static Frequency operator /(ElectricConductance left, ElectricCapacitance right)
        {
            // S/F is (A/V)/(A·s/V), i.e. 1/s, hence Frequency; 2 S over 0.5 F gives 4 Hz.
            return (Frequency)Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }
        public static double operator /(ElectricConductance left, ElectricConductance right)
        {
            // Conductance over conductance cancels the unit, so the Quantity result is converted
            // to a plain double; 6 S over 2 S gives 3.
            return (double)Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Energy right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Force right)
        {
            return Quantity.Divide(left, right);
        }
        public static ElectricCapacitance operator /(ElectricConductance left, Frequency right)
        {
            // S/Hz equals S·s, the farad, mirroring the conductance-times-time product above; 2 S
            // over 4 Hz gives 0.5 F.
            return (ElectricCapacitance)Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Power right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Area right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Volume right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, Angle right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricConductance left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }



		/// <summary>
		/// True if left is greater than right.
		/// </summary>
        public static bool operator >(ElectricConductance lhs, ElectricConductance rhs)
        {
            // Casting rhs to Quantity makes this call resolve to the Quantity operator instead of
            // this one. Without the cast, the operator would call itself until the stack
            // overflows. The other comparison and equality operators below use the same pattern.
            return (lhs > (Quantity)rhs);
        }


		/// <summary>
		/// True if left is greater than or equal to right.
		/// </summary>
        public static bool operator >=(ElectricConductance lhs, ElectricConductance rhs)
        {
            return (lhs >= (Quantity)rhs);
        }


        /// <summary>
		/// True if left is less than right.
		/// </summary>
        public static bool operator <(ElectricConductance lhs, ElectricConductance rhs)
        {
            return (lhs < (Quantity)rhs);
        }


        /// <summary>
		/// True if left is less than or equal to right.
		/// </summary>
        public static bool operator <=(ElectricConductance lhs, ElectricConductance rhs)
        {
            return (lhs <= (Quantity)rhs);
        }


		/// <summary>
		/// True if left is equal to right.
		/// </summary>
        public static bool operator ==(ElectricConductance lhs, ElectricConductance rhs)
        {
            // The null checks in this class also go through this operator, so comparing with null
            // depends on how Quantity's == treats null.
            return (lhs == (Quantity)rhs);
        }


		/// <summary>
		/// True if left is not equal to right.
		/// </summary>
        public static bool operator !=(ElectricConductance lhs, ElectricConductance rhs)
        {
            // Defined together with == so the pair stays consistent; it also forwards to Quantity.
            return (lhs != (Quantity)rhs);
        }


		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
        public override bool Equals(object obj)
        {
            // Overridden alongside the == and != operators so the type declares a complete
            // equality set; it defers entirely to the base implementation.
            return base.Equals(obj);
        }


		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
        public override int GetHashCode()
        {
            // Kept in step with Equals so that instances equal under base.Equals also share a hash
            // code.
            return base.GetHashCode();
        }


		/// <summary>
		/// Creates a ElectricConductance object from a Quantity object.
		/// </summary>
        public static ElectricConductance FromQuantity(Quantity quantity)
		{
			// Null is rejected before any unit comparison.
			if(quantity == null)
				throw new ArgumentNullException("quantity");
			// The reference unit comes from a fresh default instance, whose unit is FixedUnit;
			// only its Unit is read, so its NaN value does not matter. On a match, only Value is
			// copied and the exponent is reset to 1.
			if(quantity.Unit == new ElectricConductance().Unit)
				return new ElectricConductance(quantity.Value);
            
			// Reached whenever the units differ; no conversion between units is attempted.
			throw new ArgumentException("The unit of the quantity is not in ElectricConductance.");
		}


		public override void ReadXml(XmlReader reader)
		{
			// A null reader is ignored and Value stays unchanged, whereas WriteXml throws on a
			// null writer.
			if(reader == null)
				return;
			// Reads the element's text first; the element is then consumed so the reader ends up
			// positioned after it for the caller.
			string str = reader.ReadString();
			// A self-closing element has no end tag to read, so it is advanced with Read;
			// otherwise ReadEndElement consumes the closing tag.
			if (reader.IsEmptyElement)
				reader.Read();
			else
				reader.ReadEndElement();
			// Empty text, as WriteXml produces for NaN, leaves Value as it was.
			if(String.IsNullOrEmpty(str))
				return;
			// Invariant culture means the decimal separator is always a period, so "0.25" parses
			// the same under any thread culture; text that is not a number makes Double.Parse
			// throw FormatException.
			Value = Double.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
		}

		public override void WriteXml(XmlWriter writer)
		{
			if(writer == null)
				throw new ArgumentNullException("writer");

			// NaN is written as no text at all, so the element stays empty and ReadXml skips it
			// when reading back; 0.25 is written as "0.25".
			if(!Double.IsNaN(Value))
				writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

        public static bool TryParse(string quantity, out ElectricConductance qty)
        {
            Quantity result;
            // Parsing is delegated to Quantity.TryParse, with siemens as the expected unit taken
            // from a fresh default instance.
            bool success = Quantity.TryParse(quantity, new ElectricConductance().Unit, out result);
            // The as cast leaves qty null whenever result is not an ElectricConductance, and
            // success is returned unchanged, so callers should check qty as well as the return
            // value.
            qty = result as ElectricConductance;
            return success;
        }

        /// <summary>
        /// Unit of the electric conductance type.
        /// </summary>
        public static Unit FixedUnit = Unit.Siemens;
	}
}
