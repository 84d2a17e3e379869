/*
 * Reads and writes company profile rows in the PERFILES_FENRADOR table through ADO.NET. Every
 * method opens its own SqlConnection from the public connectionString set by the constructor and
 * disposes it with using, so no connection is shared between calls. Writes map Perfiles properties
 * to columns, with descripcion stored in SUSCRIPTOR and RutaLogo in imagen, and loadPerfiles
 * applies the reverse mapping for loadAll and loadByID. Rows are matched on the EMPRESA column for
 * update, lookup and delete. Every method except DeletePerfil catches any exception, passes it to
 * Utils.setError and then returns null or nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using FenradorDA.Entidades;
using System.Data;

namespace FenradorDA.DA
{
    public class PerfilesDA
    {
        /// <summary>
        /// Each method reads this field when it opens its connection. Because the field is public,
        /// it can be replaced after construction, and the next call uses the new value.
        /// </summary>
        public string connectionString = null;

        /// <summary>
        /// Contructor que tiene por parámetro el string de la base de Datos
        /// </summary>
        /// <param name="_connection"></param>
        public PerfilesDA(string _connection)
        {
            connectionString = _connection;
        }


        /// <summary>
        /// Método para insertar un nuevo perfil de empresa
        /// </summary>
        /// <param name="perfil"></param>
        public void InsertPerfil(Perfiles perfil)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        // EMPRESA is written here and is the column that UpdatePerfil, loadByID
                        // and DeletePerfil later match on.
                        cmd.CommandText = "INSERT INTO PERFILES_FENRADOR(EMPRESA,SUSCRIPTOR,imagen,CUIT) VALUES (@EMPRESA,@SUSCRIPTOR,@imagen,@CUIT)";
                        cmd.CommandType = CommandType.Text;
                        // The four parameters are declared as NVarChar and given values below.
                        // They are bound by name, so the order of these Add calls does not matter.
                        cmd.Parameters.Add("@EMPRESA", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@SUSCRIPTOR", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@imagen", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@CUIT", SqlDbType.NVarChar);
                        cmd.Parameters["@EMPRESA"].Value = perfil.empresa;
                        cmd.Parameters["@SUSCRIPTOR"].Value = perfil.descripcion;
                        cmd.Parameters["@imagen"].Value = perfil.RutaLogo;
                        cmd.Parameters["@CUIT"].Value = perfil.CUIT;

                        // The count of affected rows is discarded, so the caller cannot learn how
                        // many rows were inserted.
                        cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only handed to Utils.setError and is not rethrown, so the
                // caller gets no sign that the insert failed.
                Utils.setError(ex, "");
            }
        }

        /// <summary>
        /// Método para actualizar un nuevo perfil de empresa
        /// </summary>
        /// <param name="perfil"></param>
        public void UpdatePerfil(Perfiles perfil)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        // EMPRESA appears only in the WHERE clause, so this method cannot change a
                        // profile's key. An EMPRESA with no matching row updates zero rows and
                        // raises no error.
                        cmd.CommandText = "UPDATE PERFILES_FENRADOR SET SUSCRIPTOR=@SUSCRIPTOR,imagen=@IMAGEN,CUIT=@CUIT WHERE EMPRESA=@EMPRESA";
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@EMPRESA", perfil.empresa);
                        cmd.Parameters.AddWithValue("@SUSCRIPTOR", perfil.descripcion);
                        cmd.Parameters.AddWithValue("@imagen", perfil.RutaLogo);
                        cmd.Parameters.AddWithValue("@CUIT", perfil.CUIT);
                        // The connection only has to be open before ExecuteNonQuery, so opening it
                        // after the parameters are built is fine.
                        conn.Open();


                        cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
            }
        }

        /// <summary>
        /// Devuelve un perfil en función de algún parámetro que irá cambiando
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private Perfiles loadPerfiles(IDataReader dr)
        {
            Perfiles perfil = new Perfiles();
            // Each column is checked for DBNull before ToString is called. A NULL column leaves
            // that property as a new Perfiles holds it.
            if (!Convert.IsDBNull(dr["empresa"]))
                perfil.empresa = dr["empresa"].ToString();
            if (!Convert.IsDBNull(dr["SUSCRIPTOR"]))
                perfil.descripcion = dr["SUSCRIPTOR"].ToString();
            if (!Convert.IsDBNull(dr["imagen"]))
                perfil.RutaLogo = dr["imagen"].ToString();
            if (!Convert.IsDBNull(dr["cuit"]))
                perfil.CUIT = dr["cuit"].ToString();
            return perfil;
        }

        /// <summary>
        /// Devuelve la consulta a la tabla entera
        /// </summary>
        /// <returns></returns>
        public List<Perfiles> loadAll()
        {
            SqlDataReader dr = null;
            List<Perfiles> perfiles = new List<Perfiles>();
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandText = "select * from PERFILES_FENRADOR";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            perfiles.Add(loadPerfiles(dr));
                        }
                        // An empty table yields an empty list. Null comes back only from the catch
                        // block below.
                        return perfiles;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }

        }

        /// <summary>
        /// Cargar perfil por identificador
        /// </summary>
        /// <param name="empresa"></param>
        /// <returns></returns>
        public Perfiles loadByID(string empresa)
        {
            SqlDataReader dr = null;
            // Starting from a new Perfiles means an unknown EMPRESA returns an empty profile
            // rather than null. Null is returned only after an exception.
            Perfiles perfil = new Perfiles();
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.Parameters.AddWithValue("@empresa", empresa);
                        cmd.CommandText = "select * from PERFILES_FENRADOR where empresa=@empresa";
                        dr = cmd.ExecuteReader();
                        // Each row read overwrites perfil. If two rows share the same EMPRESA, the
                        // second one read is returned.
                        while (dr.Read())
                        {
                            perfil = loadPerfiles(dr);
                        }
                        return perfil;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }


        /// <summary>
        /// Eliminar perfil
        /// </summary>
        /// <param name="empresa"></param>
        public void DeletePerfil(string empresa)
        {
            // Unlike the other methods, this one has no try/catch, so connection and SQL errors
            // reach the caller.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandText = "DELETE FROM PERFILES_FENRADOR WHERE EMPRESA=@EMPRESA";
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@empresa", empresa);
                    // If no row matches, nothing is deleted and no error is raised.
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
