using System;

namespace Fenrador.Stock.Clases
{
    /// <summary>
    /// Exportacion (EC) contra la que se descarga, cargada en frmExpo
    /// </summary>
    public static class EC
    {
        /// <summary>
        /// Static, so values persist across dialogs and across form instances until frmExpo sets
        /// them again.
        /// </summary>
        public static string Ec_expo { get; set; }
        public static DateTime EC_FECHA_OFICIALIZACION1 { get; set; }
        public static double CANTIDAD_EXPO1 { get; set; }
        public static int Item { get; set; }
        public static int Subitem { get; set; }
    }
}
