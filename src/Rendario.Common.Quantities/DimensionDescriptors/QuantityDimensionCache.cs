using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities.DimensionDescriptors
{
    /// <summary>
    /// Finds the concrete quantity classes of this library once, by their dimension and by their unit,
    /// and creates the quantity of the right class for the results of quantity arithmetic and parsing
    /// </summary>
    public static class QuantityDimensionCache
    {
        private const BindingFlags ConstructorFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A new instance of each concrete quantity class, except the <see cref="DerivedQuantity"/> itself
        /// </summary>
        private static readonly Quantity[] Templates = typeof(Quantity).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(Quantity)) && type != typeof(DerivedQuantity) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
            .Select(type => (Quantity)Activator.CreateInstance(type))
            .ToArray();

        /// <summary>
        /// The classes by their dimension; a dimension that several classes share names none of them
        /// </summary>
        private static readonly Dictionary<QuantityDimension, Type> TypesByDimension = Templates
            .GroupBy(template => template.Dimension)
            .Where(group => group.Count() == 1)
            .ToDictionary(group => group.Key, group => group.Single().GetType());

        /// <summary>
        /// The classes by their unit
        /// </summary>
        private static readonly Dictionary<Unit, Type> TypesByUnit = Templates
            .GroupBy(template => template.Unit)
            .Where(group => group.Count() == 1)
            .ToDictionary(group => group.Key, group => group.Single().GetType());

        /// <summary>
        /// Returns the result of a multiplication or division of two quantities as the quantity class that has its dimension
        /// </summary>
        /// <param name="result">The result, whose internal quantities give its dimension</param>
        /// <returns>A quantity of the class with the dimension of the result, or the result itself if no class has that dimension</returns>
        public static Quantity QuantityFrom(Quantity result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            Type type;
            return TypesByDimension.TryGetValue(result.Dimension, out type) ? Create(type, result.Value, 1) : result;
        }

        /// <summary>
        /// Returns a quantity of the same class and exponent as the template with the given value
        /// </summary>
        /// <param name="template">The quantity whose class and exponent are taken</param>
        /// <param name="value">The value of the new quantity</param>
        /// <returns>The new quantity</returns>
        public static Quantity QuantityFrom(Quantity template, double value)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            var derived = template as DerivedQuantity;
            if (template.GetType() == typeof(DerivedQuantity))
            {
                return new DerivedQuantity(value, derived.IsNamedQuantity ? derived.Unit : Unit.None, derived.Exponent, derived.InternalQuantities);
            }

            return Create(template.GetType(), value, template.Exponent);
        }

        /// <summary>
        /// Returns a quantity of the class whose unit is the given unit, or a plain <see cref="Quantity"/> in that unit
        /// </summary>
        /// <param name="unit">The unit of the value</param>
        /// <param name="value">The value</param>
        /// <returns>The new quantity</returns>
        public static Quantity QuantityFrom(Unit unit, double value)
        {
            Type type;
            return unit != null && TypesByUnit.TryGetValue(unit, out type) ? Create(type, value, 1) : new Quantity(value, unit);
        }

        private static Quantity Create(Type type, double value, int exponent)
        {
            var withExponent = type.GetConstructor(ConstructorFlags, null, new[] { typeof(double), typeof(int) }, null);
            if (withExponent != null)
            {
                return (Quantity)withExponent.Invoke(new object[] { value, exponent });
            }

            return (Quantity)type.GetConstructor(ConstructorFlags, null, new[] { typeof(double) }, null).Invoke(new object[] { value });
        }
    }
}
