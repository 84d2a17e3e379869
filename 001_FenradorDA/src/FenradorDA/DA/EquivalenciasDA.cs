/*
 * Reads the whole T_Equivalencias_Codigos_WELVIVO table into Equivalencia objects through a
 * private row mapper, each object pairing a codigoWELVIVO with a codigoTercero. Each call opens
 * its own connection. It returns a list, which is empty when the table has no rows, or null after
 * passing any exception to Utils.setError.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using FenradorDA.Entidades;


namespace FenradorDA.DA
{
   public class EquivalenciasDA
    {
        /// <summary>
        /// Set by the constructor and read on each call to open a new connection.
        /// </summary>
        public string connectionString = null;

         public EquivalenciasDA(string _connection)
        {
            connectionString =_connection;
        }

         public List<Equivalencia> loadAllEquivalencias()
        {
            SqlDataReader reader = null;
            List<Equivalencia> retlist = new List<Equivalencia>();

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;
                        // The query may run up to 90 seconds before it throws and the method
                        // returns null.
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SELECT * FROM T_Equivalencias_Codigos_WELVIVO";
                        reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            retlist.Add(loadEquivalencia(reader));
                        }
                        return retlist;
                    }
                }
            }    
            catch (Exception exc)
            {
                Utils.setError(exc, "");
                return null;
            }
        }

         /// <summary>
         /// Maps the reader's current row; a NULL codigoWELVIVO leaves that property at its
         /// default.
         /// </summary>
         private Equivalencia loadEquivalencia(IDataReader dr)
         {
             Equivalencia equiv = new Equivalencia();

             if (!Convert.IsDBNull(dr["codigoWELVIVO"]))
             {
                 equiv.CodigoWELVIVO = dr["codigoWELVIVO"].ToString();
             }

             if (!Convert.IsDBNull(dr["codigoTercero"].ToString()))
             {
                 equiv.CodigoTercero = dr["codigoTercero"].ToString();
             }

             return equiv;
         }
    }
}
