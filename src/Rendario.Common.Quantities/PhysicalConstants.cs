/*
 * Holds shared, read-only physical constants that are created once for the whole class. Most are
 * typed quantities built from a bare value, while PlanckConstant is a general Quantity with an
 * explicitly written composite unit.
 */
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
  public class PhysicalConstants
  {
    public static readonly ElectricCharge ElementaryCharge = new ElectricCharge(1.60217646E-19);
    public static readonly Mass ElectronMass = new Mass(9.10938188E-31);
    public static readonly Quantity PlanckConstant = new Quantity(6.626068E-34, new Unit("m²·kg/s"));
    public static readonly Velocity SpeedOfLight = new Velocity(299792458.0);
    public static readonly Mass AtomicMassConstant = new Mass(1.66053886E-27);
    public PhysicalConstants() {}
  }
}
