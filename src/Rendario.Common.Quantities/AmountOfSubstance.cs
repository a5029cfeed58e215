/*
 * Wraps a double measured in moles as a typed quantity on top of Quantity, storing the value in
 * the main unit together with an integer exponent of that unit. Every constructor ends in the
 * (value, exponent) constructor, which passes the value, Mole and the exponent to the base class;
 * prefixed values are first converted to the main unit by ConvertHelper. Adding, subtracting,
 * scaling by a double and inverting return a new AmountOfSubstance, and dividing one amount by
 * another yields a plain double. Products and quotients with other quantity types go to
 * Quantity.Multiply and Quantity.Divide and come back as a general Quantity. Comparisons defer to
 * Quantity's operators, and XML reading and writing exchange only the bare number in invariant
 * culture.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.Globalization;
using Rendario.Common.Types;
using System.Runtime.Serialization;

namespace Rendario.Common.Quantities
   {
	/// <summary>
	/// Use /// <code>using Rendario.Common.Quantities</code> ///
	/// </summary>
    [Serializable]
    public class AmountOfSubstance : Quantity
	    {
		/// <summary>
		/// Amount of substance, is an SI base quantity for the amount of substance, n(B), 
		/// of a specified elementary entity (B) (an atom, molecule, ion, electron, or any other particle or specified group of particles). 
		/// NOTE The SI numerical value of the Avogadro constant is taken as 6.02214076 × 10^23 whenever 
		/// the amount of substance is expressed in the unit mol. (Coart: 7.4.10)
		/// </summary>
		/// <remarks>mol</remarks>
	    public static Unit FixedUnit = Unit.Mole;
        /// <summary>
        /// Dimension vector for exponent 1, with its only nonzero entry in the sixth slot; the
        /// Dimension property scales it by the instance's exponent instead of storing one vector
        /// per instance.
        /// </summary>
        private static readonly QuantityDimension dimension = new QuantityDimension(0, 0, 0, 0, 0, 1, 0);

        /// <summary>
        /// Initializes a new instance of the AmountOfSubstance class with the specified value.
        /// Remark: mol, Unit.Symbol is empty string for the MainUnit
        /// </summary>
        public AmountOfSubstance() : this(Double.NaN) // default is NAN, to compatible with default(AmountOfSubstance)
        {
        }
        /// <summary>
        /// Creates an amount with no value yet (NaN) but a chosen exponent of mol, so an inverse
        /// amount can exist before a value is assigned.
        /// </summary>
        internal AmountOfSubstance(int exponent)
            : this(Double.NaN, exponent)
        {
        }


		/// <summary>
		/// Initializes a new instance of the AmountOfSubstance class with the specified value.
		/// The value has the production unit (1).
		/// Remark: mol, Unit.Symbol is empty string for the MainUnit
		/// </summary>
		public AmountOfSubstance(double value) : this(value,1) { }

		/// <summary>
		/// Initializes a new instance of the AmountOfSubstance class with the specified value and unit.
		/// </summary>
		public AmountOfSubstance(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix),1) { }

        /// <summary>
        /// The prefixed value is converted to the main unit before storage, so Value is always held
        /// in mol and never in the prefixed unit.
        /// </summary>
        internal AmountOfSubstance(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) { }

        /// <summary>
        /// Every other constructor ends here; the unit is always FixedUnit, and only the value and
        /// exponent vary between instances.
        /// </summary>
        internal AmountOfSubstance(double value, int exponent)
            : base(value, FixedUnit, exponent) { } //Remark: mol, Unit.Symbol is empty string for the MainUnit

        /// <summary>
        /// Constructs a new instance of the AmountOfSubstance class with serialized data.
        /// </summary>
        public AmountOfSubstance(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
        { }

		#region Explicit
		/// <summary>
		/// Assumes to have production unit (1).
		/// </summary>
		public static explicit operator AmountOfSubstance(double value) 
		{
			// The double is taken as already being in mol, with exponent 1; no prefix or exponent
			// conversion happens.
			return new AmountOfSubstance(value);
		}
		#endregion

		#region operator
		/// <summary>
		/// Both operands are null-checked before any Value is read, so a null argument raises
		/// ArgumentNullException naming the missing operand rather than a NullReferenceException.
		/// </summary>
		public static AmountOfSubstance Add(AmountOfSubstance quantityA, AmountOfSubstance quantityB) 
		{
			if(quantityB == null)
				throw new ArgumentNullException("quantityB");
			if(quantityA == null)
				throw new ArgumentNullException("quantityA");
			// The sum goes through the one-argument constructor, so the result carries exponent 1
			// whatever the operands' exponents are; for example 2 mol + 3 mol gives 5 mol.
			return new AmountOfSubstance(quantityA.Value + quantityB.Value);
		}
		/// <summary>
		/// Adds two quantitys of the same type and returns the result.
		/// </summary>
		public static AmountOfSubstance operator +(AmountOfSubstance quantityA, AmountOfSubstance quantityB)
		{
			// The + operator only forwards to Add, so both share the same null checks and result
			// construction.
			return AmountOfSubstance.Add(quantityA, quantityB);
		}
        /// <summary>
        /// Implements ++ operator
        /// </summary>
        public static AmountOfSubstance operator ++(AmountOfSubstance value)
		{
			// Adds one main unit, so 2.5 mol becomes 3.5 mol with exponent 1; the result is a new
			// instance and the operand is not changed.
			return new AmountOfSubstance(value.Value + 1);
        }

		/// <summary>
		/// Mirrors Add: both operands are null-checked and the difference is built with exponent 1,
		/// so 5 mol - 2 mol gives 3 mol.
		/// </summary>
		public static AmountOfSubstance Subtract(AmountOfSubstance quantityA, AmountOfSubstance quantityB) 
		{
			if(quantityB == null)
				throw new ArgumentNullException("quantityB");
			if(quantityA == null)
				throw new ArgumentNullException("quantityA");
			return new AmountOfSubstance(quantityA.Value - quantityB.Value);
		}
		/// <summary>
		/// Deducted two quantitys of the same type and returns the result.
		/// </summary>
		public static AmountOfSubstance operator -(AmountOfSubstance quantityA, AmountOfSubstance quantityB)
		{
			// Forwards to Subtract, so the operator and the named method behave the same.
			return AmountOfSubstance.Subtract(quantityA, quantityB);
		}
        /// <summary>
        /// Implements unary - operator
        /// </summary>
        public static AmountOfSubstance operator -(AmountOfSubstance value)
        {
            // Negation keeps the value in mol and resets the exponent to 1 through the
            // one-argument constructor.
            return new AmountOfSubstance(-value.Value);
        }
        /// <summary>
        /// Implements -- operator
        /// </summary>
        public static AmountOfSubstance operator --(AmountOfSubstance value)
        {
            // Subtracts one main unit, so 3 mol becomes 2 mol; like ++, it returns a new instance.
            return new AmountOfSubstance(value.Value - 1);
        }

		/// <summary>
		/// Scaling by a plain number keeps the operand's exponent; for example 2 with exponent 1
		/// times 3 gives 6 with exponent 1.
		/// </summary>
		public static AmountOfSubstance Multiply(AmountOfSubstance quantity, double value) 
		{
			if(quantity == null)
				throw new ArgumentNullException("quantity");
			// The exponent is passed through explicitly here, unlike in Add and Subtract, so a
			// scaled inverse amount stays an inverse amount.
			return new AmountOfSubstance(quantity.Value * value, quantity.Exponent);
		}
		/// <summary>
		/// Multiplies a quantity by a value and returns the result.
		/// </summary>
		public static AmountOfSubstance operator *(AmountOfSubstance quantity, double value)
		{
			return AmountOfSubstance.Multiply(quantity, value);
		}
		/// <summary>
		/// The commutative form forwards to the same Multiply with the arguments swapped, so 3 * x
		/// and x * 3 give the same result.
		/// </summary>
		public static AmountOfSubstance operator *(double value, AmountOfSubstance quantity)
		{
			return AmountOfSubstance.Multiply(quantity, value);
		}
		/// <summary>
		/// General fallback for any Quantity operand; the typed overloads that follow give exact
		/// matches for each named quantity class, and all of them hand the work to
		/// Quantity.Multiply, which returns a general Quantity.
		/// </summary>
		public static Quantity operator *(AmountOfSubstance quantity, Quantity value)
		{
			return Quantity.Multiply(quantity, value);
		}

		public static Quantity operator *(AmountOfSubstance left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Current right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Length right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Time right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Force right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Power right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Area right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Velocity right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}
		public static Quantity operator *(AmountOfSubstance left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Divides the stored value and keeps the exponent, so 6 mol / 2 gives 3 mol with exponent
		/// 1; dividing by zero follows double rules and gives infinity or NaN.
		/// </summary>
		public static AmountOfSubstance Divide(AmountOfSubstance quantity, double value) 
		{
			if(quantity == null)
				throw new ArgumentNullException("quantity");
			return new AmountOfSubstance(quantity.Value / value, quantity.Exponent);
		}
		/// <summary>
		/// A number divided by an amount yields the reciprocal unit: 10 / (4 mol) gives 2.5 with
		/// the unit symbol of mol and the exponent of the inverted amount, here -1.
		/// </summary>
		public static Quantity Divide(double value, AmountOfSubstance quantity)
		{
			if(quantity == null)
				throw new ArgumentNullException("quantity");
			// Invert is called only to read the negated exponent; its value part is discarded, and
			// the numeric result is computed directly as value / quantity.Value.
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }
		/// <summary>
		/// Divides a quantity by a value and returns the result.
		/// </summary>
		public static AmountOfSubstance operator /(AmountOfSubstance quantity, double value)
		{
			return AmountOfSubstance.Divide(quantity, value);
		}
		public static Quantity operator /(double value, AmountOfSubstance quantity)
		{
			return AmountOfSubstance.Divide(value, quantity);
		}
		/// <summary>
		/// General fallback for dividing by any Quantity; like the typed overloads below, it lets
		/// Quantity.Divide work out the resulting unit.
		/// </summary>
		public static Quantity operator /(AmountOfSubstance left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}
		/// <summary>
		/// Amount divided by amount is dimensionless, so the Quantity returned by Quantity.Divide
		/// is cast to a bare double.
		/// </summary>
		public static double operator /(AmountOfSubstance left, AmountOfSubstance right)
		{
			return (double)Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Current right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Mass right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Length right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Time right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Energy right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Force right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, MagneticFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Power right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Area right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Volume right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, Angle right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}
		public static Quantity operator /(AmountOfSubstance left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Determines whether one specified AmountOfSubstance object is greater than another specified AmountOfSubstance object.
		/// </summary>
		public static bool operator >(AmountOfSubstance lhs, AmountOfSubstance rhs)
		{
			// Both sides are cast to Quantity so that the base class operator is chosen; without
			// the casts this operator would call itself and recurse.
			return ((Quantity)lhs) > ((Quantity)rhs);
		}
		/// <summary>
		/// Determines whether one specified AmountOfSubstance object is greater than or equal to another specified AmountOfSubstance object.
		/// </summary>
		public static bool operator >=(AmountOfSubstance lhs, AmountOfSubstance rhs)
		{
			return ((Quantity)lhs) >= ((Quantity)rhs);
		}
		/// <summary>
		/// Determines whether one specified AmountOfSubstance object is less than another specified AmountOfSubstance object.
		/// </summary>
		public static bool operator <(AmountOfSubstance lhs, AmountOfSubstance rhs)
		{
			return ((Quantity)lhs) < ((Quantity)rhs);
		}
		/// <summary>
		/// Determines whether one specified AmountOfSubstance object is less than or equal to another specified AmountOfSubstance object.
		/// </summary>
		public static bool operator <=(AmountOfSubstance lhs, AmountOfSubstance rhs)
		{
			return ((Quantity)lhs) <= ((Quantity)rhs);
		}
		/// <summary>
		/// Determines whether the first specified AmountOfSubstance object is equal to the second specified AmountOfSubstance object.
		/// </summary>
		public static bool operator ==(AmountOfSubstance lhs, AmountOfSubstance rhs)
		{
			// The casts to Quantity pick the base equality operator; comparing the operands as
			// AmountOfSubstance would call this same operator again.
			return ((Quantity)lhs) == ((Quantity)rhs);
		}
		/// <summary>
		/// Determines whether the first specified AmountOfSubstance object is not equal to the second specified AmountOfSubstance object.
		/// </summary>
		public static bool operator !=(AmountOfSubstance lhs, AmountOfSubstance rhs)
		{
			return ((Quantity)lhs) != ((Quantity)rhs);
        }
        /// <summary>
        /// Overridden together with == and != so that C# finds Equals and GetHashCode paired with
        /// the custom equality operators; both defer entirely to Quantity.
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
        /// Hidden from property grids and IntelliSense, since it is a derived value and not meant
        /// to be edited.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override QuantityDimension Dimension
            {
            get
                {
				// Scales the exponent-1 dimension by Exponent through QuantityDimension's
				// multiplication, so an inverted amount with exponent -1 reports the scaled vector
				// for mol^-1.
				return AmountOfSubstance.dimension * this.Exponent;
                }
            }
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool IsNamedQuantity
			{
			get
				{
				// True whenever the protected unit field holds any unit other than Unit.None;
				// instances built by the constructors here always hold Mole.
				return this.unit != Unit.None;
				}
			}

		/// <summary>
		/// Converts a general Quantity back into this type, but only when its unit equals Mole; any
		/// other unit raises ArgumentException.
		/// </summary>
		public static AmountOfSubstance FromQuantity(Quantity quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			else if (quantity.Unit == AmountOfSubstance.FixedUnit)
				return new AmountOfSubstance(quantity.Value);

			// Reached only when the unit did not match; the accepted path re-creates the value
			// with exponent 1 through the one-argument constructor.
			throw new ArgumentException("The unit of the quantity is not in AmountOfSubstance .");
		}

		/// <summary>
		/// Returns the reciprocal value with the negated exponent, so 4 mol (exponent 1) becomes
		/// 0.25 with exponent -1; a value of 0 gives infinity under double division.
		/// </summary>
		public override Quantity Invert()
		{
			// NaN is carried over unchanged, so an amount without a value still inverts its
			// exponent while staying NaN.
			if (!Double.IsNaN(this.Value))
                return new AmountOfSubstance(1 / this.Value, -this.Exponent);
            else
                return new AmountOfSubstance(Double.NaN, -this.Exponent);
		}

		/// <summary>
		/// Reads the element's text as the value; a null reader is ignored without error, unlike
		/// WriteXml, which throws on a null writer.
		/// </summary>
		public override void ReadXml(System.Xml.XmlReader reader)
			{
			if(reader ==null)
				return;


			// The text is read before the end of the element is consumed, so the reader is left
			// past this element in both the empty and non-empty cases.
			string value = reader.ReadString();

			if (reader.IsEmptyElement)
				reader.Read();
			else
				reader.ReadEndElement();

			// Empty text leaves Value as it was, which for a default-constructed instance is NaN;
			// this matches WriteXml writing nothing for NaN.
			if(String.IsNullOrEmpty(value))
				return;

			// Invariant culture matches WriteXml's formatting, so "1.5" round-trips whatever the
			// current culture; text that is not a number makes Double.Parse throw a
			// FormatException.
			this.Value = Double.Parse(value, CultureInfo.InvariantCulture);

			}

		/// <summary>
		/// Writes only the number; unit and exponent are not written, so a read restores the value
		/// into whatever exponent the target instance already has.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter writer)
			{
			if (writer == null)
				throw new ArgumentNullException("writer");

			// NaN is left out and produces an empty element, which ReadXml reads back as no value.
			if (!Double.IsNaN(this.Value))
                writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
            }

        /// <summary>
        /// Parsing is delegated to Quantity.TryParse with Mole as the expected unit; the returned
        /// flag comes from that call alone.
        /// </summary>
        public static bool TryParse(string quantity, out AmountOfSubstance qty)
        {
            Quantity q;
            var ret = Quantity.TryParse(quantity, AmountOfSubstance.FixedUnit, out q);
            // The "as" cast leaves qty null whenever the parsed object is not an
            // AmountOfSubstance, including when q itself is null.
            qty = q as AmountOfSubstance;
            return ret;
        }
    }
}
