/*
 * Reads the one configuration row from CONFIGURACION_FENRADOR and fills a Configuracion by
 * reflection, matching each public property to the column of the same name. Each call to
 * getConfiguracion opens and closes its own connection using the string given to the constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    public class ConfiguracionDA
    {
        /// <summary>
        /// Public and settable after construction; the query reads it only when it opens the
        /// connection.
        /// </summary>
        public string connectionString = null;

        public ConfiguracionDA(string _connection)
        {
            connectionString = _connection;
        }

        // una sola fila; cada columna se llama como la propiedad de Configuracion
        public Configuracion getConfiguracion()
        {
            Configuracion config = new Configuracion();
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
                        cmd.CommandText = "SELECT * FROM CONFIGURACION_FENRADOR";
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is used; an empty table returns a new
                            // Configuracion with default values, not null.
                            if (reader.Read())
                            {
                                foreach (var propiedad in typeof(Configuracion).GetProperties())
                                {
                                    // A property with no column of its name makes the reader
                                    // indexer throw, which lands in the catch and ends the whole
                                    // call with null.
                                    if (!Convert.IsDBNull(reader[propiedad.Name]))
                                    {
                                        propiedad.SetValue(config, Convert.ChangeType(reader[propiedad.Name], propiedad.PropertyType));
                                    }
                                }
                            }
                        }
                        return config;
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.setError(exc, "");
                // Null means failure, after the error has been logged and shown; callers must
                // check for it.
                return null;
            }
        }
    }
}
