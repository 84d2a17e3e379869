/*
 * Sets up frmEliminarLineasRIPS to delete by CODIGO_RELACION. The list offers each distinct
 * Codigo_de_relacion from the unfiltered main grid load.
 */
using System.Linq;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion.EliminarRelacion
{
    public class frmEliminarRIP : frmEliminarLineasRIPS
    {
        public frmEliminarRIP() : base("Eliminar Relacion", "Codigo de Relacion (REL I-P)", "CODIGO_RELACION",
            () => SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).LoadGrillaMain(null, null, null, null, null)
                ?.Select(w => w.Codigo_de_relacion).Distinct().ToList(),
            "Debe seleccionar un codigo de relacion.", "Se eliminaran todas las lineas insumo/producto de la relacion ")
        {
        }
    }
}
