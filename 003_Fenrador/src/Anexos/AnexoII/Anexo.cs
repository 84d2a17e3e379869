/*
 * One annex II record with a product description, a purchase invoice, a relation code and two
 * quantities.
 */
namespace Fenrador.Anexos.AnexoII
{
    public class Anexo
    {
        public string DESCRIPCION_PRODUCTO { get; set; }
        public string FACTURA_DE_COMPRA { get; set; }
        public string WELVIVO { get; set; }
        public double CANTIDAD_TOTAL_INSUMOS { get; set; }
        public double CANTIDAD { get; set; }

        /// <summary>
        /// Every field is given a value here, so none is null after construction.
        /// </summary>
        public Anexo()
        {
            DESCRIPCION_PRODUCTO = "";
            FACTURA_DE_COMPRA="";
            WELVIVO = "";
            CANTIDAD_TOTAL_INSUMOS = 0;
            CANTIDAD = 0;
        }
    }
}
