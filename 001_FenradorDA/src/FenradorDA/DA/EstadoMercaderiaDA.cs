/*
 * Loads every row of the estadomercaderia table in the Alpha2000 database as EstadoMercaderia
 * objects, mapping id and Descripcion through a private helper. Each call opens its own connection
 * with a 90-second command timeout. It returns the full list, or null after passing any exception
 * to Utils.setError.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using FenradorDA.Entidades;


namespace FenradorDA.DA
{
    public class EstadoMercaderiaDA
    {

        public string connectionString = null;

         public EstadoMercaderiaDA(string _connection)
        {
            connectionString =_connection;
        }

         /// <summary>
         /// Both columns are kept as text, so a numeric id comes back as its string form, e.g. 3 as
         /// "3".
         /// </summary>
         private EstadoMercaderia loadEstadoMercaderia(IDataReader dr)
         {
             EstadoMercaderia estadomercaderia = new EstadoMercaderia();

             if (!Convert.IsDBNull(dr["id"].ToString()))
             {
                 estadomercaderia.ID = dr["id"].ToString();
             }

             if (!Convert.IsDBNull(dr["Descripcion"].ToString()))
             {
                 estadomercaderia.Descripcion = dr["Descripcion"].ToString();
             }

             return estadomercaderia;
         }

         public List<EstadoMercaderia> GetAllEstadoMercaderiafromDatabase()
         {
             List<EstadoMercaderia> retlist = new List<EstadoMercaderia>();
             SqlDataReader reader = null;

             try
             {
                 using (SqlConnection conn = new SqlConnection(connectionString))
                 {
                     using (SqlCommand cmd = new SqlCommand())
                     {
                         conn.Open();
                         cmd.Connection = conn;
                         cmd.CommandType = CommandType.Text;
                         cmd.CommandTimeout = 90;
                         // The three-part name reads from Alpha2000 whatever database the
                         // connection string selects, so the login needs access there.
                         cmd.CommandText = "select * from [Alpha2000].dbo.estadomercaderia";
                         reader = cmd.ExecuteReader();
                         while (reader.Read())
                         {
                             
                                 retlist.Add(loadEstadoMercaderia(reader));
                         }
                         // An empty table gives an empty list; only a failure gives null.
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

    }
}
