/*
 * Represents an area as a DerivedQuantity whose single component is a Length raised to twice the
 * area's exponent, and gives it typed arithmetic. Every constructor funnels into the (value,
 * exponent) one, some after first scaling an SI-prefixed value to the main unit. Sums, differences
 * and scalar scaling build new Area objects straight from the raw Value. Products and quotients
 * with other quantity types go through Quantity.Multiply and Quantity.Divide, and the result is
 * cast to a named type where the operator declares one. Comparisons, equality, XML reading and
 * writing, and parsing defer to or mirror the Quantity base.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
	[Serializable]
	public class Area : DerivedQuantity
	{
		#region Public Static Fields
		/// <summary>
		/// Every Area constructor ends in the (value, exponent) one, which hands this field to the
		/// base constructor as the unit. Because it is a static field read at construction time,
		/// assigning it affects only Areas created afterwards.
		/// </summary>
		static public Unit FixedUnit = Unit.None;
		#endregion

		#region Constructors
		/// <summary>
		/// Passes 2 as the power, matching the Length(2) component that an exponent-1 Area is built
		/// from. The result has exponent 1.
		/// </summary>
		public Area(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix, 2)) {}
		/// <summary>
		/// The power is 2 * exponent so that it matches the Length component; for example, exponent
		/// -1 passes -2, alongside Length(-2).
		/// </summary>
		internal Area(double value, SIPrefix prefix, int exponent) : this(ConvertHelper.ConvertToMainUnit(value, prefix, 2 * exponent), exponent) {}
		/// <summary>
		/// Gives a NaN area with exponent 1. FromQuantity and TryParse create one only to read the
		/// area unit.
		/// </summary>
		public Area() : this(double.NaN) {}
		internal Area(int exponent) : this(double.NaN, exponent) {} // This is for creating NaN value derived from length.
		public Area(double value) : this(value, 1) {}
		/// <summary>
		/// This is the only constructor that reaches the base. The Length component gets twice the
		/// area's exponent: exponent 1 gives Length(2), and exponent 3 gives Length(6).
		/// </summary>
		internal Area(double value, int exponent) : base(value, FixedUnit, exponent, new Quantity[] { new Length(2 * exponent) }) {}

		/// <summary>
		/// Rebuilds the object from the value and exponent stored in the SerializationInfo, through
		/// the same constructor chain as ordinary construction.
		/// </summary>
		public Area(SerializationInfo info, StreamingContext context) : this(GetSerializationValue(info), GetSerializationExponent(info)) {}
		#endregion

		#region Public Static Operators
		/// <summary>
		/// Uses the single-argument constructor, so the converted area always has exponent 1.
		/// </summary>
		static public explicit operator Area(double value)
		{
			return new Area(value);
		}
		/// <summary>
		/// quantityB is checked first, so when both arguments are null the exception names
		/// quantityB. The sum goes through the single-argument constructor and gets exponent 1
		/// whatever the operands' exponents are; 3 + 4 gives Area(7).
		/// </summary>
		static public Area Add(Area quantityA, Area quantityB)
		{
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");

			return new Area(quantityA.Value + quantityB.Value);
		}
		static public Area operator +(Area quantityA, Area quantityB)
		{
			return Add(quantityA, quantityB);
		}
		/// <summary>
		/// Adds 1 to the raw Value in the main unit and returns exponent 1. There is no null check,
		/// so a null operand throws NullReferenceException here, as it does for the unary minus and
		/// decrement operators below.
		/// </summary>
		static public Area operator ++(Area value)
		{
			return new Area(value.Value + 1);
		}
		/// <summary>
		/// Uses the same null-check order as Add, and the result also has exponent 1. Negative
		/// results are allowed: 5 - 7 gives Area(-2).
		/// </summary>
		static public Area Subtract(Area quantityA, Area quantityB)
		{
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");

			return new Area(quantityA.Value - quantityB.Value);
		}
		static public Area operator -(Area quantityA, Area quantityB)
		{
			return Subtract(quantityA, quantityB);
		}
		static public Area operator -(Area value)
		{
			return new Area(-value.Value);
		}
		static public Area operator --(Area value)
		{
			return new Area(value.Value - 1);
		}
		/// <summary>
		/// Unlike Add, this keeps the operand's exponent; Area(2.5) * 4 gives Area(10) with the
		/// same exponent.
		/// </summary>
		static public Area Multiply(Area quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			return new Area(quantity.Value * value, quantity.Exponent);
		}
		static public Area operator *(Area quantity, double value)
		{
			return Multiply(quantity, value);
		}
		static public Area operator *(double value, Area quantity)
		{
			return Multiply(quantity, value);
		}
		/// <summary>
		/// This is the general fallback. The typed overloads below are picked at compile time when
		/// the right operand's static type matches, and most of them still return a plain Quantity.
		/// </summary>
		static public Quantity operator *(Area quantity, Quantity value)
		{
			return Quantity.Multiply(quantity, value);
		}
		static public Quantity operator *(Area left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Current right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}
		/// <summary>
		/// The cast expects Quantity.Multiply to hand back a Volume for area times length. The
		/// other typed results below (MagneticFlux, Force, ElectricCharge, Current, Energy,
		/// VolumeFlowRate) rely on the same expectation.
		/// </summary>
		static public Volume operator *(Area left, Length right)
		{
			return (Volume)Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Time right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Force right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}
		static public MagneticFlux operator *(Area left, MagneticFluxDensity right)
		{
			return (MagneticFlux)Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Power right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Force operator *(Area left, Pressure right)
		{
			return (Force)Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Area right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}
		static public ElectricCharge operator *(Area left, ElectricFluxDensity right)
		{
			return (ElectricCharge)Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Current operator *(Area left, SurfaceCurrentDensity right)
		{
			return (Current)Quantity.Multiply(left, right);
		}
		static public Energy operator *(Area left, SurfaceTension right)
		{
			return (Energy)Quantity.Multiply(left, right);
		}
		static public VolumeFlowRate operator *(Area left, Velocity right)
		{
			return (VolumeFlowRate)Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}
		static public Quantity operator *(Area left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}
		/// <summary>
		/// This keeps the exponent. Division by zero follows double arithmetic and does not throw:
		/// Area(6) / 0 gives Infinity, and Area(0) / 0 gives NaN.
		/// </summary>
		static public Area Divide(Area quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			return new Area(quantity.Value / value, quantity.Exponent);
		}
		/// <summary>
		/// The reciprocal is no longer an area, so the result is a plain Quantity. It keeps the
		/// area's unit symbol and takes the exponent from the inverted quantity; 10 / Area(4) has
		/// value 2.5.
		/// </summary>
		static public Quantity Divide(double value, Area quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}
		static public Area operator /(Area quantity, double value)
		{
			return Divide(quantity, value);
		}
		static public Quantity operator /(double value, Area quantity)
		{
			return Divide(value, quantity);
		}
		/// <summary>
		/// This is the general fallback for division. The typed overloads below override it for
		/// specific right-hand types.
		/// </summary>
		static public Quantity operator /(Area left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, AmountOfSubstance right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Current right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Mass right)
		{
			return Quantity.Divide(left, right);
		}
		/// <summary>
		/// The cast expects Quantity.Divide to return a Length when an area is divided by a length.
		/// </summary>
		static public Length operator /(Area left, Length right)
		{
			return (Length)Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Time right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Energy right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Force right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, MagneticFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Power right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}
		/// <summary>
		/// A ratio of two areas has no dimension, so the Quantity result is converted to double;
		/// Area(6) / Area(2) gives 3.0.
		/// </summary>
		static public double operator /(Area left, Area right)
		{
			return (double)Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Volume right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, Angle right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}
		static public Quantity operator /(Area left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}
		#endregion

		#region Bool Operators

		/// <summary>
		/// Casting both sides to Quantity binds the comparison to Quantity's operator. Without the
		/// casts, the call would resolve to this same Area operator and recurse until the stack
		/// overflows; the other comparison operators below rely on the same casts.
		/// </summary>
		static public bool operator >(Area lhs, Area rhs)
		{
			return (Quantity)lhs > (Quantity)rhs;
		}
		static public bool operator ==(Area lhs, Area rhs)
		{
			return (Quantity)lhs == (Quantity)rhs;
		}
		static public bool operator >=(Area lhs, Area rhs)
		{
			return (Quantity)lhs >= (Quantity)rhs;
		}
		static public bool operator <(Area lhs, Area rhs)
		{
			return (Quantity)lhs < (Quantity)rhs;
		}
		static public bool operator <=(Area lhs, Area rhs)
		{
			return (Quantity)lhs <= (Quantity)rhs;
		}
		static public bool operator !=(Area lhs, Area rhs)
		{
			return (Quantity)lhs != (Quantity)rhs;
		}
		/// <summary>
		/// Equals and GetHashCode defer to the base, so Area adds no state to equality or hashing.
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

		#region Public Static Methods
		/// <summary>
		/// Builds a throwaway NaN Area only to get the area unit to compare against. On a match,
		/// the value is copied into a new Area with exponent 1; any other unit throws
		/// ArgumentException.
		/// </summary>
		static public Area FromQuantity(Quantity quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			if (quantity.Unit == (new Area()).Unit)
				return new Area(quantity.Value);
			throw new ArgumentException("The unit of the quantity is not in Area.");
		}
		public override void ReadXml(XmlReader reader)
		{
			// A null reader returns quietly and leaves Value as it was.
			if (reader == null) return;

			// ReadString collects the element's text. An empty element such as <a/> leaves the
			// reader on that element, so Read steps past it; otherwise the reader is on the end
			// tag, which ReadEndElement consumes.
			string s = reader.ReadString();
			if (reader.IsEmptyElement)
				reader.Read();
			else
				reader.ReadEndElement();
			// Empty text leaves Value unchanged, which pairs with WriteXml writing nothing for
			// NaN.
			if (string.IsNullOrEmpty(s)) return;

			// The invariant culture makes "1.5" parse the same under every current culture. Text
			// that is not a number makes double.Parse throw FormatException.
			this.Value = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		}

		public override void WriteXml(XmlWriter writer)
		{
			// Unlike ReadXml, a null writer throws rather than being ignored.
			if (writer == null) throw new ArgumentNullException("writer");

			// A NaN value writes no text, which produces an empty element that ReadXml then skips.
			if (!double.IsNaN(this.Value)) writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}
		/// <summary>
		/// The returned flag comes from Quantity.TryParse alone. qty is assigned with an as-cast,
		/// so it is null whenever the parsed object is not an Area.
		/// </summary>
		public static bool TryParse(string quantity, out Area qty)
		{
			Quantity _qty;
			var result = Quantity.TryParse(quantity, (new Area()).Unit, out _qty);

			qty = _qty as Area;
			return result;
		}

		#endregion
	}
}
