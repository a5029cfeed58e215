using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Converts a quantity to its text and text to the quantity class that the converter is handed out for,
    /// e.g. "5 mm" to a <see cref="Length"/> of 0.005. A property grid lists the quantity's value and unit below it.
    /// </summary>
    public class QuantityTypeConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// The static TryParse(string, out T) of the quantity class, if it has one
        /// </summary>
        private readonly MethodInfo tryParse;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuantityTypeConverter"/> class for the given quantity class.
        /// </summary>
        /// <param name="type">The quantity class that text is converted to</param>
        public QuantityTypeConverter(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            tryParse = type.GetMethod("TryParse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string), type.MakeByRefType() }, null);
        }

        /// <summary>
        /// Returns whether the converter can convert from the given type, which text is if the quantity class parses text.
        /// </summary>
        /// <param name="context">The format context</param>
        /// <param name="sourceType">The type to convert from</param>
        /// <returns>True if the converter can convert from the type; otherwise false</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string) && tryParse != null) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Converts text to a quantity, parsed as the quantity class's own TryParse parses it.
        /// </summary>
        /// <param name="context">The format context</param>
        /// <param name="culture">The culture</param>
        /// <param name="value">The text to convert</param>
        /// <returns>The quantity</returns>
        /// <exception cref="FormatException">If the text is not a quantity of the class</exception>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text == null || tryParse == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            var arguments = new object[] { text, null };
            if (!(bool)tryParse.Invoke(null, arguments))
            {
                throw new FormatException(string.Format(CultureInfo.InvariantCulture, "\"{0}\" is not a valid value for {1}.", text, tryParse.DeclaringType.Name));
            }

            return arguments[1];
        }

        /// <summary>
        /// Converts a quantity to its text under the given culture.
        /// </summary>
        /// <param name="context">The format context</param>
        /// <param name="culture">The culture</param>
        /// <param name="value">The quantity to convert</param>
        /// <param name="destinationType">The type to convert to</param>
        /// <returns>The converted value</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            var quantity = value as Quantity;
            if (destinationType == typeof(string) && quantity != null)
            {
                return quantity.ToString(culture);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
