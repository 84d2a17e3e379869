/*
 * Saves, replaces, reads and deletes a despacho that is stored across three tables: a header
 * (caratula), its items and its subitems, all keyed by the despacho number. Each method opens its
 * own connection from the static LeerDataAccess.Connection string, so that string must be set
 * before any call. The three writing methods enlist every statement in one SqlTransaction and
 * commit only after the last step, so a failure at any step rolls back the whole despacho. Errors
 * are logged and shown to the user in message boxes rather than thrown to the caller.
 * UpdateDespacho combines the delete sequence of DeleteDespachoByID with the insert sequence of
 * SaveDespacho, and GetDespachoAModificarById fills a Despacho object whose edited form can be
 * passed back to it.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.Remoting.Contexts;
using Alpha.Util.Log;

namespace Fenrador.Despachos.InsertarDespachos
{
    /// <summary>
    /// Holds no state of its own, because each method creates and disposes its own connection.
    /// </summary>
    public class Sql
    {
        /// <summary>
        /// Inserts the header, then one row per item, then one row per subitem, and reuses a single
        /// command for each table. Nothing becomes visible until every insert has succeeded.
        /// Exceptions are caught inside the method, so the caller learns of a failure only through
        /// the message box and the log.
        /// </summary>
        public void SaveDespacho(Despacho _Despacho)
        {
            // The using block disposes the connection on every path. Disposing a connection also
            // ends a transaction that was never committed.
            using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
            {
                conexion.Open();
                // Every command below sets its Transaction property to this object, because
                // SqlClient rejects a command on a connection that has a pending local transaction
                // unless the command is enlisted in it.
                SqlTransaction transaction = conexion.BeginTransaction("Transaccion");
                try
                {
                    // inserto los datos de la caratula
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.StoredProcedure; 
                        // The timeout is in seconds and applies to each execution on its own, so a
                        // save with many items can take longer than this in total.
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SP_INSERTAR_CARATULA_DESPACHO_MANUAL_FENRADOR";
                        cmd.Parameters.AddWithValue("DESPACHO", _Despacho.NroDespacho);
                        cmd.Parameters.AddWithValue("NOMBRE_IMPO_EXPO", _Despacho.NombreImpoExpo);
                        cmd.Parameters.AddWithValue("CUIT_IMPO_EXPO", _Despacho.CuitImpoExpo);
                        cmd.Parameters.AddWithValue("CARPETA", _Despacho.Carpeta);
                        cmd.Parameters.AddWithValue("FECHA_DE_OFICIALIZACION", _Despacho.FechaDeOficializacion);
                        cmd.ExecuteNonQuery();
                    }

                    // inserto los datos de los items del despacho
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SP_INSERTAR_ITEMS_ARTICULOS_MANUAL_FENRADOR";
                        // The command is prepared once and reused. Clearing the parameters on each
                        // pass makes each execution carry only the current item's values. An empty
                        // Items collection inserts no item rows, and the save still goes on to the
                        // subitems and the commit.
                        foreach (Item _item in _Despacho.Items)
                        {
                            cmd.Parameters.Clear();
                            // Items are linked to the header by the despacho number, the same
                            // value that was passed as DESPACHO above.
                            cmd.Parameters.AddWithValue("IDN_DESPACHO", _Despacho.NroDespacho);
                            cmd.Parameters.AddWithValue("@NRO_ITEM", _item.Numero);
                            cmd.Parameters.AddWithValue("CANTIDAD_DECLARADA", _item.CantidadDeclarada);
                            cmd.Parameters.AddWithValue("POSICION_ARANCELARIA", _item.PosicionArancelaria);
                            cmd.Parameters.AddWithValue("EXISTENCIA_SUBITEM", _item.ExistenciaSubItem);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // inserto los datos de los subitems del despacho
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SP_INSERTAR_ITEMS_SUBITEMS_MANUAL_FENRADOR";
                        // The subitems follow the same pattern as the items: one reused command,
                        // its parameters cleared on each pass, and one insert per element of
                        // _Despacho.SubItem.
                        foreach (SubItem _subitem in _Despacho.SubItem)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("IDN_DESPACHO", _Despacho.NroDespacho);
                            cmd.Parameters.AddWithValue("NRO_SUBITEM", _subitem.NroDeSubitem);
                            cmd.Parameters.AddWithValue("ITEM_A_CANCELAR", _subitem.ItemACancelar);
                            cmd.Parameters.AddWithValue("CANTIDAD_DECLARADA", _subitem.CantidadDeclarada);
                            cmd.Parameters.AddWithValue("POSICION_ARANCELARIA", _subitem.PosicionArancelaria);
                            cmd.Parameters.AddWithValue("SUFIJO_DE_VALOR", _subitem.SufijoDeValor);
                            // DECLARACION_A_CANCELAR is sent as an empty string for every subitem.
                            cmd.Parameters.AddWithValue("DECLARACION_A_CANCELAR", "");
                            cmd.ExecuteNonQuery();
                        }
                        // The commit sits after the subitem loop, so it runs once, after the
                        // header and all item and subitem rows were inserted. Any exception thrown
                        // earlier skips the commit and reaches the rollback below.
                        transaction.Commit();
                    }
                    MessageBox.Show("Despacho Guardado en la base.", "Despacho Guardado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // The handler reports the error, logs it and rolls back, but does not rethrow
                    // it.
                    MessageBox.Show("Ha ocurrido un error al insertar los registros en la base. Se hara un Rollback." + ex.Message.ToString());
                    Logger.Error(ex.Message.ToString());
                    // Rollback can itself throw, so it has its own handler to keep the method from
                    // throwing.
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (Exception exRollback)
                    {
                        MessageBox.Show("Rollback error " + exRollback.GetType());
                        MessageBox.Show(exRollback.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a stored despacho in one transaction: it deletes the rows for the old number
        /// despacho from all three tables, then inserts _Despacho the same way SaveDespacho does.
        /// The deletes use despacho and the inserts use _Despacho.NroDespacho, so the number can
        /// change; for example, editing "A1" into "A2" removes A1's rows and writes rows for A2.
        /// </summary>
        public void UpdateDespacho(string despacho, Despacho _Despacho)
        {
            using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
            {
                conexion.Open();
                SqlTransaction transaction = conexion.BeginTransaction("TransaccionUpdate");
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        // Adding the parameter before setting CommandText is harmless, because
                        // parameters are bound only when the command executes.
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "Delete from CARATULA_DESPACHO_MANUAL_FENRADOR where despacho=@Despacho";
                        cmd.ExecuteNonQuery();
                    }
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "Delete from ITEMS_ARTICULOS_MANUAL_FENRADOR where idn_despacho=@Despacho";
                        cmd.ExecuteNonQuery();
                    }
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "Delete from ITEMS_SUBITEMS_MANUAL_FENRADOR where idn_despacho=@Despacho";
                        cmd.ExecuteNonQuery();
                    }

                    // inserto los datos de la caratula
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        // The inserts run after all three deletes, so that when the number is
                        // unchanged the deletes do not remove the rows that are written here.
                        cmd.CommandText = "SP_INSERTAR_CARATULA_DESPACHO_MANUAL_FENRADOR";
                        cmd.Parameters.AddWithValue("DESPACHO", _Despacho.NroDespacho);
                        cmd.Parameters.AddWithValue("NOMBRE_IMPO_EXPO", _Despacho.NombreImpoExpo);
                        cmd.Parameters.AddWithValue("CUIT_IMPO_EXPO", _Despacho.CuitImpoExpo);
                        cmd.Parameters.AddWithValue("CARPETA", _Despacho.Carpeta);
                        cmd.Parameters.AddWithValue("FECHA_DE_OFICIALIZACION", _Despacho.FechaDeOficializacion);
                        cmd.ExecuteNonQuery();
                    }

                    // inserto los datos de los items del despacho
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SP_INSERTAR_ITEMS_ARTICULOS_MANUAL_FENRADOR";
                        foreach (Item _item in _Despacho.Items)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("IDN_DESPACHO", _Despacho.NroDespacho);
                            cmd.Parameters.AddWithValue("@NRO_ITEM", _item.Numero);
                            cmd.Parameters.AddWithValue("CANTIDAD_DECLARADA", _item.CantidadDeclarada);
                            cmd.Parameters.AddWithValue("POSICION_ARANCELARIA", _item.PosicionArancelaria);
                            cmd.Parameters.AddWithValue("EXISTENCIA_SUBITEM", _item.ExistenciaSubItem);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // inserto los datos de los subitems del despacho
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "SP_INSERTAR_ITEMS_SUBITEMS_MANUAL_FENRADOR";
                        foreach (SubItem _subitem in _Despacho.SubItem)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("IDN_DESPACHO", _Despacho.NroDespacho);
                            cmd.Parameters.AddWithValue("NRO_SUBITEM", _subitem.NroDeSubitem);
                            cmd.Parameters.AddWithValue("ITEM_A_CANCELAR", _subitem.ItemACancelar);
                            cmd.Parameters.AddWithValue("CANTIDAD_DECLARADA", _subitem.CantidadDeclarada);
                            cmd.Parameters.AddWithValue("POSICION_ARANCELARIA", _subitem.PosicionArancelaria);
                            cmd.Parameters.AddWithValue("SUFIJO_DE_VALOR", _subitem.SufijoDeValor);
                            cmd.ExecuteNonQuery();
                        }
                        // As in SaveDespacho, this commit covers the three deletes and every
                        // insert together.
                        transaction.Commit();
                    }
                    MessageBox.Show("Despacho modificado.", "Despacho Guardado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ha ocurrido un error al modificar los registros en la base. Se hara un Rollback." + ex.Message.ToString());
                    Logger.Error(ex.Message.ToString());
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (Exception exRollback)
                    {
                        MessageBox.Show("Rollback error " + exRollback.GetType());
                        MessageBox.Show(exRollback.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Searches the view by substring, because the LIKE pattern wraps the parameter in
        /// wildcards: "123" matches any despacho containing 123, and an empty string matches every
        /// row. Returns a new DataTable with all columns of the view, or null after logging an
        /// error, so callers must check for null.
        /// </summary>
        public DataTable GetDespachosById(string despacho)
        {
            DataTable tabla;
            try
            {
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // The connection is opened inside the command's using block, so both are
                        // disposed once the table has been filled.
                        conexion.Open();
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "SELECT * FROM V_CARATULA_DESPACHO_MANUAL_FENRADOR WHERE DESPACHO LIKE '%' + @Despacho +'%'";
                        cmd.ExecuteNonQuery();
                        tabla = new DataTable();
                        // Fill runs the query on the open connection and loads every returned row
                        // into tabla.
                        SqlDataAdapter datos = new SqlDataAdapter(cmd);
                        datos.Fill(tabla);                        
                    }
                }
                return tabla;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Loads one despacho into the caller's object. The header fields come from the first
        /// matching row, and the item and subitem rows go into Despacho.ItemsAModificar and
        /// Despacho.SubItemsAModificar. Errors are logged and shown but not thrown, so the object
        /// may be left partly filled.
        /// </summary>
        public void GetDespachoAModificarById(string despacho, ref Despacho Despacho)
        {
            SqlDataReader SDR = null;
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
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        // This is an exact match, unlike the substring search in GetDespachosById,
                        // so the argument must be a complete despacho number.
                        cmd.CommandText = "SELECT * FROM CARATULA_DESPACHO_MANUAL_FENRADOR WHERE DESPACHO=@Despacho";
                        SDR = cmd.ExecuteReader();
                        // Only the first row is read. If no row matches, the header fields keep
                        // whatever values the object already had.
                        if (SDR.Read())
                        {
                            // Null columns are skipped rather than assigned, so a DBNull leaves
                            // the existing property value in place.
                            if (!Convert.IsDBNull(SDR["DESPACHO"]))
                            {
                                Despacho.NroDespacho = SDR["DESPACHO"].ToString();
                            }
                            if (!Convert.IsDBNull(SDR["NOMBRE_IMPO_EXPO"]))
                            {
                                Despacho.NombreImpoExpo = SDR["NOMBRE_IMPO_EXPO"].ToString();
                            }
                            if (!Convert.IsDBNull(SDR["CUIT_IMPO_EXPO"]))
                            {
                                Despacho.CuitImpoExpo = SDR["CUIT_IMPO_EXPO"].ToString();
                            }
                            if (!Convert.IsDBNull(SDR["CARPETA"]))
                            {
                                Despacho.Carpeta = SDR["CARPETA"].ToString();
                            }
                            if (!Convert.IsDBNull(SDR["FECHA_DE_OFICIALIZACION"]))
                            {
                                Despacho.FechaDeOficializacion = Convert.ToDateTime(SDR["FECHA_DE_OFICIALIZACION"]);
                            }
                        }
                        // The reader must be closed before the next command runs on this same
                        // connection, because a connection without multiple active result sets
                        // allows only one open reader.
                        SDR.Close();
                    }
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "SELECT NRO_ITEM,CANTIDAD_DECLARADA,POSICION_ARANCELARIA, EXISTENCIA_SUBITEM FROM ITEMS_ARTICULOS_MANUAL_FENRADOR WHERE IDN_DESPACHO=@Despacho";
                        SqlDataAdapter SDA = new SqlDataAdapter(cmd);
                        // Fill adds the returned rows to the table the object already holds
                        // instead of creating a new one.
                        SDA.Fill(Despacho.ItemsAModificar);
                    }
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "SELECT ITEM_A_CANCELAR,NRO_SUBITEM,CANTIDAD_DECLARADA,POSICION_ARANCELARIA,SUFIJO_DE_VALOR FROM ITEMS_SUBITEMS_MANUAL_FENRADOR WHERE IDN_DESPACHO=@Despacho";
                        SqlDataAdapter SDA = new SqlDataAdapter(cmd);
                        SDA.Fill(Despacho.SubItemsAModificar);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                MessageBox.Show("Hubo un error al leer los datos del despacho seleccionado." + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Removes the header, item and subitem rows of a despacho by its number in one
        /// transaction. The three deletes become visible together, and a failure at any of them
        /// rolls back all three. A number that has no rows deletes nothing and still reports
        /// success.
        /// </summary>
        public void DeleteDespachoByID(string despacho)
        {
            using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
            {
                conexion.Open();
                SqlTransaction transaction = conexion.BeginTransaction("Transaccion");
                try
                {
                    // borro los datos de la caratula
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "Delete from CARATULA_DESPACHO_MANUAL_FENRADOR where despacho=@Despacho";
                        cmd.ExecuteNonQuery();
                    }

                    // borro los datos de los items del despacho
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "Delete from ITEMS_ARTICULOS_MANUAL_FENRADOR where idn_despacho=@Despacho";
                        cmd.ExecuteNonQuery();
                    }

                    // borro los datos de los subitems del despacho
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexion;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("Despacho", despacho);
                        cmd.CommandText = "Delete from ITEMS_SUBITEMS_MANUAL_FENRADOR where idn_despacho=@Despacho";
                        cmd.ExecuteNonQuery();
                        // The commit is placed inside the last using block, so it follows all
                        // three deletes.
                        transaction.Commit();
                    }
                    MessageBox.Show("El despacho se ha eliminado correctamente", "Listo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                    MessageBox.Show("Ha ocurrido un error intentar borrar los registros en la base. Se hara un Rollback." + ex.Message.ToString());
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (Exception exRollback)
                    {
                        MessageBox.Show("Rollback error " + exRollback.GetType());
                        MessageBox.Show(exRollback.Message.ToString());
                    }
                }
            }
        }

    }
}
