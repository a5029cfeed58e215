/*
 * Wraps a double in tesla as a typed quantity that plugs into the shared Quantity arithmetic.
 * Every constructor funnels into one internal constructor, which hands the value, the fixed unit,
 * an exponent and two component quantities (MagneticFlux at the same exponent, Area at the negated
 * one) to DerivedQuantity. Addition, subtraction, negation, increment, decrement and scaling by a
 * double build new instances directly. Products and quotients with other quantity types go to
 * Quantity.Multiply or Quantity.Divide, with a cast where an overload declares a specific result
 * type. Comparison and equality reuse the Quantity operators, and XML, binary serialization and
 * string parsing carry only the numeric value.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Binary serialization restores instances through the SerializationInfo constructor below,
    /// which rebuilds both value and exponent.
    /// </summary>
    [Serializable]
    public class MagneticFluxDensity : DerivedQuantity
    {
        /// <summary>
        /// A public static field that is not readonly; the internal constructor reads it on every
        /// construction, so each instance takes whatever unit it holds at that moment.
        /// </summary>
        public static Unit FixedUnit = Unit.Tesla;

        /// <summary>
        /// Value starts as NaN at exponent 1. FromQuantity and TryParse create one of these only to
        /// read its Unit, and WriteXml writes no text for a NaN value.
        /// </summary>
        public MagneticFluxDensity() : this(double.NaN, 1) { }

        /// <summary>
        /// Builds a value-less (NaN) instance at a chosen exponent, the same shape the internal
        /// constructor creates for its MagneticFlux and Area parts.
        /// </summary>
        internal MagneticFluxDensity(int exponent) : this(double.NaN, exponent) { }

        public MagneticFluxDensity(double value) : this(value, 1) { }

        /// <summary>
        /// The value passes through ConvertHelper.ConvertToMainUnit with the prefix before it is
        /// stored, so Value holds the converted number rather than the argument as given.
        /// </summary>
        public MagneticFluxDensity(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) { }

        internal MagneticFluxDensity(double value, SIPrefix prefix, int exponent) : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) {}

        /// <summary>
        /// Every constructor ends here. The component exponents stay opposite in sign: exponent 1
        /// yields MagneticFlux^1 and Area^-1, and exponent 2 yields MagneticFlux^2 and Area^-2.
        /// </summary>
        internal MagneticFluxDensity(double value, int exponent) : base(value, FixedUnit, exponent, new Quantity[] { new MagneticFlux(exponent), new Area(-1 * exponent) }) { }

        /// <summary>
        /// Reads the stored value and exponent through the base helpers, so a deserialized instance
        /// keeps a non-default exponent.
        /// </summary>
        public MagneticFluxDensity(SerializationInfo info, StreamingContext context) : this(GetSerializationValue(info), GetSerializationExponent(info)) { }

        /// <summary>
        /// Treats the double as a plain tesla value at exponent 1, with no prefix conversion.
        /// </summary>
        public static explicit operator MagneticFluxDensity(double value)
        {
            return new MagneticFluxDensity(value);
        }
        
        /// <summary>
        /// quantityB is checked first, so when both arguments are null the exception names
        /// quantityB. The sum is always built at exponent 1, whatever the operands' exponents are.
        /// </summary>
        public static MagneticFluxDensity Add(MagneticFluxDensity quantityA, MagneticFluxDensity quantityB)
        {
        	if(quantityB == null) { throw new ArgumentNullException("quantityB"); }
        	if(quantityA == null) { throw new ArgumentNullException("quantityA"); }
			return new MagneticFluxDensity(quantityA.Value + quantityB.Value);
        }

        public static MagneticFluxDensity operator +(MagneticFluxDensity quantityA, MagneticFluxDensity quantityB)
        {
        	return Add(quantityA, quantityB);
        }
        
        /// <summary>
        /// Adds 1 to the raw tesla value and rebuilds the instance at exponent 1. There is no null
        /// check, so a null operand fails when value.Value is read.
        /// </summary>
        public static MagneticFluxDensity operator ++(MagneticFluxDensity value)
        {
        	return new MagneticFluxDensity(value.Value + 1);
        }

        /// <summary>
        /// Mirrors Add: quantityB is checked first, and the difference is built at exponent 1. For
        /// example, 0.5 T minus 0.2 T gives 0.3 T.
        /// </summary>
        public static MagneticFluxDensity Subtract(MagneticFluxDensity quantityA, MagneticFluxDensity quantityB)
        {
        	if(quantityB == null) { throw new ArgumentNullException("quantityB"); }
        	if(quantityA == null) { throw new ArgumentNullException("quantityA"); }
			return new MagneticFluxDensity(quantityA.Value - quantityB.Value);
        }

        public static MagneticFluxDensity operator -(MagneticFluxDensity quantityA, MagneticFluxDensity quantityB)
        {
        	return Subtract(quantityA, quantityB);
        }
        
        /// <summary>
        /// Negation keeps the magnitude, flips the sign and resets the exponent to 1. A null
        /// operand fails when value.Value is read.
        /// </summary>
        public static MagneticFluxDensity operator -(MagneticFluxDensity value)
        {
        	return new MagneticFluxDensity(-value.Value);
        }

        public static MagneticFluxDensity operator --(MagneticFluxDensity value)
        {
        	return new MagneticFluxDensity(value.Value - 1);
        }

        /// <summary>
        /// Unlike Add and Subtract, scaling keeps the operand's exponent. For example, 2 T times 3
        /// gives 6 T at the same exponent.
        /// </summary>
        public static MagneticFluxDensity Multiply(MagneticFluxDensity quantity, double value)
        {
        	if(quantity == null) { throw new ArgumentNullException("quantity"); }
			return new MagneticFluxDensity(quantity.Value * value, quantity.Exponent);
        }

        public static MagneticFluxDensity operator *(MagneticFluxDensity quantity, double value)
        {
        	return Multiply(quantity, value);
        }

        /// <summary>
        /// The scalar-first form routes to the same Multiply, so scaling gives the same result in
        /// either operand order.
        /// </summary>
        public static MagneticFluxDensity operator *(double value, MagneticFluxDensity quantity)
        {
        	return Multiply(quantity, value);
        }

        /// <summary>
        /// Catch-all for a general Quantity operand. The result type is whatever Quantity.Multiply
        /// returns.
        /// </summary>
        public static Quantity operator *(MagneticFluxDensity quantity, Quantity value)
        {
        	return Quantity.Multiply(quantity, value);
        }

        public static Quantity operator *(MagneticFluxDensity left, AmountOfSubstance right)
        {
        	return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Tesla times ampere reduces to N/m, so the result is narrowed to SurfaceTension. The
        /// outcome of the cast depends on the object Quantity.Multiply returns.
        /// </summary>
        public static SurfaceTension operator *(MagneticFluxDensity left, Current right)
        {
        	return (SurfaceTension) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Luminosity right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Temperature right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Mass right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Length right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Time right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, ElectricCapacitance right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, ElectricCharge right)
        {
        	return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// T·S = (V·s/m²)·(A/V) = A·s/m² = C/m², hence the narrowing to ElectricFluxDensity.
        /// </summary>
        public static ElectricFluxDensity operator *(MagneticFluxDensity left, ElectricConductance right)
        {
        	return (ElectricFluxDensity) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, ElectricResistance right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Energy right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Force right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Frequency right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Inductance right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, MagneticFlux right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, MagneticFluxDensity right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Power right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Pressure right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Voltage right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Acceleration right)
        {
        	return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// T·m² = Wb, so flux density times area is narrowed to MagneticFlux.
        /// </summary>
        public static MagneticFlux operator *(MagneticFluxDensity left, Area right)
        {
        	return (MagneticFlux) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, ElectricFieldStrength right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, ElectricFluxDensity right)
        {
        	return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Exposure in C/kg times tesla (kg/(A·s²)) leaves 1/s, hence the Frequency cast.
        /// </summary>
        public static Frequency operator *(MagneticFluxDensity left, Exposure right)
        {
        	return (Frequency) Quantity.Multiply(left, right);
        }

        /// <summary>
        /// T·(A/m) = (N/(A·m))·(A/m) = N/m², so the product is narrowed to Pressure.
        /// </summary>
        public static Pressure operator *(MagneticFluxDensity left, MagneticFieldStrength right)
        {
        	return (Pressure) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Momentum right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, SurfaceCurrentDensity right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, SurfaceTension right)
        {
        	return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// T·(m/s) = (V·s/m²)·(m/s) = V/m, hence the ElectricFieldStrength cast.
        /// </summary>
        public static ElectricFieldStrength operator *(MagneticFluxDensity left, Velocity right)
        {
        	return (ElectricFieldStrength) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Volume right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, VolumeChargeDensity right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, VolumeFlowRate right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Magnitude right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, Angle right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, SolidAngle right)
        {
        	return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(MagneticFluxDensity left, ElectronVolt right)
        {
        	return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Keeps the operand's exponent. A zero divisor follows IEEE double rules: for example, 4 T
        /// / 0 gives positive infinity and 0 T / 0 gives NaN, with no exception.
        /// </summary>
        public static MagneticFluxDensity Divide(MagneticFluxDensity quantity, double value)
        {
        	if(quantity == null) { throw new ArgumentNullException("quantity"); }
			return new MagneticFluxDensity(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Builds a plain Quantity, not a MagneticFluxDensity. The unit keeps the tesla symbol and
        /// takes its exponent from quantity.Invert(), so 10 / 2 T gives value 5 with the inverted
        /// exponent.
        /// </summary>
        public static Quantity Divide(double value, MagneticFluxDensity quantity)
        {
        	if(quantity == null) { throw new ArgumentNullException("quantity"); }
			return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        public static MagneticFluxDensity operator /(MagneticFluxDensity quantity, double value)
        {
        	return Divide(quantity, value);
        }

        public static Quantity operator /(double value, MagneticFluxDensity quantity)
        {
        	return Divide(value, quantity);
        }

        /// <summary>
        /// Catch-all for a general Quantity divisor. The result type comes from Quantity.Divide.
        /// </summary>
        public static Quantity operator /(MagneticFluxDensity left, Quantity right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, AmountOfSubstance right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Current right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Luminosity right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Temperature right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Mass right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Length right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Time right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, ElectricCapacitance right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, ElectricCharge right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, ElectricConductance right)
        {
        	return Quantity.Divide(left, right);
        }

        /// <summary>
        /// T/Ω = (V·s/m²)/(V/A) = A·s/m² = C/m², so the quotient is narrowed to
        /// ElectricFluxDensity.
        /// </summary>
        public static ElectricFluxDensity operator /(MagneticFluxDensity left, ElectricResistance right)
        {
        	return (ElectricFluxDensity) Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Energy right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Force right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Frequency right)
        {
        	return Quantity.Divide(left, right);
        }

        /// <summary>
        /// The quotient is narrowed to SurfaceCurrentDensity. The outcome of the cast depends on
        /// the object Quantity.Divide returns.
        /// </summary>
        public static SurfaceCurrentDensity operator /(MagneticFluxDensity left, Inductance right)
        {
        	return (SurfaceCurrentDensity) Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, MagneticFlux right)
        {
        	return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Same-type division cancels the unit and converts the Quantity result to a bare double.
        /// For example, 3 T / 1.5 T gives 2.
        /// </summary>
        public static Double operator /(MagneticFluxDensity left, MagneticFluxDensity right)
        {
        	return (double) Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Power right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Pressure right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Voltage right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Acceleration right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Area right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, ElectricFieldStrength right)
        {
        	return Quantity.Divide(left, right);
        }

        /// <summary>
        /// T/(C/m²) = (V·s)/(A·s) = V/A = Ω, hence the ElectricResistance cast.
        /// </summary>
        public static ElectricResistance operator /(MagneticFluxDensity left, ElectricFluxDensity right)
        {
        	return (ElectricResistance) Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Exposure right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, MagneticFieldStrength right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Momentum right)
        {
        	return Quantity.Divide(left, right);
        }

        /// <summary>
        /// The quotient is narrowed to Inductance through the same cast pattern as the other typed
        /// overloads.
        /// </summary>
        public static Inductance operator /(MagneticFluxDensity left, SurfaceCurrentDensity right)
        {
        	return (Inductance) Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, SurfaceTension right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Velocity right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Volume right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, VolumeChargeDensity right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, VolumeFlowRate right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Magnitude right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, Angle right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, SolidAngle right)
        {
        	return Quantity.Divide(left, right);
        }

        public static Quantity operator /(MagneticFluxDensity left, ElectronVolt right)
        {
        	return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Both operands are cast to Quantity so the base operator is used. Without the casts this
        /// operator would call itself. Null handling is left to the Quantity operators.
        /// </summary>
        public static bool operator >(MagneticFluxDensity lhs, MagneticFluxDensity rhs)
        {
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Same cast-to-Quantity pattern as the greater-than operator, which avoids recursing into
        /// this overload.
        /// </summary>
        public static bool operator >=(MagneticFluxDensity lhs, MagneticFluxDensity rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Delegates to the Quantity less-than operator through the same casts.
        /// </summary>
        public static bool operator <(MagneticFluxDensity lhs, MagneticFluxDensity rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Delegates to the Quantity less-than-or-equal operator through the same casts.
        /// </summary>
        public static bool operator <=(MagneticFluxDensity lhs, MagneticFluxDensity rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Equality must cast as well; otherwise lhs == rhs would resolve to this overload and
        /// recurse.
        /// </summary>
        public static bool operator ==(MagneticFluxDensity lhs, MagneticFluxDensity rhs)
        {
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Inequality delegates to the Quantity operator through the same casts.
        /// </summary>
        public static bool operator !=(MagneticFluxDensity lhs, MagneticFluxDensity rhs)
        {
            return (Quantity)lhs != (Quantity)rhs;
        }

        /// <summary>
        /// C# expects Equals to be overridden alongside == and !=. Deferring to the base keeps
        /// Equals consistent with the operator path through Quantity.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// Deferring to the base hash keeps it paired with the base Equals, so equal instances hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Accepts any Quantity whose Unit matches a default instance's Unit, which is tesla at
        /// exponent 1. It returns a new instance at exponent 1 even when the argument is already a
        /// MagneticFluxDensity. Any other unit raises ArgumentException.
        /// </summary>
        public static MagneticFluxDensity FromQuantity(Quantity quantity)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }
            if (quantity.Unit == new MagneticFluxDensity().Unit) { return new MagneticFluxDensity(quantity.Value); }
            else { throw new ArgumentException("The unit of the quantity is not in MagneticFluxDensity."); }
        }

        /// <summary>
        /// A null reader leaves the instance unchanged. After the text is read, the reader moves
        /// past either a self-closing element or the end tag, so the caller's position is after
        /// this element. Empty text also leaves Value as it was, which is NaN for a parameterless
        /// instance. Parsing uses the invariant culture, so "0.25" reads the same in any locale,
        /// and malformed text throws from double.Parse.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null) { return; }
            string serialized = reader.ReadString();
            if (reader.IsEmptyElement) { reader.Read(); } else { reader.ReadEndElement(); }
            if (String.IsNullOrEmpty(serialized)) { return; }
            this.Value = double.Parse(serialized, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A NaN value writes no text, producing an empty element that ReadXml treats as absent.
        /// Any other value is written in the invariant culture to match ReadXml.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null) { throw new ArgumentNullException("writer"); }
            if (double.IsNaN(Value) == false)
            {
                writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Parsing is delegated to Quantity.TryParse with tesla as the expected unit. qty is
        /// assigned with an as cast, so it is null whenever the parsed result is not a
        /// MagneticFluxDensity, even if success is true.
        /// </summary>
        public static bool TryParse(string quantity, out MagneticFluxDensity qty)
        {
            Quantity result;
            bool success = Quantity.TryParse(quantity, new MagneticFluxDensity().Unit, out result);
            qty = result as MagneticFluxDensity;
            return success;
        }
    }
}
