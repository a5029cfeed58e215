using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
	/// <summary>
	/// Quantity description : Dimensionless and magnitude.
	/// </summary>
	[Serializable]
	public class Magnitude : Quantity
	{
		/// <summary>
		/// Every constructor passes this unit to the base. FromQuantity and TryParse also compare
		/// against it, so changing it changes which quantities are accepted as magnitudes.
		/// </summary>
		public static Unit FixedUnit = Unit.Decibel;

		/// <summary>
		/// Gets a reference to the "Quantity.Dimension" associated with this quantity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public override QuantityDimension Dimension
		{
			get
			{
				// The dimension is fixed as Dimensionless regardless of value, unit or exponent.
				return QuantityDimension.Dimensionless;
			}
		}
		
		/// <summary>
		/// Gets whether quantity is using unit name. This property is used by other system only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public bool IsNamedQuantity
		{
			get
			{
				// The constructors here always pass FixedUnit. For instances built through them
				// this is true unless FixedUnit is Unit.None.
				return unit != Unit.None;
			}
		}

		/// <summary>
		/// NaN marks "no value". WriteXml omits NaN, and ReadXml keeps it when the element is
		/// empty.
		/// </summary>
		public Magnitude() : this(double.NaN) 
		{
		}

		/// <summary>
		/// This creates an instance with the given exponent and a NaN value, to be filled in later.
		/// </summary>
		internal Magnitude(int exponent) : this(double.NaN, exponent)
		{
		}

		/// <summary>
		/// A plain value always gets exponent 1.
		/// </summary>
		public Magnitude(double value) : this(value,1) { }

		/// <summary>
		/// The value is converted by ConvertHelper.ConvertToMainUnit before storing, so the stored
		/// value is in the main unit rather than in the given prefix. The exponent is 1.
		/// </summary>
		public Magnitude(double value, Common.Types.SIPrefix prefix)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) { }

		/// <summary>
		/// This does the same prefix conversion as the public overload but with an explicit
		/// exponent.
		/// </summary>
		internal Magnitude(double value, Common.Types.SIPrefix prefix, int exponent)
			: this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) { }

		/// <summary>
		/// All other constructors end here, so every instance is created with FixedUnit as its
		/// unit.
		/// </summary>
		internal Magnitude(double value, int exponent) : base(value, FixedUnit, exponent) { }

		public static explicit operator Magnitude(double value)
		{
			// The explicit cast uses exponent 1, the same as the one-argument constructor.
			return new Magnitude(value);
		}

		#region Serialization support
		/// <summary>
		/// ISerializable constructor.
		/// </summary>
		public Magnitude(SerializationInfo info, StreamingContext context) :
			this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
		{
		}
		#endregion

		#region Add
		/// <summary>
		/// Addition operator.
		/// </summary>
		/// <exception cref="ArgumentNullException">If given magnitude is null.</exception>
		public static Magnitude Add(Magnitude quantityA, Magnitude quantityB)
		{
			// quantityB is checked before quantityA, so when both are null the exception names
			// quantityB. The same order is used in Subtract.
			if (quantityB == null) throw new ArgumentNullException("quantityB");
			if (quantityA == null) throw new ArgumentNullException("quantityA");

			// The result is built through the one-argument constructor, so it always has exponent
			// 1 whatever the operands' exponents were. Only the values are added.
			return new Magnitude(quantityA.Value + quantityB.Value);
		}

		/// <summary>
		/// See <see cref="Add"/>
		/// </summary>
		public static Magnitude operator +(Magnitude quantityA, Magnitude quantityB)
		{
			return Magnitude.Add(quantityA, quantityB);
		}
		#endregion

		#region Unary addition
		/// <summary>
		/// Unary addition operator.
		/// </summary>
		public static Magnitude operator ++(Magnitude value)
		{
			// The result has exponent 1 whatever the operand's exponent was. A null operand is not
			// checked, so reading Value throws NullReferenceException.
			return new Magnitude(value.Value + 1);
		}
		#endregion

		#region Subtract
		/// <summary>
		/// Subtraction operator.
		/// </summary>
		/// <exception cref="ArgumentNullException">If given magnitude is null.</exception>
		public static Magnitude Subtract(Magnitude quantityA, Magnitude quantityB)
		{
			if (quantityB == null) throw new ArgumentNullException("quantityB");
			if (quantityA == null) throw new ArgumentNullException("quantityA");

			// As with Add, the result always has exponent 1 and the operands' exponents are not
			// compared.
			return new Magnitude(quantityA.Value - quantityB.Value);


		}

		/// <summary>
		/// See <see cref="Subtract"/>
		/// </summary>
		public static Magnitude operator -(Magnitude quantityA, Magnitude quantityB)
		{
			return Magnitude.Subtract(quantityA, quantityB);
		}

		/// <summary>
		/// Unary subtraction operator.
		/// </summary>
		public static Magnitude operator -(Magnitude value)
		{
			
			// Negation keeps the value's sign flip only, and the result has exponent 1. A null
			// operand fails on reading Value.
			return new Magnitude(-(value.Value));
		}
		#endregion

		#region Unary subtraction
		/// <summary>
		/// Unary subtraction operator.
		/// </summary>
		public static Magnitude operator --(Magnitude value)
		{
			// Like ++, this returns a new instance with exponent 1 and does not check for null.
			return new Magnitude(value.Value - 1);
		}
		#endregion

		#region Multiply

		/// <summary>
		/// Mulitiplication operator.
		/// </summary>
		/// <exception cref="ArgumentNullException">If a give magnitude is null.</exception>
		public static Magnitude Multiply(Magnitude quantity, double value)
		{
			// Only the quantity is checked. The scalar may be any double, including NaN or
			// infinity.
			if (quantity == null) throw new ArgumentNullException("quantity");

			// Only the value is scaled and the exponent is kept. For example, a magnitude of 3
			// with exponent 2 multiplied by 2 gives 6 with exponent 2.
			return new Magnitude(quantity.Value * value, quantity.Exponent);
		}

		/// <summary>
		/// See <see cref="Multiply"/>
		/// </summary>
		public static Magnitude operator *(Magnitude quantity, double value)
		{
			return Magnitude.Multiply(quantity, value);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude quantity, Quantity value)
		{
			// This general overload takes any Quantity. Every typed overload below forwards to the
			// same Quantity.Multiply, so the result is the same either way and is a plain
			// Quantity, not the operand's own type.
			return Quantity.Multiply(quantity, value);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, AmountOfSubstance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Current right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Luminosity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Temperature right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Mass right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Length right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Time right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, ElectricCapacitance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, ElectricCharge right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, ElectricConductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, ElectricResistance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Energy right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Force right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Frequency right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Inductance right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, MagneticFlux right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, MagneticFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Power right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Pressure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Voltage right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Acceleration right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Area right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, ElectricFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, ElectricFluxDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Exposure right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, MagneticFieldStrength right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Momentum right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, SurfaceCurrentDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, SurfaceTension right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Velocity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Volume right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, VolumeChargeDensity right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, VolumeFlowRate right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Magnitude right)
		{
			// Even Magnitude times Magnitude returns a Quantity rather than a Magnitude, because
			// the product comes from Quantity.Multiply.
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, Angle right)
		{
			return Quantity.Multiply(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, SolidAngle right)
		{
			return Quantity.Multiply(left, right);
		}


		/// <summary>
		/// See <see cref="Quantity.Multiply(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator *(Magnitude left, ElectronVolt right)
		{
			return Quantity.Multiply(left, right);
		}

		#endregion

		#region Divide

		/// <summary>
		/// Division operator.
		/// </summary>
		/// <exception cref="ArgumentNullException">If given magnitude is null.</exception>
		public static Magnitude Divide(Magnitude quantity, double value)
		{
			// The null check comes first. The scalar itself is not validated.
			if (quantity == null) throw new ArgumentNullException("quantity");

			// Only the value is divided and the exponent is kept. Division by zero does not throw:
			// 5 / 0 gives PositiveInfinity and 0 / 0 gives NaN.
			return new Magnitude(quantity.Value / value, quantity.Exponent);
		}

		/// <exception cref="ArgumentNullException">If given magnitude is null.</exception>
		public static Quantity Divide(double value, Magnitude quantity)
		{
			// The null check must come before quantity.Value and quantity.Invert() are read.
			if (quantity == null) throw new ArgumentNullException("quantity");

			// The result is a plain Quantity rather than a Magnitude. It keeps this quantity's
			// unit symbol and takes its exponent from quantity.Invert(). For example, 10 divided
			// by a magnitude of 4 gives a value of 2.5 with that inverted exponent.
			return new Quantity(value / quantity.Value,
					new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
		}

		/// <summary>
		/// See <see cref="Divide"/>
		/// </summary>
		public static Magnitude operator /(Magnitude quantity, double value)
		{
			return Magnitude.Divide(quantity, value);
		}

		/// <summary>
		/// See <see cref="Divide"/>
		/// </summary>
		public static Quantity operator /(double value, Magnitude quantity)
		{
			return Magnitude.Divide(value, quantity);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Quantity right)
		{
			// This is the general counterpart of the typed division overloads below. All of them
			// forward to Quantity.Divide and return a plain Quantity.
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, AmountOfSubstance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Current right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Luminosity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Temperature right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Mass right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Length right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Time right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, ElectricCapacitance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, ElectricCharge right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, ElectricConductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, ElectricResistance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Energy right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Force right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Frequency right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Inductance right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, MagneticFlux right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, MagneticFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Power right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Pressure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Voltage right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Acceleration right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Area right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, ElectricFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, ElectricFluxDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Exposure right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, MagneticFieldStrength right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Momentum right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, SurfaceCurrentDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, SurfaceTension right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Velocity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Volume right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, VolumeChargeDensity right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, VolumeFlowRate right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static double operator /(Magnitude left, Magnitude right)
		{
			// Magnitude divided by Magnitude yields a plain double through Quantity's explicit
			// conversion rather than a Quantity. What happens when the two exponents differ
			// depends on that conversion.
			return (double)(Quantity.Divide(left, right));
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, Angle right)
		{
			return Quantity.Divide(left, right);
		}

		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, SolidAngle right)
		{
			return Quantity.Divide(left, right);
		}


		/// <summary>
		/// See <see cref="Quantity.Divide(Quantity,Quantity)"/>
		/// </summary>
		public static Quantity operator /(Magnitude left, ElectronVolt right)
		{
			return Quantity.Divide(left, right);
		}
		#endregion

		#region Comparision

		/// <summary>
		/// See <see cref="Quantity.CompareTo"/>
		/// </summary>
		public static bool operator >(Magnitude lhs, Magnitude rhs)
		{
			// Both operands are cast to Quantity so that the Quantity comparison operator is
			// chosen. Without the casts this call would resolve to this same operator and recurse
			// until the stack overflows. The same applies to the other comparison operators below.
			return (Quantity)lhs > (Quantity)rhs;
		}

		/// <summary>
		///  See <see cref="Quantity.CompareTo"/>
		/// </summary>
		public static bool operator >=(Magnitude lhs, Magnitude rhs)
		{
			return (Quantity)lhs >= (Quantity)rhs;
		}

		/// <summary>
		///  See <see cref="Quantity.CompareTo"/>
		/// </summary>
		public static bool operator <(Magnitude lhs, Magnitude rhs)
		{
			return (Quantity)lhs < (Quantity)rhs;
		}

		/// <summary>
		///  See <see cref="Quantity.CompareTo"/>
		/// </summary>
		public static bool operator <=(Magnitude lhs, Magnitude rhs)
		{
			return (Quantity)lhs <= (Quantity)rhs;
		}

		/// <summary>
		///  See <see cref="Quantity.Equals"/>
		/// </summary>
		public static bool operator ==(Magnitude lhs, Magnitude rhs)
		{
			// The casts to Quantity send equality, including the null cases, to the Quantity
			// operator rather than back into this one. Removing them makes == call itself forever.
			return (Quantity)lhs == (Quantity)rhs;
		}

		/// <summary>
		///  See <see cref="Quantity.Equals"/>
		/// </summary>
		public static bool operator !=(Magnitude lhs, Magnitude rhs)
		{
			return (Quantity)lhs != (Quantity)rhs;
		}

		#endregion

		#region Equality

		/// <summary>
		/// Equals and GetHashCode are overridden together because this class defines == and !=.
		/// They keep the base behaviour, so equality stays consistent with the Quantity operators
		/// used above.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region Conversions

		/// <summary>
		/// Converts the given quantity to a magnitude given the quantity it's in
		/// the correct <see cref="Unit"/>.
		/// </summary>
		/// <exception cref="ArgumentNullException">If value is null.</exception>
		/// <exception cref="ArgumentException">If the unit of the quantity is not in "Magnitude".</exception>
		public static Magnitude FromQuantity(Quantity quantity)
		{
			// Null is rejected before the unit is read.
			if (quantity == null) throw new ArgumentNullException("quantity");

			// A matching unit is enough, and the result is rebuilt through the one-argument
			// constructor. Because of that the source quantity's exponent is not carried over and
			// the result has exponent 1.
			if (quantity.Unit == Magnitude.FixedUnit)
				return new Magnitude(quantity.Value);

			// Any other unit is rejected, with no attempt at conversion.
			throw new ArgumentException("The unit of the quantity is not in Magnitude .");
		}
		#endregion

		#region IXmlSerializable
		/// <summary>
		/// Generates an object from its XML representation.
		/// </summary>
		/// <param name="reader">Stream from which the object is deserialized</param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			// A null reader is ignored silently, whereas WriteXml throws on a null writer.
			if (reader == null) return;

			// The text is read first, and then the end of the element is consumed on either path.
			// This leaves the reader past this element for the caller.
			string tmp = reader.ReadString();
			if (reader.IsEmptyElement)
				reader.Read();
			else
				reader.ReadEndElement();

			// Empty or missing text returns before parsing and leaves Value as it was. This keeps
			// empty elements written for NaN from reaching double.Parse, which would throw on
			// empty text.
			if (string.IsNullOrEmpty(tmp)) return;

			// Invariant culture matches WriteXml, so 1.5 is read back from "1.5" whatever the
			// current thread culture is. Non-numeric text makes double.Parse throw
			// FormatException.
			this.Value = double.Parse(tmp, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converts an object into its XML representation.
		/// </summary>
		/// <param name="writer">Stream to which the object is serialized</param>
		/// <exception cref="ArgumentNullException"><b>writer</b> is nnull.</exception>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			// A null writer throws, unlike ReadXml, which returns on a null reader.
			if (writer == null) throw new ArgumentNullException("writer");
			// NaN is written as no text at all, giving an empty element. ReadXml treats empty text
			// as "leave Value unchanged", so a NaN value from the default constructor survives a
			// round trip as NaN.
			if (!double.IsNaN(this.Value))
				writer.WriteString(this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}
		#endregion
		#region Parsing

		public static bool TryParse(string quantity, out Magnitude qty)
		{
			Quantity q;

			// The returned flag is Quantity.TryParse's own result. qty comes from an "as" cast, so
			// it is null whenever the parsed object is not a Magnitude instance, even if true is
			// returned.
			bool result = Quantity.TryParse(quantity, FixedUnit, out q);
			qty = q as Magnitude;
			return result;
		}
		#endregion
	}
}
