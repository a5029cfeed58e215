namespace Rendario.Common.Quantities
{
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Rendario.Common.Types;

    /// <summary>
    /// Represents a voltage.
    /// </summary>
    [Serializable]
    public class Voltage :
        DerivedQuantity
    {

        /// <summary>
        /// The fixed unit.
        /// </summary>
        public static Unit FixedUnit = Unit.Volt;

        /// <summary>
        /// Initializes a new instance of the <see cref="Voltage"/> class.
        /// </summary>
        public Voltage()
            : this(Double.NaN, 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Voltage"/> class.
        /// </summary>
        /// <param name="exponent">The exponent.</param>
        internal Voltage(Int32 exponent)
            : this(Double.NaN, exponent)
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Voltage"/> class.
        /// </summary>
        /// <param name="value">The value of this instance.</param>
        public Voltage(Double value)
            : this(value, 1)
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Voltage"/> class.
        /// </summary>
        /// <param name="value">The value of this instance.</param>
        /// <param name="prefix">The SI prefix.</param>
        public Voltage(Double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix))
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Voltage"/> class.
        /// </summary>
        /// <param name="value">The value of this instance.</param>
        /// <param name="prefix">The SI prefix.</param>
        /// <param name="exponent">The exponent.</param>
        internal Voltage(Double value, SIPrefix prefix, Int32 exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Voltage"/> class.
        /// </summary>
        /// <param name="value">The value of this instance.</param>
        /// <param name="exponent">The exponent.</param>
        internal Voltage(Double value, Int32 exponent)
            : base(value, Voltage.FixedUnit, exponent, new Quantity[] { new Power(exponent), new Current(-1 * exponent) })
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Voltage"/> class from the specified
        /// serialization info and streaming context.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public Voltage(SerializationInfo info, StreamingContext context)
            : this
            (
                Quantity.GetSerializationValue(info),
                Quantity.GetSerializationExponent(info)
            )
        { 
        }

        #region Overloaded operators
        /// <summary>
        /// Performs an explicit conversion from double to voltage.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The voltage.</returns>
        public static explicit operator Voltage(double value)
        {
            // The conversion is explicit, so a double is only taken as volts when cast, e.g.
            // (Voltage)5.0 gives 5 V with exponent 1.
            return new Voltage(value);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Adds two voltages.
        /// </summary>
        /// <param name="quantityA">quantity A.</param>
        /// <param name="quantityB">quantity B.</param>
        /// <returns>The added quantities.</returns>
        public static Voltage Add(Voltage quantityA, Voltage quantityB)
        {
            // quantityB is checked before quantityA, so when both are null the exception names
            // quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            // The raw values are summed and the result is built with exponent 1, whatever exponent
            // the operands carry. For example, 1.5 V + 2 V gives a new 3.5 V instance, and neither
            // operand changes.
            return new Voltage(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Performs an addition operation on the two specified voltages.
        /// </summary>
        /// <param name="quantityA">The first voltage.</param>
        /// <param name="quantityB">The second voltage.</param>
        /// <returns>The result of the addition.</returns>
        public static Voltage operator +(Voltage quantityA, Voltage quantityB)
        {
            return Voltage.Add(quantityA, quantityB);
        }

        /// <summary>
        /// Performs an increment operation on the given volage instance.
        /// </summary>
        /// <param name="value">The instance to be incremented.</param>
        /// <returns>
        /// A <see cref="Voltage"/> instance which is the result of the increment operation.
        /// </returns>
        public static Voltage operator ++(Voltage value)
        {
            // value is not null-checked, so ++ on a null Voltage throws NullReferenceException. A
            // new instance one volt higher is returned, e.g. 230 V becomes 231 V, and the variable
            // is reassigned to it. NaN stays NaN.
            return new Voltage(value.Value + 1);
        }

        /// <summary>
        /// Subtracts one voltage from another.
        /// </summary>
        /// <param name="quantityA">quantity A.</param>
        /// <param name="quantityB">quantity B.</param>
        /// <returns>The substracted quantities.</returns>
        public static Voltage Subtract(Voltage quantityA, Voltage quantityB)
        {
            // As in Add, quantityB is checked first, so two nulls report quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            // As in Add, the difference always gets exponent 1. For example, 5 V − 7 V gives −2 V.
            return new Voltage(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Performs a subtraction operation on the two specified voltages.
        /// </summary>
        /// <param name="quantityA">The first voltage.</param>
        /// <param name="quantityB">The second voltage.</param>
        /// <returns>The result of the subtraction.</returns>
        public static Voltage operator -(Voltage quantityA, Voltage quantityB)
        {
            return Voltage.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Performs a negation operation on the given voltage.
        /// </summary>
        /// <param name="value">The value to be negated.</param>
        /// <returns>The result of the negation.</returns>
        public static Voltage operator -(Voltage value)
        {
            // There is no null check here either. NaN stays NaN, and 0 becomes −0.0 under IEEE
            // double negation.
            return new Voltage(-value.Value);
        }

        /// <summary>
        /// Performs a decrement operation on the given volage instance.
        /// </summary>
        /// <param name="value">The instance to be decremented.</param>
        /// <returns>
        /// A <see cref="Voltage"/> instance which is the result of the decrement operation.
        /// </returns>
        public static Voltage operator --(Voltage value)
        {
            // As with ++, there is no null check. The result is a new instance one volt lower with
            // exponent 1, e.g. 0 V becomes −1 V.
            return new Voltage(value.Value - 1);
        }

        /// <summary>
        /// Multiplies a voltage by a value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>The multiplied quantity.</returns>
        public static Voltage Multiply(Voltage quantity, Double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The factor goes through plain double arithmetic, so NaN and infinities pass through
            // unchecked. For example, 3 V × 0.5 gives 1.5 V with exponent 1.
            return new Voltage(quantity.Value * value);
        }

        /// <summary>
        /// Performs a multiplication operation on the specified voltage and value.
        /// </summary>
        /// <param name="quantity">The voltage.</param>
        /// <param name="value">The value.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Voltage operator *(Voltage quantity, Double value)
        {
            return Voltage.Multiply(quantity, value);
        }

        /// <summary>
        /// Performs a multiplication operation on the specified value and voltage.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="quantity">The voltage.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Voltage operator *(Double value, Voltage quantity)
        {
            // The double-first form forwards to the same Multiply, so 2 × v and v × 2 give equal
            // results, and a null voltage throws ArgumentNullException naming quantity.
            return Voltage.Multiply(quantity, value);
        }

        /// <summary>
        /// Performs a multiplication operation on the specified voltage and quantity.
        /// </summary>
        /// <param name="quantity">The voltage.</param>
        /// <param name="value">The value.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage quantity, Quantity value)
        {
            // This is the fallback for any Quantity without a more specific overload. The result
            // type and unit come entirely from Quantity.Multiply.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, AmountOfSubstance right)
        {
            // No named quantity is attached to this product, so the general Quantity from
            // Quantity.Multiply is returned as is.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Power operator *(Voltage left, Current right)
        {
            // The cast relies on Quantity.Multiply returning something convertible to Power for
            // volts times amperes. For example, 12 V × 2 A = 24 W.
            return (Power)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static MagneticFlux operator *(Voltage left, Time right)
        {
            // Volts times seconds is webers. For example, 2 V × 3 s = 6 Wb.
            return (MagneticFlux)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static ElectricCharge operator *(Voltage left, ElectricCapacitance right)
        {
            // Volts times farads is coulombs. For example, 5 V × 2 F = 10 C.
            return (ElectricCharge)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Energy operator *(Voltage left, ElectricCharge right)
        {
            // Volts times coulombs is joules. For example, 3 V × 4 C = 12 J.
            return (Energy)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Current operator *(Voltage left, ElectricConductance right)
        {
            // Volts times siemens is amperes. For example, 10 V × 0.5 S = 5 A.
            return (Current)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Voltage right)
        {
            // The square of a voltage comes back as a general Quantity rather than a Voltage with
            // exponent 2.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static SurfaceTension operator *(Voltage left, ElectricFluxDensity right)
        {
            // Volts times C/m² is J/m², the same dimension as N/m. For example, 2 V × 3 C/m² = 6
            // N/m.
            return (SurfaceTension)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Pressure operator *(Voltage left, VolumeChargeDensity right)
        {
            // Volts times C/m³ is J/m³, the same dimension as pascals. For example, 4 V × 5 C/m³ =
            // 20 Pa.
            return (Pressure)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Performs a multiplication operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Voltage left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Divides a voltage by a value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>The divided quantity.</returns>
        public static Voltage Divide(Voltage quantity, Double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // Division by zero does not throw. 3 V / 0 gives positive infinity and 0 V / 0 gives
            // NaN, following IEEE double arithmetic.
            return new Voltage(quantity.Value / value);
        }

        /// <summary>
        /// Divides a value by a voltage.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>The divided quantity.</returns>
        public static Quantity Divide(Double value, Voltage quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The result is a plain Quantity, not a Voltage. Its unit keeps the volt symbol with
            // the exponent taken from Invert(). For example, 10 / 4 V gives a value of 2.5. A zero
            // voltage gives infinity rather than an exception.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="quantity">The voltage.</param>
        /// <param name="value">The value.</param>
        /// <returns>The result of the division.</returns>
        public static Voltage operator /(Voltage quantity, Double value)
        {
            return Voltage.Divide(quantity, value);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="quantity">The voltage.</param>
        /// <param name="value">The value.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Double value, Voltage quantity)
        {
            // The arguments keep their written order, because Divide(Double, Voltage) computes
            // value / quantity, not the reverse.
            return Voltage.Divide(value, quantity);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Quantity right)
        {
            // This is the fallback for any Quantity without a more specific overload. The result
            // type and unit come from Quantity.Divide.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, AmountOfSubstance right)
        {
            // No named quantity is attached to this quotient, so the general Quantity from
            // Quantity.Divide is returned as is.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static ElectricResistance operator /(Voltage left, Current right)
        {
            // The cast relies on volts over amperes coming back convertible to ElectricResistance.
            // For example, 12 V / 3 A = 4 Ω.
            return (ElectricResistance)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static ElectricFieldStrength operator /(Voltage left, Length right)
        {
            // Volts per metre is field strength. For example, 10 V / 2 m = 5 V/m.
            return (ElectricFieldStrength)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Time right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Current operator /(Voltage left, ElectricResistance right)
        {
            // Volts over ohms is amperes. For example, 12 V / 4 Ω = 3 A.
            return (Current)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static MagneticFlux operator /(Voltage left, Frequency right)
        {
            // Volts over hertz is volt-seconds, i.e. webers. For example, 10 V / 5 Hz = 2 Wb.
            return (MagneticFlux)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Frequency operator /(Voltage left, MagneticFlux right)
        {
            // Volts over webers is per second, i.e. hertz. For example, 6 V / 2 Wb = 3 Hz.
            return (Frequency)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Double operator /(Voltage left, Voltage right)
        {
            // Equal units cancel, so the ratio is a bare number. For example, 6 V / 2 V = 3. This
            // depends on Quantity.Divide returning something convertible to Double.
            return (Double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Length operator /(Voltage left, ElectricFieldStrength right)
        {
            // Volts over V/m leaves metres. For example, 10 V / 5 V/m = 2 m.
            return (Length)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Performs a division operation on the two specified quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Voltage left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }
        #endregion

        #region Overloaded relational operators
        /// <summary>
        /// Returns a value indicating whether a specified voltage is greater than another specfied voltage.
        /// </summary>
        /// <param name="lhs">The left hand side voltage.</param>
        /// <param name="rhs">The right hand side voltage.</param>
        /// <returns>True if lhs is greater than rhs; otherwise False.</returns>
        public static Boolean operator >(Voltage lhs, Voltage rhs)
        {
            // Casting both sides to Quantity makes the call bind to the base operator. Without the
            // casts it would bind to this same operator and recurse until the stack overflows.
            // Null handling is whatever the base operator does.
            return ((Quantity)lhs) > ((Quantity)rhs);
        }

        /// <summary>
        /// Returns a value indicating whether a specified voltage is greater than or equal
        /// to another specfied voltage.
        /// </summary>
        /// <param name="lhs">The left hand side voltage.</param>
        /// <param name="rhs">The right hand side voltage.</param>
        /// <returns>True if lhs is greater than or equal to rhs; otherwise False.</returns>
        public static Boolean operator >=(Voltage lhs, Voltage rhs)
        {
            return ((Quantity)lhs) >= ((Quantity)rhs);
        }

        /// <summary>
        /// Returns a value indicating whether a specified voltage is less than another
        /// specified voltage.
        /// </summary>
        /// <param name="lhs">The left hand side voltage.</param>
        /// <param name="rhs">The right hand side voltage.</param>
        /// <returns>True if lhs is less than rhs; otherwise False.</returns>
        public static Boolean operator <(Voltage lhs, Voltage rhs)
        {
            return ((Quantity)lhs) < ((Quantity)rhs);
        }

        /// <summary>
        /// Returns a value indicating whether a specified voltage is less than or equal
        /// to another specified voltage.
        /// </summary>
        /// <param name="lhs">The left hand side voltage.</param>
        /// <param name="rhs">The right hand side voltage.</param>
        /// <returns>True if lhs is less than or equal to rhs; otherwise False.</returns>
        public static Boolean operator <=(Voltage lhs, Voltage rhs)
        {
            return ((Quantity)lhs) <= ((Quantity)rhs);
        }

        /// <summary>
        /// Returns a value indicating whether two specified voltages are equal.
        /// </summary>
        /// <param name="lhs">The left hand side voltage.</param>
        /// <param name="rhs">The right hand side voltage.</param>
        /// <returns>True if lhs and rhs are equal; otherwise False.</returns>
        public static Boolean operator ==(Voltage lhs, Voltage rhs)
        {
            // This uses the same cast as the relational operators, since comparing as Voltage here
            // would call this operator again. Equality therefore rests on the base, as Equals and
            // GetHashCode below do.
            return ((Quantity)lhs) == ((Quantity)rhs);
        }

        /// <summary>
        /// Returns a value indicating whether two specified voltages are not equal.
        /// </summary>
        /// <param name="lhs">The left hand side voltage.</param>
        /// <param name="rhs">The right hand side voltage.</param>
        /// <returns>True if lhs and rhs are not equal; otherwise False.</returns>
        public static Boolean operator !=(Voltage lhs, Voltage rhs)
        {
            // This also compares as Quantity to avoid recursing into this operator. It stays the
            // negation of == only as long as the base operators agree.
            return ((Quantity)lhs) != ((Quantity)rhs);
        }
        #endregion

        /// <summary>
        /// Determines whether the specified <see cref="Object"/> is equal to
        /// the current <see cref="Voltage"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current voltage.</param>
        /// <returns>True if specified <see cref="Object"/> is equal to current voltage;
        /// otherwise, false.</returns>
        public override Boolean Equals(Object obj)
        {
            // Overridden alongside == and != so that all three defer to the same base definition
            // of equality.
            return base.Equals(obj);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="Voltage"/>
        /// type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="Voltage"/>
        /// instance.</returns>
        public override Int32 GetHashCode()
        {
            // This matches the base, so voltages that the base considers equal also hash alike in
            // dictionaries and sets.
            return base.GetHashCode();
        }

        /// <summary>
        /// Converts a quantity to a voltage quantity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <returns>The voltage.</returns>
        /// <exception cref="System.ArgumentNullException">quantity is null.</exception>
        /// <exception cref="System.ArgumentException">The unit of the quantity
        /// is not in V.</exception>
        public static Voltage FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The check is against the unit of a parameterless Voltage, built with exponent 1. A
            // quantity whose Unit does not compare equal to it is rejected.
            if (quantity.Unit == new Voltage().Unit)
            {
                // Only the value is carried over. The returned voltage always has exponent 1 and a
                // fresh component list.
                return new Voltage(quantity.Value);
            }
            else
            {
                throw new ArgumentException("The unit of the quantity is not in Voltage.");
            }
        }


        #region IXmlSerializable Members
        /// <summary>
        /// Reads the xml.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns without reading and without throwing, unlike WriteXml, which
            // throws on a null writer.
            if (reader == null)
            {
                return;
            }

            String value = reader.ReadString();
            // For an empty element ReadString leaves the reader on the start tag; otherwise it
            // stops on the end tag. That is why <x/> is consumed by Read and <x></x> by
            // ReadEndElement. Both must run before the empty-value return, or the reader would be
            // left inside this element for whoever reads next.
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }

            // Empty text leaves Value as it was. WriteXml writes nothing for NaN, so a
            // parameterless Voltage (NaN) written and read back stays NaN.
            if (String.IsNullOrEmpty(value))
            {
                return;
            }

            // Invariant culture matches WriteXml, so "1.5" parses the same under any thread
            // culture. Text that is not a number throws FormatException after the element has
            // already been consumed.
            Value = Double.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the xml.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <exception cref="System.ArgumentNullException">writer is null.</exception>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // NaN is the value a parameterless Voltage starts with. Writing no text for it gives
            // an empty element, which ReadXml turns back into an unchanged value.
            if (!Double.IsNaN(Value))
            {
                // Invariant culture keeps the decimal separator a period, which is what ReadXml
                // parses with.
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }
        #endregion


        #region Parsing
        /// <summary>
        /// Parses a string that represents a quantity.
        /// </summary>
        /// <param name="quantity">The quantity to parse.</param>
        /// <param name="qty">The parsed quantity.</param>
        /// <returns>True if the quantity can be parsed; otherwise false.</returns>
        public static bool TryParse(string quantity, out Voltage qty)
        {
            Quantity result;
            // A fresh Voltage supplies the expected unit, the one the base assigns for exponent 1,
            // which the parser checks the text against.
            var parsed = Quantity.TryParse(quantity, (new Voltage()).Unit, out result);
            // The as cast yields null instead of throwing when the parsed result is not a Voltage
            // instance. In that case qty is null while the return value is whatever
            // Quantity.TryParse reported.
            qty = result as Voltage;
            return parsed;
        }
        #endregion
    }
}
