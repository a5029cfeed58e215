using System;
using System.Xml.Serialization;
using System.Globalization;
using System.Xml;
using System.Runtime.Serialization;
using Rendario.Common.Types;


namespace Rendario.Common.Quantities
{

	/// <summary>
	/// Represents a frequency.
	/// </summary>
	[Serializable()]
	public class Frequency : DerivedQuantity
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Frequency"/> class.
		/// </summary>
		public Frequency()
			: this(Double.NaN, 1)
		{	}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Frequency"/> class.
		/// </summary>
		internal Frequency(Int32 exponent)
			: this(Double.NaN, exponent)
		{	}

		/// <summary>
		/// Initializes a new instance of the <see cref="Frequency"/> class.
		/// </summary>
		public Frequency(Double value)
            : this(value, 1)
		{	}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Frequency"/> class.
		/// </summary>
		public Frequency(Double value, SIPrefix prefix)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
		{	}

		/// <summary>
		/// Initializes a new instance of the <see cref="Frequency"/> class.
		/// </summary>
		internal Frequency(Double value, SIPrefix prefix, Int32 exponent)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
		{	}

		/// <summary>
		/// Initializes a new instance of the <see cref="Frequency"/> class.
		/// </summary>
		internal Frequency(Double value, Int32 exponent)
			: base(value, FixedUnit, exponent, new Time(-1 * exponent))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Frequency"/> class.
		/// </summary>
		public Frequency(SerializationInfo info, StreamingContext context)
			: this(GetSerializationValue(info), GetSerializationExponent(info))
		{
		}

		#endregion

		#region Conversion Operators

		/// <summary>
		/// Performs an explicit conversion a value to a <see cref="Frequency"/>.
		/// </summary>
		public static explicit operator Frequency(Double value)
		{
			// The number is taken as hertz with exponent 1. No prefix conversion is applied.
			return new Frequency(value);
		}

		#endregion

		#region Arithmetic Operators

		#region Addition

		/// <summary>
		/// Adds two <see cref="Frequency"/>. They have to be of the same <see cref="Unit"/>.
		/// </summary>
		/// <param name="quantityA">The first <see cref="Frequency"/> of the add operation.</param>
		/// <param name="quantityB">The second <see cref="Frequency"/> of the add operation.</param>
		/// <returns>The sum of both <see cref="Frequency"/>.</returns>
		public static Frequency Add(Frequency quantityA, Frequency quantityB)
		{
			//
			// No need to check for type of 'this' (or quantityA) as this method won't be
			// called if (quantityA.Exponent != quantityB.Exponent)
			//
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");

			// quantityB is checked before quantityA, so when both are null the exception names
			// quantityB.
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");

			// The result is always built with exponent 1 and the fixed unit, whatever the
			// operands' exponents. Values are stored in the main unit, because the prefixed
			// constructors convert first, so 2 kHz + 500 Hz gives 2500.
			return new Frequency(quantityA.Value + quantityB.Value);
		}

		/// <summary>
		/// Adds two <see cref="Frequency"/>. They have to be of the same <see cref="Unit"/>.
		/// </summary>
		/// <param name="quantityA">The first <see cref="Frequency"/> of the add operation.</param>
		/// <param name="quantityB">The second <see cref="Frequency"/> of the add operation.</param>
		/// <returns>The sum of both <see cref="Frequency"/>.</returns>
		public static Frequency operator +(Frequency quantityA, Frequency quantityB)
		{
			// Routed through Add so the null checks apply to the operator as well.
			return Add(quantityA, quantityB);
		}

		public static Frequency operator ++(Frequency value)
		{
			// Adds exactly 1 in the main unit, so 4 Hz becomes 5 Hz. The result has exponent 1.
			return new Frequency(value.Value + 1);
		}

		#endregion

		#region Subtraction

		/// <summary>
		/// Subtracts one <see cref="Frequency"/> from another. They have to be of the same <see cref="Unit"/>.
		/// </summary>
		/// <param name="quantityA">The quantity that gets subtracted.</param>
		/// <param name="quantityB">The quantity that subtracts.</param>
		/// <returns>The result of the subtract operation.</returns>
		public static Frequency Subtract(Frequency quantityA, Frequency quantityB)
		{
			//
			// No need to check for type of 'quantityB' (or quantityA) as this method won't be
			// called if (quantityA.Exponent != quantityB.Exponent)
			//
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");

			if (quantityA == null)
				throw new ArgumentNullException("quantityA");

			return new Frequency(quantityA.Value - quantityB.Value);
		}

		/// <summary>
		/// Subtracts one <see cref="Frequency"/> from another. They have to be of the same <see cref="Unit"/>.
		/// </summary>
		/// <param name="quantityA">The quantity that gets subtracted.</param>
		/// <param name="quantityB">The quantity that subtracts.</param>
		/// <returns>The result of the subtract operation.</returns>
		public static Frequency operator -(Frequency quantityA, Frequency quantityB)
		{
			// Routed through Subtract so the null checks apply to the operator as well.
			return Subtract(quantityA, quantityB);
		}

		public static Frequency operator -(Frequency value)
		{
			// Only the sign of the value changes. The exponent is reset to 1.
			return new Frequency(-value.Value);
		}

		public static Frequency operator --(Frequency value)
		{
			// Subtracts exactly 1 in the main unit, so 4 Hz becomes 3 Hz.
			return new Frequency(value.Value - 1);
		}

		#endregion

		#region Multiplication

		/// <summary>
		/// Multiplies a <see cref="Frequency"/> and a value.
		/// </summary>
		/// <param name="quantity">The <see cref="Frequency"/> of the multiply operation.</param>
		/// <param name="value">The value of the multiplication.</param>
		/// <returns>The result of the multiply operation.</returns>
		public static Frequency Multiply(Frequency quantity, Double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			// NaN propagates, so multiplying a default-constructed Frequency always gives NaN.
			return new Frequency(quantity.Value * value);
		}

		/// <summary>
		/// Multiplies a <see cref="Frequency"/> and a value.
		/// </summary>
		/// <param name="quantity">The <see cref="Frequency"/> of the multiply operation.</param>
		/// <param name="value">The value of the multiplication.</param>
		/// <returns>The result of the multiply operation.</returns>
		public static Frequency operator *(Frequency quantity, Double value)
		{
			return Multiply(quantity, value);
		}

		/// <summary>
		/// Multiplies a value and a <see cref="Frequency"/>.
		/// </summary>
		/// <param name="value">The value of the multiplication.</param>
		/// <param name="quantity">The <see cref="Frequency"/> of the multiply operation.</param>
		/// <returns>The result of the multiply operation.</returns>
		public static Frequency operator *(Double value, Frequency quantity)
		{
			// The operands are swapped so that Multiply's null check applies to the frequency.
			return Multiply(quantity, value);
		}

		#endregion

		#region Division

		/// <summary>
		/// Divides a <see cref="Frequency"/> through a value.
		/// </summary>
		/// <param name="quantity">The <see cref="Frequency"/> to be divided.</param>
		/// <param name="value">The value of the division.</param>
		/// <returns>The result of the divide operation.</returns>
		public static Frequency Divide(Frequency quantity, Double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			// Double division never throws. Dividing by 0 gives positive or negative infinity, or
			// NaN when the frequency itself is 0 or NaN.
			return new Frequency(quantity.Value / value);
		}

		/// <summary>
		/// Divides a value through a <see cref="Frequency"/>.
		/// </summary>
		/// <param name="value">The value to be divided.</param>
		/// <param name="quantity">The <see cref="Frequency"/> of the divide operation.</param>
		/// <returns>The result of the divide operation.</returns>
		public static Quantity Divide(Double value, Frequency quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");

			// Dividing a number by a frequency yields a time-like quantity. The result keeps the
			// frequency's unit symbol with the exponent of the inverted quantity. For example, 10
			// / 2 Hz gives a Quantity with value 5. A zero frequency gives infinity, following
			// double division.
			return new Quantity(
				value / quantity.Value,
				new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		/// <summary>
		/// Divides a <see cref="Frequency"/> through a value.
		/// </summary>
		/// <param name="quantity">The <see cref="Frequency"/> to be divided.</param>
		/// <param name="value">The value of the division.</param>
		/// <returns>The result of the divide operation.</returns>
		public static Frequency operator /(Frequency quantity, Double value)
		{
			return Divide(quantity, value);
		}

		/// <summary>
		/// Divides a value through a <see cref="Frequency"/>.
		/// </summary>
		/// <param name="value">The value to be divided.</param>
		/// <param name="quantity">The <see cref="Frequency"/> of the divide operation.</param>
		/// <returns>The result of the divide operation.</returns>
		public static Quantity operator /(Double value, Frequency quantity)
		{
			return Divide(value, quantity);
		}

		#endregion

		#region InterUnit Operators

		/// <summary>
		/// Products with no named result type are returned as a general Quantity.
		/// </summary>
		public static Quantity operator *(Frequency quantity, Quantity value)
		{
			return Quantity.Multiply(quantity, value);
		}

		public static Quantity operator *(Frequency left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Current right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Velocity operator *(Frequency left, Length right)
		{
			// Hertz times metres is metres per second, so the product is returned as Velocity.
			return (Velocity)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Time right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times farads is siemens.
		/// </summary>
		public static ElectricConductance operator *(Frequency left, ElectricCapacitance right)
		{
			return (ElectricConductance)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times coulombs is amperes.
		/// </summary>
		public static Current operator *(Frequency left, ElectricCharge right)
		{
			return (Current)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times joules is watts.
		/// </summary>
		public static Power operator *(Frequency left, Energy right)
		{
			return (Power)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times henries is ohms.
		/// </summary>
		public static ElectricResistance operator *(Frequency left, Inductance right)
		{
			return (ElectricResistance)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times webers is volts.
		/// </summary>
		public static Voltage operator *(Frequency left, MagneticFlux right)
		{
			return (Voltage)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		public static SurfaceCurrentDensity operator *(Frequency left, ElectricFluxDensity right)
		{
			return (SurfaceCurrentDensity)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times kg·m/s is newtons.
		/// </summary>
		public static Force operator *(Frequency left, Momentum right)
		{
			return (Force)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times m/s is m/s².
		/// </summary>
		public static Acceleration operator *(Frequency left, Velocity right)
		{
			return (Acceleration)Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Hertz times m³ is m³/s.
		/// </summary>
		public static VolumeFlowRate operator *(Frequency left, Volume right)
		{
			return (VolumeFlowRate)Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Magnitude right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}

		public static Quantity operator *(Frequency left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Quotients with no named result type are returned as a general Quantity.
		/// </summary>
		public static Quantity operator /(Frequency left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, AmountOfSubstance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Current right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Mass right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Frequency over frequency is dimensionless, so the quotient is returned as a plain
		/// Double. For example, 50 Hz / 10 Hz gives 5.
		/// </summary>
		public static Double operator /(Frequency left, Frequency right)
		{
			return (Double)Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Hertz per tesla works out to C/kg, the unit of Exposure.
		/// </summary>
		public static Exposure operator /(Frequency left, MagneticFluxDensity right)
		{
			return (Exposure)Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Area right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Hertz per C/kg works out to teslas.
		/// </summary>
		public static MagneticFluxDensity operator /(Frequency left, Exposure right)
		{
			return (MagneticFluxDensity)Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Magnitude right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}

		public static Quantity operator /(Frequency left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}

		#endregion
		#endregion

		#region Quantity Relations Operators

        public static Boolean operator > (Frequency lhs, Frequency rhs)
		{
			// The casts to Quantity make the compiler pick the base class operator. Without them,
			// `lhs > rhs` would bind to this same operator and recurse until the stack overflows.
			// The same applies to the other relational and equality operators below.
			return (Quantity)lhs > (Quantity)rhs;
		}

        public static Boolean operator >= (Frequency lhs, Frequency rhs)
		{
			return (Quantity)lhs >= (Quantity)rhs;
		}

        public static Boolean operator < (Frequency lhs, Frequency rhs)
		{
			return (Quantity)lhs < (Quantity)rhs;
		}

        public static Boolean operator <= (Frequency lhs, Frequency rhs)
		{
			return (Quantity)lhs <= (Quantity)rhs;
		}

        public static Boolean operator == (Frequency lhs, Frequency rhs)
		{
			// Null operands are not checked here. They are passed through to the Quantity equality
			// operator.
			return (Quantity)lhs == (Quantity)rhs;
		}

        public static Boolean operator != (Frequency lhs, Frequency rhs)
		{
			return (Quantity)lhs != (Quantity)rhs;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="Frequency"/>.
		/// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with the current <see cref="Frequency"/>.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="Frequency"/>; otherwise, <c>false</c>.</returns>
		public override Boolean Equals(object obj)
		{
			// Overridden because == and != are defined on this type. Delegating to the base keeps
			// Equals and GetHashCode consistent with the base comparison.
			return base.Equals(obj);
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="Frequency"/> object.
		/// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion

		#region Methods
		/// <summary>
		/// Converts the specified <see cref="Quantity"/> to a <see cref="Frequency"/>.
		/// </summary>
		/// <param name="quantity">The <see cref="Quantity"/> to be converted.</param>
		/// <returns>The converted <see cref="Frequency"/>.</returns>
		public static Frequency FromQuantity(Quantity quantity)
		{
			// Null is rejected before the unit is read.
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}
			// Compared against the unit of a fresh Frequency, which is hertz with exponent 1. A
			// quantity with any other unit or exponent is rejected.
			if (quantity.Unit == (new Frequency().Unit))
			{
				// The value is copied as is. It is taken to be in hertz already, because the unit
				// matched.
				return new Frequency(quantity.Value);
			}
			// Reached for any quantity whose unit is not plain hertz, including prefixed or
			// inverted forms.
			throw new ArgumentException("The unit of the quantity is not in Frequency.");
		}
		#endregion

		#region Implementation

		/// <summary>
		/// Converts an XML-formatted string into an instance of the class. <see cref="System.Xml.Serialization.IXmlSerializable"/>
		/// </summary>
		/// <param name="reader">The <see cref="System.Xml.XmlReader"/> from which the object is deserialized.</param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			if (reader == null)
			{
				// A null reader returns silently and leaves Value unchanged.
				return;
			}
			// The text content must be read before the reader is moved past the element. Reading
			// it afterwards would return the next node's text.
			String val = reader.ReadString();
			if (reader.IsEmptyElement)
			{
				// An empty element has no end tag, so ReadEndElement would throw here. Read just
				// steps past it.
				reader.Read();
			}
			else
			{
				reader.ReadEndElement();
			}
			// Empty content leaves Value untouched, so a default instance stays NaN. This matches
			// WriteXml, which writes nothing for NaN.
			if (String.IsNullOrEmpty(val))
			{
				return;
			}
			// The invariant culture matches WriteXml, so "1.5" round-trips on any machine culture.
			// Text that is not a number throws FormatException from Double.Parse.
			this.Value = Double.Parse(val, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converts the class to an XML-formatted string. <see cref="System.Xml.Serialization.IXmlSerializable"/>
		/// </summary>
		/// <param name="writer">The <see cref="System.Xml.XmlWriter"/> to which the object is serialized.</param>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			// Unlike ReadXml, a null writer throws instead of returning.
			if (writer == null)
			{
				throw new ArgumentNullException("writer");
			}
			// NaN is written as empty content rather than the text "NaN". ReadXml then reads it
			// back as no value.
			if (!Double.IsNaN(this.Value))
			{
				writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
			}
		}
		
		

		#endregion	
		
        #region Parse	

		/// <summary>
		/// Converts the specified string representation of a quantity to its <see cref="Quantity"/> equivalent and returns a value that indicates whether the conversion succeeded.
		/// </summary>
		/// <param name="quantity">A string containing a quantity to convert.</param>
		/// <param name="qty">When this method returns, contains the <see cref="Quantity"/> value equivalent to the quantity contained in quantity, if the conversion succeeded, or <see langword="null"/> if the conversion failed. The conversion fails if the quantity parameter is <see langword="null"/> or <see cref="String.Empty"/>, or is not in a format compliant with QUANTITYPATTERN, or if unit dimesion parts of quantity parameter and of current instance are not matched. This parameter is passed uninitialized.</param>
		/// <returns><see langword="true"/> if quantity was converted successfully; otherwise, <see langword="false"/>.</returns>
		public static Boolean TryParse(String quantity, out Frequency qty)
		{
			Quantity qtyBase;
			// Parsing is done against the hertz unit of a default instance. The result's dimension
			// must match it.
			Boolean isConvert = Quantity.TryParse(quantity, (new Frequency()).Unit, out qtyBase);
			// The as cast yields null when qtyBase is null or is not a Frequency. The return value
			// comes only from Quantity.TryParse.
			qty = (qtyBase as Frequency);
			return isConvert;
		}

		#endregion
		
		#region Fields
       
		/// <summary>
		///	Fixed <see cref="Unit"/> of <see cref="Frequency"/>.
		/// </summary>
		public static Unit FixedUnit = Unit.Hertz;
		#endregion
	}
}
