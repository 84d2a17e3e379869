/*
 * Holds one DataTable that callers read and replace through a property, which stores whatever is
 * assigned, null included.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Alpha.DamNet;
using Alpha.Util.Log;

namespace ReporteIDA4.Prorroga
{
    /// <summary>
    /// Summary description for Despacho.
    /// </summary>
    public class Despacho
    {
        /// <summary>
        /// Stays null until a caller assigns a table, so readers must handle null.
        /// </summary>
        private DataTable despachos = null;
        public DataTable Despachos
        {
            get { return this.despachos; }
            set { this.despachos = value; }
        }
    }
}
