/*
 * Writes and reads rows of the version table. setVersionDeSistema inserts a row with the given
 * system version and a fixed "-" in versionBD and observaciones. getVersionFromServer reads the
 * table back through loadVersion and keeps the last row. Each call opens and disposes its own
 * connection.
 */
using System;
using System.Data.SqlClient;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    public class VersionSistemaDA
    {
        
        private string connectionString = "";

        public VersionSistemaDA(string _connection)
        {
            connectionString = _connection;
        }

        /// <summary>
        /// Has no try/catch, so connection or SQL errors propagate to the caller instead of being
        /// logged as on the read path.
        /// </summary>
        public void setVersionDeSistema(string versionSistema)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("versionSistema", versionSistema);
                    cmd.Parameters.AddWithValue("@versionBD", "-");
                    cmd.Parameters.AddWithValue("@observaciones", "-");
                    cmd.CommandText = "insert into version(versionSistema, versionBD, observaciones) values (@versionSistema,@versionBD,@observaciones)";
                    cmd.ExecuteNonQuery();
                    
                }
            }
        }
        


        /// <summary>
        /// With several rows the loop overwrites version each time, so the last row read wins. With
        /// no rows, a default VersionSistema is returned rather than null; null only signals a
        /// caught exception.
        /// </summary>
        public VersionSistema getVersionFromServer() {
            try
            {
                SqlDataReader dr = null;
                VersionSistema version = new VersionSistema();

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = "SELECT * FROM [version]";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            version = this.loadVersion(dr);
                        }
                        return version;
                    }
                }

            }

            catch (Exception Error)
            {
                Utils.setError(Error, "");
                return null;
            }

        }

        /// <summary>
        /// Copies versionSistema, versionBD and observaciones as text; a missing column makes the
        /// reader throw, which lands in getVersionFromServer's catch.
        /// </summary>
        private VersionSistema loadVersion(System.Data.IDataReader dr) {
            
            VersionSistema obj = new VersionSistema();
            if (!Convert.IsDBNull(dr["versionSistema"].ToString()))
            {
                obj.VersionSistema1 = dr["versionSistema"].ToString();
            }
            if (!Convert.IsDBNull(dr["versionBD"].ToString()))
            {
                obj.VersionBD = dr["versionBD"].ToString();
            }
            if (!Convert.IsDBNull(dr["observaciones"].ToString()))
            {
                obj.Observaciones = dr["observaciones"].ToString();
            }

            
            return obj;

        }

    }
}
