namespace RENMENO.SDesign.Data
{
    /// <summary>
    /// Values shared by data sources, calculation and window.
    /// </summary>
    public static class GLOBAL
    {
        /// <summary>
        /// IDs from this value on belong to the user's own manufacturers and modules.
        /// </summary>
        public const int FIRSTUSERDATAID = 1000000;

        /// <summary>
        /// Appended to the names of user entries in the lists.
        /// </summary>
        public const string USERDATATEXT = " (User)";

        /// <summary>
        /// Inverter filter at start: the selected country and every product family.
        /// </summary>
        public const uint UiWrKategorieStart = (uint)(SDInverterCategory.UseLocation | SDInverterCategory.RENMENOFamily);

        /// <summary>
        /// Standard cable cross-sections in mm², ascending.
        /// </summary>
        public static readonly double[] CableCrossSection = { 1.5, 2.5, 4, 6, 10, 16, 25, 35, 50, 70, 95, 120 };

        /// <summary>
        /// Cable materials; DefaultResistivity and MaxResistivity (Ohm mm²/m) follow this order.
        /// </summary>
        public static readonly string[] DefaultMaterial = { "Cu", "Al" };

        public static readonly double[] DefaultResistivity = { 0.0178, 0.0286 };

        public static readonly double[] MaxResistivity = { 0.0225, 0.0364 };

        /// <summary>
        /// The smallest standard cross-section not below the given one, else the largest.
        /// </summary>
        public static double GetCrossSectionProposal(double crossSection)
        {
            foreach (double standard in CableCrossSection)
            {
                if (standard >= crossSection)
                    return standard;
            }
            return CableCrossSection[CableCrossSection.Length - 1];
        }
    }
}
