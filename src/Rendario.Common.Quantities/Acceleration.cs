/*
 * Models acceleration as a derived quantity built from Velocity and Time components. Every
 * constructor ends in the internal (value, exponent) constructor, which hands the base class the
 * shared FixedUnit and those components. Arithmetic with doubles, or between two accelerations,
 * works directly on Value and returns a new Acceleration, while arithmetic with other quantity
 * types goes through Quantity.Multiply and Quantity.Divide. Where the resulting dimension is a
 * known type, that general result is cast to the specific type. Comparison, equality and hashing
 * go through the base Quantity, and the XML and parsing members carry the numeric value in
 * invariant-culture text.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    [Serializable()]
    public class Acceleration : DerivedQuantity
    {
        /// <summary>
        /// Shared by every instance, because each constructor path ends in the (value, exponent)
        /// constructor, which passes this field to the base class.
        /// </summary>
        public static Unit FixedUnit = Unit.None;
        /// <summary>
        /// Yields a NaN value at exponent 1. FromQuantity and TryParse create one only to read its
        /// Unit, and WriteXml writes nothing for it because the value is NaN.
        /// </summary>
        public Acceleration():this(Double.NaN, 1){}
        /// <summary>
        /// Creates a value-less instance at a given exponent, the same way this class builds its
        /// own Velocity and Time components from an exponent alone.
        /// </summary>
        internal Acceleration(int exponent):this(Double.NaN, exponent) {}
        public Acceleration(double value):this(value, 1){}
        /// <summary>
        /// The components are Velocity raised to the exponent and Time raised to its negation. For
        /// exponent 2 they are Velocity^2 and Time^-2, meaning velocity per time squared as a
        /// whole.
        /// </summary>
        internal Acceleration(double value, int exponent) : base(value, Acceleration.FixedUnit, exponent, new Quantity[] {
			new Velocity(exponent),
			new Time(-1 * exponent)
		})
		{}
        /// <summary>
        /// Instantiates a new Acceleration from serialized information
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
       public Acceleration (SerializationInfo info, StreamingContext context):this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {}
		
#region Conversion operators
		/// <summary>
		/// Wraps a raw double at exponent 1 without checking any unit, so the caller must already
		/// hold a value in this quantity's unit.
		/// </summary>
		public static explicit operator Acceleration(double value)
		{
			return new Acceleration(value);
		}
#endregion

#region Operators
		/// <summary>
		/// The second argument is checked first, so when both are null the exception names
		/// quantityB. The two values are added as plain doubles and passed to the single-argument
		/// constructor.
		/// </summary>
		public static Acceleration Add(Acceleration quantityA, Acceleration quantityB)
		{
			if(quantityB == null)
				throw new ArgumentNullException("quantityB");
			if(quantityA == null)
				throw new ArgumentNullException("quantityA");
			return new Acceleration(quantityA.Value + quantityB.Value);
		}

		public static Acceleration operator + (Acceleration quantityA, Acceleration quantityB)
		{
			return Acceleration.Add(quantityA, quantityB);
		}

		/// <summary>
		/// Adds 1 to the raw value and returns a new instance, so 9.8 becomes 10.8 while the
		/// operand itself is left unchanged.
		/// </summary>
		public static Acceleration operator ++ (Acceleration value)
		{
			return new Acceleration(value.Value + 1);
		}

		/// <summary>
		/// The checks run in the same order as in Add, and the result is formed from plain double
		/// subtraction of the two values.
		/// </summary>
		public static Acceleration Subtract(Acceleration quantityA, Acceleration quantityB)
		{
			if(quantityB == null)
				throw new ArgumentNullException("quantityB");
			if(quantityA == null)
				throw new ArgumentNullException("quantityA");
			return new Acceleration(quantityA.Value - quantityB.Value);
		}

		public static Acceleration operator - (Acceleration quantityA, Acceleration quantityB)
		{
			return Acceleration.Subtract(quantityA, quantityB);
		}

		/// <summary>
		/// Negates only the numeric value through the single-argument constructor; for example, 3
		/// becomes -3.
		/// </summary>
		public static Acceleration operator - (Acceleration value)
		{
			return new Acceleration(-value.Value);
		}

		/// <summary>
		/// Subtracts 1 from the raw value, the mirror of the increment operator.
		/// </summary>
		public static Acceleration operator -- (Acceleration value)
		{
			return new Acceleration(value.Value - 1);
		}

		/// <summary>
		/// Keeps the input's exponent, unlike Add and Subtract. For example, a value of 2 at
		/// exponent 1 multiplied by 3 gives 6 at exponent 1.
		/// </summary>
		public static Acceleration Multiply(Acceleration quantity, double value)
		{
			if(quantity == null)
				throw new ArgumentNullException("quantity");
			return new Acceleration(quantity.Value * value, quantity.Exponent);
		}

		public static Acceleration operator *(Acceleration quantity, double value)
		{
			return Acceleration.Multiply(quantity, value);
		}

		/// <summary>
		/// Lets a scalar appear on either side by delegating with the operands swapped.
		/// </summary>
		public static Acceleration operator *(double value, Acceleration quantity)
		{
			return Acceleration.Multiply(quantity, value);
		}

		/// <summary>
		/// Catch-all for any Quantity argument; the more specific overloads below are picked first
		/// when the static type matches one of them.
		/// </summary>
		public static Quantity operator * (Acceleration quantity, Quantity value)
		{
			return Quantity.Multiply(quantity, value);
		}

		public static Quantity operator * (Acceleration left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Current right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Acceleration times mass has the dimension of force, so this overload casts the general
		/// product to Force.
		/// </summary>
		public static Force operator * (Acceleration left, Mass right)
		{
			return (Force) Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Length right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// (length/time²)·time leaves length/time, so this overload casts the product to Velocity.
		/// </summary>
		public static Velocity operator * (Acceleration left, Time right)
		{
			return (Velocity) Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// (length/time²)·(mass·length/time) gives mass·length²/time³, which is power, so this
		/// overload casts the product to Power.
		/// </summary>
		public static Power operator * (Acceleration left, Momentum right)
		{
			return (Power) Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Velocity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator * (Acceleration left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Keeps the input's exponent. Dividing by zero follows IEEE double rules and yields
		/// infinity or NaN rather than throwing.
		/// </summary>
		public static Acceleration Divide(Acceleration quantity, double value)
		{
			if(quantity == null)
				throw new ArgumentNullException("quantity");
			return new Acceleration(quantity.Value / value, quantity.Exponent);
		}

		/// <summary>
		/// The numeric result is value / quantity.Value, for example 10 / 2 = 5. The unit reuses
		/// the acceleration's symbol with the exponent taken from quantity.Invert().
		/// </summary>
		public static Quantity Divide(double value, Acceleration quantity)
		{
			if(quantity == null)
				throw new ArgumentNullException("quantity");
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		public static Acceleration operator /(Acceleration quantity, double value)
		{
			return Acceleration.Divide(quantity, value);
		}

		public static Quantity operator /(double value, Acceleration quantity)
		{
			return Acceleration.Divide(value, quantity);
		}

		/// <summary>
		/// Catch-all division for any Quantity argument; the typed overloads below take precedence
		/// when the static type matches.
		/// </summary>
		public static Quantity operator / (Acceleration left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, AmountOfSubstance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Current right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Mass right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Frequency is per time, so (length/time²)/(1/time) leaves length/time, and this overload
		/// casts the quotient to Velocity.
		/// </summary>
		public static Velocity operator / (Acceleration left, Frequency right)
		{
			return (Velocity) Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, MagneticFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Dividing by the same quantity type cancels the dimension, so the quotient is converted
		/// to a plain double ratio; for example, 9.8 / 4.9 gives 2.
		/// </summary>
		public static double operator / (Acceleration left, Acceleration right)
		{
			return (double) Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Area right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// (length/time²)/(mass·length/(time³·current)) reduces to time·current/mass, which is
		/// charge per mass, so this overload casts the quotient to Exposure.
		/// </summary>
		public static Exposure operator / (Acceleration left, ElectricFieldStrength right)
		{
			return (Exposure) Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// This is the reverse of the previous division: dividing by charge per mass gives
		/// mass·length/(time³·current), so this overload casts the quotient to
		/// ElectricFieldStrength.
		/// </summary>
		public static ElectricFieldStrength operator / (Acceleration left, Exposure right)
		{
			return (ElectricFieldStrength) Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// (length/time²)/(length/time) leaves 1/time, so this overload casts the quotient to
		/// Frequency.
		/// </summary>
		public static Frequency operator / (Acceleration left, Velocity right)
		{
			return (Frequency) Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator / (Acceleration left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Both sides are cast to Quantity so that the base class operator runs; without the casts
		/// this operator would call itself.
		/// </summary>
		public static bool operator >(Acceleration lhs, Acceleration rhs)
		{
			return (Quantity)lhs > (Quantity)rhs;
		}

		public static bool operator >=(Acceleration lhs, Acceleration rhs)
		{
			return (Quantity)lhs >= (Quantity)rhs;
		}

		public static bool operator <(Acceleration lhs, Acceleration rhs)
		{
			return (Quantity)lhs < (Quantity)rhs;
		}

		public static bool operator <=(Acceleration lhs, Acceleration rhs)
		{
			return (Quantity)lhs <= (Quantity)rhs;
		}

		/// <summary>
		/// Casting to Quantity hands the comparison, including any null operands, to the base
		/// operator and avoids recursing into this one.
		/// </summary>
		public static bool operator ==(Acceleration lhs, Acceleration rhs)
		{
		  return (Quantity)lhs == (Quantity)rhs;
		}

		public static bool operator !=(Acceleration lhs, Acceleration rhs)
		{
		  return (Quantity)lhs != (Quantity)rhs;
		}

		/// <summary>
		/// Overridden together with the == and != operators so that equality stays consistent; both
		/// overrides simply defer to the base class.
		/// </summary>
		public override bool Equals(object obj)
		{
		    return base.Equals(obj);
		}

		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}
#endregion

        /// <summary>
        /// The check compares Unit with the unit of a freshly built Acceleration. On a match it
        /// copies only Value and rebuilds the result at exponent 1.
        /// </summary>
        public static Acceleration FromQuantity(Quantity quantity) {
            if (quantity == null) throw new ArgumentNullException("quantity");
            if (quantity.Unit == new Acceleration().Unit) return new Acceleration(quantity.Value);
            throw new ArgumentException("The unit of the quantity is not in Acceleration.");
        }

        /// <summary>
        /// A null reader returns silently, while WriteXml throws for a null writer. Value is
        /// assigned only after the element has been fully consumed.
        /// </summary>
        public override void ReadXml(XmlReader reader) {
            if (reader == null) return;
            string value = reader.ReadString();
            // Moves past either the empty element or the end tag, so the reader is left positioned
            // after this element for whoever reads next.
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();
            // Empty text leaves Value as it was, which is NaN for a default instance and pairs
            // with WriteXml writing nothing for NaN. Malformed text makes Double.Parse throw
            // FormatException.
            if (String.IsNullOrEmpty(value)) return;
            // The invariant culture makes "9.81" parse the same way under every locale, matching
            // the format that WriteXml produces.
            Value = Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override void WriteXml(XmlWriter writer) {
            if (writer == null) throw new ArgumentNullException("writer");
            // A NaN value produces an element with no text, which ReadXml then treats as "leave
            // the value unset".
            if (!Double.IsNaN(Value))
                writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        
        /// <summary>
        /// The returned flag comes only from Quantity.TryParse, which is given this quantity's
        /// unit. qty is set to the parsed object when it is an Acceleration instance and to null
        /// otherwise.
        /// </summary>
        public static bool TryParse(string quantity, out Acceleration qty) {
            Quantity parsed;
            bool success = Quantity.TryParse(quantity, new Acceleration().Unit, out parsed);
            qty = parsed as Acceleration;
            return success;
        }
    }
}
