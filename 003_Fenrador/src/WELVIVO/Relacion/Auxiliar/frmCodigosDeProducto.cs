/*
 * Lists every product as rows of code, description and NCM, using a delegate passed to frmCodigos.
 * The list is null when the load returns null. ProductoSeleccionado returns CodigoSeleccionado.
 */
using System.Linq;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion.Auxiliar
{
    public class frmCodigosDeProducto : frmCodigos
    {
        public frmCodigosDeProducto() : base("Codigos de Producto", () => SqlFactoryDA.getProductoDA(LeerDataAccess.Connection).LoadAllProductos()
            ?.Select(p => new { p.Codigo, p.Descripcion, p.Ncm }).ToList())
        {
        }

        public string ProductoSeleccionado { get { return CodigoSeleccionado; } }
    }
}
