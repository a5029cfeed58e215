#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

using Rendario.Common.Types;

#endregion

namespace Rendario.Common.Quantities
{
    #region AngleUnit

    [Serializable]
    public enum AngleUnit
    {
        Radians,
        Degrees,
    }

    #endregion

    #region PercentType

    /// <summary>
    /// ZeroToOne means 1.0 stands for one hundred percent; ZeroToHundred means 100 does. Only the
    /// constructors and GetValue read it.
    /// </summary>
    [Serializable]
    public enum PercentType
    {
        ZeroToOne,
        ZeroToHundred,
    }

    #endregion

    #region PressureUnit

    [Serializable]
    public enum PressureUnit
    {
        Pascal,
        Torr,
    }

    #endregion

    #region TemperatureUnit

    [Serializable]
    public enum TemperatureUnit
    {
        Kelvin,
        DegreesCelsius,
    }

    #endregion

    /// <summary>
    /// Holds the value as a fraction where 1.0 means one hundred percent. Every constructor and
    /// operator keeps that form, and only ToString and GetValue scale it by 100.
    /// </summary>
    [Serializable]
    public class Percent : Quantity
    {
        #region Private Methods

        #endregion

        #region Public Methods

        public override string ToString()
        {
            return this.ToString(null);
        }

        public override string ToString(IFormatProvider formatProvider)
        {
            if (formatProvider == null)
            {
                formatProvider = System.Globalization.CultureInfo.CurrentCulture;
            }

            // An exponent of 1 or 0 yields an empty suffix, so a plain percentage carries no
            // exponent mark.
            string exponent = StringHelper.GetExponentString(Exponent);
            // Scales the stored fraction for display, so a Value of 0.255 prints as 25.5 followed
            // by the unit symbol.
            string value = (Value * 100).ToString(formatProvider);
            string symbol = Unit.Symbol;

            return string.Format("{0} {1}{2}", value, symbol, exponent);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Percent"/> class.
        /// </summary>
        public Percent() : this(double.NaN, PercentType.ZeroToOne) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="Percent"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        internal Percent(double value) : this(value, PercentType.ZeroToOne) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Percent"/> class.
        /// </summary>
		/// <param name="exponent">The exponent.</param>
        internal Percent(int exponent) : this(double.NaN, exponent, PercentType.ZeroToOne) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Percent"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="type">The type.</param>
        public Percent(double value, PercentType type) : this(value, 1, type) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Percent"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        internal Percent(double value, int exponent, PercentType type) : base(value, FixedUnit, exponent) 
        {
            // The base constructor has already stored the raw value, so this overwrites it with
            // the fraction; for example 50 given as ZeroToHundred is kept as 0.5.
            if (type == PercentType.ZeroToHundred)
            {
                this.Value = value / 100.0;
            }
        }

        /// <summary>
        /// Passes ZeroToOne so the serialized value is kept as stored, with no second division by
        /// 100.
        /// </summary>
        public Percent(SerializationInfo info, StreamingContext context) : this(GetSerializationValue(info), GetSerializationExponent(info), PercentType.ZeroToOne) {}

        #endregion

        #region Operators

        /// <summary>
        /// Adds the two <see cref="Percent"/> quantities
        /// </summary>
        /// <param name="quantityA">The quantity A.</param>
        /// <param name="quantityB">The quantity B.</param>
        /// <returns><see cref="Percent"/> SUM</returns>
        public static Percent Add(Percent quantityA, Percent quantityB)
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

            // The result always has exponent 1, whatever the exponents of the operands, because
            // this constructor fixes it.
            return new Percent(quantityA.Value + quantityB.Value);
        }

        /// <summary>
        /// Add the specified quantity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        public static Percent Add(Percent quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // The double is added as a fraction, not in percentage points: 0.25 plus 0.1 gives
            // 0.35, shown as 35.
            return new Percent(quantity.Value + value);
        }

        /// <summary>
        /// The addition operator +
        /// </summary>
        /// <param name="quantityA">Left quantity</param>
        /// <param name="quantityB">Right quantity</param>
        /// <returns>A + B</returns>
        public static Percent operator +(Percent quantityA, Percent quantityB)
        {
            return Percent.Add(quantityA, quantityB);
        }

        /// <summary>
        /// The addition operator +
        /// </summary>
        /// <param name="quantity">Left quantity</param>
        /// <param name="value">Right value</param>
        /// <returns>quantity + value</returns>
        public static Percent operator +(Percent quantity, double value)
        {
            return Percent.Add(quantity, value);
        }

        /// <summary>
        /// The addition operator +
        /// </summary>
        /// <param name="value">Left value</param>
        /// <param name="quantity">Right quantity</param>
        /// <returns>value + quantity</returns>
        public static Percent operator +(double value, Percent quantity)
        {
            return Percent.Add(quantity, value);
        }

        /// <summary>
        /// Increments the value by 1
        /// </summary>
        /// <param name="value">quantity</param>
        /// <returns>quantity + 1.0</returns>
        public static Percent operator ++(Percent value)
        {
            // Adds 1.0 to the fraction, which is one hundred percentage points: 0.2 becomes 1.2,
            // shown as 120.
            return new Percent(value.Value + 1.0);
        }

        /// <summary>
        /// Subtracts B from A
        /// </summary>
        /// <param name="quantityA">
        /// quantity A.
        /// </param>
        /// <param name="quantityB">
        /// quantity B.
        /// </param>
        /// <returns>
        /// A - B
        /// </returns>
        public static Percent Subtract(Percent quantityA, Percent quantityB)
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

            return new Percent(quantityA.Value - quantityB.Value);
        }

        /// <summary>
        /// Subtract a <see cref="double"/> value from <see cref="Percent"/> quantity
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="quantity">
        /// Quantity.
        /// </param>
        /// <returns>
        /// <see cref="Percent"/>
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        public static Percent Subtract(double value, Percent quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            return new Percent(value - quantity.Value);
        }

        /// <summary>
        /// Subtract a <see cref="double"/> value from <see cref="Percent"/> quantity
        /// </summary>
        /// <param name="quantity">
        /// Quantity.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// <see cref="Percent"/>
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        public static Percent Subtract(Percent quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            return new Percent(quantity.Value - value);
        }

        /// <summary>
        /// Subtracts one <see cref="Percent"/> quantity from other
        /// </summary>
        /// <param name="quantityA">
        /// quantity A.
        /// </param>
        /// <param name="quantityB">
        /// quantity B.
        /// </param>
        /// <returns>
        /// A - B
        /// </returns>
        public static Percent operator -(Percent quantityA, Percent quantityB)
        {
            return Percent.Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Subtracts <see cref="Percent"/> quantity from a <see cref="double"/> value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="quantity">
        /// Quantity.
        /// </param>
        /// <returns>
        /// A - B
        /// </returns>
        public static Percent operator -(double value, Percent quantity)
        {
            return Percent.Subtract(value, quantity);
        }

        /// <summary>
        /// Subtracts a <see cref="double"/> value from <see cref="Percent"/> quantity.
        /// </summary>
        /// <param name="quantity">
        /// Quantity.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// A - B
        /// </returns>
        public static Percent operator -(Percent quantity, double value)
        {
            return Percent.Subtract(quantity, value);
        }

        /// <summary>
        /// Gets the negative value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="Percent"/>.
        /// </returns>
        public static Percent operator -(Percent value)
        {
            return new Percent(-value.Value);
        }

        /// <summary>
        /// Decrements the specified value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="Percent"/>.
        /// </returns>
        public static Percent operator --(Percent value)
        {
            // Subtracts a whole 1.0 from the fraction, one hundred percentage points: 0.5 becomes
            // -0.5.
            return new Percent(value.Value - 1.0);
        }

        /// <summary>
        /// Multiplies the specified quantity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        public static Percent Multiply(Percent quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // Scales the fraction directly: 0.5 times 3 gives 1.5, shown as 150.
            return new Percent(quantity.Value * value);
        }

        /// <summary>
        /// The multiply specified quantity with a double
        /// </summary>
        /// <param name="quantity">
        /// The quantity.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// <see cref="Percent"/>
        /// </returns>
        public static Percent operator *(Percent quantity, double value)
        {
            return Percent.Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies the specified left and right quantitites.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        public static Quantity operator *(Percent left, Quantity right)
        {
            // The product is a general Quantity built by the base class, not a Percent.
            return Quantity.Multiply(left, right);
        }
        
        /// <summary>
        /// Divides the specified quantity.
        /// </summary>
        /// <param name="quantity">The quantity.</param>
        /// <param name="value">The value.</param>
        public static Percent Divide(Percent quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // Division by zero follows double rules and yields an infinity or NaN rather than an
            // exception.
            return new Percent(quantity.Value / value);
        }

        /// <summary>
        /// The division operator /
        /// </summary>
        /// <param name="quantity">
        /// The quantity.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// <see cref="Percent"/>
        /// </returns>
        public static Percent operator /(Percent quantity, double value)
        {
            return Percent.Divide(quantity, value);
        }

        public static Quantity operator /(Percent left, Quantity right)
        {
            // The quotient is a general Quantity built by the base class, not a Percent.
            return Quantity.Divide(left, right);
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// The constructors and the unit check in FromQuantity all read this field.
        /// </summary>
        public static Unit FixedUnit = Unit.Percent;

        /// <summary>
        /// Gets the <see cref="QuantityDimension"/> per <mkt:Quantity />.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="QuantityDimension"/> per <mkt:Quantity />.
        /// </returns>
        public override QuantityDimension Dimension
        {
            get { return QuantityDimension.Dimensionless; }
        }
        #endregion

        #region Private And System Methods

        #endregion

        #region Interface Methods

        #region Percent Methods

        /// <summary>
        /// Returns the stored fraction as it is or scaled to percentage points; for 0.35 that is
        /// 0.35 or 35. A value cast from an undefined PercentType throws NotSupportedException.
        /// </summary>
        public double GetValue(PercentType type)
        {
            // Value is internally represented as 0 to 1
            // ZeroToOne==0, ZeroToHundred==1;

            switch (type)
            {
                case PercentType.ZeroToOne:
                    return Value;
                case PercentType.ZeroToHundred:
                    return Value * 100.0;
                default:
                    throw new System.NotSupportedException(string.Format("PercentType: {0} is not supported", type));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the quantity has a unit other than Unit.None.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public bool IsNamedQuantity
        {
            get { return unit != Unit.None; }
        }

        #endregion

        #region Public And System Methods

        /// <summary>
        /// Convert a generic <see cref="Quantity"/> to a Percent.
        /// </summary>
        /// <param name="quantity">The quantity to convert from.</param>
        /// <returns>An initialized and valid <see cref="Percent"/> object</returns>
        /// <exception cref="ArgumentNullException">A default or invalid, empty <see cref="Quantity"/></exception>
        /// <exception cref="ArgumentException">An <see cref="Unit.Percent"/> expected</exception>
        public static Percent FromQuantity(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            if (quantity.Unit == FixedUnit)
            {
                // Only the unit is compared. The value is taken as an already fractional number,
                // and the result gets exponent 1 whatever the source exponent was.
                return new Percent(quantity.Value);
            }
            else
            {
                throw new ArgumentException("The unit of the quantity is not in Percent .");
            }
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">
        /// The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.
        /// </param>
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                // A null reader leaves the value untouched without throwing.
                return;
            }

            string valueString = reader.ReadString();

            // Empty content is what WriteXml produces for NaN. The reader is moved past it and
            // Value keeps what it had, which is NaN for a default-constructed instance.
            if (string.IsNullOrEmpty(valueString))
            {
                reader.Read();
                return;
            }

            // The text is the stored fraction written by WriteXml, not percentage points, read
            // with invariant culture; malformed text throws from double.Parse.
            Value = double.Parse(valueString, CultureInfo.InvariantCulture);
            
            reader.ReadEndElement();
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">
        /// The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.
        /// </param>
        /// <exception cref="ArgumentNullException"><paramref name="writer"/> is <see langword="null"/></exception>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            // NaN writes no content at all, which ReadXml reads back as an unchanged value.
            if (!double.IsNaN(Value))
            { 
                writer.WriteString(Value.ToString(CultureInfo.InvariantCulture));
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
