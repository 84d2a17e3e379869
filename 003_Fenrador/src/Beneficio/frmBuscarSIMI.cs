using FenradorDA.DA;

namespace Fenrador.Beneficio
{
    /// <summary>
    /// Busca los SIMI oficializados entre dos fechas; la fila elegida queda en Simi
    /// </summary>
    public class frmBuscarSIMI : frmBuscarEntreFechas
    {
        /// <summary>
        /// Searches the chosen date range and returns the SIMI column of the picked row.
        /// </summary>
        public frmBuscarSIMI() : base("Buscar SIMI", (desde, hasta) => new BeneficioDA(LeerDataAccess.Connection).getSimisByArgumentos(desde, hasta), "SIMI")
        {
        }

        /// <summary>
        /// Empty until a row is picked.
        /// </summary>
        public string Simi { get { return Seleccionado; } }
    }
}
