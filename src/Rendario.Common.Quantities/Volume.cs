/*
 * Volume is a quantity type built by one internal constructor, which hands DerivedQuantity the
 * value, a shared static unit field, an exponent and a single Length component raised to three
 * times that exponent. The public constructors either convert prefixed values or default to NaN,
 * then pass into that constructor. Arithmetic with doubles and other Volumes stays in this class
 * and returns a new Volume. Products and quotients with other quantity types go to
 * Quantity.Multiply and Quantity.Divide, with a cast to a concrete type where the dimensions name
 * one. Comparisons, equality, XML reading and writing, and parsing defer to Quantity or work on
 * Value directly.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using Rendario.Common.Types;
using System.Runtime.Serialization;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Represents a quantity of Volume.
    /// </summary>
    [Serializable]
    public class Volume : DerivedQuantity
    {
        /// <summary>
        /// The prefix is converted with a power of 3, matching the cubed Length component an
        /// exponent-1 volume carries. The converted number becomes Value, so no prefix is stored on
        /// the instance.
        /// </summary>
        public Volume(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix, 3), 1) { }

        /// <summary>
        /// Generalizes the public prefixed constructor and keeps the conversion power and the
        /// Length component in step. For exponent 2, the power passed is 6 and the Length component
        /// gets exponent 6.
        /// </summary>
        internal Volume(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix, 3 * exponent), exponent) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Volume"/> class.
        /// </summary>
        public Volume()
            : this(double.NaN, 1) { }

        /// <summary>
        /// Leaves the value as NaN but fixes the exponent; WriteXml emits no text for such an
        /// instance.
        /// </summary>
        internal Volume(int exponent)
            : this(double.NaN, exponent) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Volume"/> class by using a specified value.
        /// </summary>
        /// <param name="value">A value.</param>
        public Volume(double value) : this(value, 1) { }

        /// <summary>
        /// Every constructor ends here. The component array holds one Length whose exponent is
        /// three times this quantity's exponent: exponent 1 gives Length^3 and exponent -1 gives
        /// Length^-3. FixedUnit is read at each call, so the unit is whatever that static field
        /// holds when the instance is made.
        /// </summary>
        internal Volume(double value, int exponent) : base(value,
                                                           FixedUnit,
                                                           exponent,
                                                           new Quantity[] { new Length(3 * exponent) }) { }

        /// <summary>
        /// Deserialization constructor. The base helpers read the stored value and exponent back
        /// from info, and both go through the internal constructor, so the Length component is
        /// rebuilt rather than read.
        /// </summary>
        public Volume(SerializationInfo info, StreamingContext context) : this(GetSerializationValue(info),
                                                                                GetSerializationExponent(info)) { }

        /// <summary>
        /// The double is taken as already in the main unit, with exponent 1; no prefix conversion
        /// happens.
        /// </summary>
        public static explicit operator Volume(double value)
        {
            return new Volume(value);
        }

        /// <summary>
        /// Returns a new Quantitity that adds two Quantities.
        /// </summary>
        public static Volume Add(Volume quantityA, Volume quantityB)
        {
            // quantityB is checked first, so when both arguments are null the exception names
            // quantityB.
            if (quantityB == null) { throw new ArgumentNullException("quantityB"); }
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }

            // Values are added directly, so both operands must already be in the same main unit.
            // The single-argument constructor gives the result exponent 1, whatever the operands'
            // exponents; for example, 2 + 3 gives a Volume of 5 with exponent 1.
            return new Volume(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Returns a new Quantitity that adds two Quantities.
        /// </summary>
        public static Volume operator +(Volume quantityA, Volume quantityB)
        {
            return Volume.Add(quantityA, quantityB);
        }

        /// <summary>
        /// Inrements the value of a quantity by 1.
        /// </summary>
        public static Volume operator ++(Volume value)
        {
            // There is no null check here: a null operand fails when .Value is read, with a
            // NullReferenceException rather than an ArgumentNullException. The result again has
            // exponent 1.
            return new Volume(value: value.Value + 1);
        }


        /// <summary>
        /// Returns a new Quantitity that subtracts one Quantity from another.
        /// </summary>
        public static Volume Subtract(Volume quantityA, Volume quantityB)
        {
            if (quantityB == null) { throw new ArgumentNullException("quantityB"); }
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }

            // As with Add, the check order names quantityB when both are null. The difference,
            // e.g. 2 - 5 = -3, is returned with exponent 1, and negative volumes are not rejected.
            return new Volume(quantityA.Value - quantityB.Value);
        }

        public static Volume operator -(Volume quantityA, Volume quantityB)
        {
            return Volume.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Negates the specified value.
        /// </summary>
        public static Volume operator -(Volume value)
        {
            // Negation keeps no exponent from the operand: -Volume(4) gives Volume(-4) with
            // exponent 1.
            return new Volume(value: -value.Value);
        }

        /// <summary>
        /// Decrements the value.
        /// </summary>
        public static Volume operator --(Volume value)
        {
            return new Volume(value: value.Value - 1);
        }

        /// <summary>
        /// Returns a new Quantity whose value is the result of the multiplication of a Quantity and a double -precision floating point number.
        /// </summary>
        public static Volume Multiply(Volume quantity, double value)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // Unlike Add and Subtract, this keeps the operand's exponent. Multiplying by NaN or an
            // infinity follows IEEE double rules; for example, Volume(2) * double.PositiveInfinity
            // has Value infinity.
            return new Volume(quantity.Value * value, quantity.Exponent);
        }

        public static Volume operator *(Volume quantity, double value)
        {
            return Volume.Multiply(quantity, value);
        }

        public static Volume operator *(double value, Volume quantity)
        {
            return Volume.Multiply(quantity, value);
        }

        /// <summary>
        /// This overload and the typed ones that follow only forward to Quantity.Multiply and
        /// return its result as a plain Quantity, except where a cast names the product's type.
        /// </summary>
        public static Quantity operator *(Volume quantity, Quantity value)
        {
            return Quantity.Multiply(quantity, value);
        }

        public static Quantity operator *(Volume left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Volume times frequency has the dimension of volume per time, so the result is cast to
        /// VolumeFlowRate. The cast depends on Quantity.Multiply producing something convertible to
        /// that type.
        /// </summary>
        public static VolumeFlowRate operator *(Volume left, Frequency right)
        {
            return (VolumeFlowRate)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Volume times pressure (m^3 · Pa) has the dimension of energy (J), so the product is cast
        /// to Energy.
        /// </summary>
        public static Energy operator *(Volume left, Pressure right)
        {
            return (Energy)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// A volume times a charge per volume leaves charge, hence the cast to ElectricCharge.
        /// </summary>
        public static ElectricCharge operator *(Volume left, VolumeChargeDensity right)
        {
            return (ElectricCharge)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Volume left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }


        // Magnitude
        public static Quantity operator *(Volume left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        // Angle
        public static Quantity operator *(Volume left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        // Solid Angle
        public static Quantity operator *(Volume left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        // Electron Volt
        public static Quantity operator *(Volume left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Returns a new Quantity whose value is the result of the division between a Quantity and a double -precision floating point number.
        /// </summary>
        public static Volume Divide(Volume quantity, double value)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // The exponent is kept, as in Multiply. Dividing by 0 does not throw: with doubles,
            // Volume(3) / 0 gives Value positive infinity, and Volume(0) / 0 gives NaN.
            return new Volume(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Returns a new Quantity whose value is the result of the division between a double-precision floating point number and a Quantity.
        /// </summary>
        public static Quantity Divide(double value, Volume quantity)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // Reciprocal: the value is value / quantity.Value, so 2 / Volume(4) gives 0.5. The
            // unit reuses this volume's unit symbol, with the exponent taken from Invert(). The
            // result is a plain Quantity, not a Volume, and a zero volume gives an infinite or NaN
            // value rather than an exception.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        public static Volume operator /(Volume quantity, double value)
        {
            return Volume.Divide(quantity, value);
        }

        public static Quantity operator /(double value, Volume quantity)
        {
            return Volume.Divide(value, quantity);
        }

        public static Quantity operator /(Volume left, Quantity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Volume over length leaves area (m^3 / m = m^2), so the quotient is cast to Area.
        /// </summary>
        public static Area operator /(Volume left, Length right)
        {
            return (Area)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Volume over time is a flow rate, hence the cast to VolumeFlowRate.
        /// </summary>
        public static VolumeFlowRate operator /(Volume left, Time right)
        {
            return (VolumeFlowRate)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Volume over area leaves a length (m^3 / m^2 = m), hence the cast to Length.
        /// </summary>
        public static Length operator /(Volume left, Area right)
        {
            return (Length)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Equal dimensions cancel, so the quotient is dimensionless and is turned into a double
        /// through an explicit conversion from Quantity.
        /// </summary>
        public static double operator /(Volume left, Volume right)
        {
            return (double)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Volume left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Volume divided by a volume per time leaves time, so the quotient is cast to Time.
        /// </summary>
        public static Time operator /(Volume left, VolumeFlowRate right)
        {
            return (Time)Quantity.Divide(left, right);
        }


        // Magnitude
        public static Quantity operator /(Volume left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        // Angle
        public static Quantity operator /(Volume left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        // Solid Angle
        public static Quantity operator /(Volume left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        // Electron Volt
        public static Quantity operator /(Volume left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        public static bool operator >(Volume lhs, Volume rhs)
        {
            // The casts to Quantity make the compiler pick the Quantity operator. Comparing lhs >
            // rhs as Volumes here would call this same operator again and recurse without end. The
            // same holds for the five operators below.
            return (Quantity)lhs > (Quantity)rhs;
        }

        public static bool operator >=(Volume lhs, Volume rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        public static bool operator <(Volume lhs, Volume rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        public static bool operator <=(Volume lhs, Volume rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        public static bool operator ==(Volume lhs, Volume rhs)
        {
            return (Quantity)lhs == (Quantity)rhs;
        }

        public static bool operator !=(Volume lhs, Volume rhs)
        {
            return (Quantity)lhs != (Quantity)rhs;
        }

        public override bool Equals(object obj)
        {
            // Equals and GetHashCode defer entirely to Quantity. They are overridden alongside
            // this class's == and != overloads.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Creates a Volume from a Quantity.
        /// </summary>
        /// <param name="quantity">A quantity whose value will be used to create the Quantity.</param>
        /// <exception cref="System.ArgumentNullException">quantity is null</exception>
        /// <exception cref="System.ArgumentException">quantity is not compatible with the Volume type.</exception>
        public static Volume FromQuantity(Quantity quantity)
        {
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // A fresh NaN Volume is built only to read the unit a Volume carries. Any quantity
            // whose unit compares equal to it is accepted.
            if (quantity.Unit == new Volume().Unit)
            {
                // Only the value is copied, so the result has exponent 1 whatever exponent the
                // source quantity had.
                return new Volume(quantity.Value);
            }
            else
            {
                throw new ArgumentException("The unit of the quantity is not in Volume.");
            }
        }

        /// <summary>
        /// A public, writable static field, read by the internal constructor on every construction.
        /// Assigning it changes the unit of every Volume created afterwards, including the
        /// throwaway instances that FromQuantity and TryParse build to get the expected unit.
        /// Static initializers run before the first instance is constructed, so placing the field
        /// after the constructors does not matter.
        /// </summary>
        public static Unit FixedUnit = Unit.None;


        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The XmlReader stream from which the object is deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns silently and leaves Value untouched, whereas WriteXml throws
            // on a null writer.
            if (reader == null) { return; }

            // ReadString collects the element's text content. For an element written from a NaN
            // volume, that text is empty.
            string doubleString = reader.ReadString();

            // Consumes the element's end so the reader is left after this element: an empty
            // element is stepped past with Read, otherwise the end tag is read.
            if (reader.IsEmptyElement) { reader.Read(); } else { reader.ReadEndElement(); }

            // Empty text keeps the existing Value, so a NaN volume written and read back stays
            // NaN. Other text is parsed with the invariant culture, so "1.5" reads as 1.5 whatever
            // the thread culture; malformed text makes double.Parse throw a FormatException.
            if (!string.IsNullOrEmpty(doubleString)) { this.Value = double.Parse(doubleString, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The XmlWriter stream to which the object is serialized.</param>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null) { throw new ArgumentNullException("writer"); }

            // NaN is written as no text at all, which ReadXml treats as leaving Value unchanged.
            if (!double.IsNaN(Value))
            {
                // The invariant culture writes '.' as the decimal separator, matching the culture
                // ReadXml parses with.
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Converts the string representation of a physical quantity to its Quantity equivalent. A return value indicates whether the conversion succeeded or failed.
        /// </summary>
        /// <param name="quantity">A string the contains a number and a unit symbol.</param>
        /// <param name="qty">When this method returns, contains the Quantity equivalent of the physical quantity contained in s, if the conversion succeeded, or null if the conversion failed. The conversion fails if the quantity parameter is null or String.Empty, is not in a format compliant with the type, or is out of the type bounds. This parameter is passed uninitialized.</param>
        /// <returns>true if quantity was converted successfully; otherwise, false.</returns>
        public static bool TryParse(string quantity, out Volume qty)
        {
            Quantity resultTemp;
            // The expected unit comes from a fresh Volume; the parsing itself is done by
            // Quantity.TryParse.
            bool result = Quantity.TryParse(quantity, new Volume().Unit, out resultTemp);

            // The as-cast yields null whenever the parsed object is not a Volume instance. The
            // returned flag still reflects only Quantity.TryParse, so a true result does not by
            // itself show that qty is non-null.
            qty = resultTemp as Volume;

            return result;
        }
    }
}
