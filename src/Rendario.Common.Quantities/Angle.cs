namespace Rendario.Common.Quantities
{
    using System;
    using System.Xml.Serialization;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Xml.XPath;
    using System.Runtime.Serialization;

    using Rendario.Common.Types;

    /// <summary>
    /// Angle (Quantity of type Angle)
    /// </summary>
    [Serializable]
    public class Angle : Quantity
    {

        /// <summary>
        /// The constant, fixed unit of this quantity of radian
        /// </summary>
        public static Unit FixedUnit = Unit.Radian;

        /// <summary>
        /// Initializes a new instance of the Angle class. 
        /// Special note: value of this type will be initialzied as double.NaN
        /// </summary>
        public Angle()
            : this(double.NaN)
        { }

        /// <summary>
        /// Internal constructor for creating of the instance with initial value double.NaN
        /// </summary>
        /// <param name="exponent">The exponent value.</param>
        internal Angle(int exponent)
            : this(double.NaN, exponent)
        { }

        /// <summary>
        /// Initializes a new instance of Angle class.
        /// </summary>
        /// <param name="value">The magnitude of the quantity in the main unit of measurement.</param>
        public Angle(double value)
            : this(value, 1)
        { }


        /// <summary>
        /// Initializes a new instance of Angle class. 
        /// </summary>
        /// <param name="value">The magnitude of the quantity.</param>
        /// <param name="prefix">The SI prefix of the quantity</param>
        public Angle(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1)
        { }

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="value">The magnitude of the quantity</param>
        /// <param name="prefix">The SI prefix</param>
        /// <param name="exponent">The exponent of the unit of this quantity</param>
        internal Angle(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent)
        { }



       
        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="value">The magnitude of the quantity</param>
        /// <param name="exponent">The exponent of the unit of this quantity</param>
        internal Angle(double value, int exponent)
            : base(value, FixedUnit, exponent)
        {}

        /// <summary>
        /// Initializes a new instance of the Angle class. 
        /// This constructor is required by deserialization, please don't use it directly.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data</param>
        /// <param name="context">The destination for this serialization.</param>
        public Angle(SerializationInfo info, StreamingContext context)
            : this(GetSerializationValue(info), GetSerializationExponent(info))
        { }

        /// <summary>
        /// Define an explicit safe conversion from double to Angle
        /// </summary>
        /// <param name="value">The magnitude of the quantity</param>
        public static explicit operator Angle(double value)
        {
            // The double is taken as radians.
            return new Angle(value);
        }

        #region Mathematical Operation

        /// <summary>
        /// Mathematical operation Add of this quantity
        /// </summary>
        /// <param name="quantityA">The Angle quantityA</param>
        /// <param name="quantityB">The Angle quantityB</param>
        /// <returns>the Result of the two Angle Add</returns>
        public static Angle Add(Angle quantityA, Angle quantityB)
        {
            // This goes through Angle's == overload, which hands off to Quantity's == when a side
            // is null. quantityB is checked first, so when both are null the exception names
            // quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }

            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            // The result is built with exponent 1 whatever the operands carry. Angles are not
            // reduced here: π + 2π gives 3π, not π. Reduction happens only when comparing or
            // hashing.
            return new Angle(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Mathematical operation Add of this quantity.
        /// In Visual Basic use the Add operation instead.
        /// </summary>
        /// <param name="quantityA">The Angle quantityA</param>
        /// <param name="quantityB">The Angle quantityB</param>
        /// <returns>the Result of the two Angle Add</returns>
        public static Angle operator +(Angle quantityA, Angle quantityB)
        {
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Increments this value by 1
        /// </summary>
        /// <param name="value">This quantity</param>
        /// <returns>the incremented quantity</returns>
        public static Angle operator ++(Angle value)
        {

            // This adds one radian, not one degree, and the result has exponent 1. A null operand
            // throws NullReferenceException from the member access.
            return new Angle(value.Value + 1);


        }

        /// <summary>
        /// Mathematical operation Subtract of this quantity
        /// </summary>
        /// <param name="quantityA">The Angle quantityA</param>
        /// <param name="quantityB">The Angle quantityB</param>
        /// <returns>the Result of the two Angle Subtract</returns>
        public static Angle Subtract(Angle quantityA, Angle quantityB)
        {
            // As in Add, quantityB is checked first, so when both are null the exception names
            // quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }

            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            // The same exponent rule as Add applies. 0 - π/2 gives -π/2, which stays signed until
            // a comparison reduces it.
            return new Angle(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Mathematical operation Subtract of this quantity.
        /// In Visual Basic use the Subtract operation instead.
        /// </summary>
        /// <param name="quantityA">The Angle quantityA</param>
        /// <param name="quantityB">The Angle quantityB</param>
        /// <returns>the Result of the two Angle Subtract</returns>
        public static Angle operator -(
                Angle quantityA,
                Angle quantityB)
        {
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Unary minus operator for angle.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="value"/> is null.</exception> 
        /// <param name="value">Angle value</param>
        /// <returns>Angle with the negative value</returns>
        public static Angle operator -(Angle value)
        {
            // This negates the raw radian value. The result is not reduced to one turn and has
            // exponent 1.
            return new Angle(-value.Value);
        }

        /// <summary>
        /// Decrements this value by 1
        /// </summary>
        /// <param name="value">This quantity</param>
        /// <returns>the decremented quantity</returns>
        public static Angle operator --(Angle value)
        {

            // This subtracts one radian, not one degree, and the result has exponent 1.
            return new Angle(value.Value - 1);

        }


        /// <summary>
        /// Mathematical operation Multiply of this quantity
        /// </summary>
        /// <param name="quantity">The Angle quantity</param>
        /// <param name="value">The double value</param>
        /// <returns>the Result of the Angle Multiply</returns>
        public static Angle Multiply(Angle quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // This keeps the operand's exponent, unlike Add and Subtract, which always build
            // exponent 1. For example, Angle(0.5) * 4 gives 2 radians.
            return new Angle(quantity.Value * value, quantity.Exponent);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity.
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="quantity">The Angle quantity</param>
        /// <param name="value">The double value</param>
        /// <returns>the Result of the Angle Multiply</returns>
        public static Angle operator *(Angle quantity, double value)
        {
            return Multiply(quantity, value);
        }





        /// <summary>
        /// The operator overload of operator *
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="quantity">The left side Angle quantity</param>
        /// <param name="value">The right side quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle quantity, Quantity value)
        {
            // This overload and every typed overload below hand off to Quantity.Multiply. The
            // result is an untyped Quantity whose unit comes from that call.
            return Quantity.Multiply(quantity, value);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, Length right)
		{
		    return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, Time right)
		{
		    return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, ElectricCapacitance right)
		{
		    return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, ElectricCharge right)
		{
		    return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, ElectricConductance right)
		{
		    return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, ElectricResistance right)
		{
		    return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Frequency right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Voltage right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, Magnitude right)
		{
		    return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// Mathematical operation Multiply of this quantity and another quantity
		/// In Visual Basic use the Multiply operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity multiplication.</returns>
		public static Quantity operator *(Angle left, Angle right)
		{
            // Angle * Angle yields a Quantity, not an Angle, while Angle / Angle yields a plain
            // double.
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        /// <summary>
        /// Mathematical operation Multiply of this quantity and another quantity
        /// In Visual Basic use the Multiply operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity multiplication.</returns>
        public static Quantity operator *(Angle left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }


        /// <summary>
        /// Mathematical operation Divide of this quantity
        /// </summary>
        /// <param name="quantity">The Angle quantity</param>
        /// <param name="value">The double value</param>
        /// <returns>the Result of the Angle Divide</returns>
        public static Angle Divide(Angle quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // This keeps the operand's exponent. Division by zero follows double arithmetic: a
            // nonzero value over 0 gives ±infinity and 0 over 0 gives NaN, with no exception.
            return new Angle(quantity.Value / value, quantity.Exponent);
        }

        /// <summary>
        /// Mathematical operation Divide of a double by this quantity
        /// </summary>
        /// <param name="value">The double value</param>
        /// <param name="quantity">The Angle quantity</param>
        /// <returns>the Result of the Angle Divide</returns>
        public static Quantity Divide(double value, Angle quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }
            // Dividing a number by an angle cannot stay an Angle. A plain Quantity is built
            // instead, with the angle's unit symbol and the exponent of the inverted quantity. For
            // example, 1 / Angle(4) gives the value 0.25. A zero angle is not checked: a nonzero
            // numerator gives an infinite value rather than an exception.
            return new Quantity(
                    value / quantity.Value,
                    new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity.
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="quantity">The Angle quantity</param>
        /// <param name="value">The double value</param>
        /// <returns>the Result of the Angle Divide</returns>
        public static Angle operator /(Angle quantity, double value)
        {
            return Divide(quantity, value);
        }

        /// <summary>
        /// Mathematical operation Divide of a double by this quantity.
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="value">The double value</param>
        /// <param name="quantity">The Angle quantity</param>
        /// <returns>the Result of the Angle Divide</returns>
        public static Quantity operator /(double value, Angle quantity)
        {
            return Divide(value, quantity);
        }



        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Quantity right)
        {
            // This overload and every typed overload below hand off to Quantity.Divide and return
            // an untyped Quantity.
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Length right)
        {
            return Quantity.Divide(left, right);
        }

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
		public static Quantity operator /(Angle left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
		public static Quantity operator /(Angle left, ElectricCapacitance right)
		{
		    return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
		public static Quantity operator /(Angle left, ElectricCharge right)
		{
		    return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
		public static Quantity operator /(Angle left, ElectricConductance right)
		{
		    return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
		public static Quantity operator /(Angle left, ElectricResistance right)
		{
		    return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }



        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }




        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
		public static Quantity operator /(Angle left, Magnitude right)
		{
		    return Quantity.Divide(left, right);
		}

		/// <summary>
		/// Mathematical operation Divide of this quantity and another quantity
		/// In Visual Basic use the Divide operation instead.
		/// </summary>
		/// <param name="left">This quantity</param>
		/// <param name="right">The other quantity</param>
		/// <returns>Quantity of the quantity division.</returns>
		public static double operator /(Angle left, Angle right)
		{
            // The ratio of two angles is returned as a double through Quantity's explicit
            // conversion. Neither side is reduced to one turn before dividing.
            return (double)Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        /// <summary>
        /// Mathematical operation Divide of this quantity and another quantity
        /// In Visual Basic use the Divide operation instead.
        /// </summary>
        /// <param name="left">This quantity</param>
        /// <param name="right">The other quantity</param>
        /// <returns>Quantity of the quantity division.</returns>
        public static Quantity operator /(Angle left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }


        #endregion

        #region ComparisonOperators

        /// <summary>
        /// Region of greater-than comparison operators
        /// </summary>
        /// <param name="lhs">The Angle left hand side value</param>
        /// <param name="rhs">The Angle right hand side value</param>
        /// <returns><c>True</c> if left hand side value is greater than right hand side</returns>
        public static bool operator >(Angle lhs, Angle rhs)
        {
            // ReferenceEquals is used because a null test with == on Angle operands would enter
            // this class's == overload again. With both sides present, ordering is by position
            // within one turn, not by raw value. Angle(7) is less than Angle(1) because 7 rad
            // reduces to about 0.717.
            if (!object.ReferenceEquals(lhs, null) && !object.ReferenceEquals(rhs, null))
            {
                return (Quantity)lhs.GetNormalizedAngle(true) > (Quantity)rhs.GetNormalizedAngle(true);
            }

            // This is reached only when at least one side is null. The casts to Quantity select
            // the base operator, whereas comparing as Angle here would call this operator again
            // without end.
            return (Quantity)lhs > (Quantity)rhs;
        }

        /// <summary>
        /// Region greater than or equal
        /// </summary>
        /// <param name="lhs">The Angle left hand side value</param>
        /// <param name="rhs">The Angle right hand side value</param>
        /// <returns><c>True</c> if left hand side value is greater than or equal right hand side</returns>
        public static bool operator >=(Angle lhs, Angle rhs)
        {
            // The same one-turn reduction as the > operator applies, so Angle(2π) >= Angle(0) and
            // Angle(0) >= Angle(2π) both hold.
            if (!object.ReferenceEquals(lhs, null) && !object.ReferenceEquals(rhs, null))
            {
                return (Quantity)lhs.GetNormalizedAngle(true) >= (Quantity)rhs.GetNormalizedAngle(true);
            }

            return (Quantity)lhs >= (Quantity)rhs;
        }

        /// <summary>
        /// Region less than operator
        /// </summary>
        /// <param name="lhs">The Angle left hand side value</param>
        /// <param name="rhs">The Angle right hand side value</param>
        /// <returns><c>True</c> if left hand side value is less than right hand side</returns>
        public static bool operator <(Angle lhs, Angle rhs)
        {
            // The same one-turn reduction applies: Angle(7) < Angle(1) is true.
            if (!object.ReferenceEquals(lhs, null) && !object.ReferenceEquals(rhs, null))
            {
                return (Quantity)lhs.GetNormalizedAngle(true) < (Quantity)rhs.GetNormalizedAngle(true);
            }

            return (Quantity)lhs < (Quantity)rhs;
        }

        /// <summary>
        /// Region less than or equal
        /// </summary>
        /// <param name="lhs">The Angle left hand side value</param>
        /// <param name="rhs">The Angle right hand side value</param>
        /// <returns><c>True</c> if left hand side value is less than or equal right hand side</returns>
        public static bool operator <=(Angle lhs, Angle rhs)
        {
            // The same one-turn reduction as the other comparison operators applies.
            if (!object.ReferenceEquals(lhs, null) && !object.ReferenceEquals(rhs, null))
            {
                return (Quantity)lhs.GetNormalizedAngle(true) <= (Quantity)rhs.GetNormalizedAngle(true);
            }

            return (Quantity)lhs <= (Quantity)rhs;
        }

        /// <summary>
        /// Region equality
        /// </summary>
        /// <param name="lhs">The Angle left hand side value</param>
        /// <param name="rhs">The Angle right hand side value</param>
        /// <returns><c>True</c> if left hand side value is equal right hand side</returns>
        public static bool operator ==(Angle lhs, Angle rhs)
        {
            // Both sides are reduced to [0, 2π) before comparing. So Angle(0) == Angle(2π) holds,
            // as does Angle(-π) == Angle(π), since -π plus one turn is exactly π.
            if (!object.ReferenceEquals(lhs, null) && !object.ReferenceEquals(rhs, null))
            {
                return (Quantity)lhs.GetNormalizedAngle(true) == (Quantity)rhs.GetNormalizedAngle(true);
            }

            // The Quantity casts keep this from re-entering the overload. This is also the path
            // taken by every "x == null" test written against an Angle.
            return (Quantity)lhs == (Quantity)rhs;
        }

        /// <summary>
        /// Region non equality
        /// </summary>
        /// <param name="lhs">The Angle left hand side value</param>
        /// <param name="rhs">The Angle right hand side value</param>
        /// <returns><c>True</c> if left hand side value is not equal right hand side</returns>
        public static bool operator !=(Angle lhs, Angle rhs)
        {
            // This must stay the negation of ==, so it uses the same reduction: Angle(0) !=
            // Angle(2π) is false.
            if (!object.ReferenceEquals(lhs, null) && !object.ReferenceEquals(rhs, null))
            {
                return (Quantity)lhs.GetNormalizedAngle(true) != (Quantity)rhs.GetNormalizedAngle(true);
            }

            return (Quantity)lhs != (Quantity)rhs;
        }

        /// <summary>
        /// Overrides equals from object class
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns>True if both objects are equal</returns>
        /// <seealso cref="System.Object.Equals(Object)"/>
        public override bool Equals(object obj)
        {
            if (obj != null && obj.GetType() == typeof(Angle))
            {
                // This branch is taken only when obj's runtime type is exactly Angle. A subclass
                // of Angle, or any other type, goes to the base Equals.
                return this.GetNormalizedAngle(true).Equals(((Angle)obj).GetNormalizedAngle(true));
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Returns the hash code of this Angle.
        /// </summary>
        /// <returns>The hash code</returns>
        /// <seealso cref="System.Object.GetHashCode"/>
        public override int GetHashCode()
        {
            // This hashes the [0, 2π) value so that angles the equality operator treats as equal,
            // such as 0 and 2π, get the same hash. If the reduction used for equality changes,
            // this line has to change with it.
            return GetNormalizedAngle(true).Value.GetHashCode() ^ Unit.GetHashCode();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the dimension from the angle quantity.
        /// </summary>
        /// <remarks>Angle is dimensionless</remarks>
        /// <returns>The new dimension</returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override QuantityDimension Dimension
        {
            get
            {
                // Angle reports Dimensionless even though its unit is Radian. Code that checks
                // only the dimension sees it like any other dimensionless quantity.
                return QuantityDimension.Dimensionless;
            }
        }


        /// <summary>
        /// Gets a value indicating whether this Quantity is backed by a named <see cref="Unit"/>.
        /// </summary>
        /// <value><c>True</c> if this instance is a named quantity; otherwise, <c>false</c>.</value>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public bool IsNamedQuantity
        {
            get
            {
                // This reads the base field directly. Unit.None marks a quantity with no named
                // unit.
                return this.unit != Unit.None;
            }
        }


        #endregion

        #region InternalStaticMethods

        /// <summary>
        /// Construct an Angle from a Quantity
        /// </summary>
        /// <param name="quantity">The quantity value </param>
        /// <returns>Angle</returns>
        public static Angle FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // Only a quantity whose unit compares equal to FixedUnit is accepted. Any other unit
            // throws rather than being converted. The input's exponent is not carried over, so the
            // result has exponent 1.
            if (quantity.Unit == FixedUnit)
            {
                return new Angle(quantity.Value);
            }

            throw new ArgumentException("The unit of the quantity is not in Angle .");
        }

        #endregion

        #region IXmlSerialize


        /// <summary>Generates an object from its XML representation.</summary>
        /// <param name="reader">The <see cref="System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        /// <exception cref="System.IO.IOException">
        ///     If there is an error with the underlying stream.
        /// </exception>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // A null reader returns quietly and leaves the value untouched, whereas WriteXml
            // throws on a null writer.
            if (reader == null)
            {
                return;
            }

            // The text is read before the closing tag is consumed. The reader has to end past this
            // element so the caller's next read starts at the following node.
            string value = reader.ReadString();

            // A self-closing element has no end tag, so the reader is advanced with Read instead
            // of ReadEndElement.
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }

            // Empty text leaves Value as it was, which is NaN for an instance from the default
            // constructor. This pairs with WriteXml writing nothing for NaN.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // With invariant culture, "1.5" parses the same under every thread culture. Text that
            // is not a number makes double.Parse throw FormatException.
            this.Value = double.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Converts an object into its XML representation.</summary>
        /// <param name="writer">The <see cref="System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
        /// <exception cref="System.ArgumentNullException">
        ///     If <paramref name="writer"/> is null.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        ///     If there is an error with the underlying stream.
        /// </exception>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // NaN is the "no value" marker set by the parameterless constructor. Writing nothing
            // leaves an empty element, which ReadXml reads back as no change.
            if (double.IsNaN(this.Value))
            {
                /* Not writing NaN */
            }
            else
            {
                // Invariant culture keeps the decimal separator a period whatever the thread
                // culture. This matches the parse in ReadXml.
                writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        #endregion

        #region ConstructorWithAngleUnit
        
        /// <summary>
        /// Initializes a new instance of Angle class. 
        /// </summary>
        /// <param name="value">The magnitude of the quantity.</param>
        /// <param name="unit">The unit in which the value is passed.</param>
        public Angle(double value, AngleUnit unit)
            : this(getConstructorValue(value, unit))
        { }

        
        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="value">The magnitude of the quantity</param>
        /// <param name="exponent">The exponent of the unit of this quantity</param>
        /// <param name="unit">The unit in which the value is passed.</param>
        internal Angle(double value, int exponent, AngleUnit unit)
            : this(getConstructorValue(value, unit), exponent)
        { }

        /// <summary>
        /// This converts constructor input to radians, the unit in which every Angle stores its
        /// value.
        /// </summary>
        private static double getConstructorValue(double value, AngleUnit unit)
        {
            // Any unit other than Radians is converted as degrees. A new AngleUnit member would
            // therefore be treated as degrees here.
            if (unit!=AngleUnit.Radians)
            {
                return ConvertHelper.ConvertAngleDegreesToRadian(value);
            }

            return value;
        }

        #endregion

        #region GetValueByUnit

        /// <summary>
        /// Gets the value by angle unit.
        /// </summary>
        /// <param name="angleunit">The angleunit.</param>
        /// <returns>A <see cref="System.Double"/> object.</returns>
        public double GetValue(AngleUnit angleunit)
        {
            // Value is always held in radians, so the conversion always starts from radians.
            return ConvertHelper.ConvertAngleFromRadian(Value, angleunit);
        }


        #endregion

        #region ToString
        /// <summary>
        /// Returns a String that represents the current Object considering the units.
        /// </summary>
        /// <param name="angleUnit">Unit for output</param>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current Object.
        /// </returns>
        public string ToString(AngleUnit angleUnit)
        {
            return this.ToString(angleUnit, null, null, null);
        }

        /// <summary>
        /// Returns a String that represents the current Object considering the format.
        /// </summary>
        /// <param name="angleUnit">Unit for output</param>
        /// <param name="format">Format ({0..} contain unit, {..E} exponent per unit in Symbol</param>
        /// <param name="prefix">Returns the string including SI prefix.</param>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current Object.
        /// </returns>
        public virtual string ToString(AngleUnit angleUnit, string format, SIPrefix? prefix = null)
        {
            return this.ToString(angleUnit, format, null, prefix);
        }

        /// <summary>
        /// Returns a String that represents the current Object considering the format provider.
        /// </summary>
        /// <param name="angleUnit">Unit for output</param>
        /// <param name="formatProvider">Describe how to format output</param>        
        /// <returns>
        /// A <see cref="System.String"/> that represents the current Object.
        /// </returns>
        public virtual string ToString(AngleUnit angleUnit, IFormatProvider formatProvider)
        {
            return this.ToString(angleUnit, null, formatProvider);
        }

        /// <summary>
        /// Returns a String that represents the current Object considering the format and format provider.
        /// </summary>
        /// <param name="angleUnit">Unit for output</param>
        /// <param name="format">Format ({0..} contain unit, {..E} exponent per unit in Symbol</param>
        /// <param name="formatProvider">Describe how to format output</param>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current Object.
        /// </returns>
        public virtual string ToString(AngleUnit angleUnit, string format, IFormatProvider formatProvider)
        {
            return this.ToString(angleUnit, format, formatProvider, null);
        }
        
        /// <summary>
        /// Returns a String that represents the current Object considering the format and format provider.
        /// </summary>
        /// <param name="angleUnit">Unit for output</param>
        /// <param name="format">Format ({0..} contain unit, {..E} exponent per unit in Symbol</param>
        /// <param name="formatProvider">Describe how to format output</param>
        /// <param name="prefix">The SIPrefix to show in the string result</param>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current Object.
        /// </returns>
        public virtual string ToString(AngleUnit angleUnit, string format, IFormatProvider formatProvider, SIPrefix? prefix)
        {
            var unit = this.Unit;
            var value = this.Value;

            // Only Degrees replaces the unit and converts the value. Every other AngleUnit prints
            // the stored radian value with this quantity's own unit.
            switch (angleUnit)
            {
                case AngleUnit.Degrees:
                    unit = Unit.DegreeAngle;
                    value = this.GetValue(AngleUnit.Degrees);
                    break;
                default:
                    break;
            }

            // Formatting of the chosen value and unit, format string, provider and prefix is left
            // to the base ToString.
            return ToString(value, unit, format, formatProvider, prefix);
        }
        #endregion
        
        #region NormalizeandCompare


        /// <summary>
        /// Reduces the value to within one turn so that angles differing by whole multiples of 2π
        /// compare and hash as the same direction. The comparison operators, Equals and GetHashCode
        /// call this with true. CompareToNormalized calls the parameterless overload, which passes
        /// false.
        /// </summary>
        public Angle GetNormalizedAngle(bool normalizePositive)
        {
            // C# % keeps the sign of the dividend, so the remainder lies in (-2π, 2π). For
            // example, 7 rad gives about 0.717 and -7 rad gives about -0.717. NaN and infinite
            // values both come out as NaN.
            double remainder = Value % (2 * Math.PI);

            // With normalizePositive, a negative remainder moves up by one turn into [0, 2π), so
            // -π/2 becomes about 4.712. Without it, -π/2 stays -π/2, so the two modes disagree for
            // every negative remainder.
            if (normalizePositive)
            {
                if (remainder < 0)
                {
                    remainder += (2 * Math.PI);
                }
            }

            // This instance is left unchanged. A new Angle is returned in radians with exponent 1,
            // whatever this instance's exponent was.
            return new Angle(remainder);
        }

        /// <summary>
        /// Signed mode: the sign of the input is kept, so results lie in (-2π, 2π). Only
        /// CompareToNormalized uses it.
        /// </summary>
        public Angle GetNormalizedAngle()
        {
            return GetNormalizedAngle(false);
        }


        #endregion

        #region ParseMethods


        /// <summary>
        /// Try to parse the quantity.
        /// </summary>
        /// <param name="quantity">The input string.</param>
        /// <param name="unit">The <see cref="Unit"/>.</param>
        /// <param name="qty">Output object.</param>
        /// <returns>True in case of success, otherwise false</returns>
        public static bool TryParse(string quantity, Unit unit, out Angle qty)
        {
            Quantity result;
            var retVal = Quantity.TryParse(quantity, unit, out result);

            qty = null;
            if (result != null)
            {
                // A degree unit means the parsed number is in degrees. It is taken through the
                // AngleUnit constructor and stored as radians. For any other unit, the parsed
                // result is kept only if it is already an Angle.
                qty = unit == Unit.DegreeAngle ? new Angle((double)result, AngleUnit.Degrees) : result as Angle;
            }


            // The return value comes from Quantity.TryParse alone, so true can come back with qty
            // still null when the parsed result is not an Angle. Callers test qty as well as the
            // return value.
            return retVal;
        }

        /// <summary>
        /// Static method that will try to parse the string to a new instance of Angle.
        /// </summary>
        /// <param name="quantity">The string.</param>
        /// <param name="qty">Out parameter of type Angle</param>
        /// <returns>True if success, false otherwise.</returns>
        public static bool TryParse(string quantity, out Angle qty)
        {
            
                Quantity result;
                var retVal = Quantity.TryParse(quantity, FixedUnit, out result);

                // "as" yields null, not an exception, when the parsed quantity is not an Angle.
                qty = result as Angle;

                return retVal;
            
        }

        #endregion

        #region ExtendedCompare

        /// <summary>
        /// Comparison with a tolerance value of the current normalized object to another object.
        /// </summary>
        /// <param name="compareToValue">Comparison value.</param>
        /// <param name="precision">Tolerance value.</param>
        /// <returns>-1 if less, 1 if greater or 0 if equal</returns>        
        /// <exception cref="System.ArgumentNullException">
        ///     Thrown if <paramref name="compareToValue"/> is null.
        /// </exception>
        public int CompareToNormalized(Angle compareToValue, double precision)
        {
            if (compareToValue == null)
            {
                throw new ArgumentNullException("compareToValue");
            }

            // This uses signed reduction, unlike the comparison operators. -π/2 and 3π/2 name the
            // same direction, yet here they compare as about -1.571 against 4.712. They are
            // therefore not within any small precision of each other.
            return this.GetNormalizedAngle().Value.CompareTo((double)compareToValue.GetNormalizedAngle(), precision);
        }

        /// <summary>
        /// Comparison with a tolerance value of the current normalized object to another object.
        /// </summary>
        /// <param name="tolerance">Tolerance value in '...' precision.</param>
        /// <param name="compareToValue">Comparison value.</param>
        /// <param name="difference">out: The difference.</param>
        /// <returns>
        /// -1 if less, 1 if greater or 0 if equal and a out parameter of the difference.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        ///     Thrown if <paramref name="compareToValue"/> is null.
        /// </exception>
        public int CompareToNormalized(uint tolerance, Angle compareToValue, out long difference)
        {
            if (compareToValue == null)
            {
                throw new ArgumentNullException("compareToValue");
            }

            // The same signed reduction is used here. Both tolerance and difference follow the
            // CompareTo extension on double that this call uses.
            return this.GetNormalizedAngle().Value.CompareTo((double)compareToValue.GetNormalizedAngle(), tolerance, out difference);
        }

        /// <summary>
        /// Comparison with a tolerance value of the current normalized object to another object.
        /// </summary>
        /// <param name="tolerance">Tolerance value in '...' precision.</param>
        /// <param name="compareToValue">Comparison value.</param>
        /// <returns>
        /// -1 if less, 1 if greater or 0 if equal
        /// </returns>
        public int CompareToNormalized(uint tolerance, Angle compareToValue)
        {
            long difference;
            // The difference is discarded, so the result matches the three-argument overload.
            return this.CompareToNormalized(tolerance, compareToValue, out difference);
        }

        #endregion
    }
}
