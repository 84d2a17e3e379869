/*
 * Runs the sp_Backup_Base_RESPOSTOCK stored procedure over the static LeerDataAccess.Connection
 * string and returns the directory it reports. It returns null when the procedure returns a
 * positive code or when an exception is caught and logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FenradorDA.Entidades;

namespace Fenrador
{
    public class Backup
    {
        public static string doBackup()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Backup_Base_RESPOSTOCK";
                        cmd.CommandTimeout = 90;
                        // Output and return-value parameters must be added before ExecuteNonQuery,
                        // and their Value is only filled in after it completes.
                        SqlParameter Directorio = cmd.Parameters.Add("@Directorio", System.Data.SqlDbType.VarChar, 255);
                        Directorio.Direction = System.Data.ParameterDirection.Output;
                        SqlParameter Return = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        Return.Direction = System.Data.ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();

                        if (Convert.ToInt32(Return.Value) > 0)
                        {
                            return null;

                        }
                        else
                        {
                            return Directorio.Value.ToString();

                        }
                    }
                }
            }

            catch (Exception Error)
            {
                Utils.setError(Error, "Error al generar el backup en el servidor.");
                return null;
            }

        }

    }
}
