using FenradorDA.DA;

namespace Fenrador.Beneficio
{
    /// <summary>
    /// Busca las autorizaciones registradas entre dos fechas; la fila elegida queda en Autorizacion
    /// </summary>
    public class frmBuscarAutorizaciones : frmBuscarEntreFechas
    {
        /// <summary>
        /// Searches the chosen date range and returns the AUTORIZANTE column of the picked row.
        /// </summary>
        public frmBuscarAutorizaciones() : base("Buscar Autorizaciones",
            (desde, hasta) => new BeneficioDA(LeerDataAccess.Connection).getAutorizacionesByArgumentos(desde, hasta), "AUTORIZANTE")
        {
        }

        /// <summary>
        /// Empty until a row is picked.
        /// </summary>
        public string Autorizacion { get { return Seleccionado; } }
    }
}
