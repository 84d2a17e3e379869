/*
 * Provides the database access behind the forms that list, create, change and delete sets of
 * supplies. Each method opens and disposes its own connection from LeerDataAccess.Connection, so
 * no connection or state is shared between calls. The three load methods run a query and return a
 * filled DataTable, or null after logging a failure. Insert and update send one stored-procedure
 * call per list-box item inside a single transaction, and update runs the delete procedure first
 * in that same transaction. Errors raised after the connection opens are reported through message
 * boxes rather than rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

using Log = Alpha.Util.Log;

namespace Fenrador.WELVIVO.Conjuntos
{
    /// <summary>
    /// Clase que contiene todos los métodos SQL del formModificarConjunto, formAltaConjuntos, etc
    /// Todos estos métodos son bien simples. Esta clase se le podria llamar Arbol de Sql
    /// </summary>
    public static class Sql
    {
        
        /// <summary>
        /// Muestra en la Grilla los datos de la vista V_WELVIVO_CONJUNTOS_DE_INSUMOS
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadGridViewConjuntos()
        {

            try
            {
                // The connection and command are disposed on leaving the using blocks, including
                // on the early return, so the table comes back already filled and detached from
                // the connection.
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conexion.Open();
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.Text;
                        // Allows the query up to 90 seconds, longer than the 30-second default
                        // command timeout.
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SELECT * FROM V_WELVIVO_CONJUNTOS_DE_INSUMOS";
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        // Fill reads every row and column of the view into dt; an empty view gives
                        // a table with its columns and no rows.
                        dap.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Logger.Error("No se puede cargar la grilla de V_WELVIVO_CONJUNTOS_DE_INSUMOS." + ex.ToString());
                // Null rather than an empty table signals failure, so callers must check for null
                // before binding the result.
                return null;
            }

        }

        //Muestra en un combobox todos los insumos del catalogo insumos 
        public static DataTable LoadGridViewInsumos()
        {
            
            try
            {
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conexion.Open();
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        // Same pattern as LoadGridViewConjuntos, but reads the whole supplies
                        // view; on failure it also logs and returns null.
                        cmd.CommandText = "SELECT * FROM V_WELVIVO_INSUMOS";
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        dap.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Logger.Error("No se puede cargar la grilla de V_WELVIVO_CONJUNTOS_DE_INSUMOS." + ex.ToString());
                return null;
            }
        }

        // al momento de cargar el conjunto a modificar, vamos a cargar todos los insumos correspondientes en un dataGrid
        public static DataTable LoadListBoxInsumosByFila(string NOMBRE_CONJUNTO)
        {
            try
            {
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conexion.Open();
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        // The set name is passed as a parameter, not concatenated into the SQL
                        // text, so quotes in the name cannot change the query.
                        cmd.Parameters.AddWithValue("nombre_conjunto", NOMBRE_CONJUNTO);
                        // Returns only the supply code column, one row per supply in the named
                        // set; an unknown name gives zero rows, not null.
                        cmd.CommandText = "SELECT [Codigo de Insumo] FROM V_WELVIVO_CONJUNTOS_DE_INSUMOS where [Nombre del Conjunto]=(@nombre_conjunto)";
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        dap.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Logger.Error("No se puede cargar la grilla de V_WELVIVO_CONJUNTOS_DE_INSUMOS." + ex.ToString());
                return null;
            }
        }
        
        //inserta los insumos y la denominacion del conjunto en tbl_welvivo_conjuntos
        public static void InsertConjuntos(string NOMBRE_CONJUNTO, ListBox CODIGOS_INSUMOS, string DESCRIPCION)
        {
            // Opening the connection and starting the transaction happen outside the try, so a
            // failure there reaches the caller as an exception instead of a message box.
            using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
            {
                conexion.Open();
                SqlTransaction stransaccion = conexion.BeginTransaction("TransaccionInsertar");
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = stransaccion;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // One command is reused for every item, and each call to the stored
                        // procedure inserts a single set-supply row.
                        cmd.CommandText = "SP_INSERT_CONJUNTO";

                        // Insertar los registros
                        for (int i = 0; i <= CODIGOS_INSUMOS.Items.Count - 1; i++)//en el for se repite la cantidad de insumos que tiene el conjunto. 
                        {
                            String str_NOMBRE_CONJUNTO = NOMBRE_CONJUNTO;
                            // Each list item's ToString text becomes the supply code, so the list
                            // box must hold codes or objects whose ToString gives the code. For
                            // example, three items give three procedure calls, all with the same
                            // name and description.
                            String str_CODIGO_INSUMO = CODIGOS_INSUMOS.Items[i].ToString();
                            String str_DESCRIPCION = DESCRIPCION;
                            // Clearing first is needed because the command is reused; without it
                            // the second pass would add a second set of same-named parameters.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("NOMBRE_CONJUNTO", str_NOMBRE_CONJUNTO);// Carga el nombre de los Conjuntos
                            cmd.Parameters.AddWithValue("Descripcion", str_DESCRIPCION);// Carga la descripcion del conjunto
                            cmd.Parameters.AddWithValue("CODIGO_INSUMO", str_CODIGO_INSUMO);//carga el codigo de insumo. 
                            cmd.ExecuteNonQuery();//ejecuta la insercion de registros
                        }

                        // Confirmar la transacción
                        stransaccion.Commit();
                        // The message appears only after Commit returns, so it means every row was
                        // stored. With an empty list no row is inserted, yet the commit and the
                        // message still happen.
                        MessageBox.Show("Conjunto cargado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the loop or in Commit lands here, and the transaction is
                    // rolled back so none of the rows inserted so far remain.
                    MessageBox.Show("Ha ocurrido un error al insertar los registros en la base. Se hara un Rollback." + ex.Message.ToString());
                    Log.Logger.Error("Ha ocurrido un error al insertar los insumos en el conjunto cargado");
                    try
                    {
                        // Rollback sits in its own try because it can throw too, for example when
                        // the transaction already completed or the connection broke; that error is
                        // only shown, not rethrown.
                        stransaccion.Rollback();
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show("Rollback error " + ex2.GetType());
                        MessageBox.Show(ex2.Message.ToString());
                    }
                }
            }
        }

        //Modifica el conjunto en tbl_welvivo_conjuntos: lo elimina y lo vuelve a insertar con sus insumos
        public static void UpdateConjuntos(string NOMBRE_CONJUNTO, ListBox CODIGOS_INSUMOS, string DESCRIPCION)
        {
            using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
            {
                conexion.Open();
                // The delete and all inserts share this one transaction, so a failed insert also
                // undoes the delete and the set keeps its previous supplies.
                SqlTransaction stransaccion = conexion.BeginTransaction("TransaccionDropAndCreate");
                try
                {
                    //Eliminar los registros
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = stransaccion;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@NOMBRE_CONJUNTO", NOMBRE_CONJUNTO);
                        // Removes the existing rows for the set name before reinserting. For
                        // example, a set holding A and B, saved with a list of B and C, ends with
                        // exactly B and C.
                        cmd.CommandText = "SP_DELETE_CONJUNTO";
                        cmd.ExecuteNonQuery();
                    }

                    // Insertar los registros
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = stransaccion;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_INSERT_CONJUNTO";

                        // Same per-item insert loop as InsertConjuntos; an empty list leaves the
                        // set with no rows after the commit.
                        for (int i = 0; i <= CODIGOS_INSUMOS.Items.Count - 1; i++)
                        {
                            String str_NOMBRE_CONJUNTO = NOMBRE_CONJUNTO;
                            String str_CODIGO_INSUMO = CODIGOS_INSUMOS.Items[i].ToString();
                            String str_DESCRIPCION = DESCRIPCION;

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("NOMBRE_CONJUNTO", str_NOMBRE_CONJUNTO);
                            cmd.Parameters.AddWithValue("Descripcion", str_DESCRIPCION);
                            cmd.Parameters.AddWithValue("CODIGO_INSUMO", str_CODIGO_INSUMO);
                            cmd.ExecuteNonQuery();
                        }

                        // Confirmar la transacción
                        stransaccion.Commit();
                        MessageBox.Show("Conjunto modificado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ha ocurrido un error al modificar los registros en la base. Se hara un Rollback." + ex.Message.ToString());
                    Log.Logger.Error("Ha ocurrido un error al modificar los insumos en el conjunto cargado");

                    try
                    {
                        // Undoes both the delete and any inserts done before the failure.
                        stransaccion.Rollback();
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show("Rollback error " + ex2.GetType());
                        MessageBox.Show(ex2.Message.ToString());
                    }

                }

            }
        }

        // elimina el conjunto seleccionado en la tbl_welvivo_conjuntos
        public static void DeleteConjunto(string nombre)
        {
            // Runs the delete procedure alone on a fresh connection, without an explicit
            // transaction.
            try
            {
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conexion.Open();
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@NOMBRE_CONJUNTO", nombre );
                        cmd.CommandText = "SP_DELETE_CONJUNTO";
                        cmd.ExecuteNonQuery();
                    }
                }
                // Shown after the using blocks have closed the connection. It depends only on
                // ExecuteNonQuery not throwing, because the affected row count is never checked.
                MessageBox.Show("Se ha eliminado el Conjunto seleccionado", "Listo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex2)
            {
                MessageBox.Show("No se pudo eliminar el Conjunto seleccionado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Every exception, including a failed Open, is caught here, so the caller is never
                // told that the delete failed.
                Log.Logger.Error("No se pudo ELIMINAR el conjunto seleccionado" + ex2.ToString());
            }

        }

    }
}
