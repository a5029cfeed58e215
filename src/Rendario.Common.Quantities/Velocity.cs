using System;
using System.Globalization;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Speed and direction of motion
    /// </summary>
    [Serializable]
    public partial class Velocity : DerivedQuantity
    {
        
        /// <summary>
        /// The fixed unit of the quantity.
        /// </summary>
        /// <remarks>The unit of a Velocity instance is always the same.</remarks>
        public static Unit FixedUnit = Unit.None;

        
        /// <summary>
        /// Initializes a new instance of the <see cref="Velocity"/> object.
        /// </summary>
        public Velocity() : this(double.NaN, 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Velocity"/> object.
        /// </summary>
        /// <param name="exponent">Exponent of the base unit.</param>
        internal Velocity(int exponent) : this(double.NaN, exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Velocity"/> object.
        /// </summary>
        /// <param name="value">Value of the quantity.</param>
        public Velocity(double value) : this(value, 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Velocity"/> object.
        /// </summary>
        /// <param name="value">Value of the quantity.</param>
        /// <param name="exponent">Exponent of the base unit.</param>
        internal Velocity(double value, int exponent) : base(value, FixedUnit, exponent, new Quantity[]{new Length(exponent), new Time(-1 * exponent)})
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Velocity"/> class created from serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        public Velocity(SerializationInfo info, StreamingContext context) : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
        {
        }

        /// <summary>
        /// Converts a double precision value into a Velocity.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        public static explicit operator Velocity(double value)
        {
            // The conversion is explicit, so a bare double never silently becomes a Velocity. The
            // result has exponent 1: (Velocity)2.5 has value 2.5.
            return new Velocity(value);
        }
        
        
        /// <summary>
        /// Adds the specified Velocity to another specified Velocity.
        /// </summary>
        /// <param name="quantityA">A.</param>
        /// <param name="quantityB">B.</param>
        public static Velocity Add(Velocity quantityA, Velocity quantityB)
        {
            // This comparison binds to the overloaded == of this class rather than to reference
            // equality, so the null check goes through Quantity's equality operator. quantityB is
            // tested first, so when both arguments are null the exception names quantityB.
            if(quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            
            if(quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            
            // The sum is built with the single-argument constructor, so the result always has
            // exponent 1 whatever the operands' exponents are. Only the raw values are added: 3 +
            // 4.5 gives a Velocity of 7.5.
            return new Velocity(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Adds two specified Velocity instances.
        /// </summary>
        /// <param name="quantityA">A.</param>
        /// <param name="quantityB">B.</param>
        public static Velocity operator +(Velocity quantityA, Velocity quantityB)
        {
            // The operator delegates to Add so that the null checks and the exponent rule live in
            // one place.
            return Rendario.Common.Quantities.Velocity.Add(quantityA, quantityB);
        }

        /// <summary>
        /// Increments a Velocity value.
        /// </summary>
        /// <param name="value">The value to increment.</param>
        public static Velocity operator ++(Velocity value)
        {
            // value.Value is read without a null check, so a null operand throws
            // NullReferenceException rather than ArgumentNullException. The result always has
            // exponent 1, so 3 becomes 4. In C#, x++ assigns this new instance to x, and the
            // original object is left untouched.
            return new Velocity(value.Value + 1);
        }

        /// <summary>
        /// Subtracts a specified Velocity from another specified Velocity.
        /// </summary>
        /// <param name="quantityA">A.</param>
        /// <param name="quantityB">B.</param>
        public static Velocity Subtract(Velocity quantityA, Velocity quantityB)
        {
            // As in Add, quantityB is checked first, and the test goes through the overloaded ==
            // operator.
            if(quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            
            if(quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            
            // As with Add, the result always has exponent 1, and the order is A minus B: 10 - 4
            // gives 6.
            return new Velocity(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Subtracts two specified Velocity instances.
        /// </summary>
        /// <param name="quantityA">A.</param>
        /// <param name="quantityB">B.</param>
        public static Velocity operator -(Velocity quantityA, Velocity quantityB)
        {
            return Rendario.Common.Quantities.Velocity.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Returns the negated value of a Velocity.
        /// </summary>
        /// <param name="value">The value.</param>
        public static Velocity operator -(Velocity value)
        {
            // A null operand throws NullReferenceException. The negated result always has exponent
            // 1.
            return new Velocity(-value.Value);
        }

        /// <summary>
        /// Decrements a Velocity value.
        /// </summary>
        /// <param name="value">The value to decrement.</param>
        public static Velocity operator --(Velocity value)
        {
            // This works like ++: one is subtracted from the raw value and the result has exponent
            // 1, so 3 becomes 2.
            return new Velocity(value.Value - 1);
        }

        /// <summary>
        /// Returns the result of multiplying a Velocity with a double.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        public static Velocity Multiply(Velocity quantity, double value)
        {
            if(quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            
            // Unlike Add, the product keeps the operand's exponent, so scaling by a number never
            // changes the dimensions. A Velocity with exponent 2 and value 9, times 2, gives value
            // 18 with exponent 2. A NaN value stays NaN.
            return new Velocity(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// Returns the result of multiplying a Velocity with a double.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        public static Velocity operator *(Velocity quantity, double value)
        {
            // The operator delegates so that it and Multiply behave alike.
            return Rendario.Common.Quantities.Velocity.Multiply(quantity, value);
        }

        /// <summary>
        /// Returns the result of multiplying a double with a Velocity value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="quantity">The quantity.</param>
        public static Velocity operator *(double value, Velocity quantity)
        {
            // Swapping the arguments makes a double times a Velocity give the same result as a
            // Velocity times a double.
            return Rendario.Common.Quantities.Velocity.Multiply(quantity, value);
        }

        /// <summary>
        /// Returns the result of multiplying a Velocity with another quantity.
        /// </summary>
        /// <param name="quantity">The left operand.</param>
        /// <param name="value">The right operand.</param>
        public static Quantity operator *(Velocity quantity, Quantity value)
        {
            // This is the catch-all for right operands whose static type has no overload of its
            // own. The result stays a general Quantity.
            return Rendario.Common.Quantities.Quantity.Multiply(quantity, value);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, AmountOfSubstance right)
        {  
            // Only the overloads that cast declare a specific result type. This one and the others
            // like it return the Quantity from Quantity.Multiply unchanged.
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Current right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Luminosity right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Temperature right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Momentum operator *(Velocity left, Mass right)
        {  
            // The explicit cast fixes the declared result type. It succeeds only when the object
            // returned by Quantity.Multiply is, or converts to, a Momentum, and otherwise fails at
            // run time. Velocity times mass has the dimensions of momentum.
            return (Momentum)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Length right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Length operator *(Velocity left, Time right)
        {  
            // Velocity times time is a length (length per time, times time), hence the cast. For
            // example, 3 times 2 gives a Length of 6.
            return (Length)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, ElectricCapacitance right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, ElectricCharge right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, ElectricConductance right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, ElectricResistance right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Energy right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Power operator *(Velocity left, Force right)
        {  
            // Velocity times force has the dimensions of power. As with the other casts, it
            // depends on the product coming back as that type.
            return (Power)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Acceleration operator *(Velocity left, Frequency right)
        {  
            // Velocity times frequency (one per time) gives length per time squared, which is
            // acceleration.
            return (Acceleration)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Inductance right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, MagneticFlux right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static ElectricFieldStrength operator *(Velocity left, MagneticFluxDensity right)
        {  
            // Velocity times magnetic flux density has the dimensions of electric field strength,
            // so the product is cast to that type.
            return (ElectricFieldStrength)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Power right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Pressure right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Voltage right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Acceleration right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static VolumeFlowRate operator *(Velocity left, Area right)
        {  
            // Velocity times area is volume per time, hence VolumeFlowRate.
            return (VolumeFlowRate)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, ElectricFieldStrength right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static MagneticFieldStrength operator *(Velocity left, ElectricFluxDensity right)
        {  
            // Velocity times electric flux density has the dimensions of magnetic field strength.
            return (MagneticFieldStrength)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Exposure right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, MagneticFieldStrength right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Energy operator *(Velocity left, Momentum right)
        {  
            // Velocity times momentum gives mass times length squared over time squared, the
            // dimensions of energy.
            return (Energy)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, SurfaceCurrentDensity right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, SurfaceTension right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Velocity right)
        {  
            // Velocity squared is not cast, so the result is a general Quantity.
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Volume right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static SurfaceCurrentDensity operator *(Velocity left, VolumeChargeDensity right)
        {  
            // Velocity times volume charge density gives charge per area per time. That is
            // declared here as SurfaceCurrentDensity.
            return (SurfaceCurrentDensity)Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, VolumeFlowRate right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Magnitude right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, Angle right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, SolidAngle right)
        {  
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Returns the result of multiplying a Velocity value with another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator *(Velocity left, ElectronVolt right)
        {  
            return Quantity.Multiply(left, right);
        }
        
        /// <summary>
        /// Returns the result of dividing a Velocity by a double.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        public static Velocity Divide(Velocity quantity, double value)
        {
            if(quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            
            // The quotient keeps the exponent, like Multiply. Division by zero follows IEEE double
            // rules and does not throw: 5 / 0 gives positive infinity, and 0 / 0 gives NaN.
            return new Velocity(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Returns the result of dividing a double by a Velocity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="quantity">The quantity.</param>
        public static Quantity Divide(double value, Velocity quantity)
        {
            if(quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            
            // The result is a general Quantity, not a Velocity, because a number divided by a
            // velocity has the inverse dimensions. The unit keeps the velocity's symbol but takes
            // its exponent from quantity.Invert(). For example, 10 divided by a Velocity of 4
            // gives 2.5. A zero velocity yields infinity or NaN rather than an exception.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Returns the result of dividing a Velocity by a double.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        public static Velocity operator /(Velocity quantity, double value)
        {
            return Rendario.Common.Quantities.Velocity.Divide(quantity, value);
        }

        /// <summary>
        /// Returns the result of dividing a double by a Velocity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="quantity">The quantity.</param>
        public static Quantity operator /(double value, Velocity quantity)
        {
            return Rendario.Common.Quantities.Velocity.Divide(value, quantity);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Quantity right)
        {  
            // This is the catch-all for any Quantity divisor. Overload resolution prefers the more
            // specific overloads below when the static type of the right operand matches one of
            // them.
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, AmountOfSubstance right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Current right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Luminosity right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Temperature right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Mass right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Frequency operator /(Velocity left, Length right)
        {  
            // Velocity divided by length leaves one per time, hence Frequency. For example, 6 / 2
            // gives 3.
            return (Frequency)Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Acceleration operator /(Velocity left, Time right)
        {  
            // Velocity divided by time is acceleration.
            return (Acceleration)Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, ElectricCapacitance right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, ElectricCharge right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, ElectricConductance right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, ElectricResistance right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Energy right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Force right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Length operator /(Velocity left, Frequency right)
        {  
            // Dividing by frequency (one per time) is the same as multiplying by time, so the
            // quotient is a length.
            return (Length)Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Inductance right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, MagneticFlux right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, MagneticFluxDensity right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Power right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Pressure right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Voltage right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Time operator /(Velocity left, Acceleration right)
        {  
            // Velocity divided by acceleration leaves a time.
            return (Time)Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Area right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, ElectricFieldStrength right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, ElectricFluxDensity right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Exposure right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, MagneticFieldStrength right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Momentum right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, SurfaceCurrentDensity right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, SurfaceTension right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static double operator /(Velocity left, Velocity right)
        {  
            // Velocity divided by velocity leaves no dimension, so the result is turned into a
            // plain double through Quantity's explicit conversion. For example, 6 / 3 gives 2.0.
            return (double)Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Volume right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, VolumeChargeDensity right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, VolumeFlowRate right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Magnitude right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, Angle right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, SolidAngle right)
        {  
            return Quantity.Divide(left, right);
        }


        /// <summary>
        /// Returns the result of dividing a Velocity value by another one.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static Quantity operator /(Velocity left, ElectronVolt right)
        {  
            return Quantity.Divide(left, right);
        }
        
        
        /// <summary>
        /// Determines whether a Velocity is greater than another one.
        /// </summary>
        public static bool operator >(Velocity lhs, Velocity rhs)
        {
            // The casts to Quantity make the compiler pick Quantity's comparison operator. Without
            // them the expression would bind back to this same operator and recurse until the
            // stack overflows. The same holds for every comparison and equality operator below.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a Velocity is greater than or equal to another one.
        /// </summary>
        public static bool operator >=(Velocity lhs, Velocity rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a Velocity is less than another one.
        /// </summary>
        public static bool operator <(Velocity lhs, Velocity rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a Velocity is less than or equal to another one.
        /// </summary>
        public static bool operator <=(Velocity lhs, Velocity rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a Velocity object is equal to another one.
        /// </summary>
        public static bool operator ==(Velocity lhs, Velocity rhs)
        {
            // Equality is decided by Quantity's == on the cast operands. Because this overload
            // exists, every "x == null" test on a Velocity in this class, including the argument
            // checks, runs through here rather than comparing references.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a Velocity object is not equal to another one.
        /// </summary>
        public static bool operator !=(Velocity lhs, Velocity rhs)
        {
            // This must stay the negation of == above. It uses Quantity's != through the same
            // casts, so it never calls itself.
            return (Quantity)lhs != (Quantity)rhs;
        }
        
        /// <summary>
        /// Determines whether the specified Object is equal to the current Velocity object.
        /// </summary>
        /// <param name="obj">The Object to compare with the current Velocity object.</param>
        public override bool Equals(object obj)
        {
            // Equals and GetHashCode are overridden alongside ==, as the language expects for
            // types that define ==. Both defer to the base so that velocities equal by Equals also
            // share a hash code.
            return base.Equals(obj);
        }
        
        /// <summary>
        /// Gets the hash code of a Velocity value.
        /// </summary>
        public override int GetHashCode()
        {
            // This must stay consistent with Equals. Two instances for which Equals returns true
            // need the same hash code, or hash-based collections cannot find them.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Creates a velocity representation of the specified quantity.
        /// </summary>
        /// <param name="quantity">The quantity to transform.</param>
        public static Velocity FromQuantity(Quantity quantity)
        {
            if(quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            
            // A default Velocity is built only to read the velocity unit. Any other unit is
            // rejected with ArgumentException rather than converted.
            if(quantity.Unit == new Velocity().Unit)
            {
                // Only the value is carried over, and the new instance has exponent 1.
                return new Velocity(quantity.Value);
            }
            else
            {
                throw new ArgumentException("The unit of the quantity is not in Velocity.");
            }
        }


        /// <summary>
        /// Reads from the XML.
        /// </summary>
        /// <param name="reader">Reader object</param>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader is ignored silently, unlike WriteXml, which throws for a null writer.
            if (reader == null) return;
            string strValue = reader.ReadString();
            // Either way the reader must end up past this element. An empty element such as <v/>
            // has no end tag, so it is stepped over with Read. Text content leaves the reader on
            // the end tag, which ReadEndElement consumes.
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();
            // Empty text leaves Value unchanged. This is how a NaN velocity, written by WriteXml
            // with no text, reads back.
            if (string.IsNullOrEmpty(strValue)) return;
            // Parsing uses the invariant culture to match WriteXml, so "1.5" reads the same on
            // every machine. Malformed text throws FormatException from double.Parse after the
            // element has already been consumed.
            Value = double.Parse(strValue, CultureInfo.InvariantCulture);       
        }


        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="writer">Writer object</param>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null) throw new ArgumentNullException("writer");
            
            // NaN is written as no text at all. Since ReadXml leaves the value as it is on empty
            // text, NaN reads back as NaN only when the target starts as NaN, as a default
            // Velocity does.
            if (Double.IsNaN(Value) == false)
            {
                // The invariant culture keeps the decimal separator a dot, so ReadXml can parse
                // the text under any locale.
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Converts string to Velocity object
        /// </summary>
        /// <param name="quantity">Text string representing quantity.</param>
        /// <param name="qty">New Velocity object if conversion
        /// was successful.</param>
        /// <returns>bool.</returns>
        public static bool TryParse
        (string quantity, out Velocity qty)
        {
            Quantity newQty;
            // The unit of a default Velocity tells Quantity.TryParse which unit the text must
            // carry.
            bool ret = Quantity.TryParse(quantity,
                    new Velocity().Unit, out newQty);
            // "as" yields null instead of throwing when the parsed object is not a Velocity, so
            // callers check qty as well as the returned flag.
            qty = newQty as Velocity;
            return ret;           
        }

    }
}
