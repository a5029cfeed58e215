using Rendario.Common.Types;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// An amount measured as magnetic field strength in SI units:
    /// 1 ampere per metre, and dimension
    /// I L -1 J0 M0 N0 Θ0
    /// </summary>
    [Serializable]
    public class MagneticFieldStrength : DerivedQuantity
    {
        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public MagneticFieldStrength() : this(double.NaN, 1)
        {
        }

        #endregion Public Constructors

        #region Internal Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="exponent">10^Exponent</param>
        internal MagneticFieldStrength(int exponent) : this(double.NaN, exponent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">value</param>
        public MagneticFieldStrength(double value) : this(value, 1)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="exponent">10^Exponent</param>
        internal MagneticFieldStrength(double value, int exponent) : base(value, FixedUnit, exponent,
                new Quantity[] { new Current(exponent), new Length(-1 * exponent) })
        {
        }

        #endregion Internal Constructors

        #region Public Properties

        /// <summary>
        /// Fixed unit
        /// </summary>
        public static Unit FixedUnit = Unit.None;

        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        public MagneticFieldStrength(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
        {
        }

        #endregion Public Constructors

        #region Public Static Explicit Operators

        /// <summary>
        /// Explicit operator
        /// </summary>
        /// <param name="value">value</param>
        public static explicit operator MagneticFieldStrength(double value)
        {
            // The explicit conversion gives a value with exponent 1, the same as the single-value
            // constructor.
            return new MagneticFieldStrength(value);
        }

        #endregion Public Static Explicit Operators

        #region Public Static Methods

        /// <summary>
        /// operator +
        /// </summary>
        /// <param name="quantityA"></param>
        /// <param name="quantityB"></param>
        /// <returns></returns>
        public static MagneticFieldStrength Add(MagneticFieldStrength quantityA, MagneticFieldStrength quantityB)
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

            // The sum is built by the single-value constructor, so it always gets exponent 1,
            // whatever Exponent the operands carry. Only the stored Value fields are added, so
            // Values 2 and 3 give 5 with exponent 1.
            return new MagneticFieldStrength(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Operator +
        /// </summary>
        /// <param name="quantityA">quantityA</param>
        /// <param name="quantityB">quantityB</param>
        /// <returns>value</returns>
        public static MagneticFieldStrength operator +(MagneticFieldStrength quantityA, MagneticFieldStrength quantityB)
        {
            // Forwards to Add so the operator gets the same null checks.
            return MagneticFieldStrength.Add(quantityA, quantityB);
        }

        /// <summary>
        /// Operator ++
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static MagneticFieldStrength operator ++(MagneticFieldStrength value)
        {
            // There is no null check here, so a null operand throws NullReferenceException at the
            // member access rather than ArgumentNullException. The result always has exponent 1;
            // Value 2.5 becomes 3.5.
            return new MagneticFieldStrength(value.Value + 1);
        }

        /// <summary>
        /// operator -
        /// </summary>
        /// <param name="quantityA"></param>
        /// <param name="quantityB"></param>
        /// <returns></returns>
        public static MagneticFieldStrength Subtract(MagneticFieldStrength quantityA, MagneticFieldStrength quantityB)
        {
            // quantityB is checked first here as well, so with two nulls the exception names
            // quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }

            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            // As in Add, only the stored Values are combined and the result always has exponent 1.
            // Values 5 and 3 give 2.
            return new MagneticFieldStrength(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Operator -
        /// </summary>
        /// <param name="quantityA">quantityA</param>
        /// <param name="quantityB">quantityB</param>
        /// <returns>value</returns>
        public static MagneticFieldStrength operator -(MagneticFieldStrength quantityA, MagneticFieldStrength quantityB)
        {
            // Forwards to Subtract so the operator gets the same null checks.
            return MagneticFieldStrength.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// operator -
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static MagneticFieldStrength operator -(MagneticFieldStrength value)
        {
            // Negation builds the result through the single-value constructor, so the result
            // always has exponent 1. A null operand fails at the member access.
            return new MagneticFieldStrength(-value.Value);
        }

        /// <summary>
        /// Operator --
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static MagneticFieldStrength operator --(MagneticFieldStrength value)
        {
            // Same rules as ++: a null operand fails at the member access and the result has
            // exponent 1, so 2.5 becomes 1.5.
            return new MagneticFieldStrength(value.Value - 1);
        }

        /// <summary>
        /// operator *
        /// </summary>
        /// <param name="quantity"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static MagneticFieldStrength Multiply(MagneticFieldStrength quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // Unlike Add, the product keeps the operand's Exponent. Value 4 with Exponent 2, times
            // 3, gives Value 12 with Exponent 2.
            return new MagneticFieldStrength(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="quantity">quantity</param>
        /// <param name="value">value</param>
        /// <returns>quantity</returns>
        public static MagneticFieldStrength operator *(MagneticFieldStrength quantity, double value)
        {
            // Forwards to Multiply, which throws ArgumentNullException for a null quantity.
            return MagneticFieldStrength.Multiply(quantity, value);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="quantity">quantity</param>
        /// <returns>quantity</returns>
        public static MagneticFieldStrength operator *(double value, MagneticFieldStrength quantity)
        {
            // With the scalar on the left, the call reuses Multiply with the arguments swapped.
            // The result is the same either way round, and a null is still reported as "quantity".
            return MagneticFieldStrength.Multiply(quantity, value);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="quantity">quantity</param>
        /// <param name="value">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength quantity, Quantity value)
        {
            // The product with an arbitrary Quantity stays a base Quantity. FromQuantity only
            // accepts a result whose unit matches this type's.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Current right)
        {
            // The product of A/m and A has no typed result here, so it is returned as a base
            // Quantity.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Current operator *(MagneticFieldStrength left, Length right)
        {
            // The dimension I L^-1 times L gives I, so A/m times m is amperes and the result is
            // cast to Current.
            return (Current)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static ElectricFieldStrength operator *(MagneticFieldStrength left, ElectricResistance right)
        {
            // A/m times ohms (V/A) gives V/m, the dimension of ElectricFieldStrength.
            return (ElectricFieldStrength)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Force operator *(MagneticFieldStrength left, MagneticFlux right)
        {
            // A/m times webers (kg m^2 s^-2 A^-1) gives kg m s^-2, which is newtons, hence Force.
            return (Force)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Pressure operator *(MagneticFieldStrength left, MagneticFluxDensity right)
        {
            // A/m times teslas (kg s^-2 A^-1) gives kg m^-1 s^-2, which is pascals, hence
            // Pressure.
            return (Pressure)Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator *
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="right">value</param>
        /// <returns>quantity</returns>
        public static Quantity operator *(MagneticFieldStrength left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="quantity">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static MagneticFieldStrength Divide(MagneticFieldStrength quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The quotient keeps the operand's Exponent. A zero divisor raises no exception and
            // follows double rules: 6 / 0 gives +Infinity and 0 / 0 gives NaN.
            return new MagneticFieldStrength(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="quantity">quantity</param>
        /// <returns></returns>
        public static Quantity Divide(double value, MagneticFieldStrength quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The result is a base Quantity, not a MagneticFieldStrength. Its unit reuses this
            // quantity's symbol with the exponent of the inverted quantity, and the numeric part
            // is the plain double quotient, so 10 / 2 gives 5.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="quantity">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static MagneticFieldStrength operator /(MagneticFieldStrength quantity, double value)
        {
            // Forwards to Divide, which keeps the Exponent and throws on a null quantity.
            return MagneticFieldStrength.Divide(quantity, value);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="quantity">quantity</param>
        /// <returns></returns>
        public static Quantity operator /(double value, MagneticFieldStrength quantity)
        {
            // Forwards to the scalar-over-quantity Divide, whose result is a base Quantity.
            return MagneticFieldStrength.Divide(value, quantity);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Quantity right)
        {
            // The quotient by an arbitrary Quantity is returned untyped, as a base Quantity.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static SurfaceCurrentDensity operator /(MagneticFieldStrength left, Length right)
        {
            // A/m divided by m gives A/m^2. That dimension is cast to SurfaceCurrentDensity here,
            // and the division by SurfaceCurrentDensity below reverses it.
            return (SurfaceCurrentDensity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Time right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static ElectricFieldStrength operator /(MagneticFieldStrength left, ElectricConductance right)
        {
            // A/m divided by siemens (A/V) gives V/m, the dimension of ElectricFieldStrength.
            return (ElectricFieldStrength)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static ElectricConductance operator /(MagneticFieldStrength left, ElectricFieldStrength right)
        {
            // A/m divided by V/m gives A/V, which is siemens, hence ElectricConductance.
            return (ElectricConductance)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Velocity operator /(MagneticFieldStrength left, ElectricFluxDensity right)
        {
            // A/m divided by C/m^2 (A s m^-2) gives m/s, hence Velocity.
            return (Velocity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static double operator /(MagneticFieldStrength left, MagneticFieldStrength right)
        {
            // Equal dimensions cancel, so the ratio is a pure number. 6 A/m divided by 2 A/m gives
            // 3.
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Length operator /(MagneticFieldStrength left, SurfaceCurrentDensity right)
        {
            // The dimension I L^-1 divided by I L^-2 leaves L, so the result is cast to Length.
            return (Length)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static ElectricFluxDensity operator /(MagneticFieldStrength left, Velocity right)
        {
            // A/m divided by m/s gives A s m^-2, which is C/m^2, hence ElectricFluxDensity.
            return (ElectricFluxDensity)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Operator /
        /// </summary>
        /// <param name="left">quantity</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public static Quantity operator /(MagneticFieldStrength left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        // Comparitors

        /// <summary>
        /// Operator >
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator >(MagneticFieldStrength lhs, MagneticFieldStrength rhs)
        {
            // Casting both operands to Quantity makes the compiler choose the base comparison
            // operator. Comparing the MagneticFieldStrength operands directly would call this same
            // operator again and recurse until the stack overflows. How a null operand compares is
            // decided by the Quantity operator.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Operator >=
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator >=(MagneticFieldStrength lhs, MagneticFieldStrength rhs)
        {
            // Cast to Quantity for the same reason as in operator >, to avoid recursing into this
            // overload.
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Operator <
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator <(MagneticFieldStrength lhs, MagneticFieldStrength rhs)
        {
            // Cast to Quantity so the base operator runs instead of this one.
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Operator <=
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator <=(MagneticFieldStrength lhs, MagneticFieldStrength rhs)
        {
            // Cast to Quantity so the base operator runs instead of this one.
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Operator ==
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator ==(MagneticFieldStrength lhs, MagneticFieldStrength rhs)
        {
            // The casts send equality to Quantity's == operator. Without them this operator would
            // call itself without end. A null on either side is handled by that base operator, not
            // here.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Operator !=
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator !=(MagneticFieldStrength lhs, MagneticFieldStrength rhs)
        {
            // As with ==, the casts stop this operator from calling itself and defer the result to
            // Quantity.
            return (Quantity)lhs != (Quantity)rhs;
        }

        #endregion Public Static Methods

        #region Public Methods

        /// <summary>
        /// Overridden alongside the == and != overloads. It defers to the base class, so equality
        /// follows Quantity's rules.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// Defers to the base class so the hash follows the same rules as Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Public Methods

        #region Public Static Methods

        /// <summary>
        /// From quantity
        /// </summary>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public static MagneticFieldStrength FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // A throwaway instance supplies the unit to compare against. A quantity with any other
            // unit is rejected here, not converted.
            if (quantity.Unit == new MagneticFieldStrength().Unit)
            {
                // Only Value is copied, and the result always has exponent 1 whatever the source
                // carried.
                return new MagneticFieldStrength(quantity.Value);
            }
            else
            {
                // This exception also covers a quantity whose unit matches in dimension but
                // differs in the Unit comparison above.
                throw new ArgumentException("The unit of the quantity is not in MagneticFieldStrength.");
            }
        }

        #endregion Public Static Methods

        #region Public Methods

        /// <summary>
        /// Read xml
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns quietly and leaves the object unchanged, while WriteXml throws
            // on a null writer.
            if (reader == null)
            {
                return;
            }

            // The text is read before the reader is moved on, because after the move the element's
            // content can no longer be read.
            string content = reader.ReadString();
            // An empty element and an element with content are closed differently. Both branches
            // leave the reader past this element, so the caller's next read starts at the
            // following node.
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }
            // Empty or missing content leaves Value as it was, for example NaN on an instance made
            // with the parameterless constructor. This pairs with WriteXml, which writes no text
            // for NaN.
            if (String.IsNullOrEmpty(content))
            {
                return;
            }

            // The invariant culture matches WriteXml, so "1.5" reads the same on every machine
            // locale. Text that is not a number makes double.Parse throw FormatException.
            Value = double.Parse(content, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Write xml
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            // Unlike ReadXml, a null writer is treated as an error.
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // NaN is written as no text at all. ReadXml then finds empty content and keeps its
            // current Value instead of parsing the string "NaN".
            if (!double.IsNaN(Value))
            {
                // The invariant culture keeps the decimal separator a period, which is what
                // ReadXml parses.
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Try parse
        /// </summary>
        /// <param name="quantity"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        public static bool TryParse(string quantity, out MagneticFieldStrength qty)
        {
            Quantity rqty;
            // The text is parsed against the unit of a fresh MagneticFieldStrength, which comes
            // from FixedUnit.
            bool isValid = Quantity.TryParse(quantity, new MagneticFieldStrength().Unit, out rqty);
            // The as cast leaves qty null whenever the parsed Quantity is not a
            // MagneticFieldStrength instance.
            qty = rqty as MagneticFieldStrength;

            // The returned flag comes from Quantity.TryParse alone, so it does not show whether
            // qty was set.
            return isValid;
        }

        #endregion Public Methods
    }
}
