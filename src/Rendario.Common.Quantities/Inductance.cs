#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Xml;
using Rendario.Common.Types;

#endregion

namespace Rendario.Common.Quantities
{
	/// <summary>
	/// Represents a physical quantity of type Inductance whose value is represented in the unit <see cref="Unit.Henry"/>.
	/// </summary>
	[Serializable]
	public class Inductance : DerivedQuantity
	{
        /// <summary>
        /// Representation of the unit <see cref="Unit.Henry"/> to which all values of the
        /// Inductance class are converted.
        /// </summary>
        public static Unit FixedUnit = Unit.Henry;
        
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Inductance"/> class.
		/// </summary>
		public Inductance()
			: this(Double.NaN, 1)
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="Inductance"/> class.
        /// </summary>
        internal Inductance(int exponent)
            : this(Double.NaN, exponent)
        {
        }
        
        /// <summary>
		/// Initializes a new instance of the <see cref="Inductance"/> class.
		/// </summary>
		/// <param name="value">The quantity's value that is in unit <see cref="Unit.Henry"/>.</param>
		public Inductance(double value)
            : this(value, 1)
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="Inductance"/> class.
        /// </summary>
        /// <param name="value">The quantity's value that is in unit <see cref="Unit.Henry"/>.</param>
        /// <param name="prefix">The prefix of the value that should be converted.</param>
        public Inductance(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Inductance"/> class.
        /// </summary>
        /// <param name="value">The quantity's value that is in unit <see cref="Unit.Henry"/>.</param>
        /// <param name="prefix">The prefix of the value that should be converted.</param>
        /// <param name="exponent">The exponent of this unit.</param>
        internal Inductance(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Inductance"/> class.
        /// </summary>
        /// <param name="value">The quantity's value that is in unit <see cref="Unit.Henry"/>.</param>
        /// <param name="exponent">The exponent of this unit.</param>
        internal Inductance(double value, int exponent)
            : base(value, FixedUnit, exponent, new Quantity[] { new MagneticFlux(exponent), new Current(-1 * exponent) })
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Inductance"/> class.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/> object containing the information required to serialize a <see cref="Inductance"/> object.</param>
		/// <param name="context">A <see cref="StreamingContext"/> object containing the source of the serialized stream associated with the <see cref="Inductance"/> object.</param>
		public Inductance(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
		{
		}

		#endregion

	    #region Public methods

        #region Casts

        /// <summary>
        /// Defines an explicit conversion between a double value and the <see cref="Inductance"/> class.
        /// </summary>
        /// <param name="value">A double value in unit <see cref="Unit.Henry"/>.</param>
        public static explicit operator Inductance(double value)
        {
            // The double is taken as henry with exponent 1 and no prefix is applied, so
            // (Inductance)0.002 stands for 2 mH. Being explicit, a bare double never becomes an
            // Inductance without a visible cast.
            return new Inductance(value);
        }

        #endregion

        #region Adding

        /// <summary>
		/// Adds two quantities of type <see cref="Inductance"/>.
		/// </summary>
		/// <param name="quantityA">The first quantity.</param>
		/// <param name="quantityB">The seconds quantity.</param>
		/// <returns>The result of the addition.</returns>
		public static Inductance Add(Inductance quantityA, Inductance quantityB)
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
            // The sum is always built with exponent 1, whatever exponents the operands were
            // created with. Both values are already stored in henry, so no prefix conversion
            // happens here. Example: 2 H + 0.5 H = 2.5 H.
            return new Inductance(quantityA.Value + quantityB.Value);
		}

        /// <overloads>
        /// Adds two quantities of type <see cref="Inductance"/>.
        /// </overloads>
        /// <summary>
        /// Adds two quantities of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The seconds quantity.</param>
        /// <returns>The result of the addition.</returns>
        public static Inductance operator +(Inductance quantityA, Inductance quantityB)
        {
            // Routed through Add so the null checks and the exponent-1 result are defined in one
            // place.
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Incements this quantity by one.
        /// </summary>
        /// <param name="value">The current quantity.</param>
        /// <returns>The incremented quantity.</returns>
        public static Inductance operator ++(Inductance value)
        {
            // This adds exactly one henry, not one step of any prefix: 3 mH, stored as 0.003,
            // becomes 1.003 H. A new instance with exponent 1 is returned and the operand object
            // is left unchanged. Value is read directly, so a null operand throws
            // NullReferenceException, not ArgumentNullException.
            return new Inductance(value.Value + 1);
        }

        #endregion

        #region Subtracting

        /// <summary>
        /// Subtracts two quantities of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The seconds quantity.</param>
        /// <returns>The result of the subtraction.</returns>
        public static Inductance Subtract(Inductance quantityA, Inductance quantityB)
        {
            // quantityB is checked first, so when both are null the exception names quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }
            // As in Add, the result always has exponent 1. Example: 2 H - 0.5 H = 1.5 H.
            return new Inductance(quantityA.Value - quantityB.Value);
        }

        /// <overloads>
        /// Subtracts two quantities of type <see cref="Inductance"/>.
        /// </overloads>
        /// <summary>
        /// Subtracts two quantities of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="quantityA">The first quantity.</param>
        /// <param name="quantityB">The seconds quantity.</param>
        /// <returns>The result of the subtraction.</returns>
        public static Inductance operator -(Inductance quantityA, Inductance quantityB)
        {
            // Routed through Subtract for the same reason as operator +.
            return Subtract(quantityA, quantityB);
        }

        /// <overloads>
        /// Changes the sign of a quantity of type <see cref="Inductance"/>.
        /// </overloads>
        /// <summary>
        /// Changes the sign of a quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="value">The quantity.</param>
        /// <returns>The resulting quantity.</returns>
        public static Inductance operator -(Inductance value)
        {
            // Returns a new instance with exponent 1. Value is read directly, so a null operand
            // throws NullReferenceException rather than ArgumentNullException.
            return new Inductance(-value.Value);
        }

        /// <summary>
        /// Decements this quantity by one.
        /// </summary>
        /// <param name="value">The current quantity.</param>
        /// <returns>The decremented quantity.</returns>
        public static Inductance operator --(Inductance value)
        {
            // Same rule as ++, in the other direction: one henry is subtracted, so 0.003 H becomes
            // -0.997 H. The result has exponent 1, and a null operand throws
            // NullReferenceException.
            return new Inductance(value.Value - 1);
        }

        #endregion

        #region Multiplying

        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a double value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">A double value.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Inductance Multiply(Inductance quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The exponent is copied from the operand, so scaling by a number never changes the
            // dimension. Example: 0.2 H * 3 = 0.6 H. NaN and Infinity in either factor propagate
            // as in double arithmetic.
            return new Inductance(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a double value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">A double value.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Inductance operator *(Inductance quantity, double value)
        {
            // Both operand orders end in Multiply, so L * 3 and 3 * L give the same value and
            // exponent.
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a double value.
        /// </summary>
        /// <param name="value">A double value.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Inductance operator *(double value, Inductance quantity)
        {
            // The arguments are swapped to fit Multiply, so a null operand is reported under the
            // name "quantity".
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a generic <see cref="Quantity"/>.
        /// </summary>
        /// <param name="quantity">The left side quantity.</param>
        /// <param name="value">The right side generic quantity.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Quantity operator *(Inductance quantity, Quantity value)
        {
            // Overload resolution uses the static type of the right operand. The typed operators
            // below win when that type is known at compile time. This one applies when the operand
            // is declared as Quantity, even if the object at run time is, say, a Current, so the
            // return type depends on how the operand is declared, not on its runtime type.
            return Quantity.Multiply(quantity, value);
        }

        #region Type specific

        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="AmountOfSubstance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, AmountOfSubstance right)
        {
            // No dedicated type exists for this product, so the generic result is passed through
            // unchanged. Only the operators returning a specific type add a cast.
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Current"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A quantity of type <see cref="MagneticFlux"/> representing the result of the multiplication.</returns>
        public static MagneticFlux operator *(Inductance left, Current right)
        {
            // Henry times ampere is weber, hence the cast to MagneticFlux. The cast depends on
            // Quantity.Multiply producing a result that MagneticFlux accepts.
            return (MagneticFlux)Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Luminosity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Temperature"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Mass"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Length"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Length right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Time"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Time right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="ElectricCapacitance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="ElectricCharge"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="ElectricConductance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A quantity of type <see cref="Time"/> representing the result of the multiplication.</returns>
        public static Time operator *(Inductance left, ElectricConductance right)
        {
            // Henry times siemens reduces to seconds, hence the cast to Time. Example: 0.5 H * 4 S
            // = 2 s.
            return (Time)Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="ElectricResistance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Energy"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Force"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Force right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Frequency"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A quantity of type <see cref="ElectricResistance"/> representing the result of the multiplication.</returns>
        public static ElectricResistance operator *(Inductance left, Frequency right)
        {
            // Henry times hertz reduces to ohm. Example: 0.5 H * 100 Hz = 50 ohm.
            return (ElectricResistance)Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="MagneticFlux"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="MagneticFluxDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Power"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Power right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Pressure"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Voltage"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Area"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Area right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="ElectricFieldStrength"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="ElectricFluxDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Exposure"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="MagneticFieldStrength"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Momentum"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="SurfaceCurrentDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A quantity of type <see cref="MagneticFluxDensity"/> representing the result of the multiplication.</returns>
        public static MagneticFluxDensity operator *(Inductance left, SurfaceCurrentDensity right)
        {
            return (MagneticFluxDensity)Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="SurfaceTension"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Velocity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Volume"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="VolumeChargeDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="VolumeFlowRate"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Magnitude"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="Angle"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="SolidAngle"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }        
        
        /// <summary>
        /// Multiplies a quantity of type <see cref="Inductance"/> with a quantity of type <see cref="ElectronVolt"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the multiplication.</returns>
        public static Quantity operator *(Inductance left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }        

        #endregion

        #endregion

        #region Dividing

        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a double value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">A double value.</param>
        /// <returns>The result of the division.</returns>
        public static Inductance Divide(Inductance quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The exponent is carried over from the operand, unlike Add and Subtract. Example: 0.3
            // H / 2 = 0.15 H. Dividing by zero does not throw: 0.3 H / 0 gives positive Infinity
            // and 0 H / 0 gives NaN, per double arithmetic.
            return new Inductance(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a double value.
        /// </summary>
        /// <param name="value">A double value.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity Divide(double value, Inductance quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The result is a generic Quantity, not an Inductance, because a number divided by
            // henry is a reciprocal henry. The unit keeps the henry symbol and takes its exponent
            // from quantity.Invert(), which is reached only after the null check. Example: 2 / 0.5
            // H gives 4. A zero inductance yields positive or negative Infinity and 0 / 0 yields
            // NaN, following double arithmetic rather than throwing.
            return new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol,
                                                            quantity.Invert().Exponent));
        }

        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a double value.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">A double value.</param>
        /// <returns>The result of the division.</returns>
        public static Inductance operator /(Inductance quantity, double value)
        {
            // Routed through Divide, so a null operand gives ArgumentNullException.
            return Divide(quantity, value);
        }

        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a double value.
        /// </summary>
        /// <param name="value">A double value.</param>
        /// <param name="quantity">The quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(double value, Inductance quantity)
        {
            // Resolves to the overload taking the double first, which returns a generic Quantity
            // rather than an Inductance.
            return Divide(value, quantity);
        }

        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a generic <see cref="Quantity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right generic quantity.</param>
        /// <returns>The result of the division.</returns>
        public static Quantity operator /(Inductance left, Quantity right)
        {
            // Same rule as the generic multiplication: this overload is chosen only when the right
            // operand's static type is Quantity.
            return Quantity.Divide(left, right);
        }

        #region Type specific

        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="AmountOfSubstance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Current"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Current right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Luminosity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Temperature"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Mass"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Mass right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Length"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Length right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Time"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A quantity of type <see cref="ElectricResistance"/> representing the result of the division.</returns>
        public static ElectricResistance operator /(Inductance left, Time right)
        {
            // Henry per second reduces to ohm. Example: 0.5 H / 0.01 s = 50 ohm.
            return (ElectricResistance)Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="ElectricCapacitance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="ElectricCharge"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="ElectricConductance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="ElectricResistance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A quantity of type <see cref="Time"/> representing the result of the division.</returns>
        public static Time operator /(Inductance left, ElectricResistance right)
        {
            // Henry per ohm reduces to seconds. Example: 0.5 H / 50 ohm = 0.01 s.
            return (Time)Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Energy"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Energy right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Force"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Force right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Frequency"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }        

        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A double value representing the result of the division.</returns>
        public static double operator /(Inductance left, Inductance right)
        {
            // Henry over henry is dimensionless, so the result is turned into a plain double
            // through a user-defined explicit conversion from Quantity. A class can reach double
            // no other way. Example: 0.4 H / 0.2 H = 2.0.
            return (double)Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="MagneticFlux"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="MagneticFluxDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Power"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Power right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Pressure"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Voltage"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Area"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Area right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="ElectricFieldStrength"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="ElectricFluxDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Exposure"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="MagneticFieldStrength"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Momentum"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="SurfaceCurrentDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="SurfaceTension"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Velocity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Volume"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Volume right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="VolumeChargeDensity"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="VolumeFlowRate"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Magnitude"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="Angle"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, Angle right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="SolidAngle"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }        
        
        /// <summary>
        /// Divides a quantity of type <see cref="Inductance"/> by a quantity of type <see cref="ElectronVolt"/>.
        /// </summary>
        /// <param name="left">The left quantity.</param>
        /// <param name="right">The right quantity.</param>
        /// <returns>A generic quantity representing the result of the division.</returns>
        public static Quantity operator /(Inductance left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }        

        #endregion

        #endregion

        #region Relational

        /// <summary>
        /// Determines whether a quantity of type <see cref="Inductance"/> is greater than another quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="lhs">The left hand side quantity.</param>
        /// <param name="rhs">The right hand side quantity.</param>
        /// <returns><b>true</b> if the left hand quantity is greater than the right hand quantity; otherwise, <b>false</b>.</returns>
        public static bool operator >(Inductance lhs, Inductance rhs)
        {
            // Both operands are cast to Quantity so the comparison binds to the operator declared
            // on Quantity. Written as lhs > rhs on two Inductance values, it would resolve back to
            // this same operator and recurse until the stack overflows. Null operands and NaN
            // values are therefore handled however Quantity's operator handles them.
            return (Quantity)lhs > (Quantity)rhs;
        }
        
        /// <summary>
        /// Determines whether a quantity of type <see cref="Inductance"/> is greater than or equal to another quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="lhs">The left hand side quantity.</param>
        /// <param name="rhs">The right hand side quantity.</param>
        /// <returns><b>true</b> if the left hand quantity is greater than or equal to the right hand quantity; otherwise, <b>false</b>.</returns>
        public static bool operator >=(Inductance lhs, Inductance rhs)
        {
            // Same cast as in operator >, needed so the call does not bind back to this operator.
            return (Quantity)lhs >= (Quantity)rhs;
        }
        
        /// <summary>
        /// Determines whether a quantity of type <see cref="Inductance"/> is smaller than another quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="lhs">The left hand side quantity.</param>
        /// <param name="rhs">The right hand side quantity.</param>
        /// <returns><b>true</b> if the left hand quantity is smaller than the right hand quantity; otherwise, <b>false</b>.</returns>
        public static bool operator <(Inductance lhs, Inductance rhs)
        {
            // Same cast as in operator >, needed so the call does not bind back to this operator.
            return (Quantity)lhs < (Quantity)rhs;
        }
        
        /// <summary>
        /// Determines whether a quantity of type <see cref="Inductance"/> is smaller than or equal to another quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="lhs">The left hand side quantity.</param>
        /// <param name="rhs">The right hand side quantity.</param>
        /// <returns><b>true</b> if the left hand quantity is smaller than or equal to the right hand quantity; otherwise, <b>false</b>.</returns>
        public static bool operator <=(Inductance lhs, Inductance rhs)
        {
            // Same cast as in operator >, needed so the call does not bind back to this operator.
            return (Quantity)lhs <= (Quantity)rhs;
        }
        
        /// <summary>
        /// Determines whether a quantity of type <see cref="Inductance"/> is equal a to another quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="lhs">The left hand side quantity.</param>
        /// <param name="rhs">The right hand side quantity.</param>
        /// <returns><b>true</b> if the left hand quantity is equal to the right hand quantity; otherwise, <b>false</b>.</returns>
        public static bool operator ==(Inductance lhs, Inductance rhs)
        {
            // The casts matter here too. Comparing two Inductance references with == inside this
            // operator would call this operator again without end. Routing through Quantity also
            // means a pair of nulls, or a single null, is judged by Quantity's equality operator
            // rather than by code in this class.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Determines whether a quantity of type <see cref="Inductance"/> is different than another quantity of type <see cref="Inductance"/>.
        /// </summary>
        /// <param name="lhs">The left hand side quantity.</param>
        /// <param name="rhs">The right hand side quantity.</param>
        /// <returns><b>true</b> if the left hand quantity is different than the right hand quantity; otherwise, <b>false</b>.</returns>
        public static bool operator !=(Inductance lhs, Inductance rhs)
        {
            // Cast for the same reason as in ==; without it the call would recurse into this
            // operator.
            return (Quantity)lhs != (Quantity)rhs;
        }

        #endregion
        
        #region Object

		/// <summary>
		/// Specifies whether this instance contains the same value as a specified <see cref="Object"/>. 
		/// </summary>
		/// <param name="obj">An Object.</param>
		/// <returns><b>true</b> if value is a <see cref="Inductance"/> and equals this instance; otherwise, <b>false</b>.</returns>
		public override bool Equals(object obj)
		{
			// This override only forwards to the base class, so equality semantics stay exactly
			// those of the base. It sits next to the == and != overloads because C# warns when a
			// type defines == without overriding Equals and GetHashCode.
			return base.Equals(obj);
		}

		/// <summary>
		/// Computs the hash of this instance.
		/// </summary>
		/// <returns>The computed hash code.</returns>
		public override int GetHashCode()
		{
		    // Must stay consistent with Equals. Any two instances that base.Equals treats as equal
		    // have to produce the same hash, so changing one of these two overrides means changing
		    // the other.
		    return base.GetHashCode();
		}

		#endregion

        #region Object creation

        /// <summary>
        /// Creates an instance of type <see cref="Inductance"/> from a generic <see cref="Quantity"/>.
        /// </summary>
        /// <param name="quantity">The generic quantity.</param>
        /// <returns>An instance of type <see cref="Inductance"/>.</returns>
        public static Inductance FromQuantity(Quantity quantity)
        {
            // The null check has to come before quantity.Unit is read, which would otherwise throw
            // NullReferenceException.
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // The accepted unit is that of a default instance, built from FixedUnit with exponent
            // 1. Any unit the Unit equality operator treats as different leads to the
            // ArgumentException below.
            if (quantity.Unit == new Inductance().Unit)
            {
                // The value is taken as is because it is already in henry. The result is a fresh
                // instance with exponent 1, not the argument itself.
                return new Inductance(quantity.Value);
            }
            // Reached for every quantity whose unit does not match, so no partial conversion is
            // ever attempted.
            throw new ArgumentException("The unit of the quantity is not in Inductance.");
        }

	    #endregion

	    #region Xml Serialization

	    /// <summary>
        /// Converts an XML representation of to an instance of type <see cref="Inductance"/>.
		/// </summary>
		/// <param name="reader"><see cref="XmlReader"/> stream from which this object is deserialized.</param>
		public override void ReadXml(XmlReader reader)
		{
            // A null reader is ignored and Value stays as it was, whereas WriteXml throws
            // ArgumentNullException for a null writer.
            if (reader == null)
		    {
                return;
		    }
		    // ReadString must come first because it collects the element's text before the reader
		    // is moved past the element. For <x>0.5</x> it returns "0.5" and stops on the end tag.
		    // For an empty element such as <x/> it returns an empty string and the reader stays on
		    // the element itself.
		    string s = reader.ReadString();
		    // The two cases leave the reader in different places after ReadString, so each needs
		    // its own way out. An empty element has no end tag and is skipped with Read. A normal
		    // element is closed with ReadEndElement, which would throw an XmlException if called
		    // while still positioned on an empty element. Either way the reader ends up after this
		    // element, so the caller's next read starts at the surrounding content.
		    if (reader.IsEmptyElement)
		    {
		        reader.Read();
		    }
		    else
		    {
		        reader.ReadEndElement();
		    }
			// This check runs only after the element has been consumed, so an empty element still
			// advances the reader. Empty text leaves Value untouched. On an instance made by the
			// default constructor that value is NaN, which is exactly what WriteXml emits as an
			// empty element, so NaN survives a round trip.
			if (String.IsNullOrEmpty(s))
			{
				return;
			}
			// Invariant culture matches WriteXml, so "0.005" reads the same on a machine whose
			// culture uses a comma as the decimal separator. Text that is not a number, including
			// whitespace only, makes Double.Parse throw FormatException after the element has
			// already been consumed. Only Value is set; the exponent stays as the instance was
			// constructed.
			Value = Double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
        /// Converts an instance of type <see cref="Inductance"/> to an XML representation.
		/// </summary>
		/// <param name="writer"><see cref="XmlWriter"/> stream to which this object is serialized.</param>
        public override void WriteXml(XmlWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException("writer");
			}
			// NaN is written as no text at all, giving an empty element, and ReadXml reads empty
			// text as "leave Value as it is". Only the value is written, never the exponent or the
			// unit, so on reading the exponent comes from whichever constructor created the target
			// object.
			if (!Double.IsNaN(Value))
			{
				// Invariant culture keeps the decimal point fixed, e.g. 0.005 is always written as
				// "0.005", so ReadXml can parse it under any culture.
				writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
		}		

		#endregion

        #region Parsing

        /// <summary>
        /// Converts the string represenation of a quantity to its <see cref="Inductance"/> equivalent.
        /// A return value indicates whether the conversion was successful.
        /// </summary>
        /// <param name="quantity">The string representation of the quantity.</param>
        /// <param name="qty">When this method returns, contains a <see cref="Inductance"/> object that is equivalent to the quantity contained in <em>quantity</em>, if the conversion succeeded, or a null reference if the conversion failed.</param>
        /// <returns><b>true</b> if <em>quantity</em> was converted successfully; otherwise, false.</returns>
        public static bool TryParse(string quantity, out Inductance qty)
        {
            Quantity q;
            // The expected unit comes from a freshly built default instance with value NaN and
            // exponent 1. Only its Unit is read, so the NaN never reaches the parse.
            bool res = Quantity.TryParse(quantity, new Inductance().Unit, out q);
            // Success is reported through res, while qty is filled by an as-cast. If q is null or
            // is not an Inductance instance, qty ends up null whatever res says.
            qty = q as Inductance;
            return res;
		}

		#endregion

	    #endregion
	}
}
