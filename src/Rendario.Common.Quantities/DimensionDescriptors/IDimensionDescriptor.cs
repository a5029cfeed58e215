/*
 * Contract for a descriptor with a settable integer exponent, whose operations return values of
 * the type parameter.
 */
namespace Rendario.Common.Quantities.DimensionDescriptors
{
	public interface IDimensionDescriptor<TDimensionDescriptor>
	{
		int Exponent { get; set; }

		TDimensionDescriptor Add(TDimensionDescriptor dimensionDescriptor);

		TDimensionDescriptor Subtract(TDimensionDescriptor dimensionDescriptor);

		/// <summary>
		/// Takes a plain int factor, unlike Add and Subtract, which take another descriptor.
		/// </summary>
		TDimensionDescriptor Multiply(int exponent);        

		TDimensionDescriptor Invert();
    }
}
