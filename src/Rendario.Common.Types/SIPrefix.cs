namespace Rendario.Common.Types
{
    /// <summary>
    /// The SI prefixes of a unit. The value of each prefix is its power of ten, e.g. milli is -3
    /// </summary>
    public enum SIPrefix
    {
        /// <summary>
        /// femto, 10^-15
        /// </summary>
        Femto = -15,

        /// <summary>
        /// pico, 10^-12
        /// </summary>
        Pico = -12,

        /// <summary>
        /// nano, 10^-9
        /// </summary>
        Nano = -9,

        /// <summary>
        /// micro, 10^-6
        /// </summary>
        Micro = -6,

        /// <summary>
        /// milli, 10^-3
        /// </summary>
        Milli = -3,

        /// <summary>
        /// No prefix, 10^0
        /// </summary>
        None = 0,

        /// <summary>
        /// No prefix, 10^0 (same as <see cref="None"/>)
        /// </summary>
        No = 0,

        /// <summary>
        /// kilo, 10^3
        /// </summary>
        Kilo = 3,

        /// <summary>
        /// mega, 10^6
        /// </summary>
        Mega = 6,

        /// <summary>
        /// giga, 10^9
        /// </summary>
        Giga = 9,

        /// <summary>
        /// tera, 10^12
        /// </summary>
        Tera = 12,

        /// <summary>
        /// peta, 10^15
        /// </summary>
        Peta = 15,

        /// <summary>
        /// An unknown prefix, which is treated as no prefix
        /// </summary>
        Unknown = int.MaxValue,
    }
}
