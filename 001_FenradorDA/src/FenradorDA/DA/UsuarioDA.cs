/*
 * Manages the user records in usuarios_fenrador: listing, creating, deleting and updating by name.
 * Each method opens its own connection from the constructor's string, sets a 90-second timeout and
 * runs one command, and using blocks close the command and connection. Creation goes through a
 * stored procedure, while delete and update send parameterised SQL keyed on NOMBRE. Errors do not
 * reach the caller; they are logged via Utils.setError and returned as null or false.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    public class UsuarioDA
    {
        private string connectionString = null;

        public UsuarioDA(string connection)
        {
            connectionString = connection;
        }
        /// <summary>
        /// Returns one Usuario per row, in the order the reader yields them; an empty table gives
        /// an empty list, and any exception gives null after logging.
        /// </summary>
        public List<Usuario> getAllUsers()
        {
            SqlDataReader dr = null;
            List<Usuario> lista = new List<Usuario>();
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
                        cmd.CommandText = "SELECT * FROM usuarios_fenrador";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            lista.Add(this.loadUsers(dr));
                        }
                    }
                }

                // Reached only after both using blocks have disposed the command and connection,
                // which also closes the reader.
                return lista;

            }

            catch (Exception Error)
            {
                Utils.setError(Error, "Error al BUSCAR usuarios");
                return null;
            }
        }

        /// <summary>
        /// A NULL column leaves the matching property unassigned; otherwise the value is copied as
        /// text, so nivel comes back as a string whatever its column type.
        /// </summary>
        private Usuario loadUsers(System.Data.IDataReader dr)
        {
            Usuario obj = new Usuario();
            if (!Convert.IsDBNull(dr["nombre"]))
            {
                obj.Usuario1 = dr["nombre"].ToString();
            }
            if (!Convert.IsDBNull(dr["pass"]))
            {
                obj.Pass = dr["pass"].ToString();
            }
            if (!Convert.IsDBNull(dr["nivel"]))
            {
                obj.Nivel = dr["nivel"].ToString();
            }

            return obj;
        }
        /// <summary>
        /// Delegates the insert to sp_crearUsuarios; true only means the call ran without an
        /// exception, because its result is not inspected.
        /// </summary>
        public bool crearUsuario(string nombre, string pass, string nivel)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        // AddWithValue infers SQL types from the arguments; a null argument leaves
                        // the parameter without a value, SQL Server rejects the call, and the
                        // catch returns false.
                        cmd.Parameters.AddWithValue("@nombre", nombre);
                        cmd.Parameters.AddWithValue("@pass", pass);
                        cmd.Parameters.AddWithValue("@nivel", nivel);
                        cmd.CommandText = "sp_crearUsuarios";
                        cmd.ExecuteNonQuery();
                        return true;

                    }
                }
            }

            catch (Exception Error)
            {
                Utils.setError(Error, "Error al crear el usuario");
                return false;
            }

        }
        /// <summary>
        /// Deletes by exact NOMBRE match through a parameter; the affected-row count is discarded,
        /// so a name that matches nothing still returns true.
        /// </summary>
        public bool DropUsuario(string nombre)
        {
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
                        cmd.Parameters.AddWithValue("@nombre", nombre);
                        cmd.CommandText = "DELETE FROM usuarios_fenrador WHERE NOMBRE=@nombre";
                        cmd.ExecuteNonQuery();
                        return true;

                    }
                }
            }

            catch (Exception Error)
            {
                Utils.setError(Error, "Error al crear el usuario");
                return false;
            }

        }
        /// <summary>
        /// Overwrites both pass and nivel for the matching NOMBRE in one statement; as with the
        /// delete, true comes back even when no row matched.
        /// </summary>
        public bool UpdateUsuario(string nombre, string passNueva, string nivel)
        {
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
                        cmd.Parameters.AddWithValue("@nombre", nombre);
                        cmd.Parameters.AddWithValue("@PassNueva", passNueva);
                        cmd.Parameters.AddWithValue("@nivel", nivel);
                        cmd.CommandText = "UPDATE usuarios_fenrador set pass=@PassNueva, nivel=@nivel WHERE NOMBRE=@nombre";
                        cmd.ExecuteNonQuery();
                        return true;

                    }
                }
            }

            catch (Exception Error)
            {
                Utils.setError(Error, "Error al crear el usuario");
                return false;
            }

        }

    }

}
