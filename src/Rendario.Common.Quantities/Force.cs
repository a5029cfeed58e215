using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Markup;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Represents the Force physical quantity that's described by value of type System.Double,
    /// and unit of type Newton.
    /// </summary>
    [Serializable]
    public class Force : DerivedQuantity
    {
        #region [ Constructors ]

        /// <summary>
        /// Initializes a new instance of Force in Newtons.
        /// </summary>
        public Force()
            : this(Double.NaN, 1)
        {
        }

        /// <summary>
        /// This builds a NaN-valued Force at the given exponent. The main constructor requests its
        /// Mass and Acceleration in the same form.
        /// </summary>
        internal Force(int exponent)
            : this(Double.NaN, exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of Force in Newtons.
        /// </summary>
        /// <param name="value">A value of the new Force.</param>
        public Force(double value)
            : this(value, 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of Force in Newtons.
        /// </summary>
        /// <param name="value">A value of the new Force.</param>
        /// <param name="prefix">An SI prefix of 'value'.</param>
        public Force(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
        {
        }

        /// <summary>
        /// The prefix is folded into the value before storage, so the instance holds the main-unit
        /// value at the given exponent.
        /// </summary>
        internal Force(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        {
        }

        /// <summary>
        /// Every other constructor ends here. The base receives the newton unit from FixedUnit,
        /// plus a new Mass and a new Acceleration built with this force's exponent. Each Force
        /// instance therefore allocates those two quantities as well.
        /// </summary>
        internal Force(double value, int exponent)
            :base(value, FixedUnit, exponent, new Mass(exponent) , new Acceleration(exponent))
        {
        }

        /// <summary>
        /// Initializes a new instance of the Force class from serialization data.
        /// </summary>
        public Force(SerializationInfo info, StreamingContext context) :
            this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {
        }
        #endregion

        #region [ Operators ]

        /// <summary>
        /// Explicit conversion from System.Double.
        /// </summary>
        /// <returns>A new Force instance in newtons</returns>
        /// <remarks>Conversition uses the unit of the destination quantity.</remarks>
        public static explicit operator Force(double value)
        {
            // The double is taken as newtons at exponent 1, since there is no prefix or exponent
            // to pass.
            return new Force(value);
        }

        /// <summary>
        /// Adds two quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        public static Force Add(Force quantityA, Force quantityB)
        {
            // quantityB is checked before quantityA, so when both are null the exception names
            // quantityB.
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");
            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            // The sum is always built at exponent 1, whatever exponents the operands carry. Only
            // the stored values are added, so 2 N + 3 N gives 5 N.
            return new Force(quantityA.Value + quantityB.Value);
        }
        /// <summary>
        /// Adds two quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        public static Force operator +(Force quantityA, Force quantityB)
        {
            // Routing through Add gives the operator Add's null checks and its fixed exponent of
            // 1.
            return Force.Add(quantityA, quantityB);

        }
        /// <summary>
        /// Increments a quantity by 1 and returns the result as a new quantity.
        /// </summary>
        /// <param name="value">A quantity.</param>
        public static Force operator ++(Force value)
        {
            // There is no null check, so a null operand throws NullReferenceException when Value
            // is read. The step is 1 in the stored newton value and the result has exponent 1, so
            // 2.5 N becomes 3.5 N. The operand itself is left unchanged.
            return new Force(value.Value + 1);
        }
        /// <summary>
        /// Subtracts two quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        public static Force Subtract(Force quantityA, Force quantityB)
        {
            // quantityB is checked first, so two null operands report quantityB.
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");
            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            // As with Add, the difference always has exponent 1, so 5 N - 7 N gives -2 N.
            return new Force(quantityA.Value - quantityB.Value);
        }
        /// <summary>
        /// Subtracts two quantities.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The second quantity.</param>
        public static Force operator -(Force quantityA, Force quantityB)
        {
            // Routing through Subtract means null operands throw ArgumentNullException rather than
            // NullReferenceException.
            return Force.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Unary minus operator.
        /// </summary>
        /// <param name="value">A quantity.</param>
        public static Force operator -(Force value)
        {
            // A null operand throws NullReferenceException. The negated value is built at exponent
            // 1, so 4 N becomes -4 N.
            return new Force(-value.Value);
        }

        /// <summary>
        /// Decrements a quantity by 1 and returns the result as a new quantity.
        /// </summary>
        /// <param name="value">A quantity.</param>
        public static Force operator --(Force value)
        {
            // As with ++, a null operand throws NullReferenceException and the exponent is reset
            // to 1. For example, 2.5 N becomes 1.5 N.
            return new Force(value.Value - 1);
        }
        /// <summary>
        /// Multiplies a quantity by a value.
        /// </summary>
        /// <param name="quantity">A quantity.</param>
        /// <param name="value">A multiplicity value</param>
        public static Force Multiply(Force quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");
            // Unlike Add and Subtract, scaling keeps the operand's exponent, so 3 N * 2 gives 6 N
            // at the same exponent. A NaN value stays NaN.
            return new Force(quantity.Value * value, quantity.Exponent);
        }
        /// <summary>
        /// Multiplies a quantity by a value.
        /// </summary>
        /// <param name="quantity">A quantity.</param>
        /// <param name="value">A multiplicity value</param>
        public static Force operator *(Force quantity, double value)
        {
            // Routing through Multiply gives this operator the same null check and the same
            // exponent handling.
            return Force.Multiply(quantity, value);
        }
        /// <summary>
        /// Multiplies a value by a quantity.
        /// </summary>
        /// <param name="value">A multiplicity value.</param>
        /// <param name="quantity">A quantity.</param>
        public static Force operator *(double value, Force quantity)
        {
            // The scalar may come first; the result is identical to quantity * value.
            return Force.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="quantity">The first quantity.</param>
        /// <param name="value">The second quantity.</param>
        public static Quantity operator *(Force quantity, Quantity value)
        {
            // Overload resolution picks this operator only when the right operand's static type is
            // Quantity, or a type with no overload of its own here. The typed overloads below win
            // for the quantities they list.
            return Quantity.Multiply(quantity, value);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Current right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Energy operator *(Force left, Length right)
        {
            // The `as` cast returns null rather than throwing if Quantity.Multiply produces
            // something other than an Energy, so callers can receive null here.
            return Quantity.Multiply(left, right) as Energy;
        }

        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Momentum operator *(Force left, Time right)
        {
            // As with Energy, the `as` cast gives null instead of an exception when the product is
            // not a Momentum.
            return Quantity.Multiply(left, right) as Momentum;
        }

        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Force right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Power right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Area right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Power operator *(Force left, Velocity right)
        {
            // The `as` cast gives null when the product is not a Power instance.
            return Quantity.Multiply(left, right) as Power;
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }
        /// <summary>
        /// Multiplies two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator *(Force left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Divides a quantity by a value.
        /// </summary>
        /// <param name="quantity">A quantity.</param>
        /// <param name="value">A divisor value.</param>
        public static Force Divide(Force quantity, double value)
        {
            // Only the Force is null-checked. A zero or NaN divisor passes straight into double
            // arithmetic.
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The exponent is kept. Division by zero follows double rules and gives Infinity or
            // NaN instead of throwing, so 6 N / 0 is +Infinity.
            return new Force(quantity.Value / value, quantity.Exponent);
        }
        /// <summary>
        /// Divides a value by a quantity.
        /// </summary>
        /// <param name="value">A dividend value.</param>
        /// <param name="quantity">A quantity.</param>
        public static Quantity Divide(double value, Force quantity)
        {
            // Only the Force is null-checked. The dividend may be any double, including NaN.
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The result is a plain Quantity, not a Force. Its value is value / quantity.Value, so
            // 10 / 4 N gives 2.5. Its unit keeps the force's symbol and takes its exponent from
            // quantity.Invert(). A zero force value gives Infinity or NaN.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }
        /// <summary>
        /// Divides a quantity by a value.
        /// </summary>
        /// <param name="quantity">A quantity.</param>
        /// <param name="value">A divisor value.</param>
        public static Force operator /(Force quantity, double value)
        {
            // Routing through Divide keeps the null check and the exponent.
            return Force.Divide(quantity, value);
        }
        /// <summary>
        /// Divides a value by a quantity.
        /// </summary>
        /// <param name="value">A dividend value.</param>
        /// <param name="quantity">A quantity.</param>
        public static Quantity operator /(double value, Force quantity)
        {
            // Routing through Divide means the result is the plain Quantity with the inverted
            // exponent.
            return Force.Divide(value, quantity);
        }

        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Quantity right)
        {
            // As with *, this overload is chosen only when no typed division overload matches the
            // right operand's static type.
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Current right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Acceleration operator /(Force left, Mass right)
        {
            // The `as` cast gives null, not an exception, when the quotient is not an
            // Acceleration. The same holds for every typed division below.
            return Quantity.Divide(left, right) as Acceleration;
        }

        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static SurfaceTension operator /(Force left, Length right)
        {
            // This returns null if Quantity.Divide returns anything other than a SurfaceTension.
            return Quantity.Divide(left, right) as SurfaceTension;
        }

        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Time right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static ElectricFieldStrength operator /(Force left, ElectricCharge right)
        {
            return Quantity.Divide(left, right) as ElectricFieldStrength;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Energy right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static double operator /(Force left, Force right)
        {
            // Force over Force carries no unit, so the Quantity result is turned into a plain
            // double through Quantity's explicit conversion.
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Momentum operator /(Force left, Frequency right)
        {
            return Quantity.Divide(left, right) as Momentum;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static MagneticFieldStrength operator /(Force left, MagneticFlux right)
        {
            return Quantity.Divide(left, right) as MagneticFieldStrength;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Power right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Area operator /(Force left, Pressure right)
        {
            // This returns null if the quotient is not an Area instance.
            return Quantity.Divide(left, right) as Area;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Mass operator /(Force left, Acceleration right)
        {
            // This returns null if the quotient is not a Mass instance.
            return Quantity.Divide(left, right) as Mass;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Pressure operator /(Force left, Area right)
        {
            // This returns null if the quotient is not a Pressure instance.
            return Quantity.Divide(left, right) as Pressure;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static ElectricCharge operator /(Force left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right) as ElectricCharge;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static MagneticFlux operator /(Force left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right) as MagneticFlux;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Frequency operator /(Force left, Momentum right)
        {
            return Quantity.Divide(left, right) as Frequency;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Length operator /(Force left, SurfaceTension right)
        {
            return Quantity.Divide(left, right) as Length;
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Volume right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, Angle right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }
        /// <summary>
        /// Divides two quantities.
        /// </summary>
        /// <param name="left">The first quantity.</param>
        /// <param name="right">The second quantity.</param>
        public static Quantity operator /(Force left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Determines whether a left operand is greater than a right operand.
        /// </summary>
        public static bool operator >(Force lhs, Force rhs)
        {
            // Casting both sides to Quantity selects the base comparison. Leaving them typed as
            // Force would re-enter this operator endlessly. The same holds for >=, < and <=.
            return (Quantity)lhs > (Quantity)rhs;
        }
        /// <summary>
        /// Determines whether a left operand is greater or equals than a right operand.
        /// </summary>
        public static bool operator >=(Force lhs, Force rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a left operand is less than a right operand.
        /// </summary>
        public static bool operator <(Force lhs, Force rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a left operand is less or equals than a right operand.
        /// </summary>
        public static bool operator <=(Force lhs, Force rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a left operand is equals to a right operand.
        /// </summary>
        public static bool operator ==(Force lhs, Force rhs)
        {
            // The casts to Quantity send the comparison to the base operator. Comparing lhs == rhs
            // as Force here would call this same operator again and recurse until the stack
            // overflows.
            return (Quantity)lhs == (Quantity)rhs;
        }
        /// <summary>
        /// Determines whether a left operand is not equals to a right operand.
        /// </summary>
        public static bool operator !=(Force lhs, Force rhs)
        {
            // The same cast as in == is needed; without it this operator would call itself.
            return (Quantity)lhs != (Quantity)rhs;
        }

        /// <summary>
        /// Checks if the quantity is equal to the specified object.
        /// </summary>
        public override bool Equals(object obj)
        {
            // C# expects Equals and GetHashCode to be overridden alongside == and !=. Both
            // overrides only defer to the base, so equality and hashing stay those of the base
            // type.
            return base.Equals(obj);
        }
        /// <summary>
        /// Calculates a hashcode of the quantity.
        /// </summary>
        public override int GetHashCode()
        {
            // This must stay paired with Equals so that equal objects keep equal hash codes in
            // dictionaries and sets.
            return base.GetHashCode();
        }

        #endregion [ Operators ]

        #region [ Methods ]

        /// <summary>
        /// Converts whole value of a quantity to new a Force quantity.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when argument 'quantity' is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// Thrown when the unit of the 'quantity' does not correspond to Newton.
        /// </exception>
        public static Force FromQuantity(Quantity quantity)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // Only a unit that Unit's == considers equal to the newton at exponent 1 is accepted.
            // The value is copied without conversion, and the new Force always has exponent 1.
            if (quantity.Unit == new Force().Unit)
                return new Force(quantity.Value);

            // Any unit that fails the check above ends here as an ArgumentException. No conversion
            // is ever attempted.
            throw new ArgumentException("The unit of the quantity is not in Force.");
        }

        #endregion [ Methods ]

        #region [ IXmlSerializable Implementation ]

        /// <summary>
        /// This method reads only value from xml, which must be assigned to Force quatity
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader is ignored here, while WriteXml throws for a null writer. Text that is
            // not a number makes Double.Parse throw FormatException after the end tag has already
            // been consumed. An empty element leaves Value as it was. Parsing uses the invariant
            // culture to match WriteXml, so "1.5" reads the same on every machine.
            if (reader == null)
                return;

            // read the element value
            string elementValue = reader.ReadString();

            // read end element - we have read it manually
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();

            // if there is no value, the value already has NaN value
            if (String.IsNullOrEmpty(elementValue))
                return;

            // convert to double value and store inside the quantity
            Value = Double.Parse(elementValue, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// This method writes only value to xml, which must be assigned to Force quatity
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            // The invariant culture fixes the decimal point, so ReadXml can parse the text back. A
            // NaN value writes an empty element, which ReadXml skips without touching Value.
            if (writer == null)
                throw new ArgumentNullException("writer");

            // if there is a value in the quantity, convert the value to the string
            // and write the string to the xml file
            // otherwise the value remains empty (NaN) and no string value is written
            if (!Double.IsNaN(Value))
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        #region [ Try parsable Implementation ]

        /// <summary>
        /// Convert the specified string representation of a physical quantity to 
        /// its Force physical quantity equivalent. A return value indicates 
        /// whether the conversion succeeded or failed.
        /// </summary>
        /// <param name="quantity">A string containing the value and quantity code.</param>
        /// <param name="qty">When this method returns, contains the Force physical 
        /// quantity equivalent of the value contained in the string if the conversion 
        /// succeeded, or the default value if the conversion failed. 
        /// The conversion fails if the quantity parameter is null or empty string (""), 
        /// is not in a valid format, or represents a physical quantity different from 
        /// Force quantity, or the value and physical quantity represents a value which is 
        /// less than System.Double.MinValue or greater than System.Double.MaxValue. 
        /// This parameter is passed uninitialized; any value originally supplied in 
        /// result will be overwritten.</param>
        public static bool TryParse(string quantity, out Force qty)
        {
            Quantity tmpQty;
            // The target unit comes from a NaN-valued Force built on the spot, which is the newton
            // at exponent 1.
            var res = Quantity.TryParse(quantity, new Force().Unit, out tmpQty);
            // If tmpQty is not a Force instance, qty is null while the flag from Quantity.TryParse
            // is still returned unchanged. Both the flag and qty need checking.
            qty = tmpQty as Force;
            return res;
        }

        #endregion

        #region [ Constants ]

        /// <summary>
        /// Desribes a fixed dimension unit type of all force quantities.
        /// </summary>
        public static Unit FixedUnit = Unit.Newton;

        #endregion
    }
}
