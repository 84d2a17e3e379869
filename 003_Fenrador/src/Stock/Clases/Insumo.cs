namespace Fenrador.Stock.Clases
{
    /// <summary>
    /// Insumo que necesita la descarga
    /// </summary>
    public class Insumo
    {
        public string codigo { get; set; }
        /// <summary>
        /// Requested product quantity times insumo per product, divided by the relation's product
        /// quantity.
        /// </summary>
        public double cantidad_necesaria { get; set; }
    }
}
