/*
 * Writes and reads product rows for the WELVIVO product module against the SQL Server database
 * whose connection string comes from LeerDataAccess.Connection. Insert and Update take every field
 * as text and convert the FOB value and the row key to numbers. When their command succeeds, they
 * show a message box to the user. Delete and the grid loader report failures only to the log. Each
 * method opens and disposes its own connection, so the methods share no state and can be called in
 * any order. Every failure is caught inside the method and never reaches the caller.
 */
namespace Fenrador.WELVIVO.Productos
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Data;
    using Alpha.Util.Log;

    public static class Sql
    {
        //INSERT PARA EL MODUO DE CARGA

        public static void Insert(string CODIGO, string DESCRIPCION, string NCM, string VALOR_FOB, string ID_PAIS_DESTINO)
        {
            // Inserts one product with a plain text INSERT. Any failure, from number parsing to
            // the database call, ends in the catch below, so the caller gets no signal beyond the
            // message box and the log entry.
            try
            {

                //siempre al cargar el modulo VALOR_FOB se debe cargar bien sino saltaran excepciones
                double FOB = 0;
                if (!string.IsNullOrEmpty(VALOR_FOB))
                {
                    FOB = Convert.ToDouble(VALOR_FOB);
                }

                // The using blocks close the connection and dispose the command even when
                // ExecuteNonQuery throws.
                using (SqlConnection dbcon1 = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        dbcon1.Open();
                        cmd.Connection = dbcon1;
                        cmd.CommandType = CommandType.Text;

                        // Values are bound as parameters instead of being concatenated into the
                        // SQL text; FOB goes in as a double and the other fields as strings.
                        cmd.Parameters.AddWithValue("Codigo", CODIGO);
                        cmd.Parameters.AddWithValue("Descripcion", DESCRIPCION);
                        cmd.Parameters.AddWithValue("NCM", NCM);
                        cmd.Parameters.AddWithValue("Valor_FOB", FOB);
                        cmd.Parameters.AddWithValue("id_Pais_Destino", ID_PAIS_DESTINO);
                        
                        cmd.CommandText = "INSERT INTO WELVIVO_PRODUCTOS(CODIGO,DESCRIPCION,NCM,VALOR_FOB,idPais_DESTINO) VALUES (@CODIGO,@DESCRIPCION,@NCM,@VALOR_FOB,@ID_PAIS_DESTINO)";
                        // Gives the insert up to 90 seconds before a timeout exception is raised.
                        cmd.CommandTimeout = 90;
                        cmd.ExecuteNonQuery();

                        // Reached only after ExecuteNonQuery returns without throwing.
                        MessageBox.Show("Producto cargado", "Aviso", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception Ex)
            {
                // The user sees only the exception message, while the log receives the full
                // exception with its stack trace.
                System.Windows.Forms.MessageBox.Show("Error al cargar el Producto" + Ex.Message.ToString(), "Ha ocurrido una excepción",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                Alpha.Util.Log.Logger.Error("Error al cargar el Producto en el modulo de carga" + Ex.ToString());
            }
        }

        /// <summary>
        /// Changes the product whose key is fila through the SP_UPDATE_PRODUCTO stored procedure,
        /// using the same FOB conversion as Insert.
        /// </summary>
        public static void Update(string fila, string CODIGO, string DESCRIPCION, string NCM, string VALOR_FOB, string ID_PAIS_DESTINO)
        {
            try
            {
                double FOB = 0;
                if (!string.IsNullOrEmpty(VALOR_FOB))
                {
                    FOB = Convert.ToDouble(VALOR_FOB);
                }

                // Convert.ToInt32 returns 0 for a null fila and throws for text such as "abc",
                // which lands in the catch without touching the database.
                int ufila = Convert.ToInt32(fila);

                using (SqlConnection dbcon = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        dbcon.Open();
                        cmd.Connection = dbcon;
                        // With StoredProcedure, CommandText holds only the procedure name, and the
                        // parameters are matched by name to the procedure's arguments.
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.AddWithValue("fila", ufila);
                        cmd.Parameters.AddWithValue("codigo", CODIGO);
                        cmd.Parameters.AddWithValue("descripcion", DESCRIPCION);
                        cmd.Parameters.AddWithValue("ncm", NCM);
                        cmd.Parameters.AddWithValue("valor_fob", FOB);
                        cmd.Parameters.AddWithValue("idPais_Destino", ID_PAIS_DESTINO);
                        
                        cmd.CommandText = "SP_UPDATE_PRODUCTO";
                        // No CommandTimeout is set here, so the SqlCommand default of 30 seconds
                        // applies.
                        cmd.ExecuteNonQuery();

                        MessageBox.Show("El producto se modifico correctamente.", "Producto Modificado", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                }
            }

            catch (Exception Ex)
            {
                // Here the dialog shows the whole exception, stack trace included, not just its
                // message.
                MessageBox.Show("Hubo un error al modificar el producto seleccionado." + Ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Error("No se pudo actualizar el producto seleccionado" + Ex.ToString());
            }
        }

        /// <summary>
        /// Removes the product with key fila through SP_DELETE_PRODUCTO. No confirmation or error
        /// dialog is shown, and a failure is only logged, so callers cannot tell whether the row
        /// was removed.
        /// </summary>
        public static void Delete(string fila)
        {
            try
            {
                int ufila = Convert.ToInt32(fila);
                using (SqlConnection dbcon = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        dbcon.Open();
                        cmd.Connection = dbcon;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("fila", ufila);
                        cmd.CommandText = "SP_DELETE_PRODUCTO";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger.Error("No se pudo ELIMINAR el insumo seleccionado" + Ex.ToString());
            }
        }

        /// <summary>
        /// Returns every row of the V_WELVIVO_PRODUCTOS view for the modification grid. It returns
        /// null when the query fails, so code that binds the result must allow for null.
        /// </summary>
        public static DataTable LoadGridViewModificar()
        {
            try
            {
                using (SqlConnection dbcon2 = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand sqlcmd = new SqlCommand())
            
                    {
                        dbcon2.Open();
                        sqlcmd.Connection = dbcon2;
                        sqlcmd.CommandType = CommandType.Text;
                        sqlcmd.CommandTimeout = 90;
                        sqlcmd.CommandText = "SELECT * FROM V_WELVIVO_PRODUCTOS";
                        // The connection is already open, so Fill leaves it open after reading the
                        // rows and the using block closes it.
                        SqlDataAdapter DataAdapter = new SqlDataAdapter(sqlcmd);
                        DataTable dataTable = new DataTable();
                        DataAdapter.Fill(dataTable);
                        return dataTable;
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger.Error("No se puede cargar la grilla de modificacion de productos." + Ex.ToString());
                return null;
            }

        }


    }
}
