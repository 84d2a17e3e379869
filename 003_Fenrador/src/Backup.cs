/*
 * Runs a database backup stored procedure over a new connection and returns the directory it
 * reports, or null when the procedure signals failure or any exception is thrown.
 */
namespace Fenrador
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class Backup
    {
        public static string doBackup()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Backup_Base_RESPOSTOCK";
                        // 0x5a is 90 seconds; a backup that runs longer makes ExecuteNonQuery
                        // throw, and the catch turns that into null.
                        command.CommandTimeout = 0x5a;
                        // Output parameter of up to 255 characters (0xff), which the procedure
                        // fills with the directory path.
                        SqlParameter item = command.Parameters.Add("@Directorio", SqlDbType.VarChar, 0xff);
                        item.Direction = ParameterDirection.Output;
                        SqlParameter parameter = command.Parameters.Add("@Return", SqlDbType.Int);
                        parameter.Direction = ParameterDirection.ReturnValue;
                        command.ExecuteNonQuery();
                        // Any positive return code, such as 1, gives null; zero or a negative code
                        // returns the directory.
                        if (Convert.ToInt32(parameter.Value) > 0)
                        {
                            return null;
                        }
                        return item.Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
