/*
 * Reads stock and dispatch data from SQL Server into DataTables for grids, and writes the rows of
 * a stock grid into WELVIVO_STOCK. Each read method opens its own connection from
 * LeerDataAccess.Connection, runs one query with a 90-second timeout, and fills a new DataTable
 * through a SqlDataAdapter. On any exception a read method logs it, shows a message box and
 * returns null, so callers must check for null before binding. SaveStock goes through every grid
 * row, first deleting the matching stock row and then calling SP_INSERTAR_STOCK, all inside one
 * transaction. That transaction is committed only after the last row; an exception rolls it back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Util.Log;
using DevExpress.XtraGrid.Views.Grid;
using Fenrador.Util;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.Stock.Descarga
{
    /// <summary>
    /// Clase para consultas sql
    /// </summary>
    public static class Sql
    {
       
        /// <summary>
        /// Trae todos lo productos de un determinado WELVIVO para modificarlos
        /// </summary>
        /// <param name="codigo_de_WELVIVO"></param>
        /// <param name="codigoDeProducto"></param>
        /// <returns></returns>
        public static  DataTable GetProductsByCodeAndRip(string codigo_de_WELVIVO, string codigoDeProducto)
        {               
            // The try also covers opening the connection, so a server or login failure ends in the
            // same null return as a failed query.
            try
            {
                // The connection and command are disposed when the using block ends, including on
                // the return from inside it.
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Wrapping the code in % makes LIKE match any product code that contains the
                    // text; for example "12" becomes "%12%" and matches "A123". An empty or null
                    // code becomes "%%", which matches every product of that WELVIVO. A % or _
                    // typed by the user also acts as a wildcard.
                    cmd.Parameters.AddWithValue("@CODIGO_PRODUCTO", "%"+codigoDeProducto+"%");
                    cmd.Parameters.AddWithValue("@WELVIVO", codigo_de_WELVIVO);
                    cmd.CommandTimeout = 90;
                    // The product code is matched by LIKE, while WELVIVO must match exactly.
                    cmd.CommandText = "SELECT * FROM V_PRODUCTOS_BY_RIP WHERE CODIGO_PRODUCTO LIKE @CODIGO_PRODUCTO AND WELVIVO=@WELVIVO";


                    // The connection is already open, so Fill leaves it open and the using block
                    // closes it.
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill builds the columns from the view's result, so the table's columns
                    // follow whatever V_PRODUCTOS_BY_RIP returns. No matches gives an empty table
                    // with columns, not null.
                    sda.Fill(dt);

                    return dt;
                
                }
            
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
                MessageBox.Show("No se puede cargar la grilla de modificacion de productos." + e.Message.ToString());
                // Null means failure here and is distinct from an empty result.
                return null;
            }
            
            
        }

        /// <summary>
        /// Trae todos los despachos RET (Sin Filtro)
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllInsumosFromRet()
        {
            try
            {
                // Same connection and timeout pattern as GetProductsByCodeAndRip, but with no
                // parameters.
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = 90;
                    // There is no WHERE clause, so every row of the view is loaded into memory.
                    cmd.CommandText = "SELECT * FROM V_DESPACHOS_RET";


                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The whole view is buffered in one DataTable, so large views take
                    // proportionally longer and can hit the 90-second timeout.
                    sda.Fill(dt);

                    return dt;

                }

            }
            catch (Exception e)
            {
                Logger.Error("No se puede cargar la grilla de modificacion de productos." + e.ToString());
                MessageBox.Show("No se puede cargar la grilla de insumos (RET)." + e.Message.ToString());
                return null;
               
            }

        }

        /// <summary>
        /// Trae todos los despachos de stock (Sin Filtro)
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllInsumosFromStock()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = 90;
                    // Unfiltered like GetAllInsumosFromRet, but it reads the stock dispatch view.
                    cmd.CommandText = "select * from V_DESPACHOS_EN_STOCK_COMPLETO";

                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    return dt;

                }

            }
            catch (Exception e)
            {
                Logger.Error("No se puede cargar la grilla de modificacion de productos." + e.ToString());
                MessageBox.Show("No se puede cargar la grilla de insumos (STOCK)." + e.Message.ToString());
                return null;                  
            }

        }


        /// <summary>
        /// Trae todos los RIP's que hay en la base
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRips()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = 90;
                    // GROUP BY on the single column returns each WELVIVO value once. For example,
                    // base rows A, A, B give two rows, A and B.
                    cmd.CommandText = "select WELVIVO from welvivo_rips group by WELVIVO";

                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    // The table has one column, WELVIVO, suitable as a list of choices for the
                    // other lookups.
                    return dt;

                }

            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
                MessageBox.Show("No se pueden cargar los R.I.P.S." + e.Message.ToString());
                return null;
               
            }

        }

        /// <summary>
        /// Trae todos los insumos de un producto
        /// </summary>
        /// <returns></returns>
        public static DataTable getInsumosByProductosAndRips(string codigo_de_producto, string codigo_relacion)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = 90;
                    // SqlClient binds parameters by name, so the order in which they are added
                    // does not matter.
                    cmd.Parameters.AddWithValue("@CODIGO_RELACION", codigo_relacion);
                    cmd.Parameters.AddWithValue("@CODIGO_PRODUCTO", codigo_de_producto);
                    // Both conditions are exact equality, unlike the LIKE search in
                    // GetProductsByCodeAndRip, so a partial product code returns an empty table.
                    cmd.CommandText = "select * from [V_Rips_Para_Stock] WHERE CODIGO_PRODUCTO=@CODIGO_PRODUCTO AND CODIGO_RELACION=@CODIGO_RELACION";

                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    return dt;

                }

            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
                MessageBox.Show("No se pueden cargar los R.I.P.S." + e.Message.ToString());
                return null;
            }

        }

        /// <summary>
        /// Trae todos los productos de ese WELVIVO que quiero modificar o de un codigo determinado
        /// </summary>
        /// <param name="codigo_de_relacion"></param>
        /// <param name="codigoDeProducto"></param>
        /// <returns></returns>
        public static DataTable GetInsumosByProducto(string codigo_de_relacion, string codigoDeProducto)
        {
            try
            {
                // This lookup reads the base table welvivo_rips directly rather than a view, so
                // the columns are the table's own.
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@codigo_producto", codigoDeProducto);
                    cmd.Parameters.AddWithValue("@codigo_relacion", codigo_de_relacion);
                    cmd.CommandTimeout = 90;
                    // Filters by exact product code and relation code. A combination with no rows
                    // gives an empty table, not null.
                    cmd.CommandText = "select * from welvivo_rips WHERE CODIGO_producto=@CODIGO_producto AND CODIGO_RELACION=@codigo_relacion";


                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    return dt;

                }

            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
                // Returning null after the message leaves it to the caller to avoid binding or
                // iterating a missing table.
                MessageBox.Show("No se pueden cargar los insumos necesarios para ese producto. " + e.Message.ToString());
                return null;
            }

        }


        /// <summary>
        /// Guarda un stock dentro de la tabla WELVIVO_STOCK
        /// </summary>
        /// <param name="dgv"></param>
        public static void SaveStock(GridView dgv)
        {
            // Opening the connection and starting the transaction happen outside the try, so
            // failures there propagate to the caller instead of showing the rollback message.
            using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
            {
               
                conn.Open();
                // One transaction spans every row's delete and insert, so a failure on any row
                // undoes the rows already processed.
                SqlTransaction transaction = conn.BeginTransaction("Transaccion");

                try
                {

                    // Rows are read by handle from 0 to RowCount - 1. An empty grid skips the
                    // loop, commits an empty transaction and still reports success.
                    for (int i = 0; i < dgv.RowCount; i++)
                    {
                       
                       // A DBNull cell becomes an empty string through ToString. A null value
                       // throws, and that exception is caught below and rolls back the whole save.
                       string IDN_DESPACHO = dgv.GetRowCellValue(i, "IDN_DESPACHO").ToString();
                       string NUMERO_DE_ITEM = dgv.GetRowCellValue(i, "NUMERO_DE_ITEM").ToString(); ;
                       string NRO_SUBITEM = dgv.GetRowCellValue(i, "NRO_SUBITEM").ToString();
                        // A subitem of "0" is stored as "-", so both the delete key and the
                        // inserted row use "-" for rows without a subitem. An empty subitem is
                        // left as an empty string.
                        if (NRO_SUBITEM == "0")
                        { NRO_SUBITEM = "-"; }
                       string CANTIDAD_DE_ITEM_ORIGINAL = dgv.GetRowCellValue(i, "CANTIDAD_DE_ITEM_ORIGINAL").ToString();
                       string CANTIDAD_DESCARGADA_ITEM_ORIGINAL = dgv.GetRowCellValue(i, "CANTIDAD_DESCARGADA_ITEM_ORIGINAL").ToString();
                       string EXISTENCIA_SUBITEM = dgv.GetRowCellValue(i, "EXISTENCIA_SUBITEM").ToString();
                       string CANTIDAD_SUBITEM_ORIGINAL = dgv.GetRowCellValue(i, "CANTIDAD_SUBITEM_ORIGINAL").ToString();
                       string CANTIDAD_DESCARGADA_SUBITEM_STOCK = dgv.GetRowCellValue(i, "CANTIDAD_DESCARGADA_SUBITEM_STOCK").ToString();
                       string CODIGO_DE_INSUMO = dgv.GetRowCellValue(i, "CODIGO_DE_INSUMO").ToString();
                       string DISPONIBLE_ITEM_ORIGINAL = dgv.GetRowCellValue(i, "DISPONIBLE_ITEM_ORIGINAL").ToString();
                       string DISPONIBLE_SUBITEM_ORIGINAL = dgv.GetRowCellValue(i, "DISPONIBLE_SUBITEM_ORIGINAL").ToString();
                       string CODIGO_DE_PRODUCTO = dgv.GetRowCellValue(i, "CODIGO_DE_PRODUCTO").ToString();
                       string CANTIDAD_DESCARGADA_ITEM_STOCK = dgv.GetRowCellValue(i, "CANTIDAD_DESCARGADA_ITEM_STOCK").ToString();
                       string CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL = dgv.GetRowCellValue(i, "CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL").ToString();
                       string EC_EXPO = dgv.GetRowCellValue(i, "EC_EXPO").ToString();
                       string EC_ITEM = dgv.GetRowCellValue(i, "EC_ITEM").ToString();
                       string EC_SUBITEM = dgv.GetRowCellValue(i, "EC_SUBITEM").ToString();
                       string EC_FECHA_OFICIALIZACION = dgv.GetRowCellValue(i, "EC_FECHA_OFICIALIZACION").ToString();
                       string FECHA_DE_DESCARGA = dgv.GetRowCellValue(i, "FECHA_DE_DESCARGA").ToString();
                       string CANTIDAD_EXPO = dgv.GetRowCellValue(i, "CANTIDAD_EXPO").ToString();
                       // Item stock still available is the original item quantity minus the
                       // quantity discharged into stock. For example, "100" and "30" give 70 and
                       // the string "70". Parsing and formatting use the current culture. An empty
                       // or non-numeric cell throws FormatException, which rolls back everything.
                       string DISPONIBLE_ITEM_STOCK = Convert.ToString(Convert.ToDouble(CANTIDAD_DE_ITEM_ORIGINAL) - Convert.ToDouble(CANTIDAD_DESCARGADA_ITEM_STOCK));
                       // The same subtraction is done for the subitem. For example, 12 minus 12.5
                       // gives "-0.5"; negative results are not rejected here.
                       string DISPONIBLE_SUBITEM_STOCK = Convert.ToString(Convert.ToDouble(CANTIDAD_SUBITEM_ORIGINAL) - Convert.ToDouble(CANTIDAD_DESCARGADA_SUBITEM_STOCK));
                       string WELVIVO = dgv.GetRowCellValue(i, "WELVIVO").ToString();
                       
                       // Deleting the row with the same dispatch, item, subitem and insumo key
                       // before the insert lets a row saved earlier be replaced rather than added
                       // again.
                       using (SqlCommand cmd = new SqlCommand())
                       {
                           cmd.Connection = conn;
                           // SqlClient requires every command on a connection with a pending
                           // transaction to be enlisted in it; without this line ExecuteNonQuery
                           // throws.
                           cmd.Transaction = transaction;
                           cmd.CommandType = CommandType.Text;
                           cmd.CommandTimeout = 90;
                           cmd.Parameters.Clear();
                           cmd.Parameters.AddWithValue("@IDN_DESPACHO",                     IDN_DESPACHO);  
                           cmd.Parameters.AddWithValue("@NUMERO_DE_ITEM",                   NUMERO_DE_ITEM);
                           cmd.Parameters.AddWithValue("@NRO_SUBITEM",                      NRO_SUBITEM );
                           cmd.Parameters.AddWithValue("@CODIGO_DE_INSUMO",                 CODIGO_DE_INSUMO);
                           cmd.CommandText = "DELETE FROM WELVIVO_STOCK WHERE IDN_DESPACHO=@IDN_DESPACHO AND NUMERO_DE_ITEM=@NUMERO_DE_ITEM AND NRO_SUBITEM=@NRO_SUBITEM AND CODIGO_DE_INSUMO=@CODIGO_DE_INSUMO";
                           // The affected-row count is ignored, so a row that was never saved
                           // before simply deletes nothing.
                           cmd.ExecuteNonQuery();
                       }

                       using (SqlCommand cmd = new SqlCommand())
                       {
                           cmd.Connection = conn;
                           cmd.Transaction = transaction;
                           // Every value is passed as a string parameter, so conversion to the
                           // column types happens on the server. That includes the two
                           // DISPONIBLE_*_STOCK values computed above.
                           cmd.CommandType = CommandType.StoredProcedure;
                           cmd.CommandTimeout = 90;
                           cmd.CommandText = "SP_INSERTAR_STOCK";
                           cmd.Parameters.Clear();
                           cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);
                           cmd.Parameters.AddWithValue("@NUMERO_DE_ITEM", NUMERO_DE_ITEM);
                           cmd.Parameters.AddWithValue("@NRO_SUBITEM", NRO_SUBITEM);
                           cmd.Parameters.AddWithValue("@CANTIDAD_DE_ITEM_ORIGINAL", CANTIDAD_DE_ITEM_ORIGINAL);
                           cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_ORIGINAL", CANTIDAD_DESCARGADA_ITEM_ORIGINAL);
                           cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_STOCK", CANTIDAD_DESCARGADA_ITEM_STOCK);
                           cmd.Parameters.AddWithValue("@EXISTENCIA_SUBITEM",               EXISTENCIA_SUBITEM);
                           cmd.Parameters.AddWithValue("@CANTIDAD_SUBITEM_ORIGINAL",        CANTIDAD_SUBITEM_ORIGINAL);
                           cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL",        CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL);
                           cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_STOCK",        CANTIDAD_DESCARGADA_SUBITEM_STOCK);
                           cmd.Parameters.AddWithValue("@CODIGO_DE_INSUMO",                 CODIGO_DE_INSUMO);
                           cmd.Parameters.AddWithValue("@DISPONIBLE_ITEM_ORIGINAL",           DISPONIBLE_ITEM_ORIGINAL);
                           cmd.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_ORIGINAL",       DISPONIBLE_SUBITEM_ORIGINAL);
                           cmd.Parameters.AddWithValue("@DISPONIBLE_ITEM_STOCK",             DISPONIBLE_ITEM_STOCK);
                           cmd.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_STOCK",         DISPONIBLE_SUBITEM_STOCK);
                           cmd.Parameters.AddWithValue("@CODIGO_DE_PRODUCTO", CODIGO_DE_PRODUCTO);
                           cmd.Parameters.AddWithValue("@EC_EXPO",EC_EXPO);
                           cmd.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", EC_FECHA_OFICIALIZACION);
                           cmd.Parameters.AddWithValue("@FECHA_DE_DESCARGA", FECHA_DE_DESCARGA);
                           cmd.Parameters.AddWithValue("@CANTIDAD_EXPO", CANTIDAD_EXPO);
                           cmd.Parameters.AddWithValue("@EC_ITEM", EC_ITEM);
                           cmd.Parameters.AddWithValue("@EC_SUBITEM", EC_SUBITEM);
                           // WELVIVO is passed with each row, so one save can hold rows belonging
                           // to different WELVIVO codes.
                           cmd.Parameters.AddWithValue("@WELVIVO", WELVIVO);
                           cmd.ExecuteNonQuery();
                       }

                      



                    }

                    // The commit is reached only after every row succeeded. Any exception inside
                    // the loop jumps to the catch first.
                    transaction.Commit();
                    // This message is shown after the commit succeeded, even when the grid had no
                    // rows.
                    MessageBox.Show("Stock Guardado en la base.", "Stock Guardado", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                    MessageBox.Show("Ha ocurrido un error al insertar el Stock en la base. Se hara un Rollback." + ex.Message.ToString());
                    try
                    {
                        // The rollback undoes the deletes and inserts of all earlier rows too,
                        // returning WELVIVO_STOCK to its state before the save began.
                        transaction.Rollback();
                    }
                    catch (Exception ex2)
                    {
                        // A rollback failure is only reported to the user and not rethrown.
                        // Disposing the connection at the end of the using block then closes it.
                        MessageBox.Show("Rollback error " + ex2.GetType());
                        MessageBox.Show(ex2.Message.ToString());
                    }
                }

            }

        }
        
      
        
    }
}
