/*
 * Represents a pressure whose value is always stored in pascals, the fixed unit handed to the base
 * quantity, together with an integer exponent and its Force and inverse Area components. Every
 * constructor ends in the internal (value, exponent) constructor; unit-taking and prefix-taking
 * overloads convert their input to pascals first. Arithmetic with plain doubles stays inside this
 * class, while operations with other quantity types go through Quantity.Multiply and
 * Quantity.Divide, and some results are cast to a named derived type. Formatting and GetValue
 * convert from the stored pascals only when they produce output, and XML and string parsing read
 * and write the pascal value with the invariant culture.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Runtime.Serialization;

namespace Rendario.Common.Quantities
{
	[Serializable()]
	public class Pressure : DerivedQuantity
	{
        /// <summary>
        /// Maps a value given in some PressureUnit to pascals for the constructors. Pascal falls
        /// through to return the input unchanged, and every other unit goes through the
        /// Torr-to-pascal conversion.
        /// </summary>
        private static double getConstructorValue(double value, PressureUnit unit)
        {
            switch (unit)
            {
                case PressureUnit.Pascal:
                    break;
                default:
                    return ConvertHelper.ConvertPressureFromTorrToPascal(value);
            }

            return value;
        }

        #region Unit Specific members

        /// <summary>
        /// Converts the stored pascal value into the requested unit at call time, so changing Value
        /// is reflected in every later call.
        /// </summary>
        public double GetValue(PressureUnit pressureUnit)
        {
            return ConvertHelper.ConvertPressureFromPascal(this.Value, pressureUnit);
        }

        /// <summary>
        /// Passing nulls routes this call to the four-argument overload below, which every ToString
        /// overload here eventually reaches.
        /// </summary>
        public string ToString(PressureUnit pressureUnit)
        {
            return ToString(pressureUnit, null, null, null);
        }
        public virtual string ToString(PressureUnit pressureUnit, string format, Rendario.Common.Types.SIPrefix? prefix = null)
        {
            return ToString(pressureUnit, format, null, prefix);
        }
        public virtual string ToString(PressureUnit pressureUnit, IFormatProvider formatProvider)
        {
            return ToString(pressureUnit, null, formatProvider);
        }
        public virtual string ToString(PressureUnit pressureUnit, string format, IFormatProvider formatProvider)
        {
            return ToString(pressureUnit, format, formatProvider, null);
        }
        /// <summary>
        /// Torr output uses the converted value with the Torr unit. Pascal and any other unit fall
        /// to the default branch and print the stored value with this instance's own unit, so no
        /// conversion happens there. Both branches then hand the value, unit, format, provider and
        /// prefix to the base ToString.
        /// </summary>
        public virtual string ToString(PressureUnit pressureUnit, string format, IFormatProvider formatProvider, Rendario.Common.Types.SIPrefix? prefix)
        {
            Types.Unit unit;
            double value;
            switch (pressureUnit)
            {
                case PressureUnit.Torr:
                    unit = Types.Unit.Torr;
                    value = GetValue(PressureUnit.Torr);
                    break;
                case PressureUnit.Pascal:
                default:
                    unit = this.Unit;
                    value = this.Value;
                    break;
            }
            return ToString(value, unit, format, formatProvider, prefix);
        }
        #endregion

        #region Constructors      

        /// <summary>
        /// The NaN value marks an instance with no value yet; WriteXml skips NaN and ReadXml leaves
        /// it in place when the element is empty.
        /// </summary>
        public Pressure()
			: this(Double.NaN, 1)
		{
		}

        internal Pressure(int exponent)
            : this(Double.NaN, exponent)
        {
        }

        /// <summary>
        /// Every constructor in this class ends here. The base receives FixedUnit and the exponent,
        /// plus the component list Force to the same exponent and Area to the negated exponent. For
        /// example, exponent 2 gives Force^2 and Area^-2.
        /// </summary>
        internal Pressure(double value, int exponent)
            : base(value, FixedUnit, exponent, new Quantity[] { new Force(exponent), new Area(-1 * exponent) })

		{
		}
		
		public Pressure(double value)
			: this(value, 1)
		{
		}
		
		/// <summary>
		/// ConvertToMainUnit applies the prefix before the value is stored, so the instance holds a
		/// value in the fixed unit and not in the prefixed one.
		/// </summary>
		public Pressure(double value, Rendario.Common.Types.SIPrefix prefix)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
		{
		}

        /// <summary>
        /// Exponent is 1 here; use the internal overload below for other exponents.
        /// </summary>
        public Pressure(double value, PressureUnit unit)
            : this(getConstructorValue(value, unit))
        {
        }

        internal Pressure(double value, Rendario.Common.Types.SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        {
        }

        internal Pressure(double value, int exponent, PressureUnit unit)
            : this(getConstructorValue(value, unit), exponent)
        {
        }

		/// <summary>
		/// Rebuilds the instance from the value and exponent the base helpers read out of the
		/// serialization data, using the same constructor chain as the other constructors.
		/// </summary>
		public Pressure(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
		{
		}
		
		#endregion

		#region Operators

		#region "Implicit" double
		
		/// <summary>
		/// The cast takes the double as pascals with exponent 1; there is no unit conversion.
		/// </summary>
		public static explicit operator Pressure(double value)
		{
			return new Pressure(value);
		}
		
		#endregion
		
		#region Add
		
		/// <summary>
		/// quantityB is checked before quantityA, so when both are null the exception names
		/// quantityB.
		/// </summary>
		public static Pressure Add(Pressure quantityA, Pressure quantityB)
		{
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");
			
			// Values are added directly in pascals. The result always gets exponent 1 through the
			// single-argument constructor, whatever the operands' exponents were.
			return new Pressure(quantityA.Value + quantityB.Value);
		}
		
		public static Pressure operator +(Pressure quantityA, Pressure quantityB)
		{
			return Add(quantityA, quantityB);
		}
		
		/// <summary>
		/// Adds exactly 1 pascal to the stored value, for example 100 becomes 101. There is no null
		/// check, so a null operand fails when Value is read.
		/// </summary>
		public static Pressure operator ++(Pressure value)
		{
			return new Pressure(value.Value + 1);
		}
		
		#endregion
		
		#region Subtract
		
		public static Pressure Subtract(Pressure quantityA, Pressure quantityB)
		{
			if (quantityB == null)
				throw new ArgumentNullException("quantityB");
			
			if (quantityA == null)
				throw new ArgumentNullException("quantityA");
			
			// Like Add, the difference is in pascals and the result always has exponent 1.
			return new Pressure(quantityA.Value - quantityB.Value);
		}
		
		public static Pressure operator -(Pressure quantityA, Pressure quantityB)
		{
			return Subtract(quantityA, quantityB);
		}
		
		/// <summary>
		/// Negates the stored value, for example 5 becomes -5, and resets the exponent to 1.
		/// </summary>
		public static Pressure operator -(Pressure value)
		{
			return new Pressure(- value.Value);
		}
		
		/// <summary>
		/// Subtracts exactly 1 pascal from the stored value.
		/// </summary>
		public static Pressure operator --(Pressure value)
		{
			return new Pressure(value.Value - 1);
		}
		
		#endregion
		
		#region Multiply
		
		/// <summary>
		/// Scales the value and keeps the operand's exponent, unlike Add and Subtract, which reset
		/// it to 1. For example, 3 Pa times 4 gives 12 with the same exponent.
		/// </summary>
		public static Pressure Multiply(Pressure quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			
			return new Pressure(quantity.Value * value, quantity.Exponent);
		}

		public static Pressure operator *(Pressure quantity, double value)
		{
			return Multiply(quantity, value);
		}
		
		public static Pressure operator *(double value, Pressure quantity)
		{
			return Multiply(quantity, value);
		}

        /// <summary>
        /// All the operators below with another quantity type delegate to Quantity.Multiply. Most
        /// return the general Quantity; a few cast the result to a specific derived type.
        /// </summary>
        public static Quantity operator *(Pressure quantity, Quantity value)
        {
            return Quantity.Multiply(quantity, value);
        }

        public static Quantity operator *(Pressure left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Cast to SurfaceTension; the cast succeeds only if the object Quantity.Multiply returns
        /// converts to SurfaceTension.
        /// </summary>
        public static SurfaceTension operator *(Pressure left, Length right)
        {
            return (SurfaceTension)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Squaring a pressure has no named type here, so the general Quantity is returned.
        /// </summary>
        public static Quantity operator *(Pressure left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Pressure times area is returned as Force through a cast on the Quantity.Multiply result.
        /// </summary>
        public static Force operator *(Pressure left, Area right)
        {
            return (Force)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Pressure times volume is returned as Energy through a cast.
        /// </summary>
        public static Energy operator *(Pressure left, Volume right)
        {
            return (Energy)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Pressure times volume flow rate is returned as Power through a cast.
        /// </summary>
        public static Power operator *(Pressure left, VolumeFlowRate right)
        {
            return (Power)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Pressure left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

		#endregion
		
		#region Divide
		
		/// <summary>
		/// Keeps the exponent as Multiply does. Dividing by zero follows double rules and gives
		/// infinity or NaN rather than throwing.
		/// </summary>
		public static Pressure Divide(Pressure quantity, double value)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			
			return new Pressure(quantity.Value / value, quantity.Exponent);
		}
		
		/// <summary>
		/// The result's unit is built from this unit's symbol with the exponent of the inverted
		/// quantity. For example, 10 divided by a 2 Pa pressure gives the value 5 with the inverted
		/// exponent.
		/// </summary>
		public static Quantity Divide(double value, Pressure quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			
			return new Quantity(value / quantity.Value, new Types.Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		public static Pressure operator /(Pressure quantity, double value)
		{
			return Divide(quantity, value);
		}
		
		public static Quantity operator /(double value, Pressure quantity)
		{
			return Divide(value, quantity);
		}
		
		/// <summary>
		/// As with multiplication, the typed division operators below all delegate to
		/// Quantity.Divide and cast only where the result has a named type.
		/// </summary>
		public static Quantity operator /(Pressure left, Quantity right)
		{
			return Quantity.Divide(left, right);
		}

        public static Quantity operator /(Pressure left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Length right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Time right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        public static MagneticFieldStrength operator /(Pressure left, MagneticFluxDensity right)
        {
            return (MagneticFieldStrength)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Two pressures divide to a dimensionless value, which is converted to a double through an
        /// explicit cast on the Quantity result.
        /// </summary>
        public static double operator /(Pressure left, Pressure right)
        {
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Pressure divided by voltage is returned as VolumeChargeDensity through a cast.
        /// </summary>
        public static VolumeChargeDensity operator /(Pressure left, Voltage right)
        {
            return (VolumeChargeDensity)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        public static ElectricFluxDensity operator /(Pressure left, ElectricFieldStrength right)
        {
            return (ElectricFluxDensity)Quantity.Divide(left, right);
        }

        public static ElectricFieldStrength operator /(Pressure left, ElectricFluxDensity right)
        {
            return (ElectricFieldStrength)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        public static MagneticFluxDensity operator /(Pressure left, MagneticFieldStrength right)
        {
            return (MagneticFluxDensity)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Pressure divided by volume charge density is returned as Voltage through a cast.
        /// </summary>
        public static Voltage operator /(Pressure left,VolumeChargeDensity right)
        {
            return (Voltage)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Pressure left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        #endregion
		
		#region Comparing
		
		/// <summary>
		/// Each comparison casts both operands to Quantity so that the base class operators are
		/// chosen at compile time. Comparing the Pressure operands directly would call these same
		/// operators again and recurse without end.
		/// </summary>
		public static bool operator >(Pressure lhs, Pressure rhs)
		{
			return ((Quantity)lhs > (Quantity)rhs);
		}
		
		public static bool operator >=(Pressure lhs, Pressure rhs)
		{
			return ((Quantity)lhs >= (Quantity)rhs);
		}
		
		public static bool operator <(Pressure lhs, Pressure rhs)
		{
			return ((Quantity)lhs < (Quantity)rhs);
		}
		
		public static bool operator <=(Pressure lhs, Pressure rhs)
		{
			return ((Quantity)lhs <= (Quantity)rhs);
		}

        /// <summary>
        /// Equality is decided entirely by the Quantity operator, so nulls and unit handling follow
        /// its rules.
        /// </summary>
        public static bool operator ==(Pressure lhs, Pressure rhs)
		{
            return ((Quantity)lhs == (Quantity)rhs);
		}

        public static bool operator !=(Pressure lhs, Pressure rhs)
		{
            return ((Quantity)lhs != (Quantity)rhs);
		}

        /// <summary>
        /// Defers to the base so that Equals and GetHashCode stay consistent with the equality
        /// operators above.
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

		#endregion

		#region Static members
		
		/// <summary>
		/// Every constructor passes this unit to the base class, which is why Value is always read
		/// as pascals.
		/// </summary>
		public static Rendario.Common.Types.Unit FixedUnit = Types.Unit.Pascal;
		
		/// <summary>
		/// Accepts only a quantity whose unit equals that of a new default Pressure, which has
		/// exponent 1. Only the value is copied, so the result always has exponent 1; any other
		/// unit throws ArgumentException.
		/// </summary>
		public static Pressure FromQuantity(Quantity quantity)
		{
			if (quantity == null)
				throw new ArgumentNullException("quantity");
			
			if (quantity.Unit == new Pressure().Unit)
				return new Pressure(quantity.Value);
			
			throw new ArgumentException("The unit of the quantity is not in Pressure.");
		}
		
		#endregion

		#region Methods
		
		/// <summary>
		/// A null reader returns silently instead of throwing, unlike WriteXml.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
			if (reader == null)
				return;
			
			// The text is read first, then either the empty element or the end tag is consumed.
			// This leaves the reader after the element, so the next sibling can be read.
			string val = reader.ReadString();
			if (reader.IsEmptyElement)
				reader.Read();
			else
				reader.ReadEndElement();
			
			// An empty element, which WriteXml produces for a NaN value, leaves the current Value
			// untouched.
			if (string.IsNullOrEmpty(val))
				return;
			
			// Invariant culture means a decimal point is always expected, so "101325.5" parses the
			// same on every machine.
			this.Value = Double.Parse(val, CultureInfo.InvariantCulture);
		}
		
		public override void WriteXml(XmlWriter writer)
		{
			if (writer == null)
				throw new ArgumentNullException("writer");
			
			// A NaN value writes no text at all, giving an empty element that ReadXml treats as
			// having no value.
			if (!Double.IsNaN(this.Value))
				writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
		}
				
		/// <summary>
		/// Parsing is done by Quantity.TryParse with a default Pressure's unit. qty is the parsed
		/// object only when it is a Pressure instance; otherwise it is null, while the return value
		/// still reports Quantity.TryParse's result.
		/// </summary>
		public static bool TryParse(string quantity, out Pressure qty)
		{
			Types.Unit unit = new Pressure().Unit;
			Quantity baseObj;
			bool success = Quantity.TryParse(quantity, unit, out baseObj);
			qty = baseObj as Pressure;
			return success;
		}
		
		#endregion
	}
}
