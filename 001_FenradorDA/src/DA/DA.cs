/*
 * Holds a connection string given at construction and does no data access itself.
 */
using System.Data.OleDb;
using System.Windows;

using FenradorDA.Entidades;
using System.Data.Sql;

namespace FenradorDA.DA
{
    public class ExcelDA
    {
        /// <summary>
        /// Public and writable, so callers can replace it after construction.
        /// </summary>
        public string connectionString = null;

        public ExcelDA(string _connection)
        {
            this.connectionString = _connection;
        }

    }
}
