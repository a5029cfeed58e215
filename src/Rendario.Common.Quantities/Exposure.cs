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
    /// Represents a physical quantity of Exposure with internal
    /// storage in Coulomb per Kilogram.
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
    public class Exposure : DerivedQuantity
    {
        /// <summary>
        /// Constructs an exposure quantity without a value.
        /// </summary>
        public Exposure()
            : this(Double.NaN,1)
        {
        }

        /// <summary>
        /// An exposure quantity without a value will be created
        /// with the given exponent.
        /// </summary>
        /// <param name="exponent">
        /// Exponent associated with the unit of the quantity
        /// </param> 
        internal Exposure(int exponent)
            : this(Double.NaN, exponent)
        {
        }

        /// <summary>
        /// The value of the exposure will be stored.
        /// </summary>
        /// <param name="value">
        /// Value of the quantity
        /// </param>
        public Exposure(double value)
            : this(value,1)
        {
        }


        /// <summary>
        /// The value of the exposure with the given exponent
        /// will be stored.
        /// </summary>
        /// <param name="value">
        /// Value of the quantity
        /// </param>
        /// <param name="exponent">
        /// Exponent associated with the unit of the quantity
        /// </param>
        internal Exposure(double value, int exponent) : base(value, FixedUnit, exponent,
            new Quantity[] { new ElectricCharge(exponent), new Mass(-1*exponent) }) 
        {            
        }

        /// <summary>
        /// Constructs a deserialized exposure instance
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Exposure(SerializationInfo info, StreamingContext context)
            : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {
        }

        /// <summary>
        /// Performs an explicit conversion from double to Exposure.
        /// </summary>
        /// <param name="value">
        /// Value that shall be represented explictly as an Exposure
        /// </param>
        /// <returns>
        /// The resulting exposure.
        /// </returns>
        public static explicit operator Exposure(double value)
        {
            // Uses exponent 1. NaN passes through, giving the same state as the parameterless
            // constructor.
            return new Exposure(value);
        }

        /// <summary>
        /// This performs the addition of two exposures.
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
        /// The sum of the arguments as new exposure.
        /// </returns>        
        public static Exposure Add(Exposure quantityA, Exposure quantityB)
        {
            // quantityB is checked first, so when both arguments are null the exception names
            // quantityB.
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");

            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            // The sum is always built with exponent 1. The operands' exponents are neither
            // compared nor carried over. Example: 2 + 3 gives 5 with exponent 1.
            return new Exposure(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// This performs the addition of two exposures.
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
        /// The sum of the arguments as new exposure.
        /// </returns>        
        public static Exposure operator +(Exposure quantityA, Exposure quantityB)
        {
            // Null checking is left to Add.
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Increments the value of the exposure quantity by one.
        /// </summary>
        /// <param name="value">
        /// Exposure to be incremented.
        /// </param>
        /// <returns>
        /// The incremented exposure.
        /// </returns>
        public static Exposure operator ++(Exposure value)
        {
            // There is no null check, so a null operand throws NullReferenceException. A new
            // instance with exponent 1 is returned, so the operand object is not changed and x++
            // only rebinds x.
            return new Exposure(value.Value + 1);
        }

        /// <summary>
        /// This performs the subtraction of two exposure.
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
        /// The difference of the arguments as new exposure.
        /// </returns>        
        public static Exposure Subtract(Exposure quantityA, Exposure quantityB)
        {
            // quantityB is checked first, so when both arguments are null the exception names
            // quantityB.
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");

            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            // As with Add, the difference always has exponent 1 whatever the operands' exponents.
            // Example: 5 - 3 gives 2.
            return new Exposure(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// This performs the subtraction of two exposure.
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
        /// The difference of the arguments as new exposure.
        /// </returns>        
        public static Exposure operator -(Exposure quantityA, Exposure quantityB)
        {
            // Null checking is left to Subtract.
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Defines the explicit unary minus operator
        /// for an exposure quantity.
        /// </summary>
        /// <param name="value">
        /// Exposure quantity which will be negated.
        /// </param>
        /// <returns>
        /// The negated exposure quantity.
        /// </returns>
        public static Exposure operator -(Exposure value)
        {
            // Create a new exposure quantity and use the negated value of the given instance.
            return new Exposure(-value.Value);
        }

        /// <summary>
        /// Define the operator -- as the unary operator that decrements
        /// the value of the exposure quantity by one.
        /// </summary>
        /// <param name="value">
        /// Exposure quantity to be decremented.
        /// </param>
        /// <returns>
        /// The decremented exposure quantity.
        /// </returns>
        public static Exposure operator --(Exposure value)
        {
            // Same rules as ++: a null operand throws NullReferenceException, the result has
            // exponent 1, and the operand object is not changed.
            return new Exposure(value.Value - 1);
        }

        /// <summary>
        /// This performs the multiplication of an
        /// exposure with a double factor.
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
        /// The resulting exposure.
        /// </returns>        
        public static Exposure Multiply(Exposure quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // Unlike Add and Subtract, the operand's exponent is kept. Example: 4 with exponent 2
            // times 0.5 gives 2 with exponent 2. NaN or infinite factors propagate by ordinary
            // double rules.
            return new Exposure(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// This performs the multiplication of an
        /// exposure with a double factor.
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
        /// The resulting exposure.
        /// </returns>        
        public static Exposure operator *(Exposure quantity, double value)
        {
            // Null checking and exponent handling are left to Multiply.
            return Multiply(quantity, value);
        }


        /// <summary>
        /// This performs the multiplication of an
        /// exposure with a double factor.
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
        /// The resulting exposure.
        /// </returns>        
        public static Exposure operator *(double value, Exposure quantity)
        {
            // The operands are swapped into Multiply's order. Scalar multiplication is
            // commutative, so the result equals quantity * value.
            return Multiply(quantity, value);
        }

        /// <summary>
        /// This performs the multiplication of an
        /// exposure quantity with another quantity.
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
        public static Quantity operator *(Exposure quantity, Quantity value)
        {
            // Chosen only when the right operand's static type is Quantity. The typed overloads
            // below are used whenever the concrete type is known at compile time.
            return Quantity.Multiply(quantity, value);
        }

        public static Quantity operator *(Exposure left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        public static ElectricCharge operator *(Exposure left, Mass right)
        {
            // Coulomb per kilogram times kilogram leaves coulomb, hence the cast. It relies on
            // Quantity.Multiply producing something convertible to ElectricCharge.
            return (ElectricCharge)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Frequency operator *(Exposure left, MagneticFluxDensity right)
        {
            // Coulomb per kilogram times tesla (kilogram per coulomb-second) leaves one per
            // second, hence the Frequency result.
            return (Frequency)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Acceleration operator *(Exposure left, ElectricFieldStrength right)
        {
            // Coulomb per kilogram times volt per metre (kg·m/(s²·C)) leaves metre per second
            // squared, hence the Acceleration result.
            return (Acceleration)Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// The product of two exposures, C²/kg², has no dedicated type here, so a plain Quantity is
        /// returned.
        /// </summary>
        public static Quantity operator *(Exposure left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(Exposure left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// This performs the division of an
        /// exposure with a double value.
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
        public static Exposure Divide(Exposure quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The exponent is kept. Dividing by zero gives positive or negative infinity, or NaN
            // for 0/0, rather than throwing.
            return new Exposure(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// This performs the division of a double
        /// value by an exposure.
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
        public static Quantity Divide(double value, Exposure quantity)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // Returns a plain Quantity rather than an Exposure, reusing the unit symbol with the
            // exponent taken from quantity.Invert(). Example: 10 divided by an exposure of 4 gives
            // a value of 2.5. A zero exposure gives infinity and no exception.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// This performs the division of an
        /// exposure with a double value.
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
        /// The resulting exposure.
        /// </returns>        
        public static Exposure operator /(Exposure quantity, double value)
        {
            // Null checking and the exponent are handled by Divide.
            return Divide(quantity, value);
        }

        /// <summary>
        /// This performs the division of a double
        /// value with an exposure.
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
        public static Quantity operator /(double value, Exposure quantity)
        {
            // The result is a Quantity, not an Exposure, because its unit exponent is inverted.
            return Divide(value, quantity);
        }

        /// <summary>
        /// This performs the division of an
        /// exposure quantity with another quantity.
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
        public static Quantity operator /(Exposure left, Quantity right)
        {
            // Chosen only when the right operand's static type is Quantity. The typed overloads
            // below are used for known concrete types.
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Exposure over mass, C/kg², has no dedicated type here, so a plain Quantity is returned.
        /// </summary>
        public static Quantity operator /(Exposure left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Length right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Time right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static double operator /(Exposure left, Exposure right)
        {
            // Exposure over exposure is dimensionless, so the result is cast to double. Example: 6
            // over 2 gives 3.0.
            return (double)Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(Exposure left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Overload the greater than operator
        /// </summary>
        /// <param name="lhs">
        /// To left exposure quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right exposure quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left exposure quantity
        /// is greater than the right exposure quantity.
        /// </returns>
        public static bool operator >(Exposure lhs, Exposure rhs)
        {
            // The casts make overload resolution pick Quantity's operator. Without them this call
            // would resolve to this same operator and recurse until the stack overflows.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Overload the greater than or equal operator
        /// </summary>
        /// <param name="lhs">
        /// To left exposure quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right exposure quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left exposure quantity
        /// is greater than or equal to the right exposure quantity.
        /// </returns>
        public static bool operator >=(Exposure lhs, Exposure rhs)
        {
            // As above, the casts route to Quantity's operator and prevent self-recursion.
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Overload the less than operator
        /// </summary>
        /// <param name="lhs">
        /// To left exposure quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right exposure quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left exposure quantity
        /// is less than the right exposure quantity.
        /// </returns>
        public static bool operator <(Exposure lhs, Exposure rhs)
        {
            // As above, the casts route to Quantity's operator and prevent self-recursion.
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Overload the less than or equal operator
        /// </summary>
        /// <param name="lhs">
        /// To left exposure quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right exposure quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left exposure quantity
        /// is less than or equal to the right exposure quantity.
        /// </returns>
        public static bool operator <=(Exposure lhs, Exposure rhs)
        {
            // As above, the casts route to Quantity's operator and prevent self-recursion.
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Overload the equal to operator
        /// </summary>
        /// <param name="lhs">
        /// To left exposure quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right exposure quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left exposure quantity
        /// is equal to the right exposure quantity.
        /// </returns>
        public static bool operator ==(Exposure lhs, Exposure rhs)
        {
            // The casts route to Quantity's operator and prevent self-recursion. How a null on
            // either side is handled is decided by that operator.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Overload the not equal to operator
        /// </summary>
        /// <param name="lhs">
        /// To left exposure quantity of the operation.
        /// </param>
        /// <param name="rhs">
        /// The right exposure quantity of the operation.
        /// </param>
        /// <returns>
        /// Returns a value indicating wether the left exposure quantity
        /// is not equal to the right exposure quantity.
        /// </returns>
        public static bool operator !=(Exposure lhs, Exposure rhs)
        {
            // The casts route to Quantity's operator and prevent self-recursion.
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
            // C# expects Equals to be overridden alongside == and !=. The base behaviour is kept
            // unchanged.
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
            // Overridden together with Equals so both stay consistent. The base hash is kept.
            return base.GetHashCode();
        }

        /// <summary>
        /// Creates an Exposure quantity from the given quantity
        /// if its unit is the unit of exposure.
        /// </summary>
        /// <param name="quantity">
        /// The quantity from whose value the new
        /// Exposure quantity will be set.
        /// </param>
        /// <returns>
        /// A new Exposure quantity created from the given quantity.
        /// </returns>
        public static Exposure FromQuantity(Quantity quantity)
        {
            // A null argument throws here and a unit mismatch throws below, so this method never
            // returns null.
            if (quantity == null)
                throw (new System.ArgumentNullException("quantity"));

            // The reference unit comes from a default instance with exponent 1. The result is
            // built from the value alone, so it always has exponent 1.
            if (quantity.Unit == new Exposure().Unit)
                return new Exposure(quantity.Value);

            // Reached for any unit that does not equal the unit of a default instance.
            throw (new System.ArgumentException("The unit of the quantity is not in Exposure."));
        }

        #region implementation of IXmlSerializable

        /// <summary>
        /// Reads the value of the exposure quantity from its XML representation.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader stream from which the exposure quantity is deserialized.
        /// </param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns silently and leaves the value unchanged, while WriteXml throws
            // on a null writer.
            if (reader == null) { return; }
            // The text is read before the end tag is consumed. For an empty element such as <x/>
            // this yields an empty string.
            string value = reader.ReadString();
            // An empty element has no end tag, so Read steps past it; otherwise ReadEndElement
            // consumes the closing tag. Both branches leave the reader after this element, and the
            // caller's next read depends on that.
            if (reader.IsEmptyElement) { reader.Read(); } else { reader.ReadEndElement(); }
            // Empty text leaves Value untouched. On a default-constructed instance it stays NaN,
            // which matches WriteXml writing no text for NaN.
            if (String.IsNullOrEmpty(value)) { return; }
            // The invariant culture must match WriteXml; otherwise 1.5 written under one culture
            // could parse as 15 or fail under another. Non-numeric text throws FormatException,
            // and by then the element has already been consumed.
            this.Value = Double.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Serializes the Exposure Quantity.
        /// </summary>
        /// <param name="writer">
        /// The XmlWriter stream to which the object is serialized. 
        /// </param>
        public override void WriteXml(XmlWriter writer)
        {
            // The writer is checked before anything is written, so a null writer throws even when
            // the value is NaN.
            if (writer == null) { throw new System.ArgumentNullException("writer"); }

            // NaN writes no text and leaves an empty element. ReadXml treats empty text as "keep
            // the current value", so NaN reads back as NaN only into an instance that already
            // holds NaN.
            if (Double.IsNaN(this.Value)) { return; }
            // Written with the invariant culture so ReadXml can parse it back whatever the current
            // thread's culture is.
            writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        /// <summary>
        /// Converts (and may reset to unit to internal default unit)
        /// the given quantity into a Exposure quantity.
        /// </summary>
        /// <param name="quantity">
        /// The quantity to be converted to a Exposure quantity.
        /// </param>
        /// <param name="qty">
        /// Returns an exposure quantity with the exponent of the given one.
        /// </param>
        /// <returns>
        /// A boolean value indicating wether the conversion was made or not.
        /// </returns>
        public static bool TryParse(string quantity, out Exposure qty)
        {
            Quantity baseQty;
            // The expected unit is the unit of a default instance, which has exponent 1, so only
            // exposures in that unit are expected.
            bool retval = Quantity.TryParse(quantity, new Exposure().Unit, out baseQty);
            // The as cast gives null when the parsed object is not an Exposure instance. The
            // returned flag comes from Quantity.TryParse alone, so check qty for null as well as
            // the result.
            qty = baseQty as Exposure;
            return retval;
        }

        /// <summary>
        /// Every constructor hands this field to the base constructor, and FromQuantity and
        /// TryParse compare against the unit of a fresh default instance. A change here therefore
        /// affects construction, conversion and parsing together. As a static field it is
        /// initialised before any instance constructor reads it.
        /// </summary>
        public static Unit FixedUnit = Unit.None;
    }
}
