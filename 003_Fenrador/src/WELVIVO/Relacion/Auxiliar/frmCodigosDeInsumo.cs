/*
 * Lookup of insumo codes: the base loader projects each insumo to Codigo, Descripcion and Ncm, and
 * yields null when loadAllInsumos does. InsumoSeleccionado returns the code chosen in the base
 * form.
 */
using System.Linq;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion.Auxiliar
{
    public class frmCodigosDeInsumo : frmCodigos
    {
        public frmCodigosDeInsumo() : base("Codigos de Insumo", () => SqlFactoryDA.getInsumo(LeerDataAccess.Connection).loadAllInsumos()
            ?.Select(i => new { i.Codigo, i.Descripcion, i.Ncm }).ToList())
        {
        }

        public string InsumoSeleccionado { get { return CodigoSeleccionado; } }
    }
}
