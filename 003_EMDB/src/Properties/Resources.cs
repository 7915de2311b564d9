// Placeholder art: the program's pictures are missing, so every image here is a blank bitmap.
using System.Drawing;

namespace EMDB.Properties
{
    /// <summary>
    /// Every image property in this class is built the same way, through Blank.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Returns a new one-pixel bitmap on every call. The caller owns that bitmap, and since
        /// Bitmap is IDisposable, the caller is the one to dispose of it.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(1, 1);
        }

        /// <summary>
        /// Each read calls Blank again. Two reads of the same property therefore return different
        /// objects, so comparing them by reference gives false, and disposing one does not affect
        /// the other.
        /// </summary>
        internal static Bitmap Activation_Energy_T_5 { get { return Blank(); } }
        internal static Bitmap Electrostatic_Spark_Sensitivity_2 { get { return Blank(); } }
        internal static Bitmap Shock_Sensitivity { get { return Blank(); } }
        internal static Bitmap Impact_Sensitivity { get { return Blank(); } }
        internal static Bitmap Friction_Sensitivity { get { return Blank(); } }
        internal static Bitmap Deflagration_Temperature { get { return Blank(); } }
        internal static Bitmap Gibbs_Free_Energy_of_Formation { get { return Blank(); } }
        internal static Bitmap Enthalpy_of_Sublimation { get { return Blank(); } }
        internal static Bitmap Enthalpy_of_Fusion { get { return Blank(); } }
        internal static Bitmap Enthalpy_of_Combustion { get { return Blank(); } }
        internal static Bitmap Melting_Point { get { return Blank(); } }
        /// <summary>
        /// _101 through _121 are 21 properties built the same way as the named ones above, each
        /// returning a new one-pixel bitmap on every read.
        /// </summary>
        internal static Bitmap _101 { get { return Blank(); } }
        internal static Bitmap _102 { get { return Blank(); } }
        internal static Bitmap _103 { get { return Blank(); } }
        internal static Bitmap _104 { get { return Blank(); } }
        internal static Bitmap _105 { get { return Blank(); } }
        internal static Bitmap _106 { get { return Blank(); } }
        internal static Bitmap _107 { get { return Blank(); } }
        internal static Bitmap _108 { get { return Blank(); } }
        internal static Bitmap _109 { get { return Blank(); } }
        internal static Bitmap _110 { get { return Blank(); } }
        internal static Bitmap _111 { get { return Blank(); } }
        internal static Bitmap _112 { get { return Blank(); } }
        internal static Bitmap _113 { get { return Blank(); } }
        internal static Bitmap _114 { get { return Blank(); } }
        internal static Bitmap _115 { get { return Blank(); } }
        internal static Bitmap _116 { get { return Blank(); } }
        internal static Bitmap _117 { get { return Blank(); } }
        internal static Bitmap _118 { get { return Blank(); } }
        internal static Bitmap _119 { get { return Blank(); } }
        internal static Bitmap _120 { get { return Blank(); } }
        internal static Bitmap _121 { get { return Blank(); } }
    }
}
