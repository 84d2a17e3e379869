/*
 * Loads two annex V result sets from SQL Server into DataTables. Each method opens its own
 * connection from LeerDataAccess.Connection, and the using blocks close it whether the query
 * succeeds or fails. Nothing is shared between the methods, so they can be called in any order. On
 * any exception the error is logged and null is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Alpha.Util.Log;
using Alpha.Util.Sql;
using Alpha.Util.Entity;
using Alpha.Util.Vos;
using ManejoAplicacion;
using FenradorDA;
using FenradorDA.Constantes;

namespace Fenrador.Anexos.AnexoV
{
    public static class Sql

    {
        public static DataTable GetAllRIPS()
        {
            try
            {

                using (SqlConnection myConnection = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myConnection.Open();
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        // A query running past 90 seconds throws, which ends in the catch block
                        // and a null result.
                        myCommand.CommandTimeout = 90;
                        // Grouping on the single column yields each distinct CODIGO_RELACION once.
                        myCommand.CommandText = "SELECT CODIGO_RELACION FROM welvivo_rips group by CODIGO_RELACION";

                        SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
                        DataTable resultado = new DataTable();
                        adapter.Fill(resultado);
                        return resultado;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("No se puede cargar 'SELECT CODIGO_RELACION FROM welvivo_rips' " + e.ToString());
                // Null marks a failure, as distinct from an empty table when no rows exist, so
                // callers must check for it.
                return null;
            }
        }

        public static DataTable getInsumosByCodigo(string despacho)
        {
            try
            {

                using (SqlConnection myConnection = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myConnection.Open();
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        myCommand.CommandTimeout = 90;


                        // This is a prefix match: "123" becomes "123%" and matches "123", "1234"
                        // and "123-A". A null or empty despacho becomes "%", which matches every
                        // non-null IDN_DESPACHO.
                        myCommand.Parameters.AddWithValue("@IDN_DESPACHO", (despacho + "%"));
                        myCommand.CommandText = "SELECT * FROM V_ANEXOV WHERE IDN_DESPACHO LIKE @IDN_DESPACHO";

                        SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
                        DataTable resultado = new DataTable();
                        adapter.Fill(resultado);
                        return resultado;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("No se puede cargar LA VISTA V_ANEXOV. " + e.ToString());
                // As in GetAllRIPS, null signals failure rather than no matching rows.
                return null;
            }
        }

    }
}
