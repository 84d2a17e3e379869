/*
 * Hands the base selector five pairs, each a label the user sees and the field name that goes with
 * it; the country is asked for as a number.
 */
namespace Fenrador.WELVIVO.Productos
{
    // Selector de campos de la carga de productos con Excel
    public class frmSeleccionarCamposProductos : frmSeleccionarCamposWELVIVO
    {
        public frmSeleccionarCamposProductos() : base(
            new CampoSeleccionado("Codigo de Producto", "Codigo"),
            new CampoSeleccionado("Descripcion", "Descripcion"),
            new CampoSeleccionado("NCM", "NCM"),
            new CampoSeleccionado("Pais de Destino (numero)", "id_pais_origen"),
            new CampoSeleccionado("Valor FOB", "Valor_cif"))
        {
        }
    }
}
