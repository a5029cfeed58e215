using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Rendario.Common.Types;
using Vector = System.Windows.Vector;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Represents a base quantity specified without a dimension. To be able to provide any type
    /// of quantity or let possible get all integration of quantity types and just work with a
    /// "pure" <see cref="Quantity"/> which has no information about what it holds, besides value and unit.
    /// For type safety please use the pre defined dimensional quantities, and do not use this quantity base
    /// type except for absolutely necessary reasons (Take Care!)
    /// </summary>
    /// <example>
    /// The given <see cref="Length"/> is a concrete dimensional quantity based type. It has the
    /// meaning of length so you can now make use of all available operators in a type safe manner.
    /// The <see cref="Quantity"/> instead is a "pure" not dimensional quantity even if it may have a
    /// unit attached, when value and unit holds a law of nature is not checked!
    /// 
    /// <code>
    /// Length x = new Length(2, LengthUnit.Meter);
    /// Length y = new Length(5, LengthUnit.Meter);
    /// 
    /// Length z = x + y; // Safe operation since Length is a type safe dimensional quantity
    /// 
    /// Quantity m = new Quantity(5, LengthUnit.Meter);
    /// Mass n = new Mass(10, MassUnit.Kilogram);
    /// Quantity o = m + n;
    /// // This is fine from a compiler point of view, but it is a mathematical operation that is not allowed for Length + Mass
    /// // therefore if Quantity has a value a unit it should perform a check if they are in the same dimension
    /// </code>    
    /// </example>
    [Serializable]
    [DebuggerTypeProxy(typeof(QuantityDebuggerTypeProxy))]
    [TypeConverter(typeof(QuantityTypeConverter))]
    public class Quantity : IComparable, IEquatable<Quantity>, ISerializable, IXmlSerializable, IFormattable
    {
        /// <summary>
        /// Specifies the <see cref="Unit"/> of the <see cref="Quantity"/>
        /// </summary>
        protected Unit unit = Unit.None;

        /// <summary>
        /// Initializes a new instance of the <see cref="Quantity"/> class.
        /// </summary>
        public Quantity()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Quantity"/> class.
        /// </summary>
        /// <param name="value">The value of the quantitiy, e.g. (3 [m])</param>
        /// <param name="unit">The unit of the quantitiy, e.g. (meter)</param>
        public Quantity(double value, Unit unit) : this(value, unit, unit.PrefixExponent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Quantity"/> class.
        /// </summary>
        /// <param name="value">The value of the quantitiy, e.g. (3 [m])</param>
        /// <param name="unit">The unit of the quantitiy, e.g. (meter)</param>
        /// <param name="exponent">The exponent of the quantity</param>
        protected Quantity(double value, Unit unit, int exponent)
        {
            // Exponent 0 is rejected, so every Quantity built through this constructor has a
            // non-zero exponent. Invert keeps it non-zero by negating it.
            if (exponent == 0)
            {
                throw new ArgumentOutOfRangeException("exponent", "The exponent cannot be zero");
            }

            this.Unit = unit;
            this.Value = value;
            this.Exponent = exponent;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Quantity"/> class.
        /// </summary>
        /// <param name="info">The serialization info</param>
        /// <param name="context">The streaming context</param>
        public Quantity(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // The keys "Value", "Unit" and "Exponent" must stay in step with GetObjectData; a
            // missing key makes SerializationInfo throw. The unit is rebuilt from its symbol
            // alone, without the exponent.
            this.Value = info.GetDouble("Value");
            this.Unit = new Unit(info.GetString("Unit"));
            this.Exponent = info.GetInt32("Exponent");
        }

        /// <summary>
        /// Gets the dimension of the quantity. While this function is public we
        /// hide it because it is not an intended function for consumers of this library.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public virtual QuantityDimension Dimension => new QuantityDimension();

        /// <summary>
        /// Gets or protected sets the numeric value. The value is stored as
        /// described in the given sub implementations of the quantity, e.g.
        /// with <see cref="LengthUnit.Meter"/> => the numeric value is always in meters
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Gets the numeric value.")]
        public double Value { get; protected set; }

        /// <summary>
        /// Gets the unit and hides it from the to avoid flooding of the property browser
        /// </summary>
        [Description("Gets the unit.")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(TypeConverter))]
        public virtual Unit Unit
        {
            get { return this.unit; }
            protected set { this.unit = value; }
        }

        /// <summary>
        /// Gets the Unit's exponent of the quantity. If the <see cref="Unit"/> is [m^3]
        /// exponent would be "3".
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public int Exponent { get; protected set; }

        /// <summary>
        /// Returns a value which is represented as this kind of quantity in a certain SI Prefix, e.g.
        /// length.GetValue(SiPrexix.Milli) gives the value of this length as millimeter (value of 3 would
        /// be 3000)
        /// </summary>
        /// <param name="prefix">The si prefix, e.g. milli</param>
        /// <returns>The value with the given si prefix</returns>
        public virtual double GetValue(SIPrefix prefix)
        {
            // Works on the stored Value, so for subclasses that store in a main unit, the prefix
            // is applied relative to that unit.
            return ConvertHelper.ConvertToSiPrefix(this.Value, prefix);
        }

        /// <summary>
        /// If the given object is null or contains a garbage value, this function will return true
        /// </summary>
        /// <param name="quantity">The quantity to check</param>
        /// <returns>true if the object is null or the value is double.Nan = garbage; otherwise false</returns>
        public static bool IsNullOrNaN(Quantity quantity)
        {
            // null and NaN both count as "no value". NaN is what ReadXml assigns when the element
            // has no content.
            if (quantity == null)
            {
                return true;
            }

            return double.IsNaN(quantity.Value);
        }

        /// <summary>
        /// Implicit cast to double (conversion from quantity to value)
        /// </summary>
        /// <param name="quantity">The quantity</param>
        /// <returns>The value of the quantity</returns>
        public static implicit operator double(Quantity quantity)
        {
            // Throws rather than returning NaN, so a missing quantity never turns silently into a
            // number. The conversion drops both unit and exponent.
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            return quantity.Value;
        }

        /// <summary>
        /// Performs an additiion of two quantities on the value, which throws an exception if
        /// quantity A does not have the same type (dimensional space) such as quantity B
        /// </summary>
        /// <param name="quantityA">The quantity A to add to B</param>
        /// <param name="quantityB">The quantity B to add to A</param>
        /// <returns>A new quantity which holds the sum</returns>
        /// <exception cref="System.ArgumentException">If quantity A and B are not the same unit type</exception>
        public static Quantity Add(Quantity quantityA, Quantity quantityB)
        {
            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }

            // Only the unit is compared; the exponents of the two operands are not checked.
            if (quantityA.Unit != quantityB.Unit)
            {
                throw new ArgumentException("quantityA and quantityB are not the same \"Unit\".");
            }

            // The result takes its concrete type from A if A is a subclass, otherwise from B,
            // otherwise it stays a plain Quantity. For example, Quantity(5 m) + Length(2 m) yields
            // 7, built by the cache from B.
            if (quantityA.GetType().IsSubclassOf(typeof(Quantity)))
            {
                return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(quantityA, quantityA.Value + quantityB.Value);
            }

            // If quantity a is no concrete dimensional quantity, check the other way around if we can create one
            if (quantityB.GetType().IsSubclassOf(typeof(Quantity)))
            {
                return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(quantityB, quantityA.Value + quantityB.Value);
            }

            // Seems to be a dimensionless Quantity we cannot determine the correct base quantity, we have to return the dimensionless one
            return new Quantity(quantityA.Value + quantityB.Value, quantityA.Unit);
        }

        /// <summary>
        /// Implicit takes the given left and right quantities and sums them to a new quantity.
        /// This function also throws an exception in case the left and right do not represent
        /// the same unit type (dimensional space), e.g. <see cref="Mass"/> could not be added
        /// to a <see cref="Length"/>
        /// </summary>
        /// <param name="quantityA">The quantity A to add to B</param>
        /// <param name="quantityB">The quantity B to add to A</param>
        /// <returns>A new quantity which holds the sum</returns>
        public static Quantity operator +(Quantity quantityA, Quantity quantityB)
        {
            return Add(quantityA, quantityB);
        }

        /// <summary>
        /// Increment operation returns a new quantity with the value (quantity.Value + 1)
        /// and does not relate a dimension to it since the basequantity is a dimensionless quantity
        /// </summary>
        /// <param name="value">The quantity to increment</param>
        /// <returns>The value of the quantity + 1</returns>
        public static Quantity operator ++(Quantity value)
        {
            // Returns a plain Quantity even for a subclass operand. Its exponent comes from the
            // unit's PrefixExponent rather than from the operand's Exponent; the same holds for
            // unary minus and --.
            return new Quantity(value.Value + 1, value.unit);
        }

        /// <summary>
        /// Performs a subtraction of the quantity b from quantity a if both are the same
        /// quantity type, e.g. mass - mass, otherwise it throws an ArgumentException
        /// </summary>
        /// <param name="quantityA">The quantity a to subtract by quantity b</param>
        /// <param name="quantityB">The quantity b to to subtract from a</param>
        /// <returns>A new quantity which holds the difference</returns>
        /// <exception cref="System.ArgumentException">If quantity A and B are not the same unit type</exception>
        public static Quantity Subtract(Quantity quantityA, Quantity quantityB)
        {
            // B is checked before A here, the reverse of Add, so with both null the exception
            // names quantityB.
            if (quantityB == null)
            {
                throw new ArgumentNullException("quantityB");
            }

            if (quantityA == null)
            {
                throw new ArgumentNullException("quantityA");
            }

            if (quantityA.Unit != quantityB.Unit)
            {
                throw new ArgumentException("quantityA and quantityB are not the same \"Unit\" type.");
            }

            if (quantityA.GetType().IsSubclassOf(typeof(Quantity)))
            {
                return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(quantityA, quantityA.Value - quantityB.Value);
            }

            // If quantity a is no concrete dimensional quantity, check the other way around if we can create one
            if (quantityB.GetType().IsSubclassOf(typeof(Quantity)))
            {
                return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(quantityB, quantityA.Value - quantityB.Value);
            }

            // Seems to be a dimensionless Quantity we cannot determine the correct base quantity, it is therefore a dimensionless quantity
            return new Quantity(quantityA.Value - quantityB.Value, quantityA.Unit);
        }

        /// <summary>
        /// Takes quantity b and subtracts it from quantity a if both are the same quantity
        /// posessing the same unit type, otherwise an exception is thrown
        /// </summary>
        /// <param name="quantityA">The quantity a to subtract by quantity b</param>
        /// <param name="quantityB">The quantity b to to subtract from a</param>
        /// <returns>A new quantity which holds the difference</returns>
        public static Quantity operator -(Quantity quantityA, Quantity quantityB)
        {
            return Subtract(quantityA, quantityB);
        }

        /// <summary>
        /// Applies minus to the value of the quantity and sets the Value of the given quantity to
        /// Quantity -> Value = (-Value)
        /// </summary>
        /// <param name="value">The quantity value to convert to minus/negative</param>
        /// <returns>The value of the quantity as negative value</returns>
        public static Quantity operator -(Quantity value)
        {
            return new Quantity(-value.Value, value.unit);
        }

        /// <summary>
        /// Decrement operation, returns a new quantity with the value (Quantity.Value - 1)
        /// </summary>
        /// <param name="value">The quantity to decrement</param>
        /// <returns>The value of the quantity decreased by 1</returns>
        public static Quantity operator --(Quantity value)
        {
            return new Quantity(value.Value - 1, value.unit);
        }

        /// <summary>
        /// Multiplies the given quantity with a double/scalar value
        /// </summary>
        /// <param name="quantity">The quantity to multiply</param>
        /// <param name="value">The value to multiply the quantity with</param>
        /// <returns>A new quantity with the result of the multiplication</returns>
        public static Quantity Multiply(Quantity quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            // A subclass operand keeps its concrete type through the cache; a plain Quantity stays
            // plain.
            if (quantity.GetType().IsSubclassOf(typeof(Quantity)))
            {
                return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(quantity, quantity.Value * value);
            }

            return new Quantity(quantity.Value * value, quantity.Unit);
        }

        /// <summary>
        /// Multiplies two quantities.       
        /// NOTE: If the two quantities are concrete ones, it will return a concrete quantity with it's defined unit.
        ///       If the dimensions are not covered by the concrete quantities defined in Quantity Library it will return a Quantity with derived unit.
        /// </summary>
        /// <param name="left">The quantity on the left side of a multiplication ()</param>
        /// <param name="right">The quantity on the right side of a multiplication</param>
        /// <returns>A quantity that is the result of the multiplication between left and right quantity</returns>
        public static Quantity Multiply(Quantity left, Quantity right)
        {
            if (left == null)
            {
                throw new ArgumentNullException("left");
            }

            if (right == null)
            {
                throw new ArgumentNullException("right");
            }

            // Both sides must be concrete subclasses; a plain Quantity on either side is rejected
            // before the product is built.
            if (left.GetType() == typeof(Quantity))
            {
                throw new ArgumentException("Need to provide a type that inherits from quantity", "left");
            }

            if (right.GetType() == typeof(Quantity))
            {
                throw new ArgumentException("Need to provide a type that inherits from quantity", "right");
            }

            // The product is first a DerivedQuantity holding both factors. The cache then maps it
            // to a concrete type when its dimension matches one, otherwise the derived quantity
            // itself is returned.
            var result = new DerivedQuantity(left.Value * right.Value, left, right);
            return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(result);
        }

        /// <summary>
        /// Multiplies the given quantity with a double/scalar value
        /// </summary>
        /// <param name="quantity">The quantity to multiply</param>
        /// <param name="value">The value to multiply the quantity with</param>
        /// <returns>A new quantity with the result of the multiplication</returns>
        public static Quantity operator *(Quantity quantity, double value)
        {
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies the given value of double with a quantity
        /// </summary>
        /// <param name="value">The value to multiply with</param>
        /// <param name="quantity">The quantity</param>
        /// <returns>A new quantity with the result of the multiplication</returns>
        public static Quantity operator *(double value, Quantity quantity)
        {
            return Multiply(quantity, value);
        }

        /// <summary>
        /// Multiplies the left quantity at the '*' operator with the right quantity, e.g. [m * l] or velocity [m * s^-1]
        /// NOTE: If the two quantities are concrete ones, it will return a concrete quantity with it's defined unit.
        ///       If the dimensions are not covered by the concrete quantities defined in Quantity Library it will return a Quantity with derived unit.
        /// </summary>
        /// <param name="left">The left side of a multiplication</param>
        /// <param name="right">The right side of a multiplication</param>
        /// <returns>The multiplication result of left/right quantity</returns>
        public static Quantity operator *(Quantity left, Quantity right)
        {
            return Multiply(left, right);
        }

        /// <summary>
        /// Divides the given quantity with a double/scalar value
        /// </summary>
        /// <param name="quantity">The quantity to divide</param>
        /// <param name="value">The value to divide the quantity with</param>
        /// <returns>A new quantity with the result of the division</returns>
        public static Quantity Divide(Quantity quantity, double value)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            if (quantity.GetType().IsSubclassOf(typeof(Quantity)))
            {
                return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(quantity, quantity.Value / value);
            }

            return new Quantity(quantity.Value / value, quantity.Unit);
        }

        /// <summary>
        /// Divides the left quantity by the right quantity. Both have to be types that inherit from quantity, otherwise it will throw an argument exception
        /// </summary>
        /// <param name="left">The left side quantity to divide</param>
        /// <param name="right">The right side quantity to divide by</param>
        /// <returns>A new quantity that represents the divison result</returns>
        public static Quantity Divide(Quantity left, Quantity right)
        {
            if (left == null)
            {
                throw new ArgumentNullException("left");
            }

            if (right == null)
            {
                throw new ArgumentNullException("right");
            }

            if (left.GetType() == typeof(Quantity))
            {
                throw new ArgumentException("Need to provide a type that inherits from quantity", "left");
            }

            if (right.GetType() == typeof(Quantity))
            {
                throw new ArgumentException("Need to provide a type that inherits from quantity", "right");
            }

            // Division multiplies by the inverted right side, so that factor's exponent flips
            // sign. For example, Pressure 100 / Area 2 gives 50, built from the Pressure and the
            // Area with negated exponent.
            var result = new DerivedQuantity(left.Value / right.Value, left, right.Invert());
            return DimensionDescriptors.QuantityDimensionCache.QuantityFrom(result);
        }

        /// <summary>
        /// Divides the given quantity with the value of double/scalar
        /// </summary>
        /// <param name="quantity">The quantity to divide</param>
        /// <param name="value">The value to divide the quantity with</param>
        /// <returns>A new quantity with the result of the division</returns>
        public static Quantity operator /(Quantity quantity, double value)
        {
            return Divide(quantity, value);
        }

        /// <summary>
        /// Divides the given value as double (numerator) by the value of the quantity (denominator), returns the value as double with no unit
        /// </summary>
        /// <param name="value">The value as double, e.g. 10 of value 10/5</param>
        /// <param name="quantity">The quantity, e.g. denominator: 5 in example above</param>
        /// <returns>The result of the division</returns>
        public static double Divide(double value, Quantity quantity)
        {
            // Unlike division of one quantity by another, the result is a bare double without
            // unit. A zero Value yields infinity or NaN under IEEE rules.
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            return value / quantity.Value;
        }

        /// <summary>
        /// Divides the given value as double (numerator) by the value of the quantity (denominator), returns the value as double with no unit
        /// </summary>
        /// <param name="value">The value as double, e.g. 10 of value 10/5</param>
        /// <param name="quantity">The quantity, e.g. denominator: 5 in example above</param>
        /// <returns>The result of the division</returns>
        public static double operator /(double value, Quantity quantity)
        {
            return Divide(value, quantity);
        }

        /// <summary>
        /// Divides the quantity on the left of the '/' operator with the one on the right of the '/' operator, e.g. [l / m] or acceleration [m * s^-2]
        /// NOTE: If the two quantities are concrete ones, it will return a concrete quantity with it's defined unit.
        ///       If the dimensions are not covered by the concrete quantities defined in Quantity Library it will return a Quantity with derived unit.
        /// </summary>
        /// <param name="left">The left side of a division</param>
        /// <param name="right">The right side of a division</param>
        /// <returns>The result of the division between left/right quantity</returns>
        public static Quantity operator /(Quantity left, Quantity right)
        {
            return Divide(left, right);
        }

        /// <summary>
        /// Compares the Value of the lhs to the rhs. If rhs is null or the Unit is different an exception is thrown
        /// </summary>
        /// <param name="lhs">The left hand side quantity</param>
        /// <param name="rhs">The right hand side quantity to compare against</param>
        /// <returns>True if lhs greater than rhs; otherwise false</returns>
        public static bool operator >(Quantity lhs, Quantity rhs)
        {
            // Delegates to CompareTo(uint, Quantity) with tolerance 5. That method throws when rhs
            // is null or its unit differs, and it does not compare exponents.
            return lhs.CompareTo(5, rhs) > 0;
        }

        /// <summary>
        /// Compares the Value of the lhs to the rhs. If rhs is null or the Unit is different an exception is thrown
        /// </summary>
        /// <param name="lhs">The left hand side quantity</param>
        /// <param name="rhs">The right hand side quantity to compare against</param>
        /// <returns>True if lhs greater than or equal rhs; otherwise false</returns>
        public static bool operator >=(Quantity lhs, Quantity rhs)
        {
            return lhs.CompareTo(5, rhs) >= 0;
        }

        /// <summary>
        /// Compares the Value of the lhs to the rhs. If rhs is null or the Unit is different an exception is thrown
        /// </summary>
        /// <param name="lhs">The left hand side quantity</param>
        /// <param name="rhs">The right hand side quantity to compare against</param>
        /// <returns>True if lhs less than rhs; otherwise false</returns>
        public static bool operator <(Quantity lhs, Quantity rhs)
        {
            return lhs.CompareTo(5, rhs) < 0;
        }

        /// <summary>
        /// Compares the Value of the lhs to the rhs. If rhs is null or the Unit is different an exception is thrown
        /// </summary>
        /// <param name="lhs">The left hand side quantity</param>
        /// <param name="rhs">The right hand side quantity to compare against</param>
        /// <returns>True if lhs less than or equal rhs; otherwise false</returns>
        public static bool operator <=(Quantity lhs, Quantity rhs)
        {
            return lhs.CompareTo(5, rhs) <= 0;
        }

        /// <summary>
        /// Inverts the numeric value of the current quantity, by setting its value as one over its value, keeping the unit and negating the exponent.
        /// </summary>
        /// <returns>A new quantity with the inverted value and the negated exponent</returns>
        public virtual Quantity Invert()
        {
            // NaN stays NaN, but the exponent is still negated, and Value 0 gives infinity. For
            // example, Value 4 with exponent 2 gives 0.25 with exponent -2. The result is always a
            // plain Quantity, even for subclasses.
            if (!double.IsNaN(Value))
            {
                var inverted = 1 / Value;
                return new Quantity(inverted, this.Unit, -this.Exponent);
            }

            return new Quantity(double.NaN, this.Unit, -this.Exponent);
        }

        /// <summary>
        /// Returns a new quantity <paramref name="x"/> to the <paramref name="y"/>.
        /// The result "x^y" increases the exponent property if any given in =x= by the value of =y= and sets to
        /// value of x by the result of x.Value^y
        /// </summary>
        /// <example>
        /// Quantity velocity = new Quantity(12, Unit.M * Unit.S^-1 * MathUnit.OneOver(2))
        /// From unit: 1 m * s^-1 => 
        ///  12 m^(1/2) * s^(−1/2) = (12^(1/2)) m^(1/2) * s^(−1/2)
        /// </example>
        /// <param name="x">Either a type of quantity or the root quantity the unit is used for the calculations</param>
        /// <param name="y">The exponent of the value for which will raise the unit of the quantity given with <paramref name="x"/></param>
        /// <returns>The result of x^y and the unit concatinating with the power of y</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public static Quantity op_Exponent(Quantity x, int y)
        {
            // Visual Basic binds its ^ operator to a method named op_Exponent, and SpecialName
            // marks it as an operator. C# code calls Pow instead.
            return Pow(x, y);
        }

        /// <summary>
        /// Returns this quantity to the <paramref name="y"/>.
        /// The result "quantity^y" increases the exponent property if any given by the value of =y= and sets
        /// the value by the result of Value^y
        /// </summary>
        /// <example>
        /// Quantity velocity = new Quantity(12, Unit.M * Unit.S^-1 * MathUnit.OneOver(2))
        /// From unit: 1 m * s^-1 => 
        ///  12 m^(1/2) * s^(−1/2) = (12^(1/2)) m^(1/2) * s^(−1/2)
        /// </example>
        /// <example>
        /// Area NewArea = area.Pow(2);  10 * 10 = 100 [m^2]
        ///  Unit is now m^2|m^2 => m^4
        /// Area NewArea = area.Pow(3);  Unit is now m^3|m^2|m^2 => m^7
        /// </example>
        /// <param name="y">The exponent of the value for which will raise the unit of this quantity</param>
        /// <returns>The result of x^y and the unit concatinating with the power of y</returns>
        public Quantity Pow(int y)
        {
            return Pow(this, y);
        }

        /// <summary>
        /// Returns a new quantity <paramref name="x"/> to the <paramref name="y"/>.
        /// The result "x^y" increases the exponent property if any given in =x= by the value of =y= and sets to
        /// value of x by the result of x.Value^y
        /// </summary>
        /// <example>
        /// Quantity velocity = new Quantity(12, Unit.M * Unit.S^-1 * MathUnit.OneOver(2))
        /// From unit: 1 m * s^-1 => 
        ///  12 m^(1/2) * s^(−1/2) = (12^(1/2)) m^(1/2) * s^(−1/2)
        /// </example>
        /// <example>
        /// Area NewArea = area.Pow(2);  10 * 10 = 100 [m^2]
        ///  Unit is now m^2|m^2 => m^4
        /// Area NewArea = area.Pow(3);  Unit is now m^3|m^2|m^2 => m^7
        /// </example>
        /// <param name="x">Either a type of quantity or the root quantity the unit is used for the calculations</param>
        /// <param name="y">The exponent of the value for which will raise the unit of the quantity given with <paramref name="x"/></param>
        /// <returns>The result of x^y and the unit concatinating with the power of y</returns>
        public static Quantity Pow(Quantity x, int y)
        {
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }

            // Math.Abs(int.MinValue) throws OverflowException, so that exponent is not accepted. y
            // = 0 gives no factors and a value of Math.Pow(x, 0), which is 1.
            var factors = new Quantity[Math.Abs(y)];
            // For negative y, every factor is the inverse, while the value still comes from
            // Math.Pow on the original. For example, value 2 with y = -3 gives 0.125, with three
            // copies of x.Invert() as factors.
            var factor = y < 0 ? x.Invert() : x;

            for(int i = 0; i < factors.Length; i++)
            {
                factors[i] = factor;
            }

            return new DerivedQuantity(Math.Pow(x.Value, y), factors);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to this instance.
        /// </summary>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to this instance; otherwise, false.
        /// </returns>
        /// <param name="obj"><see cref="T:System.Object"/> to compare with this <see cref="T:Rendario.Common.Quantities.Quantity"/></param>
        public override bool Equals(object obj)
        {
            // Anything that is not a Quantity, including null, is unequal.
            Quantity q = obj as Quantity;
            return q != null && Equals(q);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(Quantity other)
        {
            // other is typed Quantity, so this binds to Quantity's == operator, tolerance
            // included.
            return this == other;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static bool operator ==(Quantity left, Quantity right)
        {
            // The same instance, or both null, counts as equal.
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            if ((ReferenceEquals(null, left) && !ReferenceEquals(null, right))
                || (!ReferenceEquals(null, left) && ReferenceEquals(null, right)))
            {
                return false;
            }

            // Values are compared through CompareTo with 5 as the second argument, so slightly
            // different values can still be equal. Unit and exponent must match exactly.
            return left.Value.CompareTo(right.Value, 5) == 0 &&
                   left.Unit == right.Unit &&
                   left.Exponent == right.Exponent;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        public static bool operator !=(Quantity left, Quantity right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode() ^ Unit.GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared. The return value has the following meanings: Value Meaning Less than zero This instance is less than
        /// <paramref name="other"/>. Zero This instance is equal to <paramref name="other"/>. Greater than zero This instance is greater than <paramref name="other"/>. 
        /// </returns>
        /// <param name="other">An object to compare with this instance.</param>
        public int CompareTo(object other)
        {
            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            // A non-Quantity argument makes this cast throw InvalidCastException; a null argument
            // passes the cast and falls through to -1.
            var q = (Quantity)other;
            if (q != null)
            {
                // If the unit and the exponent is the same compare the value
                if (Unit == q.Unit && Exponent == q.Exponent)
                {
                    // Uses the same tolerance argument as the == operator, so CompareTo and ==
                    // agree on near-equal values.
                    return Value.CompareTo(q.Value, 5);
                }

                // Otherwise the units are compared first and, if they are equal, the exponents
                return Unit != q.Unit ? Unit.CompareTo(q.Unit) : Exponent.CompareTo(q.Exponent);
            }

            return -1;
        }

        /// <summary>
        /// Performs the comparison on tolerance but without considering the exponent
        /// </summary>
        /// <param name="compareToValue">Value to compare with</param>
        /// <param name="precision">The precision for comparison</param>
        /// <returns>Less than zero if this value is smaller, zero if both are equal within the precision, greater than zero if this value is larger</returns>
        public int CompareTo(Quantity compareToValue, double precision)
        {
            // Throws when the units differ; the exponent is not compared.
            if (compareToValue == null)
            {
                throw new ArgumentNullException("compareToValue");
            }

            if (Unit != compareToValue.Unit)
            {
                throw new ArgumentException("The unit has to be the same", "compareToValue");
            }

            return Value.CompareTo(compareToValue, precision);
        }

        /// <summary>
        /// Performs the comparison on the tolerance without comparing exponents
        /// </summary>
        /// <param name="tolerance">The tolerance</param>
        /// <param name="compareToValue">The value to compare to</param>
        /// <param name="difference">Outputs the difference between both values</param>
        /// <returns>Less than zero if this value is smaller, zero if both are equal within the tolerance, greater than zero if this value is larger</returns>
        public int CompareTo(uint tolerance, Quantity compareToValue, out long difference)
        {
            if (compareToValue == null)
            {
                throw new ArgumentNullException("compareToValue");
            }

            if (Unit != compareToValue.Unit)
            {
                throw new ArgumentException("The unit has to be the same", "compareToValue");
            }

            // This overload only adds the null and unit checks; difference receives whatever the
            // double comparison reports.
            return Value.CompareTo(compareToValue, tolerance, out difference);
        }

        /// <summary>
        /// Performs the comparison on the tolerance without comparing exponents
        /// </summary>
        /// <param name="tolerance">The tolerance</param>
        /// <param name="compareToValue">The value to compare to</param>
        /// <returns>Less than zero if this value is smaller, zero if both are equal within the tolerance, greater than zero if this value is larger</returns>
        public int CompareTo(uint tolerance, Quantity compareToValue)
        {
            long difference;
            return CompareTo(tolerance, compareToValue, out difference);
        }

        /// <summary>
        /// Compares the values of both quantities rounded to the given number of significant digits
        /// </summary>
        /// <param name="compareTo">The value to compare to</param>
        /// <param name="digits">The digits to use for rounding and comparison</param>
        /// <returns>Less than zero if this value is smaller, zero if both are equal, greater than zero if this value is larger</returns>
        public int CompareRoundedSignificantDigits(Quantity compareTo, uint digits)
        {
            return Value.CompareRoundedSignificantDigits(compareTo.Value, digits);
        }

        #region IXmlSerializable
        /// <summary>
        /// Gets the schema.
        /// </summary>
        /// <returns><see cref="T:XmlSchema"/></returns>
        public XmlSchema GetSchema()
        {
            // IXmlSerializable expects GetSchema to return null.
            return null;
        }

        /// <summary>
        /// Reads the XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public virtual void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                return;
            }

            // Attributes are read before ReadString, which moves the reader off the start element
            // and its attributes. A missing or empty unitPrefixPower means exponent 1.
            var unitPrefixPower = reader["unitPrefixPower"];
            if (!string.IsNullOrEmpty(unitPrefixPower))
            {
                Exponent = int.Parse(reader["unitPrefixPower"], CultureInfo.InvariantCulture);
            }
            else
            {
                Exponent = 1;
            }

            // The unit is built from the symbol together with the exponent read above.
            Unit = new Unit(reader["unit"], Exponent);

            string value = reader.ReadString();
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.ReadEndElement();
            }

            // Empty content means NaN, the counterpart of WriteXml writing no value for NaN.
            if (string.IsNullOrEmpty(value))
            {
                Value = double.NaN;
                return;
            }

           // The invariant culture matches the culture-independent form that WriteValue produces.
           Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes to XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <exception cref="ArgumentNullException"><paramref name="writer"/> is <see langword="null" /></exception>
        public virtual void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // Attributes must be written before any element content. A unit with an empty symbol
            // writes no attributes, so ReadXml later falls back to exponent 1.
            if (!string.IsNullOrEmpty(Unit.Symbol))
            {
                writer.WriteAttributeString("unit", Unit.Symbol);
                writer.WriteAttributeString("unitPrefixPower", Exponent.ToString(CultureInfo.InvariantCulture));
            }

            if (!double.IsNaN(Value))
            {
                // WriteValue writes the double in XML Schema format, independent of the current
                // culture.
                writer.WriteValue(Value);
            }
        }

        #endregion

        #region ISerializable

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param><exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key names are shared with the serialization constructor and with
            // GetSerializationValue and GetSerializationExponent; renaming one breaks reading of
            // existing data. The unit travels as its symbol only.
            info.AddValue("Value", this.Value);
            info.AddValue("Unit", Unit.Symbol);
            info.AddValue("Exponent", Exponent);
        }

        /// <summary>
        /// Gets the serialization value.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <returns>The serialized value</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="info"/> is <see langword="null" /></exception>
        protected static double GetSerializationValue(SerializationInfo info)
        {
            // Static so that subclass constructors can call it in a this(...) initializer, before
            // the instance exists.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            return info.GetDouble("Value");
        }

        /// <summary>
        /// Gets the serialization exponent.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <returns>The serialized exponent value</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="info"/> is <see langword="null" /></exception>
        protected static int GetSerializationExponent(SerializationInfo info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            return info.GetInt32("Exponent");
        }
        #endregion
        
        #region IFormattable
        /// <summary>
        /// Returns the string of the current object, best si prefix is found through auto-calculation
        /// </summary>
        /// <returns>The string value with si-prefix and unit</returns>
        public override string ToString()
        {
            return ToString(null, null, null);
        }

        /// <summary>
        /// Returns the string of the current object
        /// </summary>
        /// <param name="format">The format that should be applied, e.g. F3</param>
        /// <param name="prefix">The si prefix that should be used, e.g. milli: Quantity value is in meter, with milli you will get millimeter</param>
        /// <returns>The string value with si-prefix and unit</returns>
        public virtual string ToString(string format, SIPrefix? prefix = null)
        {
            return ToString(format, null, prefix);
        }

        /// <summary>
        /// Returns the string of the current object
        /// </summary>
        /// <param name="formatProvider">The format provider</param>
        /// <returns>The string value with si-prefix and unit</returns>
        public virtual string ToString(IFormatProvider formatProvider)
        {
            return ToString(null, formatProvider);
        }

        /// <summary>
        /// Returns the string of the current object
        /// </summary>
        /// <param name="format">The format that should be applied, e.g. F3</param>
        /// <param name="formatProvider">The format provider</param>
        /// <returns>The string value with si-prefix and unit</returns>
        public virtual string ToString(string format, IFormatProvider formatProvider)
        {
            return ToString(format, formatProvider, null);
        }

        /// <summary>
        /// Returns the string of the current object
        /// </summary>
        /// <param name="format">The format that should be applied, e.g. F3</param>
        /// <param name="formatProvider">The format provider</param>
        /// <param name="prefix">The si prefix that should be used, e.g. milli: Quantity value is in meter, with milli you will get millimeter</param>
        /// <returns>The string value with si-prefix and unit</returns>
        public virtual string ToString(string format, IFormatProvider formatProvider, SIPrefix? prefix = null)
        {
            return ToString(this.Unit, format, formatProvider, prefix);
        }


        /// <summary>
        /// Returns the string of the current object
        /// </summary>
        /// <param name="formatUnit">The unit that should be used as final format unit (if possible and applicable)</param>
        /// <param name="format">The format that should be applied, e.g. F3</param>
        /// <param name="formatProvider">The format provider</param>
        /// <param name="prefix">The si prefix that should be used, e.g. milli: Quantity value is in meter, with milli you will get millimeter</param>
        /// <returns>The string value with si-prefix and unit</returns>
        public virtual string ToString(Unit formatUnit, string format, IFormatProvider formatProvider, SIPrefix? prefix = null)
        {
            return ToString(Value, formatUnit, format, formatProvider, prefix);            
        }

        /// <summary>
        /// Returns the string of the given value
        /// </summary>
        /// <param name="valueToFormat">The value that should be formatted</param>
        /// <param name="formatUnit">The unit that should be used as final format unit (if possible and applicable)</param>
        /// <param name="format">The format that should be applied, e.g. F3</param>
        /// <param name="formatProvider">The format provider</param>
        /// <param name="prefix">The si prefix that should be used, e.g. milli: Quantity value is in meter, with milli you will get millimeter</param>
        /// <returns>The string value with si-prefix and unit</returns>
        protected virtual string ToString(double valueToFormat, Unit formatUnit, string format, IFormatProvider formatProvider, SIPrefix? prefix = null)
        {
            if (string.IsNullOrEmpty(format))
            {
                // if no format is specified we use the general format with 15 digits
                format = "G15";
            }

            if (formatProvider == null)
            {
                // if not format provider is specified we use current culture (not invariant since a quantity is user visible
                formatProvider = CultureInfo.CurrentCulture;
            }

            // The prefix is searched only when the caller fixed none, and the search is limited to
            // the range Femto to Peta.
            if (!prefix.HasValue)
            {
                // if we do not have a predefined fixed prefix we calculate the preferred one to suit the quantity
                prefix = SIFormatter.FindSIPrefix(
                                             formatUnit,
                                             this.Value,
                                             SIPrefix.Femto,
                                             SIPrefix.Peta,
                                             15);
            }

            // Scaling accounts for the unit's own PrefixExponent as well as the chosen prefix.
            double siValue = ConvertHelper.ConvertToSiPrefix(valueToFormat, (SIPrefix)prefix, formatUnit.PrefixExponent);

            // The output is the number, a space, then the prefix symbol directly followed by the
            // unit text.
            return $"{siValue.ToString(format, formatProvider)} {SIFormatter.SymbolFromPrefix((SIPrefix)prefix)}{formatUnit}";
        }

        /// <summary>
        /// Tries the parse the given string to a quantity, if the string can be converted then true otherwise false will be returned
        /// and qty will be null
        /// </summary>
        /// <param name="quantity">The value that should be parsed</param>
        /// <param name="unit">The unit type that should be used (the string only provides the si prefix)</param>
        /// <param name="qty">The output quantity that is null or have the value of the converted string</param>
        /// <returns>True or false if parsed</returns>
        public static bool TryParse(string quantity, Unit unit, out Quantity qty)
        {
            qty = null;
            // When the string carries no prefix, the value is taken in the unit itself
            // (SIPrefix.No).
            return TryParse(quantity, unit, SIPrefix.No, out qty);
        }

        /// <summary>
        /// Attempts to parse the given string to a quantity
        /// </summary>
        /// <param name="quantity">The value that should be parsed</param>
        /// <param name="unit">The unit type that should be used (the string only provides the si prefix)</param>
        /// <param name="prefix">The prefix that should be used in case no prefix could be determined</param>
        /// <param name="qty">The output quantity that is null or have the value of the converted string</param>
        /// <returns>True or false if parsed</returns>
        public static bool TryParse(string quantity, Unit unit, SIPrefix prefix, out Quantity qty)
        {
            double value;
            if (SIFormatter.TryParse(quantity, unit, prefix, out value))
            {
                // The cache picks the quantity type for the unit, so callers may receive a
                // subclass and cast it with as. qty is null only when parsing fails.
                qty = DimensionDescriptors.QuantityDimensionCache.QuantityFrom(unit, value);
                return true;
            }

            qty = null;
            return false;
        }
        #endregion
    }
}
