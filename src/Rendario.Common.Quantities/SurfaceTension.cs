/*
 * Models surface tension as a derived quantity made of force to the first power and length to the
 * minus first, with its value, unit and exponent held in the DerivedQuantity base. Every
 * constructor, including the deserialization one, passes through the internal (value, exponent)
 * constructor, which hands the component quantities to the base. Arithmetic with plain doubles
 * stays in this type. Products and quotients with other quantity types go to Quantity.Multiply and
 * Quantity.Divide, and a few of them are narrowed to a specific result type where the dimensions
 * match. Comparison and equality defer to the Quantity operators, and the XML and string helpers
 * convert the bare number using the invariant culture.
 */
using System;
using Rendario.Common.Types;
using System.Xml;
using System.Globalization;
using System.Runtime.Serialization;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Represents the SurfaceTension phycial quantity.
    /// </summary>
    [Serializable]
    public class SurfaceTension : DerivedQuantity
	{
	    /// <summary>
        /// Initialize new instance.
        /// </summary>
		public SurfaceTension() : this(Double.NaN, 1)
		{
		}
		/// <summary>
		/// Builds a placeholder with a NaN value and only a chosen power, in the same way this
		/// class builds Force(exponent) and Length(-exponent) for its own component list.
		/// </summary>
		internal SurfaceTension(int exponent) : this(Double.NaN, exponent)
		{
		}
		/// <summary>
		/// Initialize new instance.
		/// </summary>
		/// <param name="value"></param>
		public SurfaceTension(double value) : this(value, 1)
		{
		}
		/// <summary>
		/// All construction ends here, so the component list always follows the exponent. For
		/// example, exponent 2 gives Force(2) and Length(-2), and exponent 1 gives force per
		/// length, which is the dimension of surface tension.
		/// </summary>
		internal SurfaceTension(double value, int exponent) : base(value, FixedUnit, exponent, new Quantity[] { new Force(exponent), new Length(-1*exponent) })
		{
		}
		/// <summary>
        /// Initialize new instance.
        /// </summary>
		public SurfaceTension(SerializationInfo info, StreamingContext context) : this(GetSerializationValue(info), GetSerializationExponent(info))
        {
        }
		/// <summary>
		/// Passed to the base by every constructor. Because the field is not readonly, assigning a
		/// new value changes the unit of every instance built afterwards.
		/// </summary>
		public static Unit FixedUnit = Unit.None;
		#region operator overloading
		#region Conversion
		
		/// <summary>
		/// Conversion must be explicit, and the result always has exponent 1. For example,
		/// (SurfaceTension)0.072 holds 0.072 at the first power.
		/// </summary>
		public static explicit operator SurfaceTension(double value)
		{
			return new SurfaceTension(value);
		}
		#endregion
		#region Addition
		public static SurfaceTension Add(SurfaceTension quantityA, SurfaceTension quantityB)
		{
			// Both operands are checked before any Value is read, with quantityB checked first, so
			// a call where both are null reports quantityB.
			if (quantityB == null)
			{
				throw new ArgumentNullException("quantityB");
			}
			if (quantityA == null)
			{
				throw new ArgumentNullException("quantityA");
			}
			// The sum is rebuilt through the single-argument constructor, so it has exponent 1
			// whatever the operands carried. For example, 0.03 + 0.04 gives 0.07.
			return new SurfaceTension(quantityA.Value + quantityB.Value);
		}
		public static SurfaceTension operator +(SurfaceTension quantityA, SurfaceTension quantityB)
		{
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Adds one to the raw value and returns a new instance at exponent 1. The operand itself
        /// is not changed.
        /// </summary>
        public static SurfaceTension operator ++(SurfaceTension value)
        {
            return new SurfaceTension( value.Value + 1);
        }
        #endregion
        #region Substraction

        public static SurfaceTension Subtract(SurfaceTension quantityA, SurfaceTension quantityB)
        {
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
			if (quantityA == null)
			{
				throw new ArgumentNullException("quantityA");
			}
			// As with Add, the difference always has exponent 1. For example, 0.07 - 0.03 gives
			// 0.04.
			return new SurfaceTension(quantityA.Value - quantityB.Value);
        }

        public static SurfaceTension operator -(SurfaceTension quantityA, SurfaceTension quantityB)
        {
            return Subtract(quantityA, quantityB);
        }

		/// <summary>
		/// Negation keeps the magnitude, flips the sign and resets the exponent to 1.
		/// </summary>
		public static SurfaceTension operator -(SurfaceTension value)
		{
			return new SurfaceTension(-value.Value);
		}

        public static SurfaceTension operator --(SurfaceTension value)
        {
            // Subtracts one from the raw value and returns a new instance, mirroring the ++
            // operator.
            return new SurfaceTension( value.Value - 1);
        }
		#endregion

		#region Multiplication
        public static SurfaceTension Multiply(SurfaceTension quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // Unlike Add and Subtract, scaling by a double keeps the operand's exponent. For
            // example, 0.072 at exponent 2 times 2 gives 0.144 at exponent 2.
            return new SurfaceTension(quantity.Value * value, quantity.Exponent);
        }

         public static SurfaceTension operator *(SurfaceTension quantity, double value)
        {
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplication by a double commutes, so both operand orders share one implementation.
        /// </summary>
        public static SurfaceTension operator *(double value, SurfaceTension quantity)
        {
            return Multiply(quantity, value);
        }
		/// <summary>
		/// The catch-all for any Quantity. The typed overloads below are preferred by overload
		/// resolution whenever the right operand has a more specific static type.
		/// </summary>
		public static Quantity operator *(SurfaceTension quantity,Quantity value)
		{
			return Quantity.Multiply(quantity,value);
		}
		
		public static Quantity operator *(SurfaceTension left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Current right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Luminosity right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Temperature right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Mass right)
		{
			return Quantity.Multiply(left,right);
		}
		
		/// <summary>
		/// Force per length times length leaves force, so the general product is narrowed with an
		/// explicit cast.
		/// </summary>
		public static Force operator *(SurfaceTension left, Length right)
		{
			return (Force)Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Time right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, ElectricCharge right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, ElectricConductance right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, ElectricResistance right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Energy right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Force right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Frequency right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Inductance right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, MagneticFlux right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Power right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Pressure right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Voltage right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Acceleration right)
		{
			return Quantity.Multiply(left,right);
		}
		
		/// <summary>
		/// Force per length times area (length squared) gives force times length, which is energy,
		/// so this product is narrowed to Energy.
		/// </summary>
		public static Energy operator *(SurfaceTension left, Area right)
		{
			return (Energy)Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Exposure right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Momentum right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, SurfaceTension right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Velocity right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Volume right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Magnitude right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, Angle right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, SolidAngle right)
		{
			return Quantity.Multiply(left,right);
		}
		
		public static Quantity operator *(SurfaceTension left, ElectronVolt right)
		{
			return Quantity.Multiply(left,right);
		}
		#endregion

		#region Division
		/// <summary>
		/// Keeps the exponent, like Multiply. Because this is double division, dividing by zero
		/// gives infinity or NaN instead of throwing.
		/// </summary>
		public static SurfaceTension Divide(SurfaceTension quantity, double value)
		{
			if (quantity == null)
			{
				throw new ArgumentNullException("quantity");
			}
			return new SurfaceTension(quantity.Value / value, quantity.Exponent);
		}
		
		public static Quantity Divide(double value,SurfaceTension quantity)
		{
			if (quantity == null)
			{
				throw new System.ArgumentNullException("quantity");
			}
			// The result is a general Quantity with the same unit symbol and the exponent of the
			// inverted quantity. For example, 2 divided by a surface tension of 4 gives 0.5 in
			// that inverted unit.
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}
		public static SurfaceTension operator /(SurfaceTension quantity, double value)
		{
			return Divide(quantity, value);
		}
		
		public static Quantity operator /(double value, SurfaceTension quantity)
		{
			return Divide(value, quantity);
		}
		
		/// <summary>
		/// Like the Quantity product overload, this catch-all is used only when no more specific
		/// right-hand type matches.
		/// </summary>
		public static Quantity operator /(SurfaceTension left, Quantity right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, AmountOfSubstance right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static MagneticFluxDensity operator /(SurfaceTension left, Current right)
		{
			// The few typed quotients below narrow the general result with an explicit cast; every
			// other quotient stays a plain Quantity.
			return (MagneticFluxDensity)Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Luminosity right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Temperature right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Mass right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Pressure operator /(SurfaceTension left, Length right)
		{
			// Force per length divided by length gives force per area, which is pressure.
			return (Pressure)Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Time right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, ElectricCapacitance right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, ElectricCharge right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, ElectricConductance right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, ElectricResistance right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Energy right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Force right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Frequency right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Inductance right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static SurfaceCurrentDensity operator /(SurfaceTension left, MagneticFlux right)
		{
			return (SurfaceCurrentDensity)Quantity.Divide(left,right);
		}
		
		public static Current operator /(SurfaceTension left, MagneticFluxDensity right)
		{
			return (Current)Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Power right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Length operator /(SurfaceTension left, Pressure right)
		{
			// Dividing force per length by force per area leaves a single length.
			return (Length)Quantity.Divide(left,right);
		}
		
		public static ElectricFluxDensity operator /(SurfaceTension left, Voltage right)
		{
			return (ElectricFluxDensity)Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Acceleration right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Area right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Voltage operator /(SurfaceTension left, ElectricFluxDensity right)
		{
			return (Voltage)Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Exposure right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Momentum right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static MagneticFlux operator /(SurfaceTension left, SurfaceCurrentDensity right)
		{
			return (MagneticFlux)Quantity.Divide(left,right);
		}
		
		public static Double operator /(SurfaceTension left, SurfaceTension right)
		{
			// Dividing two surface tensions leaves no dimension, so the result is cast to a bare
			// Double.
			return (Double)Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Velocity right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Volume right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, VolumeFlowRate right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Magnitude right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, Angle right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, SolidAngle right)
		{
			return Quantity.Divide(left,right);
		}
		
		public static Quantity operator /(SurfaceTension left, ElectronVolt right)
		{
			return Quantity.Divide(left,right);
		}
		#endregion
		#region Comparision

		/// <summary>
		/// Operator overloading: supports comparison of SurfaceTension instance is left side of operator
		/// with SurfaceTension instance at the right.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator >(SurfaceTension lhs, SurfaceTension rhs)
		{
			// The casts to Quantity make the compiler pick the base-class operator. Without them
			// this call would resolve back to this same overload and recurse without end.
			return ((Quantity) lhs > (Quantity) rhs);
		}

		/// <summary>
		/// Operator overloading: supports comparison of SurfaceTension instance is left side of operator
		/// with SurfaceTension instance at the right.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator >=(SurfaceTension lhs, SurfaceTension rhs)
		{
			return ((Quantity) lhs >= (Quantity) rhs);
		}

		/// <summary>
		/// Operator overloading: supports comparison of SurfaceTension instance is left side of operator
		/// with SurfaceTension instance at the right.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator <(SurfaceTension lhs, SurfaceTension rhs)
		{
			return ((Quantity) lhs < (Quantity) rhs);
		}
		
		/// <summary>
		/// Operator overloading: supports comparison of an SurfaceTension instance is left side of operator
		/// with SurfaceTension instance at the right.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator <=(SurfaceTension lhs, SurfaceTension rhs)
		{
			return ((Quantity) lhs <= (Quantity) rhs);
		}

		/// <summary>
		/// Operator overloading: supports comparison of an SurfaceTension instance is left side of operator
		/// with SurfaceTension instance at the right.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator ==(SurfaceTension lhs, SurfaceTension rhs)
		{
			// Equality likewise goes through the Quantity operator. The Equals and GetHashCode
			// overrides below stay with it so that hashing and equality follow the base.
			return ((Quantity) lhs == (Quantity) rhs);
		}

		/// <summary>
		/// Operator overloading: supports comparison of an SurfaceTension instance is left side of operator
		/// with SurfaceTension instance at the right.
		/// </summary>
		/// <param name="lhs"></param>
		/// <param name="rhs"></param>
		/// <returns></returns>
		public static bool operator !=(SurfaceTension lhs, SurfaceTension rhs)
		{
			return ((Quantity) lhs != (Quantity) rhs);
		}
		/// <summary>
		/// Check for value equality
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Overridden alongside == and != so that equality and hashing keep one definition
			// taken from the base.
			return base.Equals(obj);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#endregion
		/// <summary>
        /// Returns SurfaceTension instance from the quantity.
        /// Throws ArgumentException, if unit doesnot match.
        /// </summary>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public static SurfaceTension FromQuantity(Quantity quantity)
        {
            // A null quantity is rejected before its unit is read.
            if(quantity == null) {
                throw new ArgumentNullException("quantity");
            }
            // A new default instance is created only to read the unit that surface tension
            // carries. The incoming unit must equal it.
            if(quantity.Unit == (new SurfaceTension()).Unit) {
                // Only the value is copied. The result is rebuilt at exponent 1 whatever the
                // source's exponent was.
                return new SurfaceTension(quantity.Value);
            }
            throw new System.ArgumentException("The unit of the quantity is not in SurfaceTension.");
        }

        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns quietly and leaves the value as it is.
            if (reader == null)
                return;

            // The text content is read before the element is closed, so the position checks below
            // see the element in its current state.
            string val = reader.ReadString();
            // An empty element is stepped over with Read. Otherwise ReadEndElement consumes the
            // closing tag, so the reader always ends past this element.
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();
            
            // Empty text leaves Value unchanged. On an instance built by the parameterless
            // constructor, that keeps it NaN, which matches what WriteXml writes for a NaN value.
            if (String.IsNullOrEmpty(val))
                return;
            
            // Parsing uses the invariant culture, so "0.072" reads as 0.072 whatever the thread's
            // culture is. Text that is not a number makes Double.Parse throw.
            Value = Double.Parse(val, CultureInfo.InvariantCulture);
        }

        public override  void WriteXml(XmlWriter writer)
        {
            if(writer == null) {
                throw new ArgumentNullException("writer");
            }
            
            // A NaN value writes no text at all, giving an empty element that ReadXml leaves at
            // its current value.
            if (!Double.IsNaN(Value))
            {
                 // The invariant culture matches the parse in ReadXml, so written values read back
                 // the same way.
                 writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }
        public static bool TryParse(string quantity, out SurfaceTension qty)
        {
            Quantity val;
            
            // Parsing is done by Quantity.TryParse against the unit of a fresh default instance.
            // The returned flag comes straight from that call.
            bool success = Quantity.TryParse(quantity, (new SurfaceTension()).Unit, out val);
            // The as cast gives qty a value only when the parsed result is itself a
            // SurfaceTension. Otherwise qty is null, whatever the flag says.
            qty = val as SurfaceTension;
            return success;
        }
    }
}
