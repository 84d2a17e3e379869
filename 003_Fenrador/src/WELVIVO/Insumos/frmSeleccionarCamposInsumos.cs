/*
 * Passes the base field selector five pairs of label and field name; the text in parentheses tells
 * the user the country must be given as a number.
 */
namespace Fenrador.WELVIVO.Insumos
{
    // Selector de campos de la carga de insumos con Excel
    public class frmSeleccionarCamposInsumos : frmSeleccionarCamposWELVIVO
    {
        public frmSeleccionarCamposInsumos() : base(
            new CampoSeleccionado("Codigo de Insumo", "Codigo"),
            new CampoSeleccionado("Descripcion", "Descripcion"),
            new CampoSeleccionado("NCM", "NCM"),
            new CampoSeleccionado("Pais de Origen (numero)", "id_pais_origen"),
            new CampoSeleccionado("Valor CIF", "Valor_cif"))
        {
        }
    }
}
