using System;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// What a debugger shows of a <see cref="Quantity"/>: its value, unit and exponent
    /// </summary>
    internal sealed class QuantityDebuggerTypeProxy
    {
        private readonly Quantity quantity;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuantityDebuggerTypeProxy"/> class.
        /// </summary>
        /// <param name="quantity">The quantity to show</param>
        public QuantityDebuggerTypeProxy(Quantity quantity)
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("quantity");
            }

            this.quantity = quantity;
        }

        /// <summary>
        /// Gets the value of the quantity
        /// </summary>
        public double Value => quantity.Value;

        /// <summary>
        /// Gets the unit of the quantity
        /// </summary>
        public Unit Unit => quantity.Unit;

        /// <summary>
        /// Gets the exponent of the quantity
        /// </summary>
        public int Exponent => quantity.Exponent;
    }
}
