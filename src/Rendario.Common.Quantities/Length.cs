using System;
using System.Linq;
using Rendario.Common.Types;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Globalization;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Quantity of Length QuantityType
    /// Meter
    /// </summary>
    [Serializable]
    public class Length : Quantity
    {
       
        /// <summary>
        /// Adds a double to the Length quantities and returns the sum.
        /// </summary>
        /// <remarks>Currently defined for the purpose of compatability with MAPS</remarks>
        /// <param name="quantityA">Length</param>
        /// <param name="quantityB">Length</param>
        [EditorBrowsable( EditorBrowsableState.Never)]
        [Obsolete("Only here for backwards compatibility for MAPS")]
        public static Length operator +(Length quantityA, double quantityB)
        {
            // The double is taken as a value in the fixed unit with exponent 1 before it is added.
            // The subtraction operator below treats its double the same way.
            return Length.Add(quantityA, new Length(quantityB));
        }


        /// <summary>
        /// Subtracts a double from the Length quantities and returns the difference.
        /// </summary>
        /// <remarks>Currently defined for the purpose of compatability with MAPS</remarks>
        /// <param name="quantityA">Length</param>
        /// <param name="quantityB">Length</param>
        [Obsolete("Only here for backwards compatibility for MAPS")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Length operator -(Length quantityA, double quantityB)
        {
            return Length.Subtract(quantityA, new Length(quantityB));
        }

        /// <summary>
        /// Creates a new instance of the Length class.
        /// </summary>
        public Length()
            : this(Double.NaN)
        {
        }

        /// <summary>
        /// Inside this assembly an int argument binds here rather than to Length(double), so new
        /// Length(5) gives a NaN value with exponent 5, not a length of five. Write 5.0 or cast to
        /// double when a value is meant. Outside the assembly this overload is not accessible, so
        /// the double overload is chosen there.
        /// </summary>
        internal Length(int exponent)
            : this(Double.NaN, exponent)
        {
        }

        /// <summary>
        /// Creates a new instance of the Length class the specified value.
        /// </summary>
        /// <param name="value">Numeric value</param>
        public Length(double value)
            : this(value, 1)
        {
        }


        /// <summary>
        /// Creates a new instance of the Length class the specified value and prefix.
        /// </summary>
        /// <param name="value">Numeric value</param>
        /// <param name="prefix">Used for conversion of quantity to mainUnit</param>
        public Length(double value, SIPrefix prefix)
            :  this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
        {
        }

        /// <summary>
        /// Creates a new instance of the Length class the specified value and prefix and exponent.
        /// </summary>
        /// <param name="value">Numeric value</param>
        /// <param name="prefix">Used for conversion of quantity to mainUnit</param>
        /// <param name="exponent">Exponent of the unit</param>
        internal Length(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        {
        }

        /// <summary>
        /// Every other constructor ends here. The value must already be in the fixed unit, and
        /// FixedUnit is read at the moment of construction.
        /// </summary>
        internal Length(double value, int exponent)
            : base(value, FixedUnit, exponent)
        {
        }


        /// <summary>
        /// Initializes a new instance of the Length class and the specified serialization info and streaming context.
        /// </summary>
        /// <remarks>
        /// This constructor implements the (<see cref="ISerializable"/>) interface to support serialization.
        /// </remarks>
        /// <param name="info">The object holding the serialized object data</param>
        /// <param name="context">Describes the source and destination of the serialized object</param>
        public Length( SerializationInfo info, StreamingContext context)
            : this( GetSerializationValue(info), GetSerializationExponent( info))

        {
  
         }
        #region Conversions

        /// <summary>
        /// Double to Length
        /// </summary>
        public static explicit operator Length(double value)
        {
            // The double is taken as already in FixedUnit with exponent 1; no prefix conversion
            // applies.
            return new Length(value);
        }

         #endregion
        
        #region AdditionOperators

        #region Length

        /// <summary>
        /// Adds Length to Length and returns the sum
        /// </summary>
        public static Length Add(Length quantityA, Length quantityB)
        {
            // quantityB is checked first, so when both are null the exception names quantityB.
            // Subtract checks in the same order.
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");

            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            // The sum is built through Length(double), so its exponent is 1 and only the two
            // Values are combined. Prefixes were converted when the operands were constructed, so
            // no conversion happens here.
            return new Length(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Adds Length to Length and returns the sum
        /// </summary>
        public static Length operator +(Length quantityA, Length quantityB)
        {
            return Length.Add(quantityA, quantityB);
        }

        /// <summary>
        /// Permits incrementing an Length quantity value in place.
        /// </summary>
        public static Length operator ++(Length value)
        {
            // There is no null check, so a null operand throws NullReferenceException when Value
            // is read. The operand itself is not changed; x++ reassigns x to this new instance,
            // which has exponent 1.
            return new Length(value.Value + 1);
        }

        #endregion

        #endregion

        #region SubtractionOperators

        #region Length Subtract

        /// <summary>
        /// Subtracts Length from another Length and returns the difference
        /// </summary>
        public static Length Subtract(Length quantityA, Length quantityB)
        {
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");

            if (quantityA == null)
                throw new ArgumentNullException("quantityA");

            return new Length(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Subtracts Length from another Length and returns the difference
        /// </summary>
        public static Length operator -(Length quantityA, Length quantityB)
        {
            return Length.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Negates the Length value.
        /// </summary>
        public static Length operator -(Length value)
        {
            // Built through Length(double), so the negated length always has exponent 1.
            return new Length(-value.Value);
        }

        /// <summary>
        /// Permits decrementing an Length quantity value in place.
        /// </summary>
        public static Length operator --(Length value)
        {
            // As with increment, a new instance with exponent 1 replaces the variable and the old
            // one is left as it was.
            return new Length(value.Value - 1);
        }

        #endregion

        #endregion

        #region MultiplicationOperators

        #region Double Multiplication

        /// <summary>
        /// Multiplies Length by a specified value and returns the product
        /// </summary>
        public static Length Multiply(Length quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The product keeps the input's exponent. Example: a length of 3 with exponent 2
            // multiplied by 2 gives 6 with exponent 2.
            return new Length(quantity.Value* value, quantity.Exponent);
        }

        /// <summary>
        /// Multiplies Length by a specified value and returns the product
        /// </summary>
        public static Length operator* (Length quantity, double value)
        {
            return Length.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies a specified value by an Length quantity and returns the product
        /// </summary>
        public static Length operator * (double value, Length quantity)
        {
            return Length.Multiply(quantity, value);
        }

        #endregion

        #region Multiplications
        ///<summary mass="true">
        /// Multiplies an Length by an Quantity and returns the product
        ///</summary>
        public static Quantity operator *(Length quantity, Quantity value)
        {
            // As with division, a right operand typed as Quantity is handled here rather than by
            // the typed overloads below.
            return Quantity.Multiply(quantity, value);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an AmountOfSubstance and returns the product
        ///</summary>
        public static Quantity operator *(Length left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Current and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Luminosity and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Temperature and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Mass and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an Length and returns the product
        ///</summary>
        public static Area operator *(Length left, Length right)
        {
            // The cast relies on Quantity.Multiply producing something that converts to Area for
            // length times length. The other overloads that return a named type rely on the same
            // for their own types.
            return (Area) Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Time and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an ElectricCapacitance and returns the product
        ///</summary>
        public static Quantity operator *(Length left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an ElectricCharge and returns the product
        ///</summary>
        public static Quantity operator *(Length left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an ElectricConductance and returns the product
        ///</summary>
        public static Quantity operator *(Length left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an ElectricResistance and returns the product
        ///</summary>
        public static Quantity operator *(Length left, ElectricResistance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Energy and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an Force and returns the product
        ///</summary>
        public static Energy operator *(Length left, Force right)
        {
            return (Energy) Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an Frequency and returns the product
        ///</summary>
        public static Velocity operator *(Length left, Frequency right)
        {
            return (Velocity) Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Inductance and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an MagneticFlux and returns the product
        ///</summary>
        public static Quantity operator *(Length left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an MagneticFluxDensity and returns the product
        ///</summary>
        public static Quantity operator *(Length left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Power and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an Pressure and returns the product
        ///</summary>
        public static SurfaceTension operator *(Length left, Pressure right)
        {
            return (SurfaceTension) Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Voltage and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Acceleration and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an Area and returns the product
        ///</summary>
        public static Volume operator *(Length left, Area right)
        {
            return (Volume) Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an ElectricFieldStrength and returns the product
        ///</summary>
        public static Voltage operator *(Length left, ElectricFieldStrength right)
        {
            return (Voltage) Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an ElectricFluxDensity and returns the product
        ///</summary>
        public static Quantity operator *(Length left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Exposure and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an MagneticFieldStrength and returns the product
        ///</summary>
        public static Current operator *(Length left, MagneticFieldStrength right)
        {
            return (Current) Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Momentum and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an SurfaceCurrentDensity and returns the product
        ///</summary>
        public static MagneticFieldStrength operator *(Length left, SurfaceCurrentDensity right)
        {
            return (MagneticFieldStrength) Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an SurfaceTension and returns the product
        ///</summary>
        public static Force operator *(Length left, SurfaceTension right)
        {
            return (Force) Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Velocity and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Volume and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary targetMass="true">
        /// Multiplies an Length by an VolumeChargeDensity and returns the product
        ///</summary>
        public static ElectricFluxDensity operator *(Length left, VolumeChargeDensity right)
        {
            return (ElectricFluxDensity) Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an VolumeFlowRate and returns the product
        ///</summary>
        public static Quantity operator *(Length left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Magnitude and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an Angle and returns the product
        ///</summary>
        public static Quantity operator *(Length left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an SolidAngle and returns the product
        ///</summary>
        public static Quantity operator *(Length left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        ///<summary mass="true">
        /// Multiplies an Length by an ElectronVolt and returns the product
        ///</summary>
        public static Quantity operator *(Length left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        #endregion

        #endregion

        #region DivisionOperators

        #region Division By Double

        /// <summary>
        /// Divides an Length quantity by a specified value and returns the quotient.
        /// </summary>
        public static Length Divide(Length quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // Dividing by zero follows double rules and gives infinity or NaN instead of throwing.
            // The exponent is kept, as in Multiply.
            return new Length(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Divides a specified value by an Length quantity and returns the quotient.
        /// </summary>
        public static Quantity Divide( double value, Length quantity)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // The result is a plain Quantity, not a Length, with this length's unit symbol and the
            // inverted exponent. Example: 10 divided by a length of 2 with exponent 1 gives 5 with
            // exponent -1. Invert is called only for its exponent, and the value it computes is
            // not used.
            return new Quantity(value/quantity.Value, new Unit( quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Divides an Length quantity by a specified value and returns the quotient.
        /// </summary>
        public static Length operator /( Length quantity, double value)
        {
            return Length.Divide(quantity, value);
        }

        /// <summary>
        /// Divides a specified value by an Length quantity and returns the quotient.
        /// </summary>
        public static Quantity operator /(double value, Length quantity)
        {
            return Length.Divide(value, quantity);
        }

        #endregion

        #region Divisions
        ///<summary mass="true">
        /// Divides an Length by an Quantity and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Quantity right)
        {
            // Overloads are chosen at compile time. A right operand whose static type is Quantity
            // lands here even when its runtime type has a dedicated overload below.
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an AmountOfSubstance and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Current and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Luminosity and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Temperature and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Mass and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Length and returns the quotient
        ///</summary>
        public static double operator /(Length left, Length right)
        {
            // Length over length leaves no unit, so the result is converted to a plain double.
            return (double) Quantity.Divide(left, right);
        }

        ///<summary targetMass="true">
        /// Divides an Length by an Time and returns the quotient
        ///</summary>
        public static Velocity operator /(Length left, Time right)
        {
            return (Velocity) Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an ElectricCapacitance and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, ElectricCapacitance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an ElectricCharge and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an ElectricConductance and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, ElectricConductance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an ElectricResistance and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Energy and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Force and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Frequency and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Inductance and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an MagneticFlux and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an MagneticFluxDensity and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Power and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Pressure and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Voltage and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Acceleration and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Area and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an ElectricFieldStrength and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an ElectricFluxDensity and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Exposure and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an MagneticFieldStrength and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Momentum and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an SurfaceCurrentDensity and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an SurfaceTension and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary targetMass="true">
        /// Divides an Length by an Velocity and returns the quotient
        ///</summary>
        public static Time operator /(Length left, Velocity right)
        {
            return (Time) Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Volume and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an VolumeChargeDensity and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an VolumeFlowRate and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Magnitude and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an Angle and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an SolidAngle and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        ///<summary mass="true">
        /// Divides an Length by an ElectronVolt and returns the quotient
        ///</summary>
        public static Quantity operator /(Length left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        #endregion

        #endregion


        #region EqualityOperators
        /// <summary>
        /// Compare two objects of the same type Length for greater than
        /// </summary>
        public static bool operator >(Length lhs, Length rhs)
        {
            // Casting to Quantity selects the base operator; writing lhs > rhs here would re-enter
            // this method endlessly. The same applies to the other comparison operators below.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Compare two objects of the same type Length for greater than or equal to
        /// </summary>
        public static bool operator >=(Length lhs, Length rhs)
        {
            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Compare two objects of the same type Length for less than
        /// </summary>
        public static bool operator <(Length lhs, Length rhs)
        {
            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Compare two objects of the same type Length for less than or equal to
        /// </summary>
        public static bool operator <=(Length lhs, Length rhs)
        {
            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Compare two objects of the same type Length for equality
        /// </summary>
        public static bool operator ==(Length lhs, Length rhs)
        {
            // The casts send the comparison to the Quantity operator. Without them this operator
            // would call itself and recurse until the stack overflows. Null operands are handled
            // however the Quantity operator handles them.
            return (Quantity)lhs == (Quantity)rhs ;
        }
        /// <summary>
        /// Compare two objects of the same type Length if they are not equal
        /// </summary>
        public static bool operator !=(Length lhs, Length rhs)
        {
            return (Quantity)lhs != (Quantity)rhs ;
        }

        /// <summary>
        /// Determines whether this instance and another specified Length object have the same value.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Kept so that Equals and GetHashCode stay paired with the == and != operators defined
            // above. Both defer to Quantity.
            return base.Equals(obj);
        }

        /// <summary>
        /// Returns the hash code for this Length.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

 
        #endregion
        /// <summary>
        /// Gets the dimension of this quantity, used in some expand.compose calls.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable( EditorBrowsableState.Advanced)]
        public override QuantityDimension Dimension
        {
            // The fixed dimension is multiplied by the exponent, so the reported dimension follows
            // the exponent the instance was built with.
            get { return dimension * this.Exponent; }
        }

        /// <summary>
        /// Gets a value indicating whether the quantity is a compound unit of the SI unit system.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable( EditorBrowsableState.Advanced)]
        public bool IsNamedQuantity
        {
            // True whenever the unit field from Quantity differs from Unit.None.
            get { return unit != Unit.None; }
        }

        #region FromQuantity

        /// <summary>
        /// Converts a Quantity into an instance of a Length quantity.
        /// </summary>
        /// <param name="quantity">Quantity to convert.</param>
        /// <returns>An instance of a Length quantity.</returns>
        public static Length FromQuantity(Quantity quantity)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");

            // Only a quantity whose unit compares equal to FixedUnit is accepted. Its value is
            // copied as it is, and the new instance has exponent 1 whatever exponent the source
            // carried.
            if (quantity.Unit == FixedUnit)
                return new Length(quantity.Value);

            throw new ArgumentException("The unit of the quantity is not in Length .");
        }

        #endregion

        /// <summary>
        /// Returns an inverted Length quantity.
        /// </summary>
        /// <returns>An inverted Length quantity.</returns>
        public override Quantity Invert()
        {
            // A NaN value stays NaN, but the exponent still flips so an unset inverted length
            // keeps the right exponent. Example: a value of 4 with exponent 1 becomes 0.25 with
            // exponent -1. A zero value follows double division and gives infinity rather than an
            // exception.
            if (double.IsNaN(this.Value) == false)
                return new Length (1 / this.Value, -this.Exponent);
            else
                return new Length(Double.NaN, -this.Exponent);
        }

     
        #region IXmlSerializable members

        /// <summary>
        /// IXmlSerializable interface member.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // A null reader returns without doing anything, whereas WriteXml throws for a null
            // writer.
            if (reader == null)
                return;

            // The element's text is read before the reader is moved past the element.
            var result = reader.ReadString();

            // An empty element has no end tag, so ReadEndElement cannot be used on it and a plain
            // Read steps past it instead.
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();
            // Empty or missing text leaves Value untouched. An element written for a NaN length
            // therefore reads back as whatever the instance already held, which is NaN for the
            // parameterless constructor.
            if (String.IsNullOrEmpty(result))
                return;

            // Invariant culture matches WriteXml, so a value such as 1.5 round-trips whatever the
            // current culture is. Text that is not a number makes Double.Parse throw
            // FormatException.
            this.Value = Double.Parse(result, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// IXmlSerializable interface member.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // A NaN value writes an element with no text, which ReadXml reads back as "leave the
            // value unset".
            if (double.IsNaN(this.Value) == false)
                writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        /// <summary>
        /// Converts a string into an instance of Length quantity.
        /// </summary>
        /// <param name="quantity">Quantity to convert.</param>
        /// <param name="qty">An instance of a Length quantity.</param>
        /// <returns>True if string could be converted to an instance of Length otherwise falase.</returns>
        public static bool TryParse(string quantity, out Length qty)
        {
            Quantity ret;
            // Parsing is checked against FixedUnit by the base TryParse.
            var res = TryParse(quantity, FixedUnit, out ret);

            // The as-cast gives null whenever the parsed Quantity is not a Length instance, while
            // the returned flag is passed through unchanged. Callers should test qty for null as
            // well as the result.
            qty = ret as Length; 

            return res;
        }

        /// <summary>
        /// Represents the base unit of this quantity e.g. Meter.
        /// </summary>
        public static Unit FixedUnit = Unit.Meter;

        /// <summary>
        /// One instance is shared by every Length. The exponent is applied in Dimension and is
        /// never stored here.
        /// </summary>
        private static readonly QuantityDimension dimension = new QuantityDimension(0, 1, 0, 0, 0, 0, 0);
    }
}
