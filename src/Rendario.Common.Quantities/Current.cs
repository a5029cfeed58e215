/*
 * Represents electric current as a Quantity whose base constructor always receives FixedUnit,
 * together with a value in the main unit and an integer exponent, so that reciprocal currents can
 * be represented as well. Every constructor funnels into the (value, exponent) constructor, and
 * prefixed values are first converted to the main unit by ConvertHelper. Arithmetic builds new
 * instances instead of changing existing ones. Mixed-type products and quotients go through
 * Quantity.Multiply and Quantity.Divide, and are cast to a named quantity type where the units
 * combine into one. ReadXml and WriteXml exchange the bare value as invariant-culture text, with
 * NaN written as empty content.
 */
namespace Rendario.Common.Quantities {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml;
    using Rendario.Common.Types;

    /// <summary>
    /// A Current's Value is in the main unit, and its Exponent defaults to 1. An exponent of -1
    /// comes from Invert and means the reciprocal of a current.
    /// </summary>
    [Serializable]
    public class Current : Quantity {
        // Constructors
        public Current()
            : this(Double.NaN) {
        }

        /// <summary>
        /// Creates a NaN-valued placeholder that has only an exponent, so a caller can hold a
        /// Current of a given power before any value is known.
        /// </summary>
        internal Current(Int32 exponent)
            : this(Double.NaN, exponent) {
        }

        public Current(Double value)
            : this(value, 1) {
        }

        /// <summary>
        /// The value is scaled to the main unit before it is stored, so Value never keeps the
        /// prefix. The exponent is fixed at 1.
        /// </summary>
        public Current(Double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) {
        }

        internal Current(Double value, SIPrefix prefix, Int32 exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) {
        }

        /// <summary>
        /// The single constructor that reaches the base, handing it FixedUnit. Because of this,
        /// every Current carries whatever unit FixedUnit holds at the time it is constructed.
        /// </summary>
        internal Current(Double value, Int32 exponent)
            : base(value, FixedUnit, exponent) {
        }

        /// <summary>
        /// Restores value and exponent through the inherited GetSerializationValue and
        /// GetSerializationExponent helpers, so both survive serialization.
        /// </summary>
        public Current(SerializationInfo info, StreamingContext context) :
            this(GetSerializationValue(info), GetSerializationExponent(info)) {
        }
        // Public Methods

        public static explicit operator Current(Double value) {
            // Goes through the public constructor, so the converted number is taken as a value in
            // the main unit with exponent 1.
            return new Current(value);
        }

        /// <summary>
        /// quantityB is checked before quantityA, so when both are null the exception names
        /// quantityB. The result is built with the one-argument constructor, which gives it
        /// exponent 1.
        /// </summary>
        public static Current Add(Current quantityA, Current quantityB) {
            if (quantityB == null) {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null) {
                throw new ArgumentNullException("quantityA");
            }
            return new Current(quantityA.Value + quantityB.Value);
        }

        public static Current operator +(Current quantityA, Current quantityB) {
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Adds 1 in the main unit, so incrementing 2.5 gives 3.5. The operand is left unchanged
        /// and a new instance is returned.
        /// </summary>
        public static Current operator ++(Current value) {
            return new Current(value.Value + 1);
        }

        /// <summary>
        /// Has the same null checks and order as Add. The difference is computed on the main-unit
        /// values.
        /// </summary>
        public static Current Subtract(Current quantityA, Current quantityB)
        {
            if (quantityB == null) {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null) {
                throw new ArgumentNullException("quantityA");
            }
            return new Current(quantityA.Value - quantityB.Value);
        }

        public static Current operator -(Current quantityA, Current quantityB) {
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Negation keeps only the value. The result is built with the one-argument constructor, so
        /// its exponent is 1.
        /// </summary>
        public static Current operator -(Current value) {
            return new Current(-value.Value);
        }

        public static Current operator --(Current value) {
            return new Current(value.Value - 1);
        }

        /// <summary>
        /// The base dimension of a current: one power of current and zero powers of every other
        /// base quantity.
        /// </summary>
        static readonly QuantityDimension dimension = new QuantityDimension(
            length: 0,
            mass: 0,
            time: 0,
            temperature: 0,
            current: 1,
            amount: 0,
            luminosity: 0);

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public override QuantityDimension Dimension {
            // Multiplies the base dimension by Exponent through QuantityDimension's operator, so a
            // Current produced by Invert (Exponent -1) reports the base dimension multiplied by
            // -1.
            get { return dimension * Exponent; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public Boolean IsNamedQuantity {
            // Reads the inherited unit field and is true whenever that unit is anything other than
            // Unit.None.
            get { return unit != Rendario.Common.Types.Unit.None; }
        }

        /// <summary>
        /// Accepts any Quantity whose Unit equals FixedUnit and copies only its Value. The new
        /// Current therefore has exponent 1, whatever exponent the source had.
        /// </summary>
        public static Current FromQuantity(Quantity quantity) {
            if (quantity == null) {
                throw new ArgumentNullException("quantity");
            }
            if (quantity.Unit == FixedUnit) {
                return new Current(quantity.Value);
            }
            // Any other unit is rejected, so no conversion between units is attempted here.
            throw new ArgumentException("The unit of the quantity is not in Current .");
        }

        /// <summary>
        /// Swaps the value for its reciprocal and negates the exponent. For example, Value 4 with
        /// Exponent 1 gives 0.25 with Exponent -1. A NaN value stays NaN, but the exponent is still
        /// negated.
        /// </summary>
        public override Quantity Invert() {
            if (!Double.IsNaN(Value)) {
                return new Current(1 / Value, -Exponent);
            }
            return new Current(Double.NaN, -Exponent);
        }

        /// <summary>
        /// A null reader is ignored without an exception, and the instance keeps its current Value.
        /// </summary>
        public override void ReadXml(XmlReader reader) {
            if (reader == null) {
                return;
            }
            // Takes the element's text content. The if that follows then moves the reader past
            // either an empty element or the end tag, so the next sibling can be read.
            String valueString = reader.ReadString();
            if (reader.IsEmptyElement) {
                reader.Read();
            } else {
                reader.ReadEndElement();
            }
            // Empty content is what WriteXml produces for NaN, so the existing Value is kept in
            // that case. A Current built with the default constructor therefore round-trips as
            // NaN.
            if (String.IsNullOrEmpty(valueString)) {
                return;
            }
            // Uses the invariant culture to match WriteXml, so a value written on one machine
            // parses on another whatever the locale. Text that is not a number makes Double.Parse
            // throw.
            Value = Double.Parse(valueString, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override void WriteXml(XmlWriter writer) {
            if (writer == null) {
                throw new ArgumentNullException("writer");
            }
            // NaN is skipped, which leaves the element empty. ReadXml treats empty content as "no
            // value".
            if (!Double.IsNaN(Value)) {
                writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Lets the base TryParse do the parsing, restricted to FixedUnit. qty is the parsed result
        /// cast with as, so qty is null whenever that result is not a Current instance.
        /// </summary>
        public static Boolean TryParse(String quantity, out Current qty) {
            Quantity baseQ;
            Boolean success = TryParse(quantity, FixedUnit, out baseQ);
            qty = baseQ as Current;
            return success;
        }
        // Public Operators

        public static Double operator /(Current left, Current right) {
            // Current over Current cancels the unit, and the Quantity result is converted to a
            // plain Double.
            return (Double) Quantity.Divide(left, right);
        }

        /// <summary>
        /// Scales the value and keeps the exponent. The work is done by the static Divide(Current,
        /// double) further down.
        /// </summary>
        public static Current operator /(Current quantity, Double value) {
            return Divide(quantity, value);
        }

        /// <summary>
        /// A number over a current gives a reciprocal current. Since no named type exists for that,
        /// a general Quantity is returned.
        /// </summary>
        public static Quantity operator /(Double value, Current quantity) {
            return Divide(value, quantity);
        }

        public static Quantity operator /(Current left, Quantity right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, AmountOfSubstance right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Luminosity right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Temperature right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Mass right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Amperes per metre is the unit of magnetic field strength. The cast relies on
        /// Quantity.Divide returning something that converts to MagneticFieldStrength.
        /// </summary>
        public static MagneticFieldStrength operator /(Current left, Length right) {
            return (MagneticFieldStrength) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Time right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, ElectricCapacitance right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// A over C equals 1/s, because a coulomb is an ampere-second. The quotient is therefore
        /// returned as a Frequency.
        /// </summary>
        public static Frequency operator /(Current left, ElectricCharge right) {
            return (Frequency) Quantity.Divide(left, right);
        }

        /// <summary>
        /// Amperes divided by siemens give volts, since a siemens is A/V.
        /// </summary>
        public static Voltage operator /(Current left, ElectricConductance right) {
            return (Voltage) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, ElectricResistance right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Energy right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Force right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// A over 1/s equals A·s, which is charge. This is the inverse of the ElectricCharge
        /// overload above.
        /// </summary>
        public static ElectricCharge operator /(Current left, Frequency right) {
            return (ElectricCharge) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Inductance right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, MagneticFlux right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, MagneticFluxDensity right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Power right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Pressure right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Current over voltage is conductance (A/V = S). This mirrors the Voltage result of
        /// dividing by ElectricConductance.
        /// </summary>
        public static ElectricConductance operator /(Current left, Voltage right) {
            return (ElectricConductance) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Acceleration right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Amperes per square metre is a surface current density.
        /// </summary>
        public static SurfaceCurrentDensity operator /(Current left, Area right) {
            return (SurfaceCurrentDensity) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, ElectricFieldStrength right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, ElectricFluxDensity right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Exposure right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Amperes divided by amperes per metre leave metres, so the result is a Length.
        /// </summary>
        public static Length operator /(Current left, MagneticFieldStrength right) {
            return (Length) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Momentum right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Amperes divided by amperes per square metre leave square metres.
        /// </summary>
        public static Area operator /(Current left, SurfaceCurrentDensity right) {
            return (Area) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, SurfaceTension right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Velocity right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Volume right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// A / (C/m³) equals (C/s)·(m³/C), which is m³/s, a volume flow rate.
        /// </summary>
        public static VolumeFlowRate operator /(Current left, VolumeChargeDensity right) {
            return (VolumeFlowRate) Quantity.Divide(left, right);
        }

        /// <summary>
        /// A / (m³/s) equals C/m³, which is the reverse of the previous overload.
        /// </summary>
        public static VolumeChargeDensity operator /(Current left, VolumeFlowRate right) {
            return (VolumeChargeDensity) Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Magnitude right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, Angle right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, SolidAngle right) {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Current left, ElectronVolt right) {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Scales by a plain number and keeps the exponent, by way of Multiply(Current, double).
        /// </summary>
        public static Current operator *(Current quantity, Double value) {
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Makes scaling commutative by swapping the arguments into the same Multiply.
        /// </summary>
        public static Current operator *(Double value, Current quantity) {
            return Multiply(quantity, value);
        }

        public static Quantity operator *(Current quantity, Quantity value) {
            return Quantity.Multiply(quantity, value);
        }

        public static Quantity operator *(Current left, AmountOfSubstance right) {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// The square of a current has no named type here, so the product stays a general Quantity.
        /// </summary>
        public static Quantity operator *(Current left, Current right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Luminosity right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Temperature right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Mass right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Length right) {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// A·s is the coulomb, so multiplying a current by a time yields an ElectricCharge.
        /// </summary>
        public static ElectricCharge operator *(Current left, Time right) {
            return (ElectricCharge) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, ElectricCapacitance right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, ElectricCharge right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, ElectricConductance right) {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Ohm's law: amperes times ohms give volts.
        /// </summary>
        public static Voltage operator *(Current left, ElectricResistance right) {
            return (Voltage) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Energy right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Force right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Frequency right) {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Amperes times henries give webers, the unit of magnetic flux.
        /// </summary>
        public static MagneticFlux operator *(Current left, Inductance right) {
            return (MagneticFlux) Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Webers times amperes give joules, so the product is an Energy.
        /// </summary>
        public static Energy operator *(Current left, MagneticFlux right) {
            return (Energy) Quantity.Multiply(left, right);
        }

        /// <summary>
        /// A tesla is N/(A·m), so multiplying by amperes leaves N/m, the unit of surface tension.
        /// </summary>
        public static SurfaceTension operator *(Current left, MagneticFluxDensity right) {
            return (SurfaceTension) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Power right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Pressure right) {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Amperes times volts give watts.
        /// </summary>
        public static Power operator *(Current left, Voltage right) {
            return (Power) Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Acceleration right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Area right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, ElectricFieldStrength right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, ElectricFluxDensity right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Exposure right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, MagneticFieldStrength right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Momentum right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, SurfaceCurrentDensity right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, SurfaceTension right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Velocity right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Volume right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, VolumeChargeDensity right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, VolumeFlowRate right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Magnitude right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, Angle right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, SolidAngle right) {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Current left, ElectronVolt right) {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Each operand is cast to Quantity so that the base operator is chosen. Writing lhs &gt;
        /// rhs here would resolve back to this operator and recurse without end. The same reason
        /// applies to the five comparison operators below.
        /// </summary>
        public static Boolean operator >(Current lhs, Current rhs) {
            return (Quantity) lhs > (Quantity) rhs;
        }

        public static Boolean operator >=(Current lhs, Current rhs) {
            return (Quantity) lhs >= (Quantity) rhs;
        }

        public static Boolean operator <(Current lhs, Current rhs) {
            return (Quantity) lhs < (Quantity) rhs;
        }

        public static Boolean operator <=(Current lhs, Current rhs) {
            return (Quantity) lhs <= (Quantity) rhs;
        }

        public static Boolean operator ==(Current lhs, Current rhs) {
            return (Quantity) lhs == (Quantity) rhs;
        }

        public static Boolean operator !=(Current lhs, Current rhs) {
            return (Quantity) lhs != (Quantity) rhs;
        }

        /// <summary>
        /// Equals and GetHashCode are overridden only to pair with the == and != defined above.
        /// Both delegate unchanged to Quantity.
        /// </summary>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Divides the value and keeps the exponent. For example, 6 with Exponent 1 divided by 2
        /// gives 3 with Exponent 1. A zero divisor follows double arithmetic and yields infinity or
        /// NaN rather than throwing.
        /// </summary>
        public static Current Divide(Current quantity, double value) {
            if (quantity == null) {
                throw new ArgumentNullException("quantity");
            }
            return new Current(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Returns a general Quantity rather than a Current. Its value is value over
        /// quantity.Value, and its unit is built from the current's symbol with the exponent taken
        /// from Invert(). For example, 2 divided by Current(4) gives 0.5 with exponent -1.
        /// </summary>
        public static Quantity Divide(double value, Current quantity) {
            if (quantity == null) {
                throw new ArgumentNullException("quantity");
            }
            return new Quantity(
                (value / quantity.Value),
                new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Scales the value and keeps the exponent. Both multiplication operators that take a
        /// Double go through this method.
        /// </summary>
        public static Current Multiply(Current quantity, double value) {
            if (quantity == null) {
                throw new ArgumentNullException("quantity");
            }
            return new Current(quantity.Value * value, quantity.Exponent);
        }
        // Static Fields for Users

        public static Unit FixedUnit = Unit.Ampere;

    }
}
