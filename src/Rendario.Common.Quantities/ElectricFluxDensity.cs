using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Contains operations for the ElectricFluxDensity type. 
    /// </summary>
    [Serializable()]
    public class ElectricFluxDensity : DerivedQuantity 
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ElectricFluxDensity structure. 
        /// </summary>
        public ElectricFluxDensity()
            : this(double.NaN, 1) 
        {
        }

        /// <summary>
        /// This builds an instance with no value (NaN) at a given exponent. With exponent n, the
        /// components are ElectricCharge(n) and Area(-n). For example, n = 1 gives charge over
        /// area, n = -1 gives ElectricCharge(-1) and Area(1), and n = 2 gives ElectricCharge(2) and
        /// Area(-2). The parameterless constructor is the n = 1 case.
        /// </summary>
        internal ElectricFluxDensity(int exponent)
            : this(double.NaN, exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ElectricFluxDensity structure.
        /// </summary>
        /// <param name="value">The value of the ElectricFluxDensity.</param>
        public ElectricFluxDensity(double value)
            : this(value, 1)
        {

        }

        //we need exponent because from xml we need it. parsing sets exponent of units and quantity
        internal ElectricFluxDensity(double value, int exponent)
            : base(value, FixedUnit, exponent, new Quantity[]
                { 
                    new ElectricCharge(exponent) , 
                    new Area(-1 * exponent)
                }) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the ElectricFluxDensity structure with the given serialization data.
        /// </summary>
        /// <param name="info">The serialization data.</param>
        /// <param name="context">The streaming context.</param>
        public ElectricFluxDensity(SerializationInfo info, StreamingContext context)
            : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Implicitly converts a double precision floating-point number that specifies an ElectricFluxDensity to an ElectricFluxDensity.
        /// </summary>
        /// <param name="value">The value of the ElectricFluxDensity.</param>
        /// <returns>The ElectricFluxDensity.</returns>
        public static explicit operator ElectricFluxDensity(double value)
        {
            // This conversion needs an explicit cast, such as (ElectricFluxDensity)2.0, and always
            // yields exponent 1. NaN and infinities pass straight through.
            return new ElectricFluxDensity(value);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Adds a quantity to another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>The result of the addition.</returns>
        public static ElectricFluxDensity Add(ElectricFluxDensity quantityA, ElectricFluxDensity quantityB)
        {
            // Check for null.
            if (quantityB == null) { throw new ArgumentNullException("quantityB"); }

            // Check for null.
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }

            // Values are added as stored, with no unit conversion. The result takes exponent 1
            // whatever the operands' exponents are. For example, 1.5 + 2 gives 3.5. quantityB is
            // checked first, so when both arguments are null the exception names quantityB.
            return new ElectricFluxDensity(quantityA.Value + quantityB.Value);	// Return new quantity with result.
        }
        /// <summary>
        /// Adds a quantity to another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>The result of the addition.</returns>
        public static ElectricFluxDensity operator +(ElectricFluxDensity quantityA, ElectricFluxDensity quantityB)
        {
            // The operator and the named method share one body, so the null checks apply to a + b
            // as well.
            return ElectricFluxDensity.Add(quantityA, quantityB);
        }

        // This operator will get called if ++ operator called.
        /// <summary>
        /// The increment operator. Increases the value of the quantity by one.
        /// </summary>
        /// <param name="value">The quantity to be incremented.</param>
        /// <returns>The quantity with the increased value.</returns>
        public static ElectricFluxDensity operator ++(ElectricFluxDensity value)
        {
            // This returns a new instance, and C# assigns it back to the variable for both x++ and
            // ++x. Other references to the old object keep the old value. There is no null check,
            // so a null operand raises a NullReferenceException when Value is read. The result is
            // at exponent 1, so 3 becomes 4.
            return new ElectricFluxDensity(value.Value + 1);
        }

        /// <summary>
        /// Subtracts a quantity from another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>The result of the subtraction.</returns>
        public static ElectricFluxDensity Subtract(ElectricFluxDensity quantityA, ElectricFluxDensity quantityB)
        {
            // Check for null.
            if (quantityB == null) { throw new ArgumentNullException("quantityB"); }

            // Check for null.
            if (quantityA == null) { throw new ArgumentNullException("quantityA"); }

            // The order is A minus B, so 5 - 3 gives 2, not -2. The exponent and null-check order
            // follow the same rules as Add.
            return new ElectricFluxDensity(quantityA.Value - quantityB.Value);	// Return new quantity with result.
        }
        /// <summary>
        /// Subtracts a quantity from another.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        /// <returns>The result of the subtraction.</returns>
        public static ElectricFluxDensity operator -(ElectricFluxDensity quantityA, ElectricFluxDensity quantityB)
        {
            // The operator and the named method share one body, so a - b runs Subtract's null
            // checks.
            return ElectricFluxDensity.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Negation operator. Returns a value that is the same as this instance but with the opposite sign.
        /// </summary>
        /// <param name="value">The quantity to be negated.</param>
        /// <returns>The negated value.</returns>
        public static ElectricFluxDensity operator -(ElectricFluxDensity value)
        {
            // The result is a new instance at exponent 1 with the sign flipped, so 2 becomes -2. A
            // null operand raises a NullReferenceException when Value is read.
            return new ElectricFluxDensity(-(value.Value));
        }

        // This operator will get called if -- operator called.
        /// <summary>
        /// The decrement operator. Decreases the value of the quantity by one.
        /// </summary>
        /// <param name="value">The quantity to be decremented.</param>
        /// <returns>The quantity with the decreased value.</returns>
        public static ElectricFluxDensity operator --(ElectricFluxDensity value)
        {
            // As with ++, a new instance at exponent 1 replaces the variable's value, so 3 becomes
            // 2. A null operand raises a NullReferenceException when Value is read.
            return new ElectricFluxDensity(value.Value - 1);
        }

        /// <summary>
        /// Multiplies a quantity by a number.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and number.</returns>
        public static ElectricFluxDensity Multiply(ElectricFluxDensity quantity, double value)
        {

            // Check for null.
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // Scaling by a number keeps the operand's exponent, whereas Add and Subtract build
            // their result at exponent 1. For example, 2.5 times 4 gives 10 at the same exponent.
            return new ElectricFluxDensity(quantity.Value * value, quantity.Exponent);
        }
        /// <summary>
        /// Multiplies a quantity by a number.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and number.</returns>
        public static ElectricFluxDensity operator *(ElectricFluxDensity quantity, double value)
        {
            // Because the operator shares its body with Multiply, the null check and the kept
            // exponent apply to q * 4 as well.
            return ElectricFluxDensity.Multiply(quantity, value);
        }
        /// <summary>
        /// Multiplies a quantity by a number.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and number.</returns>
        public static ElectricFluxDensity operator *(double value, ElectricFluxDensity quantity)
        {
            // The number-first form swaps the arguments, so 4 * q and q * 4 give the same result.
            // Both forms pass through Multiply's null check.
            return ElectricFluxDensity.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity quantity, Quantity value)
        {
            // C# picks an operator overload from the compile-time type of the right operand. A
            // value typed as Quantity lands here even if it is an Area at run time, so the result
            // stays an untyped Quantity instead of ElectricCharge.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, AmountOfSubstance right)
        {
            // Overloads that return Quantity pass the product on untyped. Only the overloads that
            // declare a named return type cast the result.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static MagneticFluxDensity operator *(ElectricFluxDensity left, ElectricResistance right)
        {
            // The cast gives the result its type, while Quantity.Multiply does the arithmetic. The
            // dimensions work out as C/m² × Ω = C·V/(A·m²) = V·s/m², the unit of magnetic flux
            // density.
            return (MagneticFluxDensity)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static SurfaceCurrentDensity operator *(ElectricFluxDensity left, Frequency right)
        {
            // C/m² × 1/s = A/m², which is surface current density.
            return (SurfaceCurrentDensity)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static SurfaceTension operator *(ElectricFluxDensity left, Voltage right)
        {
            // C/m² × V = J/m² = N/m, which is the unit of surface tension.
            return (SurfaceTension)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static ElectricCharge operator *(ElectricFluxDensity left, Area right)
        {
            // C/m² × m² = C, which undoes the Area(-1) component set up in the constructor. For
            // example, 3 C/m² over 2 m² gives 6 C.
            return (ElectricCharge)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Pressure operator *(ElectricFluxDensity left, ElectricFieldStrength right)
        {
            // C/m² × V/m = J/m³ = N/m², which is the unit of pressure.
            return (Pressure)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static MagneticFieldStrength operator *(ElectricFluxDensity left, Velocity right)
        {
            // C/m² × m/s = A/m, which is the unit of magnetic field strength.
            return (MagneticFieldStrength)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiply by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the multiplication of the supplied quantity and this instance.</returns>
        public static Quantity operator *(ElectricFluxDensity left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Divides a quantity by a number.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>A quantity that is the division of the supplied quantity and number.</returns>
        public static ElectricFluxDensity Divide(ElectricFluxDensity quantity, double value)
        {

            // Check for null.
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // The divisor is a plain number, so the operand's exponent is kept. For example, 6
            // divided by 4 gives 1.5. Dividing by 0 gives positive or negative infinity, or NaN,
            // and does not throw.
            return new ElectricFluxDensity(quantity.Value / value, quantity.Exponent);
        }
        /// <summary>
        /// Divides a quantity by a number.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>A quantity that is the division of the supplied quantity and number.</returns>
        public static Quantity Divide(double value, ElectricFluxDensity quantity)
        {
            // Check for null.
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // The reciprocal is not an ElectricFluxDensity, so it is returned as a plain Quantity.
            // It carries this unit's symbol with the exponent taken from the inverted quantity.
            // For example, 2 divided by a quantity of 4 gives 0.5. A zero Value gives infinity, or
            // NaN for 0 divided by 0, under IEEE division rather than an exception.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }
        /// <summary>
        /// Divides a quantity by a number.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>A quantity that is the division of the supplied quantity and number.</returns>
        public static ElectricFluxDensity operator /(ElectricFluxDensity quantity, double value)
        {
            // Because the operator shares its body with Divide, the null check and the kept
            // exponent apply to q / 4 as well.
            return ElectricFluxDensity.Divide(quantity, value);
        }
        /// <summary>
        /// Divides a quantity by a number.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        /// <returns>A quantity that is the division of the supplied quantity and number.</returns>
        public static Quantity operator /(double value, ElectricFluxDensity quantity)
        {
            // The null check for this form is done in Divide(double, ElectricFluxDensity).
            return ElectricFluxDensity.Divide(value, quantity);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Quantity right)
        {
            // As with multiplication, the static type of right decides which overload runs. An
            // operand typed as Quantity lands here whatever its run-time type is.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static VolumeChargeDensity operator /(ElectricFluxDensity left, Length right)
        {
            // C/m² ÷ m = C/m³, which is volume charge density.
            return (VolumeChargeDensity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static SurfaceCurrentDensity operator /(ElectricFluxDensity left, Time right)
        {
            // C/m² ÷ s = A/m², the same type as multiplying by Frequency.
            return (SurfaceCurrentDensity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static MagneticFluxDensity operator /(ElectricFluxDensity left, ElectricConductance right)
        {
            // C/m² ÷ S = C·Ω/m², which gives the same tesla result as multiplying by
            // ElectricResistance.
            return (MagneticFluxDensity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static ElectricConductance operator /(ElectricFluxDensity left, MagneticFluxDensity right)
        {
            // C/m² ÷ T gives siemens, the inverse of dividing by ElectricConductance.
            return (ElectricConductance)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static double operator /(ElectricFluxDensity left, ElectricFluxDensity right)
        {
            // The units cancel, so the ratio has no unit. That is why this operator returns a
            // double through Quantity's explicit conversion rather than a Quantity.
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Time operator /(ElectricFluxDensity left, SurfaceCurrentDensity right)
        {
            // C/m² ÷ A/m² = C/A = s.
            return (Time)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Length operator /(ElectricFluxDensity left, VolumeChargeDensity right)
        {
            // C/m² ÷ C/m³ = m.
            return (Length)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divide by another quantity.
        /// </summary>
        /// <param name="left">The quantity.</param>
        /// <param name="right">The quantity to multiply this one with.</param>
        /// <returns>A quantity that is the division of the supplied quantity and this instance.</returns>
        public static Quantity operator /(ElectricFluxDensity left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        #endregion

        #region Comparison Operators

        /// <summary>
        /// Determines if a value is greater than another value.
        /// </summary>
        /// <param name="lhs">The first value.</param>
        /// <param name="rhs">The second value.</param>
        /// <returns>True if the value is greater than the other value, otherwise false.</returns>
        public static bool operator >(ElectricFluxDensity lhs, ElectricFluxDensity rhs)
        {
            // The casts to Quantity make this comparison bind to Quantity's operator. Written as
            // lhs > rhs, it would resolve to this same operator and call itself until the stack
            // overflows. How null operands compare is decided in Quantity's operator.
            return ((Quantity)lhs) > ((Quantity)rhs);
        }

        /// <summary>
        /// Determines if a value is greater than or equal to another value.
        /// </summary>
        /// <param name="lhs">The first value.</param>
        /// <param name="rhs">The second value.</param>
        /// <returns>True if the value is greater than or equal the other value, otherwise false.</returns>
        public static bool operator >=(ElectricFluxDensity lhs, ElectricFluxDensity rhs)
        {
            // The cast to Quantity is needed for the same reason as in operator >. Without it,
            // this operator would call itself.
            return ((Quantity)lhs) >= ((Quantity)rhs);
        }

        /// <summary>
        /// Determines if a value is less than another value.
        /// </summary>
        /// <param name="lhs">The first value.</param>
        /// <param name="rhs">The second value.</param>
        /// <returns>True if the value is less than the other value, otherwise false.</returns>
        public static bool operator <(ElectricFluxDensity lhs, ElectricFluxDensity rhs)
        {
            // The cast to Quantity is needed for the same reason as in operator >. Without it,
            // this operator would call itself.
            return ((Quantity)lhs) < ((Quantity)rhs);
        }

        /// <summary>
        /// Determines if a value is less than or equal to another value.
        /// </summary>
        /// <param name="lhs">The first value.</param>
        /// <param name="rhs">The second value.</param>
        /// <returns>True if the value is less than or equal the other value, otherwise false.</returns>
        public static bool operator <=(ElectricFluxDensity lhs, ElectricFluxDensity rhs)
        {
            // The cast to Quantity is needed for the same reason as in operator >. Without it,
            // this operator would call itself.
            return ((Quantity)lhs) <= ((Quantity)rhs);
        }

        /// <summary>
        /// Determines if a value is equal to another value.
        /// </summary>
        /// <param name="lhs">The first value.</param>
        /// <param name="rhs">The second value.</param>
        /// <returns>True if the value is equal to the other value, otherwise false.</returns>
        public static bool operator ==(ElectricFluxDensity lhs, ElectricFluxDensity rhs)
        {
            // Any check written as x == null inside this class, such as the argument checks in Add
            // and Subtract, resolves to this operator. All of those checks therefore go through
            // the cast to Quantity and Quantity's own ==. Without the casts, this operator and
            // every such null check would recurse without end.
            return ((Quantity)lhs) == ((Quantity)rhs);
        }

        /// <summary>
        /// Determines if a value is not equal to another value.
        /// </summary>
        /// <param name="lhs">The first value.</param>
        /// <param name="rhs">The second value.</param>
        /// <returns>True if the value is not equal to the other value, otherwise false.</returns>
        public static bool operator !=(ElectricFluxDensity lhs, ElectricFluxDensity rhs)
        {
            // The casts serve the same purpose as in operator ==. Without them, this operator
            // would call itself.
            return ((Quantity)lhs) != ((Quantity)rhs);
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>
        /// true if the specified System.Object is equal to the current System.Object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Overriding Equals alongside == and != keeps both ways of testing equality on the
            // base class's rules.
            return base.Equals(obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Should not be allowed.")]
        public override int GetHashCode()
        {
            // Forwarding keeps the hash consistent with the forwarded Equals, so instances that
            // are equal by Equals produce the same hash.
            return base.GetHashCode();
        }

        #endregion

        #region Types

        /// <summary>
        /// Converts the supplied Quantity to an ElectricFluxDensity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <returns>The ElectricFluxDensity equivalent of the supplied quantity.</returns>
        public static ElectricFluxDensity FromQuantity(Quantity quantity)
        {
            // Check for null.
            if (quantity == null) { throw new ArgumentNullException("quantity"); }

            // Check if units match.
            if (quantity.Unit == new ElectricFluxDensity().Unit)
            {
                // Only an exact unit match is accepted, using Unit's equality against a default
                // instance's unit. The value is copied without conversion, and the result is at
                // exponent 1.
                return new ElectricFluxDensity(quantity.Value);
            }
            else
            {
                // Any other unit, including one that differs only in exponent, throws an
                // ArgumentException.
                throw new ArgumentException("The unit of the quantity is not in ElectricFluxDensity.");
            }
        }

        #endregion

        #region IXmlSerializable Overrides

        /// <summary>
        /// Reads the xml.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns without touching Value. WriteXml, by contrast, throws on a
            // null writer.
            if (reader == null) { return; }

            // Read value
            String valueString = reader.ReadString();
            // ReadString has to run before the reader moves on, because it collects the element's
            // text. A self-closing element has no end tag, so ReadEndElement would throw an
            // XmlException there, and Read() steps past the element instead. Either way the reader
            // is beyond this element before the early return below, so the caller's next read
            // starts at the following node.
            if (reader.IsEmptyElement) { reader.Read(); } else { reader.ReadEndElement(); }

            // Empty or missing text leaves Value as it was. This pairs with WriteXml, which writes
            // nothing for NaN: a default instance written as an empty element reads back with its
            // NaN intact. Non-empty text is parsed with the invariant culture to match WriteXml,
            // so "2.5" reads as two and a half under any thread culture. Text that is not a number
            // makes Double.Parse throw a FormatException after the element has already been
            // consumed.
            if (string.IsNullOrEmpty(valueString)) { return; }

            // Convert to value
            Value = Double.Parse(valueString, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the xml.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public override void WriteXml(XmlWriter writer)
        {
            // Check for null
            if (writer == null) { throw new ArgumentNullException("writer"); }

            // NaN marks an unset value, since the parameterless constructor starts with it. For
            // NaN nothing is written, so the element stays empty and ReadXml skips parsing. The
            // invariant culture keeps the decimal separator a period, so 0.25 is written as "0.25"
            // and never "0,25".
            if (!Double.IsNaN(Value))
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        #region Other

        /// <summary>
        /// Converts the string representation of a number to its ElectricFluxDensity equivalent. A return value indicates whether the conversion succeeded or failed.
        /// </summary>
        /// <param name="quantity">A string that contains a number to convert.</param>
        /// <param name="qty">When this method returns, contains the quantity equivalent to the number that is contained in s, 
        /// if the conversion succeeded, or null if the conversion failed.</param>
        /// <returns>
        ///   <c>true</c> if s was converted successfully; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryParse(string quantity, out ElectricFluxDensity qty)
        {
            Quantity newQty;
            // A default instance is built only to supply the unit to parse against. Its NaN value
            // plays no part.
            bool retval = Quantity.TryParse(quantity, new ElectricFluxDensity().Unit, out newQty);
            // The as-cast gives null rather than throwing when the parsed object is not an
            // ElectricFluxDensity. retval is passed on exactly as Quantity.TryParse reported it.
            qty = newQty as ElectricFluxDensity;
            return retval;
        }

        #endregion

        #region Static Fields

        /// <summary>
        /// The fixed unit Unit
        /// </summary>
        public static Unit FixedUnit = Unit.None;

        #endregion
    }
}
