namespace Rendario.Common.Quantities.DimensionDescriptors
{
    /// <summary>
    /// Describes the exponent of one base dimension (mass, length, time, ...) of a <see cref="QuantityDimension"/>
    /// </summary>
    public struct DimensionDescriptor : IDimensionDescriptor<DimensionDescriptor>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionDescriptor"/> struct.
        /// </summary>
        /// <param name="exponent">The exponent of the base dimension</param>
        public DimensionDescriptor(int exponent)
        {
            Exponent = exponent;
        }

        /// <summary>
        /// Gets or sets the exponent of the base dimension
        /// </summary>
        public int Exponent { get; set; }

        /// <summary>
        /// Adds the exponent of the given descriptor, as when two quantities are multiplied
        /// </summary>
        /// <param name="dimensionDescriptor">The descriptor to add</param>
        /// <returns>The descriptor with the sum of both exponents</returns>
        public DimensionDescriptor Add(DimensionDescriptor dimensionDescriptor)
        {
            return new DimensionDescriptor(Exponent + dimensionDescriptor.Exponent);
        }

        /// <summary>
        /// Subtracts the exponent of the given descriptor, as when two quantities are divided
        /// </summary>
        /// <param name="dimensionDescriptor">The descriptor to subtract</param>
        /// <returns>The descriptor with the difference of both exponents</returns>
        public DimensionDescriptor Subtract(DimensionDescriptor dimensionDescriptor)
        {
            return new DimensionDescriptor(Exponent - dimensionDescriptor.Exponent);
        }

        /// <summary>
        /// Multiplies the exponent, as when a quantity is raised to a power
        /// </summary>
        /// <param name="exponent">The factor</param>
        /// <returns>The descriptor with the multiplied exponent</returns>
        public DimensionDescriptor Multiply(int exponent)
        {
            return new DimensionDescriptor(Exponent * exponent);
        }

        /// <summary>
        /// Negates the exponent, as when a quantity is inverted
        /// </summary>
        /// <returns>The descriptor with the negated exponent</returns>
        public DimensionDescriptor Invert()
        {
            return new DimensionDescriptor(-Exponent);
        }
    }
}
