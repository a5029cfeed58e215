namespace Rendario.Common.Quantities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Rendario.Common.Types;    

    /// <summary>
    /// This class is used as a base for all combined quantities.
    /// </summary>
    /// <remarks>
    /// All derived (or internally constructed) quantities are derived from
    /// this type.  This object can still be directly constructed and constructs
    /// a quantity of either a specified unit, or a collection of quantities.
    /// </remarks>
    [Serializable]    
    public class DerivedQuantity : Quantity
    {
        /// <summary>
        /// Dimension private field
        /// </summary>
        private QuantityDimension dimension = null;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DerivedQuantity"/> class. 
        /// </summary>
        /// <param name="value">The value of the quantity using the passed unit.</param>
        /// <param name="unit">The unit of measurement.</param>
        /// <param name="exponent">Unit exponent</param>
        /// <param name="internalQuantities">The internal quantities used to construct this quantity.</param>
        public DerivedQuantity(double value, Unit unit, int exponent, params Quantity[] internalQuantities)            
            : base(value, unit, exponent)
        {            
            // Dimension, Unit and Invert all read this array, so it must be set for them to work.
            this.InternalQuantities = internalQuantities;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DerivedQuantity"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="internalQuantities">The internal quantities.</param>
        public DerivedQuantity(double value, params Quantity[] internalQuantities)
            : this(value, Rendario.Common.Types.Unit.None, 1, internalQuantities)
        { }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DerivedQuantity"/> class.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Serialization context information.</param>
        public DerivedQuantity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }                

        /// <summary>
        /// Initializes a new instance of the <see cref="DerivedQuantity"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        /// <param name="internalQuantities">The internal quantities.</param>
        public DerivedQuantity(SerializationInfo info, StreamingContext context, params Quantity[] internalQuantities)
            : base(info, context)
        {
            this.InternalQuantities = internalQuantities;
        }
        #endregion

        #region Properties


        /// <summary>
        /// Gets the internal quantities that this quantity is constructed with
        /// </summary>
        /// <value>The internal quantities.</value>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public Quantity[] InternalQuantities
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the dimension from the multiplication of the dimensions 
        /// of the quantities used to create the current quantity.
        /// </summary>
        /// <returns>The new dimension</returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override QuantityDimension Dimension
        {
            get
            {
                // Computed on first read and cached, so assigning InternalQuantities afterwards
                // does not refresh it. Part dimensions are summed from an empty QuantityDimension,
                // so an empty array gives the empty dimension.
                if (this.dimension == null)
                {
                    QuantityDimension d = new QuantityDimension();

                     d = InternalQuantities.Aggregate(d, (current, quantity) => current + quantity.Dimension);

                     this.dimension = d;
                }

                return this.dimension;               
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
                return this.unit != Unit.None;
            }
        }

        /// <summary>
        /// Gets the unit of the derived quantity, unless it has internal quantities of Exponent >1.
        /// </summary>
        /// <value>The <see cref="Unit"/>.</value>
        [ReadOnly(true)]
        public override Unit Unit
        {
            get
            {
                // The unit is not cached; it is rebuilt on each read when unnamed or raised above
                // exponent 1. A named unit with exponent 1 or below, including negative, is
                // returned as stored.
                if (this.unit == Unit.None || this.Exponent>1)
                {
                    return this.GenerateUnitFromInternalQuantities();
                }

                return this.unit;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the inverted <see cref="Quantity"/> of this <see cref="Quantity"/>.
        /// </summary>        
        /// <returns>A <see cref="Quantity"/> object.</returns>
        public override Quantity Invert()
        {
            // Each part is inverted first so the result's generated unit and dimension follow. A
            // named unit keeps its symbol with the exponent negated, while unnamed results get
            // exponent 1. A zero value gives infinity.
            var internalInvertedQuantities = 
                this.InternalQuantities.Select(qty => qty.Invert()).ToList();

            if (this.IsNamedQuantity)
            {
                return new DerivedQuantity(1 / this.Value, this.unit, -this.Exponent, internalInvertedQuantities.ToArray());
            }

            if (double.IsNaN(this.Value))
            {
                return new DerivedQuantity(double.NaN, internalInvertedQuantities.ToArray());
            }

            return new DerivedQuantity(1 / this.Value, internalInvertedQuantities.ToArray());
        }

        /// <summary>
        /// This function change a unit string symbol according to addition of a exponent.
        /// </summary>
        /// <remarks>
        /// Function changes for example "m²" + 2 to "m^4" or "Ω" + 2 to "Ω²". Means on base units the exponent will 
        /// increment with pow symbols, on derived units with ^-notation. 
        /// </remarks>
        /// <param name="addTo">basic string e.g. from derived quantity class.</param>
        /// <param name="symbol">The unit symbol e.g. m or V</param>
        /// <param name="exponentToAdd">exponent to add to the string</param>
        /// <returns>
        /// Converted string according the addition of an exponent
        /// </returns>        
        public string AddExponent(string addTo, string symbol, int exponentToAdd)
        {
            // symbol must occur in addTo. Only its first occurrence is edited, and tagPos points
            // just past it.
            var tagPos = addTo.IndexOf(symbol) + symbol.Length;

            int oldExponent = 1;
            int removeLength = 1;

            // A symbol at the very end has no exponent mark, so its exponent counts as 1.
            if (tagPos < addTo.Length)
            {
                switch (addTo.Substring(tagPos, 1))
                {
                    case "¹":
                        oldExponent = 1;
                        break;

                    // A following separator means exponent 1 with nothing to remove.
                    case "·":
                        oldExponent = 1;
                        removeLength = 0;
                        break;

                    case "²":
                        oldExponent = 2;
                        break;

                    case "³":
                        oldExponent = 3;
                        break;

                    default:
                        // Any other mark is read as a caret form such as "^4". The digits after
                        // the mark are parsed, giving 0 if they are not a number, and everything
                        // from tagPos to the end is removed, so this form must come last in the
                        // string.
                        int.TryParse(addTo.Substring(tagPos + 1, addTo.Length - (tagPos + 1)), out oldExponent);
                        removeLength = 2 + addTo.Length - (tagPos + 2);
                        break;
                }

                addTo = addTo.Remove(tagPos, removeLength);
            }

            // The sum is made positive because placement in the numerator or denominator carries
            // the sign. For example, "m³" with -1 gives |3 - 1| = 2, i.e. m².
            return addTo.Insert(tagPos, StringHelper.GetExponentString(Math.Abs(exponentToAdd + oldExponent)));
        }

        /// <summary>
        /// Folds the "·"-separated tags of one unit string into unitString, with prefixExponent
        /// reporting the last tag handled. Signs are dropped because the caller has already chosen
        /// the side.
        /// </summary>
        private void CombineUnits(string units, int exponent, ref string unitString, out int prefixExponent)
        {
            prefixExponent = 1;
            string[] tags = units.Split(new string[] { "·" }, StringSplitOptions.None);

            foreach (var tag in tags)
            {
                string symbol = StringHelper.GetSymbolFromString(tag);
                int tagExponent = StringHelper.GetExponentFromString(tag);
                
                // calulate prefix multiplier if compound units
                if (string.IsNullOrEmpty(unitString))
                {
                    // A tag that already carries an exponent above 1 wins over the quantity's
                    // exponent. A Length with exponent 2 and symbol "m" starts as "m²" with
                    // prefixExponent 2.
                    prefixExponent = tagExponent > 1 ? tagExponent : Math.Abs(exponent);
                    unitString = symbol + StringHelper.GetExponentString(prefixExponent);                    
                }                
                else if (!unitString.Contains(symbol)) // new unit                
                {
                    // A new symbol is appended as its own tag; the quantity's exponent is added
                    // only when its magnitude exceeds 1.
                    unitString = unitString + "·" + tag;

                    if (Math.Abs(exponent) > 1)
                    {
                        unitString = unitString + StringHelper.GetExponentString(Math.Abs(exponent));                        
                        prefixExponent = Math.Abs(exponent);
                    }
                }
                else if (unitString.Length == symbol.Length)
                {

                    // Passing the Contains check with equal length means unitString is exactly
                    // this symbol, so the exponents add: "m" meeting "m" with exponent 1 becomes
                    // m².
                    unitString = unitString + StringHelper.GetExponentString(Math.Abs(exponent) + tagExponent);
                    prefixExponent = Math.Abs(exponent) + tagExponent;
                }
                else 
                {
                    // When the symbol is already present among others, AddExponent raises its
                    // existing mark by the tag's exponent.
                    unitString = AddExponent(unitString, symbol, Math.Abs(tagExponent));
                    prefixExponent = Math.Abs(exponent);
                }                
            }
        }

        /// <summary>
        /// Cancels symbols shared by numerator and denominator. "m³" over "m" leaves "m²" with
        /// nothing below, and "s" over "s²" leaves an empty numerator with "s" below. If either
        /// side is empty or "1", there is nothing to cancel.
        /// </summary>
        private void mergeSymbols(ref string unitNumerator, ref string unitDenominator)
        {
            if (string.IsNullOrEmpty(unitNumerator) || unitNumerator=="1" || 
                string.IsNullOrEmpty(unitDenominator) || unitDenominator=="1")
            {
                return;
            }

            foreach (var symbolNum in unitNumerator.Split(new string[] { "·" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var sNum = StringHelper.GetSymbolFromString(symbolNum);
                var eNum = StringHelper.GetExponentFromString(symbolNum);

                foreach (var symbolDenom in unitDenominator.Split(new string[] { "·" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var sDen = StringHelper.GetSymbolFromString(symbolDenom);
                    var eDen = StringHelper.GetExponentFromString(symbolDenom);

                    if (sNum != sDen)
                    {
                        continue;
                    }

                    var exponentDifference = eNum - eDen;
                    if (exponentDifference > 0)
                    {
                        // exponentDifference - eNum equals -eDen, so AddExponent lowers the
                        // numerator's exponent by the denominator's.
                        unitNumerator = AddExponent(unitNumerator, sNum, exponentDifference - eNum);

                        var i = unitDenominator.LastIndexOf(symbolDenom);
                        unitDenominator = unitDenominator.Remove(i, symbolDenom.Length);

                        // After a tag is removed its adjoining separator goes too: the one before
                        // it, or the one now at the same position when the tag came first.
                        if (!string.IsNullOrEmpty(unitDenominator) && unitDenominator.Substring(i > 0 ? i -= 1 : i, 1) == "·")
                        { 
                            unitDenominator = unitDenominator.Remove(i, 1);
                        }
                    }

                    if (exponentDifference < 0)
                    {
                        // exponentDifference - eDen equals -eNum, so the denominator is lowered by
                        // the numerator's exponent.
                        unitDenominator = AddExponent(unitDenominator, sDen, exponentDifference - eDen);

                        var i = unitNumerator.LastIndexOf(symbolNum);
                        unitNumerator = unitNumerator.Remove(i, symbolNum.Length);

                        if (!string.IsNullOrEmpty(unitNumerator) && unitNumerator.Substring(i > 0 ? i -= 1 : i, 1) == "·")
                        {
                            unitNumerator = unitNumerator.Remove(i, 1);
                        }
                    }

                    // Equal exponents cancel completely, and the tag is removed from both sides.
                    if (exponentDifference == 0)
                    {
                        var i = unitNumerator.LastIndexOf(symbolNum);
                        unitNumerator = unitNumerator.Remove(i, symbolNum.Length);

                        if (!string.IsNullOrEmpty(unitNumerator) && unitNumerator.Substring(i > 0 ? i -= 1 : i, 1) == "·")
                        {
                            unitNumerator = unitNumerator.Remove(i, 1);
                        }
                        
                        i = unitDenominator.LastIndexOf(symbolDenom);
                        unitDenominator = unitDenominator.Remove(i, symbolDenom.Length);

                        if (!string.IsNullOrEmpty(unitDenominator) && unitDenominator.Substring(i > 0 ? i -= 1 : i, 1) == "·")
                        {
                            unitDenominator = unitDenominator.Remove(i, 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Generates a <see cref="Unit"/> from internal quantities.        
        /// </summary>
        /// <returns>A new <see cref="Unit"/>.</returns>
        protected virtual Unit GenerateUnitFromInternalQuantities()
        {
            // Builds a "numerator/denominator" symbol from the parts, then lets mergeSymbols
            // cancel the symbols they share.
            var numerators = string.Empty;
            var denominators = string.Empty;
            var prefixExponent = 1;
            int denominatorPrefixExponent;

            foreach (Quantity qty in this.InternalQuantities)
            {
                var unitString = qty.Unit.Symbol;
                var numerator = string.Empty;
                var denominator = string.Empty;
                
                // A symbol already containing a slash is split into its two sides as it is; the
                // part's exponent sign is not used to swap them.
                if (unitString.Contains('/'))
                {
                    numerator = unitString.Split(new char[] { '/' })[0];
                    denominator = unitString.Split(new char[] { '/' })[1];
                }
                else
                {
                    // A part with exponent 0 contributes to neither side.
                    if (qty.Exponent > 0) 
                    {
                        numerator = unitString;
                    }
                    if (qty.Exponent < 0)
                    {
                        denominator = unitString;
                    }
                }

                if (!string.IsNullOrEmpty(numerator) && numerator != "1")
                {
                    // Each numerator part overwrites prefixExponent, so the last one wins.
                    CombineUnits(numerator, qty.Exponent, ref numerators, out prefixExponent);
                }

                if (!string.IsNullOrEmpty(denominator) && denominator != "1")
                {
                    CombineUnits(denominator, qty.Exponent, ref denominators, out denominatorPrefixExponent);
                }
            }

            mergeSymbols(ref numerators, ref denominators);
            string symbol;            
            // An empty numerator is written as "1", giving symbols such as "1/s".
            symbol = !string.IsNullOrEmpty(numerators) ? numerators : "1";
            if (!string.IsNullOrEmpty(denominators))
            {
                symbol = symbol + "/" + denominators;
            }

            // When the numerator parts leave prefixExponent at 1, a multi-part quantity with a
            // positive first part takes that part's own PrefixExponent instead.
            if (prefixExponent == 1 && this.InternalQuantities.Length > 1 && 
                this.InternalQuantities[0].Exponent > 0)
            {
                prefixExponent = this.InternalQuantities[0].Unit.PrefixExponent;
            }

            return new Unit(symbol, prefixExponent);
        }        
        #endregion
    }
}
