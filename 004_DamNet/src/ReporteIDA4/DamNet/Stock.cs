/*
 * Holds the Disponibilidad rows that StockDA.SelectByDespacho reads for one despacho;
 * StockProrroga is null until assigned.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Alpha.DamNet;
using Alpha.Util.Log;

namespace ReporteIDA4.IDAStock
{
    /// <summary>
    /// Summary description for Disponibilidad.
    /// </summary>
    public class Stock
    {
        private DataTable stockProrroga = null;
        public DataTable StockProrroga
        {
            get{return this.stockProrroga;}
            set{this.stockProrroga = value;}
        }

    }
}
