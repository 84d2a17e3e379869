namespace Fenrador.Stock.Clases
{
    /// <summary>
    /// Producto elegido para la descarga; las grillas lo muestran por posicion (1 codigo, 2 descripcion, 6 cantidad)
    /// </summary>
    public class Producto
    {
        /// <summary>
        /// Property order sets the generated grid column indexes the form hides and captions;
        /// codigo must stay second.
        /// </summary>
        public int fila { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string ncm { get; set; }
        public double valor_fob { get; set; }
        public int id_pais_destino { get; set; }
        public double cantidad { get; set; }
    }
}
