/*
 * Models a surface current density as a scalar value with an exponent, built by the base class
 * from a Current raised to that exponent and an Area raised to its negative. Construction runs
 * through the internal two-argument constructor, and the other constructors, the conversion and
 * the arithmetic all feed into it. Same-type arithmetic works on the raw Value and wraps the
 * result in a new instance. Mixed-type multiplication and division go to Quantity.Multiply or
 * Quantity.Divide, and a few pairings narrow the result to a named type. Comparison, equality, XML
 * reading and writing, and parsing reuse the base Quantity logic.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Rendario.Common.Types;
namespace Rendario.Common.Quantities
{
    [Serializable]
    public class SurfaceCurrentDensity : DerivedQuantity
    {
        /// <summary>
        /// Read on each construction and handed to the base as the unit, so assigning a new value
        /// changes the unit of every instance created afterwards but not of existing ones.
        /// </summary>
        public static Unit FixedUnit = Unit.None;
        /// <summary>
        /// Value starts as NaN, so an instance made here reads as "no value" until Value is set,
        /// for example by ReadXml.
        /// </summary>
        public SurfaceCurrentDensity()
            : this(double.NaN, 1)
        {
        }
        /// <summary>
        /// Creates a valueless (NaN) instance with a chosen exponent, for internal code that needs
        /// the dimension without a number.
        /// </summary>
        internal SurfaceCurrentDensity(int exponent)
            : this(double.NaN, exponent)
        {
        }
        public SurfaceCurrentDensity(double value)
            : this(value, 1)
        {
        }
        /// <summary>
        /// Every other constructor ends here. The component array encodes the dimension: exponent 2
        /// passes Current(2) and Area(-2), and exponent -1 passes Current(-1) and Area(1).
        /// </summary>
        internal SurfaceCurrentDensity(double value, int exponent)
            : base(value, FixedUnit, exponent, new Quantity[]
            {
                new Current(exponent),
                new Area(-1*exponent)
            })
        {
        }
        /// <summary>
        /// Deserialization constructor: the value and exponent come from the Quantity helpers that
        /// read the SerializationInfo, so the exponent survives a round trip.
        /// </summary>
        public SurfaceCurrentDensity(SerializationInfo info, StreamingContext context)
            : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {
        }
        /// <summary>
        /// Conversion from a bare number always yields exponent 1, because it uses the one-argument
        /// constructor.
        /// </summary>
        public static explicit operator SurfaceCurrentDensity(double value)
        {
            return new SurfaceCurrentDensity(value);
        }
        /// <summary>
        /// Both operands are checked for null before use, so a null gives ArgumentNullException
        /// rather than a NullReferenceException. The result comes from the one-argument
        /// constructor, so its exponent is 1, and only the raw values are combined: 3 + 4.5 gives
        /// 7.5.
        /// </summary>
        public static SurfaceCurrentDensity Add(SurfaceCurrentDensity quantityA, SurfaceCurrentDensity quantityB)
        {
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            return new SurfaceCurrentDensity(quantityA.Value + quantityB.Value);
        }
        public static SurfaceCurrentDensity operator +(SurfaceCurrentDensity quantityA, SurfaceCurrentDensity quantityB)
        {
            return Add(quantityA, quantityB);
        }
        /// <summary>
        /// Adds exactly 1.0 to the raw value and returns a new instance, so 2.5 becomes 3.5. The
        /// operand is not checked, so a null operand fails when Value is read.
        /// </summary>
        public static SurfaceCurrentDensity operator ++(SurfaceCurrentDensity value)
        {
            return new SurfaceCurrentDensity(value.Value + 1.0);
        }
        /// <summary>
        /// The null checks match Add. The result is quantityA.Value minus quantityB.Value with
        /// exponent 1: 10 - 4 gives 6.
        /// </summary>
        public static SurfaceCurrentDensity Subtract(SurfaceCurrentDensity quantityA, SurfaceCurrentDensity quantityB)
        {
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            return new SurfaceCurrentDensity(quantityA.Value - quantityB.Value);
        }
        public static SurfaceCurrentDensity operator -(SurfaceCurrentDensity quantityA, SurfaceCurrentDensity quantityB)
        {
            return Subtract(quantityA, quantityB);
        }
        /// <summary>
        /// Unary negation flips only the sign of the raw value and builds a new instance through
        /// the one-argument constructor.
        /// </summary>
        public static SurfaceCurrentDensity operator -(SurfaceCurrentDensity value)
        {
            return new SurfaceCurrentDensity(-value.Value);
        }
        /// <summary>
        /// Takes exactly 1.0 off the raw value, so 2.5 becomes 1.5, with the same lack of a null
        /// check as the increment operator.
        /// </summary>
        public static SurfaceCurrentDensity operator --(SurfaceCurrentDensity value)
        {
            return new SurfaceCurrentDensity(value.Value - 1.0);
        }
        /// <summary>
        /// Scaling by a plain number keeps the operand's exponent, unlike Add and Subtract: a value
        /// of 2.5 with exponent 2 times 4 gives 10 with exponent 2.
        /// </summary>
        public static SurfaceCurrentDensity Multiply(SurfaceCurrentDensity quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            return new SurfaceCurrentDensity(quantity.Value*value, quantity.Exponent);
        }
        public static SurfaceCurrentDensity operator *(SurfaceCurrentDensity quantity, double value)
        {
            return Multiply(quantity, value);
        }
        /// <summary>
        /// The number-first form swaps the arguments into the same Multiply, so both orders give
        /// the same result.
        /// </summary>
        public static SurfaceCurrentDensity operator *(double value, SurfaceCurrentDensity quantity)
        {
            return Multiply(quantity, value);
        }
        /// <summary>
        /// The general case: any Quantity operand is combined by Quantity.Multiply, which produces
        /// the value and unit of the result.
        /// </summary>
        public static Quantity operator *(SurfaceCurrentDensity quantity, Quantity value)
        {
            return Quantity.Multiply(quantity, value);
        }
        /// <summary>
        /// The typed overloads that follow all go to Quantity.Multiply. Most return a plain
        /// Quantity, and only a few pairings cast the product to a named type.
        /// </summary>
        public static Quantity operator *(SurfaceCurrentDensity left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Current right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// The product is cast to MagneticFieldStrength so callers get the specific type without
        /// converting it themselves.
        /// </summary>
        public static MagneticFieldStrength operator *(SurfaceCurrentDensity left, Length right)
        {
            return (MagneticFieldStrength)Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplying by a Time is narrowed to ElectricFluxDensity by an explicit cast of the
        /// general product.
        /// </summary>
        public static ElectricFluxDensity operator *(SurfaceCurrentDensity left, Time right)
        {
            return (ElectricFluxDensity)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Force right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplying by an Inductance is narrowed to MagneticFluxDensity.
        /// </summary>
        public static MagneticFluxDensity operator *(SurfaceCurrentDensity left, Inductance right)
        {
            return (MagneticFluxDensity)Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplying by a MagneticFlux is narrowed to SurfaceTension.
        /// </summary>
        public static SurfaceTension operator *(SurfaceCurrentDensity left, MagneticFlux right)
        {
            return (SurfaceTension)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Power right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplying by an Area is narrowed to Current, the inverse of the Area(-exponent)
        /// component given at construction.
        /// </summary>
        public static Current operator *(SurfaceCurrentDensity left, Area right)
        {
            return (Current)Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Squaring stays a general Quantity, since no named type is used for that product here.
        /// </summary>
        public static Quantity operator *(SurfaceCurrentDensity left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }
        public static Quantity operator *(SurfaceCurrentDensity left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Division by a plain number keeps the exponent, like Multiply: 10 with exponent 1 divided
        /// by 4 gives 2.5 with exponent 1. A zero divisor follows double rules and gives infinity
        /// or NaN instead of throwing.
        /// </summary>
        public static SurfaceCurrentDensity Divide(SurfaceCurrentDensity quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            return new SurfaceCurrentDensity(quantity.Value/value, quantity.Exponent);
        }
        /// <summary>
        /// Dividing a number by this quantity gives a plain Quantity. The value is
        /// value/quantity.Value, so 10 over 4 gives 2.5. The unit keeps this quantity's symbol and
        /// takes the exponent of the inverted quantity. A zero Value gives infinity or NaN by
        /// double rules.
        /// </summary>
        public static Quantity Divide(double value, SurfaceCurrentDensity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            return new Quantity(value/quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }
        public static SurfaceCurrentDensity operator /(SurfaceCurrentDensity quantity, double value)
        {
            return Divide(quantity, value);
        }
        /// <summary>
        /// The number-first division operator goes to the Divide overload that inverts the unit,
        /// not to the one that keeps this type.
        /// </summary>
        public static Quantity operator /(double value, SurfaceCurrentDensity quantity)
        {
            return Divide(value, quantity);
        }
        /// <summary>
        /// Like the general multiply, any Quantity divisor is handled by Quantity.Divide.
        /// </summary>
        public static Quantity operator /(SurfaceCurrentDensity left, Quantity right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// The typed division overloads below all go to Quantity.Divide, and only a few narrow the
        /// quotient to a named type.
        /// </summary>
        public static Quantity operator /(SurfaceCurrentDensity left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Current right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Mass right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Length right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Time right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Energy right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Force right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Dividing by a Frequency is narrowed to ElectricFluxDensity, matching the Time product
        /// above.
        /// </summary>
        public static ElectricFluxDensity operator /(SurfaceCurrentDensity left, Frequency right)
        {
            return (ElectricFluxDensity)Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Power right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Area right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Dividing by an ElectricFluxDensity is narrowed to Frequency.
        /// </summary>
        public static Frequency operator /(SurfaceCurrentDensity left, ElectricFluxDensity right)
        {
            return (Frequency)Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Dividing two surface current densities is cast to double, so callers get a bare ratio: 6
        /// over 3 gives 2.
        /// </summary>
        public static double operator /(SurfaceCurrentDensity left, SurfaceCurrentDensity right)
        {
            return (double)Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Dividing by a Velocity is narrowed to VolumeChargeDensity.
        /// </summary>
        public static VolumeChargeDensity operator /(SurfaceCurrentDensity left, Velocity right)
        {
            return (VolumeChargeDensity)Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Volume right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Dividing by a VolumeChargeDensity is narrowed to Velocity, the counterpart of the
        /// overload just above.
        /// </summary>
        public static Velocity operator /(SurfaceCurrentDensity left, VolumeChargeDensity right)
        {
            return (Velocity)Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, Angle right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }
        public static Quantity operator /(SurfaceCurrentDensity left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Both operands are cast to Quantity so the base comparison runs. Comparing the operands
        /// without the cast would resolve to this same operator and recurse forever. The same
        /// pattern is used for every comparison and equality operator below.
        /// </summary>
        public static bool operator >(SurfaceCurrentDensity lhs, SurfaceCurrentDensity rhs)
        {
            return (Quantity)lhs > (Quantity)rhs;
        }
        public static bool operator >=(SurfaceCurrentDensity lhs, SurfaceCurrentDensity rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }
        public static bool operator <(SurfaceCurrentDensity lhs, SurfaceCurrentDensity rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }
        public static bool operator <=(SurfaceCurrentDensity lhs, SurfaceCurrentDensity rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }
        /// <summary>
        /// Equality is decided by the Quantity operator. Because of the casts it does not call
        /// itself, and null operands are handled however the base operator handles them.
        /// </summary>
        public static bool operator ==(SurfaceCurrentDensity lhs, SurfaceCurrentDensity rhs)
        {
            return (Quantity)lhs == (Quantity)rhs;
        }
        public static bool operator !=(SurfaceCurrentDensity lhs, SurfaceCurrentDensity rhs)
        {
            return (Quantity)lhs != (Quantity)rhs;
        }
        /// <summary>
        /// Overridden together with GetHashCode, as the language expects when == and != are
        /// defined. Both simply defer to Quantity, so equal objects keep equal hash codes.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Accepts a general Quantity only if its Unit matches the unit of a freshly built default
        /// instance. On a match only the value is carried over, so the result has exponent 1. On a
        /// mismatch it throws ArgumentException, and on null it throws ArgumentNullException.
        /// </summary>
        public static SurfaceCurrentDensity FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            if (quantity.Unit == new SurfaceCurrentDensity().Unit)
            {
                return new SurfaceCurrentDensity(quantity.Value);
            }
            throw new ArgumentException("The unit of the quantity is not in SurfaceCurrentDensity.");
        }
        /// <summary>
        /// A null reader is ignored quietly, unlike WriteXml, which throws on a null writer.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                return;
            }
            // The element text is read first. The reader is then moved past the element, by Read
            // for an empty element or ReadEndElement otherwise, so it is positioned after this
            // element even when the text turns out to be empty.
            string text = reader.ReadString();
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }
            // Empty text leaves Value unchanged, so an instance made by the parameterless
            // constructor stays NaN. This matches WriteXml, which writes no text for NaN.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Parsing uses the invariant culture, so "1.5" reads as one and a half on any machine
            // locale. Text that is not a valid number makes double.Parse throw FormatException.
            Value = double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        }
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            // NaN is skipped, so a valueless instance is written as an element with no text. Other
            // values use the invariant culture so that ReadXml can read them back.
            if (!double.IsNaN(Value))
            {
                writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
        /// <summary>
        /// Parsing is done by the base TryParse, which gets the unit of a default instance to check
        /// against. The out value is cast with "as", so qty is null whenever the parsed object is
        /// not a SurfaceCurrentDensity.
        /// </summary>
        public static bool TryParse(string quantity, out SurfaceCurrentDensity qty)
        {
            Quantity q;
            bool result = TryParse(quantity, new SurfaceCurrentDensity().Unit, out q);
            qty = q as SurfaceCurrentDensity;
            // The base method's success flag is returned unchanged, so callers should check qty
            // for null as well as the return value.
            return result;
        }
    }
}
