/*
 * Sets up the shared removal dialog for WELVIVO entries, listing each WELVIVO1 value from
 * loadAllWelvivo.
 */
using System.Linq;
using FenradorDA;

namespace Fenrador.WELVIVO
{
    public class frmEliminarWELVIVO : frmEliminarLineasRIPS
    {
        /// <summary>
        /// If loadAllWelvivo returns null, ?. passes a null list to the base.
        /// </summary>
        public frmEliminarWELVIVO() : base("Eliminar un WELVIVO", "WELVIVO", "WELVIVO",
            () => SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).loadAllWelvivo()?.Select(w => w.WELVIVO1).ToList(),
            "Debe seleccionar un WELVIVO.", "Se eliminaran todas las relaciones insumo/producto del WELVIVO ")
        {
        }
    }
}
