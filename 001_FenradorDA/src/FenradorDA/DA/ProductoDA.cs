/*
 * Reads and writes product rows in WELVIVO_PRODUCTOS and checks whether a product code appears in
 * WELVIVO_RIPS. Each method opens and disposes its own SqlConnection from the connectionString
 * given to the constructor, so calls share only that string. Update and Delete call the stored
 * procedures SP_UPDATE_PRODUCTO and SP_DELETE_PRODUCTO. Insert, deleteProducto, the listing and
 * the existence checks use inline parameterized SQL, and rows read back are mapped by
 * loadProducto. Insert runs its rows inside one transaction. Failures inside the try blocks go to
 * Utils.setError and come back as false or null, except in Delete, which returns nothing.
 */
using System;
using System.Collections.Generic;
using FenradorDA.Entidades;
using System.Data.SqlClient;
using System.Data;

namespace FenradorDA.DA
{
    public class ProductoDA
    {
        /// <summary>
        /// Every method reads this field when it opens a new connection, and because it is public,
        /// a change to it affects only later calls.
        /// </summary>
        public string connectionString = null;

        /// <summary>
        /// Contructor que tiene por parámetro el string de la base de Datos
        /// </summary>
        /// <param name="_connection"></param>
        public ProductoDA(string _connection)
        {
            connectionString = _connection;
        }


        /// <summary>
        /// Actualizar el registro de producto correspondiente a su << CODIGO >>
        /// </summary>
        /// <param name="producto"></param>
        public bool Update(Producto producto)
        {
            // A null producto throws inside the try and so gives false. Otherwise true is returned
            // once the procedure runs without an exception, even if no row had that code, because
            // the affected-row count is not checked.
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The product is identified by its code, and since a stored procedure
                        // binds its parameters by name, these names must match the ones
                        // SP_UPDATE_PRODUCTO declares.
                        cmd.Parameters.AddWithValue("@codigo", producto.Codigo);
                        cmd.Parameters.AddWithValue("@descripcion", producto.Descripcion);
                        cmd.Parameters.AddWithValue("@ncm", producto.Ncm);
                        cmd.Parameters.AddWithValue("@valor_fob", producto.Valor_fob);
                        cmd.Parameters.AddWithValue("@idPais_Destino", producto.Id_pais_destino);
                        cmd.CommandText = "SP_UPDATE_PRODUCTO";
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return false;
            }
        }

        /// <summary>
        /// Obtener todos los productos existentes en welvivo_productos.
        /// </summary>
        /// <returns></returns>
        public List<Producto> LoadAllProductos()
        {
            SqlDataReader dr = null;
            List<Producto> productos = new List<Producto>();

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
                        // With SELECT *, loadProducto picks columns by name, so if Fila, codigo,
                        // descripcion, ncm, valor_fob or idpais_destino is missing, the lookup
                        // throws and this method returns null.
                        cmd.CommandText = "SELECT * FROM WELVIVO_PRODUCTOS";
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            productos.Add(loadProducto(dr));
                        }

                        return productos;

                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                // Null means the query failed, while an empty table gives an empty list.
                return null;
            }
        }

        /// <summary>
        /// Cargar los datos de producto en su objeto
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private Producto loadProducto(IDataReader dr)
        {
            // Builds a Producto from the current row, so the reader must already be on a row,
            // which LoadAllProductos ensures by calling this only inside its Read loop.
            Producto producto = new Producto();

            // A DBNull in Fila leaves the property unassigned; any other value must convert to
            // Int32.
            if (!Convert.IsDBNull(dr["Fila"]))
                producto.Fila = Convert.ToInt32(dr["Fila"]);

            if (!Convert.IsDBNull(dr["codigo"].ToString()))
                producto.Codigo = dr["codigo"].ToString();

            if (!Convert.IsDBNull(dr["descripcion"].ToString()))
                producto.Descripcion = dr["descripcion"].ToString();

            if (!Convert.IsDBNull(dr["ncm"].ToString()))
                producto.Ncm = dr["ncm"].ToString();

            // valor_fob becomes a double and idpais_destino an Int32, and a DBNull in either
            // column leaves that property unassigned.
            if (!Convert.IsDBNull(dr["valor_fob"]))
                producto.Valor_fob = Convert.ToDouble(dr["valor_fob"]);

            if (!Convert.IsDBNull(dr["idpais_destino"]))
                producto.Id_pais_destino = Convert.ToInt32(dr["idpais_destino"]);

            return producto;
        }

        /// <summary>
        /// Evalua la existencia (o no) de un producto en la tabla WELVIVO_PRODUCTOS
        /// </summary>
        /// <param name="producto"></param>
        /// <returns></returns>
        public bool ExistInWelvivo_Productos(Producto producto)
        {
            SqlDataReader dr = null;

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
                        // Only producto.Codigo is used in the match, and a null producto throws
                        // inside the try, so the method returns false.
                        cmd.Parameters.AddWithValue("@codigo", producto.Codigo);
                        cmd.CommandText = "SELECT * FROM WELVIVO_PRODUCTOS WHERE codigo=@codigo";
                        dr = cmd.ExecuteReader();

                        // The loop returns true on the first row read, and false comes back both
                        // when no row has the code and when the query fails.
                        while (dr.Read())
                        {
                            return true;
                        }
                        return false;

                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "No se pudo consultar la existencia de este producto en la tabla WELVIVO_PRODUCTOS.");
                return false;
            }
        }


        public bool Insert(Producto producto, bool Mediante_Excel, List<Producto> _listProductos)
        {
            // When Mediante_Excel is false, only producto is inserted and _listProductos is
            // ignored; when it is true, only the list is inserted and producto is ignored. All
            // rows share one connection and one transaction, so if any row fails, the rows already
            // written are rolled back. The connection is opened before the try block, so a failure
            // in Open throws to the caller instead of returning false.
            using (SqlConnection cnn = new SqlConnection(connectionString))
            {
                cnn.Open();
                // Each command below is attached to this transaction, because SqlClient rejects a
                // command run on this connection without its Transaction set while the transaction
                // is open.
                SqlTransaction tr = cnn.BeginTransaction("Transaccion");

                try
                {
                    if (!Mediante_Excel)
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = cnn;
                            cmd.Transaction = tr;
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.AddWithValue("Codigo", producto.Codigo);
                            cmd.Parameters.AddWithValue("Descripcion", producto.Descripcion);
                            cmd.Parameters.AddWithValue("NCM", producto.Ncm);
                            cmd.Parameters.AddWithValue("Valor_FOB", producto.Valor_fob);
                            cmd.Parameters.AddWithValue("id_Pais_Destino", producto.Id_pais_destino);
                            cmd.CommandText = "INSERT INTO WELVIVO_PRODUCTOS(CODIGO,DESCRIPCION,NCM,VALOR_FOB,idPais_DESTINO) VALUES (@CODIGO,@DESCRIPCION,@NCM,@VALOR_FOB,@ID_PAIS_DESTINO)";
                            cmd.CommandTimeout = 90;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // A null list throws inside the try, which rolls back and returns false,
                        // while an empty list commits with no rows and returns true.
                        foreach (Producto p in _listProductos)
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = cnn;
                                cmd.Transaction = tr;
                                cmd.CommandType = CommandType.Text;
                                cmd.Parameters.AddWithValue("Codigo", p.Codigo);
                                cmd.Parameters.AddWithValue("Descripcion", p.Descripcion);
                                cmd.Parameters.AddWithValue("NCM", p.Ncm);
                                cmd.Parameters.AddWithValue("Valor_FOB", p.Valor_fob);
                                cmd.Parameters.AddWithValue("id_Pais_Destino", p.Id_pais_destino);
                                cmd.CommandText = "INSERT INTO WELVIVO_PRODUCTOS(CODIGO,DESCRIPCION,NCM,VALOR_FOB,idPais_DESTINO) VALUES (@CODIGO,@DESCRIPCION,@NCM,@VALOR_FOB,@ID_PAIS_DESTINO)";
                                cmd.CommandTimeout = 90;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    // The commit is reached only after every insert has succeeded.
                    tr.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "Error al cargar Productos mediante Excel");
                    // The rollback has its own try so that a rollback failure is reported too and
                    // the method still returns false.
                    try { tr.Rollback(); } catch (Exception ex2) { Utils.setError(ex2, ""); }
                    return false;
                }
            }
        }

        /// <summary>
        /// Evalúa la existencia de un producto en WELVIVO_RIPS
        /// </summary>
        /// <param name="codigo_producto"></param>
        /// <returns></returns>
        public bool ProductoExisteEnWELVIVO(string codigo_producto)
        {
            SqlDataReader dr = null;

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
                        // This check looks in WELVIVO_RIPS, not WELVIVO_PRODUCTOS, matching on
                        // codigo_producto.
                        cmd.Parameters.AddWithValue("@codigo_producto", codigo_producto);
                        cmd.CommandText = "SELECT * FROM WELVIVO_RIPS WHERE codigo_producto=@codigo_producto";
                        dr = cmd.ExecuteReader();

                        // Returns true on the first row found, and false both when no row exists
                        // and when the query fails.
                        while (dr.Read())
                        {
                            return true;
                        }
                        return false;

                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "No se pudo consultar la existencia de este producto en la tabla welvivo_rips.");
                return false;
            }
        }

        /// <summary>
        /// Elimina la fila señalada en WELVIVO_PRODUCTOS
        /// </summary>
        /// <param name="codigo_producto"></param>
        /// <returns></returns>
        public bool deleteProducto(string codigo_producto)
        {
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
                        cmd.Parameters.AddWithValue("@CODIGO", codigo_producto);
                        cmd.CommandText = "DELETE FROM WELVIVO_PRODUCTOS WHERE CODIGO=@CODIGO";
                        // The affected-row count is ignored, so true is returned whenever the
                        // statement runs, even if no row had that code.
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "No se  eliminar este PRODUCTO en la tabla WELVIVO_PRODUCTOS.");
                return false;
            }
        }

        /// <summary>
        /// Borra desde los procedimientos almacenados, una fila.
        /// Parámetro de entrada: <<FILA>> 
        /// </summary>
        /// <param name="fila"></param>
        public void Delete(string fila)
        {
            // Removes a row by its fila value through SP_DELETE_PRODUCTO, and since the method
            // returns nothing, a failure shows only through Utils.setError.
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@fila", fila);
                        cmd.CommandText = "SP_DELETE_PRODUCTO";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
            }
        }
    }
}
