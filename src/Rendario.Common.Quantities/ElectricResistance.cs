/*
 * Models an electrical resistance as a derived quantity with a double value in Unit.Ohm and an
 * integer exponent, built from a Voltage component raised to that exponent and a Current component
 * raised to its negation. Every constructor funnels into the internal (value, exponent)
 * constructor, which hands the value, unit, exponent and component list to DerivedQuantity.
 * Operations between two resistances, or between a resistance and a double, return new
 * ElectricResistance instances. Mixed-type arithmetic and comparisons defer to the static Quantity
 * operators. The XML members and TryParse move values to and from invariant-culture text.
 */
using System;
using Rendario.Common.Types;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Globalization;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Marked serializable; the constructor taking SerializationInfo rebuilds an instance from the
    /// stored value and exponent through the same constructor chain as every other path.
    /// </summary>
    [Serializable]
    public class ElectricResistance : DerivedQuantity
    {
        #region Fields
        /// <summary>
        /// <para>their own unit for construction and externat that must in its Quantity unit</para>
        /// </summary>
        public static Unit FixedUnit = Unit.Ohm;
        #endregion

        #region Construct
        /// <summary>
        /// A default instance holds NaN with exponent 1; WriteXml emits no text for NaN, so a
        /// default instance serializes to an empty element.
        /// </summary>
        public ElectricResistance() : this(Double.NaN, 1) { }

        /// <summary>
        /// Creates a valueless (NaN) resistance with a chosen exponent, the same shape this class
        /// builds for its own Voltage and Current components.
        /// </summary>
        internal ElectricResistance(int exponent) : this(Double.NaN, exponent) { }

        /// <summary>
        /// The value is taken as already expressed in the main unit, with exponent 1.
        /// </summary>
        public ElectricResistance(double value) : this(value, 1) { }

        /// <summary>
        /// The prefixed value is first converted to the main unit by ConvertHelper, so the stored
        /// Value is always in the unprefixed unit and the prefix itself is not kept.
        /// </summary>
        public ElectricResistance(double value, SIPrefix prefix) : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) { }
        /// <summary>
        /// Same prefix conversion as the public overload, but it also keeps a caller-chosen
        /// exponent.
        /// </summary>
        internal ElectricResistance(double value, SIPrefix prefix, int exponent) : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) { }

        /// <summary>
        /// Every constructor ends here; the component array pairs Voltage at the given exponent
        /// with Current at its negation, so exponent 2 gives Voltage(2) and Current(-2), and each
        /// call allocates both components.
        /// </summary>
        internal ElectricResistance(double value, int exponent) : base(value,
                                                                    ElectricResistance.FixedUnit,
                                                                    exponent, new Quantity[]{
                                                                        new Voltage(exponent),
                                                                        new Current(-1*exponent)}) { }

        /// <summary>
        /// Value and exponent are read through the base helpers and passed to the exponent
        /// constructor, so a deserialized instance keeps its stored exponent rather than defaulting
        /// to 1.
        /// </summary>
        public ElectricResistance(SerializationInfo info, StreamingContext context) : this(
                                                                                            GetSerializationValue(info),
                                                                                            GetSerializationExponent(info))
        { }
        #endregion

        #region Conversions
        /// <summary>
        /// Wraps a bare double as a resistance with exponent 1; the cast must be explicit, so plain
        /// numbers never silently become resistances.
        /// </summary>
        public static explicit operator ElectricResistance(double value)
        {
            return new ElectricResistance(value);
        }
        #endregion

        #region Addition
        /// <summary>
        /// quantityB is checked before quantityA, so when both are null the exception names
        /// quantityB. The sum is built with the one-argument constructor, so the result always has
        /// exponent 1 whatever the operands' exponents; 3 plus 4.5 gives 7.5 with exponent 1.
        /// </summary>
        public static ElectricResistance Add(ElectricResistance quantityA, ElectricResistance quantityB)
        {
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            return new ElectricResistance(quantityA.Value + quantityB.Value);
        }
        /// <summary>
        /// Routes through Add, so null operands raise ArgumentNullException rather than failing
        /// inside the arithmetic.
        /// </summary>
        public static ElectricResistance operator +(ElectricResistance quantityA, ElectricResistance quantityB)
        {
            return Add(quantityA, quantityB);
        }
        /// <summary>
        /// Adds exactly 1 to the stored main-unit value and resets the exponent to 1, so 2.5
        /// becomes 3.5; the operand itself is not modified.
        /// </summary>
        public static ElectricResistance operator ++(ElectricResistance value)
        {
            return new ElectricResistance(value.Value + 1);
        }
        #endregion

        #region Subtraction
        /// <summary>
        /// Same null-check order and exponent reset as Add: 10 minus 4 gives 6 with exponent 1.
        /// </summary>
        public static ElectricResistance Subtract(ElectricResistance quantityA, ElectricResistance quantityB)
        {
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            return new ElectricResistance(quantityA.Value - quantityB.Value);
        }
        /// <summary>
        /// Binary minus defers to Subtract and gets its null checks.
        /// </summary>
        public static ElectricResistance operator -(ElectricResistance quantityA, ElectricResistance quantityB)
        {
            return Subtract(quantityA, quantityB);
        }
        /// <summary>
        /// Negation flips the sign of the stored value, 5 becoming -5, again with exponent 1.
        /// </summary>
        public static ElectricResistance operator -(ElectricResistance value)
        {
            return new ElectricResistance(-value.Value);
        }
        /// <summary>
        /// Decrement subtracts exactly 1 from the main-unit value, so 3.5 becomes 2.5.
        /// </summary>
        public static ElectricResistance operator --(ElectricResistance value)
        {
            return new ElectricResistance(value.Value - 1);
        }
        #endregion

        #region Multiply
        /// <summary>
        /// Unlike Add and Subtract, scaling keeps the operand's exponent: value 2 with exponent 2
        /// times 3 gives value 6 with exponent 2.
        /// </summary>
        public static ElectricResistance Multiply(ElectricResistance quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            return new ElectricResistance(quantity.Value * value, quantity.Exponent);
        }
        /// <summary>
        /// Scaling works from either side; both orders end in Multiply with the same null check.
        /// </summary>
        public static ElectricResistance operator *(ElectricResistance quantity, double value)
        {
            return Multiply(quantity, value);
        }
        public static ElectricResistance operator *(double value, ElectricResistance quantity)
        {
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Fallback for any Quantity whose static type has no more specific overload below; the
        /// typed overloads win overload resolution when the right operand's static type matches.
        /// </summary>
        public static Quantity operator *(ElectricResistance quantity, Quantity value)
        {
            return Quantity.Multiply(quantity, value);
        }

        #region Precalculted Multiplacations

        /// <summary>
        /// Every operator in this region delegates to Quantity.Multiply. Where the product is a
        /// named quantity, the result is cast to that type, and the cast depends on
        /// Quantity.Multiply yielding a value convertible to it.
        /// </summary>
        public static Quantity operator *(ElectricResistance left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Resistance times current gives voltage, as in Ohm's law: 2 ohm times 3 ampere is 6 volt.
        /// </summary>
        public static Voltage operator *(ElectricResistance left, Current right)
        {
            return (Voltage)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Length right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// An ohm multiplied by a second is a henry, so this product is exposed as Inductance.
        /// </summary>
        public static Inductance operator *(ElectricResistance left, Time right)
{
    return (Inductance)Quantity.Multiply(left, right);
}
        /// <summary>
        /// An ohm times a farad reduces to a second, the RC time constant, so the result is exposed
        /// as Time.
        /// </summary>
        public static Time operator *(ElectricResistance left, ElectricCapacitance right)
{
    return (Time)Quantity.Multiply(left, right);
}
        /// <summary>
        /// An ohm times a coulomb reduces to a weber, hence MagneticFlux.
        /// </summary>
        public static MagneticFlux operator *(ElectricResistance left, ElectricCharge right)
{
    return (MagneticFlux)Quantity.Multiply(left, right);
}
        /// <summary>
        /// Although resistance times conductance is dimensionless, this overload returns a general
        /// Quantity rather than a double, unlike dividing two resistances.
        /// </summary>
        public static Quantity operator *(ElectricResistance left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// A resistance squared has no named type here, so the general Quantity from the base
        /// multiplication is returned.
        /// </summary>
        public static Quantity operator *(ElectricResistance left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Force right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Power right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Area right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Resistance times electric flux density is exposed as MagneticFluxDensity.
        /// </summary>
        public static MagneticFluxDensity operator *(ElectricResistance left, ElectricFluxDensity right)
        {
            return (MagneticFluxDensity)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Resistance times magnetic field strength is exposed as ElectricFieldStrength.
        /// </summary>
        public static ElectricFieldStrength operator *(ElectricResistance left, MagneticFieldStrength right)
        {
            return (ElectricFieldStrength)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Magnitude, Angle, SolidAngle and ElectronVolt operands follow the same pattern and
        /// return whatever Quantity.Multiply produces.
        /// </summary>
        public static Quantity operator *(ElectricResistance left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(ElectricResistance left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricResistance left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }
        #endregion Precalculted Multiplacations

        #endregion

        #region Divide
        /// <summary>
        /// Keeps the operand's exponent, like Multiply: 10 divided by 4 gives 2.5. Dividing by zero
        /// follows double arithmetic and yields infinity or NaN instead of throwing.
        /// </summary>
        public static ElectricResistance Divide(ElectricResistance quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            return new ElectricResistance(quantity.Value / value, quantity.Exponent);
        }
        /// <summary>
        /// The result keeps the resistance's unit symbol, takes its exponent from
        /// quantity.Invert(), and has value value / quantity.Value, so 2 divided by a 4-ohm
        /// resistance has value 0.5.
        /// </summary>
        public static Quantity Divide(double value, ElectricResistance quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }
        public static ElectricResistance operator /(ElectricResistance quantity, double value)
        {
            return Divide(quantity, value);
        }
        /// <summary>
        /// A number divided by a resistance is not a resistance, so this returns the general
        /// Quantity built by Divide.
        /// </summary>
        public static Quantity operator /(double value, ElectricResistance quantity)
        {
            return Divide(value, quantity);
        }
        /// <summary>
        /// Fallback for Quantity operands whose static type has no specific overload in the region
        /// below.
        /// </summary>
        public static Quantity operator /(ElectricResistance left, Quantity right)
        {
            return Quantity.Divide(left, right);
        }

        #region Precalculted Divisions

        /// <summary>
        /// Every operator here delegates to Quantity.Divide; only the results that match a named
        /// type are cast.
        /// </summary>
        public static Quantity operator /(ElectricResistance left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Current right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Mass right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Length right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Time right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Two resistances divide to a pure ratio, so the result is converted to double; 6 ohm over
        /// 2 ohm is 3.
        /// </summary>
        public static double operator /(ElectricResistance left, ElectricResistance right)
        {
            return (double)Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Energy right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Force right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// An ohm divided by a hertz is an ohm-second, a henry, so the result is exposed as
        /// Inductance.
        /// </summary>
        public static Inductance operator /(ElectricResistance left, Frequency right)
{
    return (Inductance)Quantity.Divide(left, right);
}
        /// <summary>
        /// An ohm divided by a henry reduces to per second, so the result is exposed as Frequency.
        /// </summary>
        public static Frequency operator /(ElectricResistance left, Inductance right)
{
    return (Frequency)Quantity.Divide(left, right);
}
        public static Quantity operator /(ElectricResistance left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Power right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Resistance over voltage is not a named type here, so the general Quantity from the base
        /// division is returned.
        /// </summary>
        public static Quantity operator /(ElectricResistance left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Area right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, Volume right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricResistance left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricResistance left, Angle right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(ElectricResistance left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricResistance left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }
        #endregion Precalculted Divisions

        #endregion

        #region Compare
        /// <summary>
        /// Each comparison casts both operands to Quantity so the base operator does the work;
        /// comparing the ElectricResistance values directly would resolve back to this same
        /// operator and recurse without end.
        /// </summary>
        public static bool operator >(ElectricResistance lhs, ElectricResistance rhs)
        {
            return (Quantity)lhs > (Quantity)rhs;
        }
        public static bool operator >=(ElectricResistance lhs, ElectricResistance rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }
        public static bool operator <(ElectricResistance lhs, ElectricResistance rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }
        public static bool operator <=(ElectricResistance lhs, ElectricResistance rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }
        /// <summary>
        /// Equality uses the same cast, so it is decided entirely by Quantity's == operator.
        /// </summary>
        public static bool operator ==(ElectricResistance lhs, ElectricResistance rhs)
        {
            return (Quantity)lhs == (Quantity)rhs;
        }
        public static bool operator !=(ElectricResistance lhs, ElectricResistance rhs)
        {
            return (Quantity)lhs != (Quantity)rhs;
        }
        /// <summary>
        /// Equals and GetHashCode just defer to the base, so equality stays whatever the base type
        /// defines, alongside the == and != operators above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Compare

        #region Factories

        /// <summary>
        /// Converts a general Quantity back into this type, but only when its unit equals that of a
        /// default resistance; the result is rebuilt from Value alone, so it always has exponent 1.
        /// </summary>
        public static ElectricResistance FromQuantity(Quantity quantity)
        {
            if (quantity==null)
            {
                throw new ArgumentNullException("quantity");
            }
            // A fresh default instance is allocated on each call only to read its Unit for the
            // comparison.
            if (quantity.Unit==new ElectricResistance().Unit)
            {
                return new ElectricResistance(quantity.Value);
            }
            throw new ArgumentException("The unit of the quantity is not in ElectricResistance.");
        }
        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// A null reader returns silently, unlike WriteXml, which throws. The element's text is
        /// read first, then the reader is moved past the element so the caller can continue with
        /// the next node. Empty text leaves Value as it was, so a default instance stays NaN.
        /// Parsing uses the invariant culture, so "1.5" reads the same under any thread culture;
        /// malformed text throws FormatException.
        /// </summary>
        public override void ReadXml(XmlReader reader)
{
    if (reader == null) return;

    var innerXml = reader.ReadString();
    if (reader.IsEmptyElement)
        reader.Read();
    else
        reader.ReadEndElement();
    if (string.IsNullOrEmpty(innerXml)) return;
    Value = double.Parse(innerXml, CultureInfo.InvariantCulture);
}

        /// <summary>
        /// NaN is written as no text at all, which ReadXml treats as empty and skips, so a
        /// valueless instance round-trips as NaN. Other values are written with the invariant
        /// culture, matching ReadXml's parse.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (!Double.IsNaN(Value))
            {
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        #endregion

        #region Parsing
        /// <summary>
        /// The parsed flag comes straight from Quantity.TryParse, which is given the unit of a
        /// default resistance. qty is a type test on the result, so it is null whenever the parsed
        /// object is not an ElectricResistance, even if the method returns true.
        /// </summary>
        public static bool TryParse(string quantity,out ElectricResistance qty)
        {
            Quantity result;
            bool parsed = Quantity.TryParse(quantity, new ElectricResistance().Unit, out result);
            qty = result as ElectricResistance;
            return parsed;
        }
        #endregion
    }
}
