/*
 * Works like the product picker, but for units of measure. Id_unidad_de_medida is renamed Codigo
 * in each row, and UMSeleccionada returns CodigoSeleccionado.
 */
using System.Linq;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion.Auxiliar
{
    public class frmUM : frmCodigos
    {
        public frmUM() : base("Unidades de Medida", () => SqlFactoryDA.getUMDA(LeerDataAccess.Connection).GetAllUMfromDatabase()
            ?.Select(u => new { Codigo = u.Id_unidad_de_medida, u.Descripcion, u.Simple }).ToList())
        {
        }

        public string UMSeleccionada { get { return CodigoSeleccionado; } }
    }
}
