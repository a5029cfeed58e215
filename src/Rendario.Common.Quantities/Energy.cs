using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Rendario.Common.Types;
using System.Globalization;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Represents a physical quantity of Energy with internal
    /// storage in Joule.
    /// </summary>
    /// <remarks>
    /// This class is suitable for the derivation
    /// of classes that represent physical quantities.
    /// It follows the suggested sufficient condition of
    /// value semantics as laid out in (ISBN): 0-321-11358-6.
    /// Instances of this class/subclasses are meant to be
    /// immutable and therefore must not be changed after
    /// initialization as it will *NOT* raise a PropertyChanged
    /// event/Notification.
    /// This class is nevertheless serializable.
    /// </remarks>
    [Serializable()]
    public class Energy : DerivedQuantity
    {
        /// <summary>
        /// Constructs an energy quantity without a value.
        /// </summary>
        public Energy()
            : this(Double.NaN,1)
        {
        }

        /// <summary>
        /// An energy quantity without a value will be created
        /// with the given exponent.
        /// </summary>
        /// <param name="exponent">
        /// Exponent associated with the unit of the quantity
        /// </param> 
        internal Energy(int exponent)
            : this(Double.NaN, exponent)
        {
        }

        /// <summary>
        /// The value of the energy will be stored.
        /// </summary>
        /// <param name="value">
        /// Value of the quantity
        /// </param>
        public Energy(double value)
            : this(value,1)
        {
        }

        /// <summary>
        /// The value of the energy with the given prefix will be stored.
        /// </summary>
        /// <param name="value">
        /// Value of the quantity
        /// </param>
        /// <param name="prefix">
        /// Prefix of the quantity
        /// </param>
        public Energy(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix),1)
        {
        }

        /// <summary>
        /// The value of the energy with the given prefix and the
        /// given exponent will be stored.
        /// </summary>
        /// <param name="value">
        /// Value of the quantity
        /// </param>
        /// <param name="prefix">
        /// Prefix of the quantity
        /// </param>
        /// <param name="exponent">
        /// Exponent associated with the unit of the quantity
        /// </param>
        internal Energy(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        {
        }

        /// <summary>
        /// The value of the energy with the given exponent
        /// will be stored.
        /// </summary>
        /// <param name="value">
        /// Value of the quantity
        /// </param>
        /// <param name="exponent">
        /// Exponent associated with the unit of the quantity
        /// </param>
        internal Energy(double value, int exponent) : base(value, FixedUnit, exponent,
            new Quantity[] { new Force(exponent), new Length(exponent) }) 
        {            
        }

        /// <summary>
        /// Constructs a deserialized energy instance
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Energy(SerializationInfo info, StreamingContext context)
            : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {
        }

        /// <summary>
        /// Performs an explicit conversion from double to Energy.
        /// </summary>
        /// <param name="value">
        /// Value that shall be represented explictly as an Energy
        /// </param>
        /// <returns>
        /// The resulting energy.
        /// </returns>
        public static explicit operator Energy(double value)
        {
            // The value is taken as joule with exponent 1; no prefix is applied.
            return new Energy(value);
        }

        /// <summary>
        /// This performs the addition of two energys.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <remarks>            
        /// This function provides the same operation like
        /// operator + but being a function its probably more
        /// performing.
        /// </remarks>
        /// <param name="quantityA">
        /// The argument that is left to the plus sign.
        /// </param>
        /// <param name="quantityB">
        /// The argument that is right to the plus sign.
        /// </param>
        /// <returns>
        /// The sum of the arguments as new energy.
        /// </returns>        
        public static Energy Add(Energy quantityA, Energy quantityB)
        {
            // quantityB is checked first, so when both arguments are null the exception names
            // quantityB.
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");

            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            // The result is built with exponent 1 regardless of the operands' exponents, unlike
            // Multiply and Divide, which keep the exponent. A NaN operand makes the sum NaN.
            return new Energy(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// This performs the addition of two energys.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="quantityA">
        /// The argument that is left to the plus sign.
        /// </param>
        /// <param name="quantityB">
        /// The argument that is right to the plus sign.
        /// </param>
        /// <returns>
        /// The sum of the arguments as new energy.
        /// </returns>        
        public static Energy operator +(Energy quantityA, Energy quantityB)
        {
            // Same rules as Add, including the null checks and the exponent being reset to 1.
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Increments the value of the energy quantity by one.
        /// </summary>
        /// <param name="value">
        /// Energy to be incremented.
        /// </param>
        /// <returns>
        /// The incremented energy.
        /// </returns>
        public static Energy operator ++(Energy value)
        {
            // There is no null check, so a null operand throws a NullReferenceException. A new
            // instance is returned, so e++ rebinds the variable while other references keep the
            // old value. The exponent is reset to 1.
            return new Energy(value.Value + 1);
        }

        /// <summary>
        /// This performs the subtraction of two energy.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <remarks>            
        /// This function provides the same operation like
        /// operator - but being a function its probably more
        /// performing.
        /// </remarks>
        /// <param name="quantityA">
        /// The argument that is left to the minus sign.
        /// </param>
        /// <param name="quantityB">
        /// The argument that is right to the minus sign.
        /// </param>
        /// <returns>
        /// The difference of the arguments as new energy.
        /// </returns>        
        public static Energy Subtract(Energy quantityA, Energy quantityB)
        {
            // quantityB is checked first, so when both arguments are null the exception names
            // quantityB.
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");

            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            // Example: 5 J minus 2 J gives 3 J with exponent 1. Any NaN operand yields NaN.
            return new Energy(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// This performs the subtraction of two energy.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="quantityA">
        /// The argument that is left to the minus sign.
        /// </param>
        /// <param name="quantityB">
        /// The argument that is right to the minus sign.
        /// </param>
        /// <returns>
        /// The difference of the arguments as new energy.
        /// </returns>        
        public static Energy operator -(Energy quantityA, Energy quantityB)
        {
            // Same rules as Subtract, including the null checks and the exponent being reset to 1.
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Defines the explicit unary minus operator
        /// for an energy quantity.
        /// </summary>
        /// <param name="value">
        /// Energy quantity which will be negated.
        /// </param>
        /// <returns>
        /// The negated energy quantity.
        /// </returns>
        public static Energy operator -(Energy value)
        {
            // Create a new energy quantity and use the negated value of the given instance.
            return new Energy(-value.Value);
        }

        /// <summary>
        /// Define the operator -- as the unary operator that decrements
        /// the value of the energy quantity by one.
        /// </summary>
        /// <param name="value">
        /// Energy quantity to be decremented.
        /// </param>
        /// <returns>
        /// The decremented energy quantity.
        /// </returns>
        public static Energy operator --(Energy value)
        {
            // Same rules as operator ++: no null check, a new instance is returned, and the
            // exponent is reset to 1.
            return new Energy(value.Value - 1);
        }
               
        /// <summary>
        /// This performs the multiplication of an
        /// energy with a double factor.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <remarks>            
        /// This function provides the same operation like
        /// operator * but being a function its probably more
        /// performing.
        /// </remarks>
        /// <param name="quantity">
        /// The argument that is left to the multiplication sign.
        /// </param>
        /// <param name="value">
        /// The argument that is right to the multiplication sign.
        /// </param>
        /// <returns>
        /// The resulting energy.
        /// </returns>        
        public static Energy Multiply(Energy quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The exponent of the input is kept. Example: 2 J times 3 gives 6 J.
            return new Energy(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// This performs the multiplication of an
        /// energy with a double factor.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="quantity">
        /// The argument that is left to the multiplication sign.
        /// </param>
        /// <param name="value">
        /// The argument that is right to the multiplication sign.
        /// </param>
        /// <returns>
        /// The resulting energy.
        /// </returns>        
        public static Energy operator *(Energy quantity, double value)
        {
            return Multiply(quantity, value);
        }


        /// <summary>
        /// This performs the multiplication of an
        /// energy with a double factor.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="quantity">
        /// The argument that is left to the multiplication sign.
        /// </param>
        /// <param name="value">
        /// The argument that is right to the multiplication sign.
        /// </param>
        /// <returns>
        /// The resulting energy.
        /// </returns>        
        public static Energy operator *(double value, Energy quantity)
        {
            // The arguments are swapped so that 3 * e and e * 3 give the same result.
            return Multiply(quantity, value);
        }

        /// <summary>
        /// This performs the multiplication of an
        /// energy quantity with another quantity.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="quantity">
        /// The argument that is left to the multiplication sign.
        /// </param>
        /// <param name="value">
        /// The argument that is right to the multiplication sign.
        /// </param>
        /// <returns>
        /// The resulting quantity.
        /// </returns>        
        public static Quantity operator *(Energy quantity, Quantity value)
        {
            // When the right operand's static type exactly matches one of the typed overloads
            // below, the compiler picks that overload over this general one.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// The typed overloads return a general Quantity when the product has no dedicated type
        /// here. Each one only forwards to Quantity.Multiply.
        /// </summary>
        public static Quantity operator *(Energy left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// J² has no dedicated type, so the product stays a general Quantity.
        /// </summary>
        public static Quantity operator *(Energy left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// In SI, J·Hz = J/s = W. Example: 10 J times 2 Hz gives 20 W. The cast depends on
        /// Quantity.Multiply's result converting to Power.
        /// </summary>
        public static Power operator *(Energy left, Frequency right)
        {
            return (Power)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Energy left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// This performs the division of an
        /// energy with a double value.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <remarks>            
        /// This function provides the same operation like
        /// operator / but being a function its probably more
        /// performing.
        /// </remarks>
        /// <param name="quantity">
        /// The argument that is left to the division sign.
        /// </param>
        /// <param name="value">
        /// The argument that is right to the division sign.
        /// </param>
        /// <returns>
        /// The resulting quantity.
        /// </returns>        
        public static Energy Divide(Energy quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The exponent of the input is kept. Double division never throws: 10 J / 0 gives
            // +Infinity and 0 J / 0 gives NaN.
            return new Energy(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// This performs the division of a double
        /// value by an energy.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="value">
        /// The argument that is left to the division sign.
        /// </param>
        /// <param name="quantity">
        /// The argument that is right to the division sign.
        /// </param>
        /// <returns>
        /// The resulting quantity with the inverted unit exponent.
        /// </returns>        
        public static Quantity Divide(double value, Energy quantity)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The result is a plain Quantity, not an Energy. It carries the energy symbol and the
            // exponent of quantity.Invert(). Example: 2 / (4 J) gives a value of 0.5, and a
            // zero-valued energy gives Infinity.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// This performs the division of an
        /// energy with a double value.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="quantity">
        /// The argument that is left to the division sign.
        /// </param>
        /// <param name="value">
        /// The argument that is right to the division sign.
        /// </param>
        /// <returns>
        /// The resulting energy.
        /// </returns>        
        public static Energy operator /(Energy quantity, double value)
        {
            return Divide(quantity, value);
        }

        /// <summary>
        /// This performs the division of a double
        /// value with an energy.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="quantity">
        /// The argument that is right to the division sign.
        /// </param>
        /// <param name="value">
        /// The argument that is left to the division sign.
        /// </param>
        /// <returns>
        /// The resulting quantity.
        /// </returns>        
        public static Quantity operator /(double value, Energy quantity)
        {
            // Same rules as Divide(double, Energy); the result is not an Energy.
            return Divide(value, quantity);
        }

        /// <summary>
        /// This performs the division of an
        /// energy quantity with another quantity.
        /// </summary>
        /// <remarks>
        /// All arguments must not be null.
        /// </remarks>
        /// <param name="left">
        /// The argument that is left to the division sign.
        /// </param>
        /// <param name="right">
        /// The argument that is right to the division sign.
        /// </param>
        /// <returns>
        /// The resulting quantity.
        /// </returns>        
        public static Quantity operator /(Energy left, Quantity right)
        {
            // Typed overloads below take precedence when the divisor's static type matches
            // exactly. Each cast in them depends on Quantity.Divide's result converting to the
            // named type.
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/A = Wb. Example: 10 J / 2 A gives 5 Wb.
        /// </summary>
        public static MagneticFlux operator /(Energy left, Current right)
        {
            return (MagneticFlux)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/m = N. Example: 10 J / 2 m gives 5 N.
        /// </summary>
        public static Force operator /(Energy left, Length right)
        {
            return (Force)Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/s = W. Example: 60 J / 3 s gives 20 W.
        /// </summary>
        public static Power operator /(Energy left, Time right)
        {
            return (Power)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/C = V. Example: 12 J / 4 C gives 3 V.
        /// </summary>
        public static Voltage operator /(Energy left, ElectricCharge right)
        {
            return (Voltage)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/J is dimensionless, so the result is a bare number. Example: 6 J / 3 J gives 2.
        /// </summary>
        public static double operator /(Energy left, Energy right)
        {
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/N = m. Example: 10 J / 5 N gives 2 m.
        /// </summary>
        public static Length operator /(Energy left, Force right)
        {
            return (Length)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/Wb = A.
        /// </summary>
        public static Current operator /(Energy left, MagneticFlux right)
        {
            return (Current)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/W = s. Example: 100 J / 50 W gives 2 s.
        /// </summary>
        public static Time operator /(Energy left, Power right)
        {
            return (Time)Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/Pa = m³.
        /// </summary>
        public static Volume operator /(Energy left, Pressure right)
        {
            return (Volume)Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/V = C.
        /// </summary>
        public static ElectricCharge operator /(Energy left, Voltage right)
        {
            return (ElectricCharge)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/m² = N/m, the unit of surface tension.
        /// </summary>
        public static SurfaceTension operator /(Energy left, Area right)
        {
            return (SurfaceTension)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J / (kg·m/s) = m/s.
        /// </summary>
        public static Velocity operator /(Energy left, Momentum right)
        {
            return (Velocity)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// J / (N/m) = m².
        /// </summary>
        public static Area operator /(Energy left, SurfaceTension right)
        {
            return (Area)Quantity.Divide(left, right);
        }

        /// <summary>
        /// J / (m/s) = kg·m/s.
        /// </summary>
        public static Momentum operator /(Energy left, Velocity right)
        {
            return (Momentum)Quantity.Divide(left, right);
        }

        /// <summary>
        /// J/m³ = Pa.
        /// </summary>
        public static Pressure operator /(Energy left, Volume right)
        {
            return (Pressure)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Energy left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Overload the greater than operator
        /// </summary>
        /// <param name="lhs">
        /// To left energy quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right energy quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left energy quantity
        /// is greater than the right energy quantity.
        /// </returns>
        public static bool operator >(Energy lhs, Energy rhs)
        {
            // The upcast to Quantity makes the compiler pick Quantity's operator; without it this
            // line would call this same operator again and recurse until the stack overflows. The
            // same holds for the other comparison operators below.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Overload the greater than or equal operator
        /// </summary>
        /// <param name="lhs">
        /// To left energy quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right energy quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left energy quantity
        /// is greater than or equal to the right energy quantity.
        /// </returns>
        public static bool operator >=(Energy lhs, Energy rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Overload the less than operator
        /// </summary>
        /// <param name="lhs">
        /// To left energy quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right energy quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left energy quantity
        /// is less than the right energy quantity.
        /// </returns>
        public static bool operator <(Energy lhs, Energy rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Overload the less than or equal operator
        /// </summary>
        /// <param name="lhs">
        /// To left energy quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right energy quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left energy quantity
        /// is less than or equal to the right energy quantity.
        /// </returns>
        public static bool operator <=(Energy lhs, Energy rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Overload the equal to operator
        /// </summary>
        /// <param name="lhs">
        /// To left energy quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right energy quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left energy quantity
        /// is equal to the right energy quantity.
        /// </returns>
        public static bool operator ==(Energy lhs, Energy rhs)
        {
            // The upcasts select Quantity's equality operator instead of this one, which keeps the
            // call from recursing. Equality with null operands follows whatever that operator
            // does.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Overload the not equal to operator
        /// </summary>
        /// <param name="lhs">
        /// To left energy quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right energy quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left energy quantity
        /// is not equal to the right energy quantity.
        /// </returns>
        public static bool operator !=(Energy lhs, Energy rhs)
        {
            return (Quantity)lhs != (Quantity)rhs;
        }

        /// <summary>
        /// Perform default equals comparison
        /// </summary>
        /// <param name="obj">
        /// The object to compare.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether this instance is
        /// equal to the specified object.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Defining == and != requires overriding Equals and GetHashCode as well. These
            // overrides only forward to the base, so equality and hashing stay consistent with
            // Quantity.
            return base.Equals(obj);
        }

        /// <summary>
        /// Perform default hash code.
        /// </summary>
        /// <returns>
        /// Returns the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Creates an Energy quantity from the given quantity
        /// if its unit is the unit of energy.
        /// </summary>
        /// <param name="quantity">
        /// The quantity from whose value the new
        /// Energy quantity will be set.
        /// </param>
        /// <returns>
        /// A new Energy quantity created from the given quantity.
        /// </returns>
        public static Energy FromQuantity(Quantity quantity)
        {
            // Null is rejected before the unit comparison, which would otherwise dereference it.
            if (quantity == null)
                throw (new System.ArgumentNullException("quantity"));

            // A value-less Energy is built only to read its unit. The result is made with the
            // double constructor, so it always has exponent 1 whatever exponent the input carried.
            if (quantity.Unit == new Energy().Unit)
                return new Energy(quantity.Value);

            // Reached for every non-null quantity whose unit differs from the energy unit; no
            // conversion is attempted.
            throw (new System.ArgumentException("The unit of the quantity is not in Energy."));
        }

        #region implementation of IXmlSerializable

        /// <summary>
        /// Reads the value of the energy quantity from its XML representation.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader stream from which the energy quantity is deserialized.
        /// </param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns without touching Value or throwing, unlike WriteXml, which
            // throws for a null writer.
            if (reader == null) { return; }
            // ReadString collects the element's text before the end tag is consumed. An element
            // with no text yields an empty string here.
            string value = reader.ReadString();
            // The element is consumed before the empty check so the reader always ends up past
            // this element, even when it holds no value.
            if (reader.IsEmptyElement) { reader.Read(); } else { reader.ReadEndElement(); }
            // An empty element leaves Value as it was. A default instance therefore keeps NaN,
            // which matches WriteXml writing nothing for NaN.
            if (String.IsNullOrEmpty(value)) { return; }
            // The invariant culture matches WriteXml, so "1234.5" round-trips regardless of the
            // thread culture. Text that is not a number makes Double.Parse throw a
            // FormatException.
            this.Value = Double.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Serializes the Energy Quantity.
        /// </summary>
        /// <param name="writer">
        /// The XmlWriter stream to which the object is serialized. 
        /// </param>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null) { throw new System.ArgumentNullException("writer"); }

            // NaN marks a quantity without a value. Writing nothing yields an empty element, which
            // ReadXml reads back as "leave Value unchanged".
            if (Double.IsNaN(this.Value)) { return; }
            // The invariant culture always writes a dot as decimal separator, e.g. 1234.5 becomes
            // "1234.5", never "1234,5".
            writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        /// <summary>
        /// Converts (and may reset to unit to internal default unit)
        /// the given quantity into a Energy quantity.
        /// </summary>
        /// <param name="quantity">
        /// The quantity to be converted to a Energy quantity.
        /// </param>
        /// <param name="qty">
        /// Returns an energy quantity with the exponent of the given one.
        /// </param>
        /// <returns>
        /// A boolean value indicating wether the conversion was made or not.
        /// </returns>
        public static bool TryParse(string quantity, out Energy qty)
        {
            Quantity baseQty;
            // The unit of a default Energy is passed so the parser knows which unit to expect for
            // the text.
            bool retval = Quantity.TryParse(quantity, new Energy().Unit, out baseQty);
            // qty is null when the parsed object is not an Energy instance, whatever the parser
            // returns as its flag.
            qty = baseQty as Energy;
            return retval;
        }

        /// <summary>
        /// Every constructor passes this unit to the base class. FromQuantity and TryParse read the
        /// unit of a fresh Energy, so reassigning this field changes both the unit of instances
        /// built afterwards and what those methods accept.
        /// </summary>
        public static Unit FixedUnit = Unit.Joule;
    }
}
