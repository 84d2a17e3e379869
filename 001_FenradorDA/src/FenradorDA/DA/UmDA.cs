/*
 * Loads every row of the unidades table as UM objects. GetAllUMfromDatabase opens its own
 * connection and runs the query. It hands each reader row to loadUM, which copies the id,
 * descripcion and simple columns as text. Failures are logged through Utils.setError and reach the
 * caller as null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    public class UmDA
    {
        /// <summary>
        /// Public and set only by the constructor here; each query builds a fresh connection from
        /// it.
        /// </summary>
        public string connectionString = null;
        public UmDA(string _connection)
        {
            this.connectionString = _connection;
        }
        /// <summary>
        /// Reads columns by name, so the result set must contain id, descripcion and simple; a
        /// missing column makes the reader throw, and GetAllUMfromDatabase's catch turns that into
        /// null.
        /// </summary>
        private UM loadUM(System.Data.IDataReader dr)
        {
            UM obj = new UM();
            if (!Convert.IsDBNull(dr["id"].ToString()))
            {
               obj.Id_unidad_de_medida = dr["id"].ToString();
            }
            if (!Convert.IsDBNull(dr["descripcion"].ToString()))
            {
                obj.Descripcion = dr["descripcion"].ToString();
            }
          
            if (!Convert.IsDBNull(dr["simple"].ToString()))
            {
                obj.Simple = dr["simple"].ToString();
            }
            return obj;
        }
        
        public List<UM> GetAllUMfromDatabase()
        {
            List<UM> list = new List<UM>();
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SELECT * FROM unidades";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(this.loadUM(dr));
                        }
                        // An empty table yields an empty list, while null means an exception was
                        // caught, so callers can tell the two apart.
                        return list;
                    }
                }

            }

            catch (Exception Error)
            {
                Utils.setError(Error, "");
                return null;
            }
        }

    }
}
