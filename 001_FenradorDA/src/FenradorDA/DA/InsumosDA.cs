/*
 * Manages insumo records. It reads the WELVIVO_INSUMOS table or the V_WELVIVO_INSUMOS view,
 * filters codes in memory, checks whether a code exists in WELVIVO_INSUMOS or WELVIVO_RIPS,
 * inserts one or many rows in a transaction, updates through SP_UPDATE_INSUMO, deletes by code and
 * runs three search procedures that return DataTables. Each method opens its own connection from
 * connectionString, and the using block closes it before returning. Most methods catch their
 * exceptions, hand them to Utils.setError and return null or false, so false from an existence
 * check can mean either no match or a failed query.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    public class InsumosDA
    {
     /// <summary>
     /// Set by the constructor; no connection is kept between calls.
     /// </summary>
     public string connectionString = null;


     public InsumosDA(string _connection)
        {
            connectionString =_connection;
        }

     /// <summary>
     /// Maps a WELVIVO_INSUMOS row. A NULL column leaves its property at the default, and valor_cif
     /// is rounded to two decimals, e.g. 12.3456 becomes 12.35.
     /// </summary>
     private Insumo loadInsumos(IDataReader dr)
     {
         Insumo insumo = new Insumo();

         if (!Convert.IsDBNull(dr["fila"]))
         {
             insumo.Fila = dr["fila"].ToString();
         }
         if (!Convert.IsDBNull(dr["codigo"]))
         {
             insumo.Codigo = dr["codigo"].ToString();
         }
         if (!Convert.IsDBNull(dr["descripcion"]))
         {
             insumo.Descripcion = dr["descripcion"].ToString();
         }
         if (!Convert.IsDBNull(dr["ncm"]))
         {
             insumo.Ncm = dr["ncm"].ToString();
         }
         if (!Convert.IsDBNull(dr["valor_cif"]))
         {
             insumo.Valor_cif = Math.Round(Convert.ToDouble(dr["valor_cif"]), 2);
         }
         if (!Convert.IsDBNull(dr["idpais_origen"]))
         {
             // Convert.ToInt32 throws for a value that does not fit an int, and the calling load
             // then returns null.
             insumo.Id_pais_origen = Convert.ToInt32(dr["idpais_origen"]); 
         }
         return insumo;
     }

     /// <summary>
     /// Same mapping for the view, which also supplies the country description from pais. Here CIF
     /// and country id pass through their text form first, which Convert parses with the current
     /// culture.
     /// </summary>
     private Insumo loadInsumosFromVista(IDataReader dr)
     {
         Insumo insumo = new Insumo();

         if (!Convert.IsDBNull(dr["fila"]))
         {
             insumo.Fila = dr["fila"].ToString();
         }
         if (!Convert.IsDBNull(dr["codigo"]))
         {
             insumo.Codigo = dr["codigo"].ToString();
         }
         if (!Convert.IsDBNull(dr["descripcion"]))
         {
             insumo.Descripcion = dr["descripcion"].ToString();
         }
         if (!Convert.IsDBNull(dr["ncm"]))
         {
             insumo.Ncm = dr["ncm"].ToString();
         }
         if (!Convert.IsDBNull(dr["Valor_CIF"]))
         {
             insumo.Valor_cif = Math.Round(Convert.ToDouble(dr["Valor_CIF"].ToString()), 2);
         }
         if (!Convert.IsDBNull(dr["pais"]))
         {
             insumo.Pais_Descripcion = dr["pais"].ToString();
         }
         if (!Convert.IsDBNull(dr["idpais_origen"]))
         {
             insumo.Id_pais_origen = Convert.ToInt32(dr["idpais_origen"].ToString());
         }
         return insumo;
     }
     /// <summary>
     /// Only this read fills Pais_Descripcion, since the pais column comes from the view; an empty
     /// view gives an empty list and a failure gives null.
     /// </summary>
     public List<Insumo> LoadViewModificar()
     {
         SqlDataReader reader = null;
         List<Insumo> retlist = new List<Insumo>();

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
                     cmd.CommandText = "SELECT * FROM V_WELVIVO_INSUMOS";
                     reader = cmd.ExecuteReader();
                     while (reader.Read())
                     {
                       retlist.Add(loadInsumosFromVista(reader));
                     }
                     return retlist;
                 }
             }
         }
         catch (Exception exc)
         {
             Utils.setError(exc, "");
             return null;
         }
     }

        /// <summary>
        /// No CommandTimeout is set here, so SqlCommand's default of 30 seconds applies, unlike the
        /// 90 seconds used elsewhere.
        /// </summary>
        public List<Insumo> loadAllInsumos()
     {
         SqlDataReader reader = null;
         List<Insumo> retlist = new List<Insumo>();

         try
         {
             using (SqlConnection conn = new SqlConnection(connectionString))
             {
                 using (SqlCommand cmd = new SqlCommand())
                 {
                     conn.Open();
                     cmd.Connection = conn;
                     cmd.CommandType = CommandType.Text;
                     cmd.CommandText = "SELECT * FROM WELVIVO_INSUMOS";
                     reader = cmd.ExecuteReader();
                     while (reader.Read())
                     {
                             retlist.Add(loadInsumos(reader));
                     }
                     return retlist;
                 }
             }
         }
         catch (Exception exc)
         {
             Utils.setError(exc, "");
             return null;
         }
     }

        // filtro sobre el codigo: operacion "=" lo pide exacto, cualquier otra lo toma como comienzo del codigo
        public List<Insumo> GetInsumoFromByFilterOperacion(string filtro, string filtroOperacion)
        {
            // Every call reads the whole table and filters in memory.
            List<Insumo> insumos = loadAllInsumos();
            // A failed load (null) is passed on as is, and an empty filter returns every row
            // unfiltered.
            if (insumos == null || string.IsNullOrEmpty(filtro))
                return insumos;
            // With filtro "AB", "=" keeps only code "AB", while any other operation also keeps
            // "AB12"; == compares ordinally and case-sensitively, while StartsWith uses the
            // current culture.
            return filtroOperacion == "=" ? insumos.FindAll(i => i.Codigo == filtro) : insumos.FindAll(i => i.Codigo.StartsWith(filtro));
        }

        /// <summary>
        /// Returns true at the first WELVIVO_RIPS row with that code and false when none exists; a
        /// failure also gives false, after Utils.setError.
        /// </summary>
        public bool InsumoExisteEnWELVIVO(string codigo_insumo)
        {
            SqlDataReader reader = null;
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

                        // The value is sent as a parameter, not joined into the SQL text.
                        cmd.Parameters.AddWithValue("@codigo_insumo", codigo_insumo);
                        cmd.CommandText = "SELECT * FROM WELVIVO_RIPS WHERE CODIGO_INSUMO=@CODIGO_INSUMO";


                        reader = cmd.ExecuteReader();
                        // The body returns on the first row, so the loop acts as a single if.
                        while (reader.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.setError(exc, "No se pudo consultar la existencia de este insumo en la tabla welvivo_rips.");
                return false;
            }
        }

        /// <summary>
        /// Only insumo.Codigo is read; the other properties of the argument play no part. The true
        /// and false rules are the same as in InsumoExisteEnWELVIVO.
        /// </summary>
        public bool InsumoExisteEnWelvivo_Insumos(Insumo insumo)
        {
            SqlDataReader reader = null;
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

                        cmd.Parameters.AddWithValue("@CODIGO", insumo.Codigo);
                        cmd.CommandText = "SELECT * FROM WELVIVO_INSUMOS WHERE CODIGO=@CODIGO";

                        reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.setError(exc, "No se pudo consultar la existencia de este insumo en la tabla WELVIVO_INSUMOS.");
                return false;
            }
        }

        /// <summary>
        /// Deletes every row with that CODIGO and returns true whether or not any row matched,
        /// since the affected count is not read; it returns false only after an exception.
        /// </summary>
        public bool deleteInsumo(string codigo_insumo)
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

                        cmd.Parameters.AddWithValue("@CODIGO", codigo_insumo);
                        cmd.CommandText = "DELETE FROM WELVIVO_INSUMOS WHERE CODIGO=@CODIGO";

                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.setError(exc, "No se pudo consultar la existencia de este insumo en la tabla welvivo_rips.");
                return false;
            }
        }

     /// <summary>
     /// With Mediante_Excel false, only insumo is inserted and _listInsumos is not read; with true,
     /// every item of _listInsumos is inserted and insumo is ignored. All rows share one
     /// transaction, so a failing row undoes those before it and nothing is kept.
     /// </summary>
     public bool Insert(Insumo insumo, bool Mediante_Excel, List<Insumo> _listInsumos)
     {
         using (SqlConnection conn = new SqlConnection(connectionString))
         {
             // Opening the connection and starting the transaction sit outside the try, so
             // exceptions from these two steps reach the caller instead of returning false.
             conn.Open();
             SqlTransaction tran = conn.BeginTransaction("Transaccion");

             try
             {

                 if (!Mediante_Excel)
                 {
                     using (SqlCommand cmd = new SqlCommand())
                     {
                         cmd.Connection = conn;
                         // Every command must carry the transaction, since SqlClient rejects a
                         // command on a connection with a pending local transaction unless its
                         // Transaction is set.
                         cmd.Transaction = tran;
                         cmd.CommandType = CommandType.Text;

                         cmd.Parameters.AddWithValue("Codigo", insumo.Codigo);
                         cmd.Parameters.AddWithValue("Descripcion", insumo.Descripcion);
                         cmd.Parameters.AddWithValue("NCM", insumo.Ncm);
                         cmd.Parameters.AddWithValue("Valor_CIF", insumo.Valor_cif);
                         cmd.Parameters.AddWithValue("id_Pais_Origen", insumo.Id_pais_origen);

                         cmd.CommandText = "INSERT INTO WELVIVO_INSUMOS" +
                             "(CODIGO,DESCRIPCION,NCM,VALOR_CIF,idPais_Origen)" +
                             " VALUES " +
                             "(@CODIGO,@DESCRIPCION,@NCM,@VALOR_CIF,@ID_PAIS_ORIGEN)";

                         cmd.CommandTimeout = 90;
                         // If the table rejects the row, the exception rolls the transaction back
                         // and the method returns false.
                         cmd.ExecuteNonQuery();
                     }
                 }
                 else
                 {
                     // An empty list commits an empty transaction and returns true.
                     foreach (Insumo inscon in _listInsumos)
                     {
                         using (SqlCommand cmd = new SqlCommand())
                         {
                             cmd.Connection = conn;
                             cmd.Transaction = tran;
                             cmd.Parameters.Clear();
                             cmd.CommandType = CommandType.Text;

                             cmd.Parameters.AddWithValue("Codigo", inscon.Codigo);
                             cmd.Parameters.AddWithValue("Descripcion", inscon.Descripcion);
                             cmd.Parameters.AddWithValue("NCM", inscon.Ncm);
                             cmd.Parameters.AddWithValue("Valor_CIF", inscon.Valor_cif);
                             cmd.Parameters.AddWithValue("id_Pais_Origen", inscon.Id_pais_origen);


                             cmd.CommandText = "INSERT INTO WELVIVO_INSUMOS" +
                                 "(CODIGO,DESCRIPCION,NCM,VALOR_CIF,idPais_Origen)" +
                                 " VALUES " +
                                 "(@CODIGO,@DESCRIPCION,@NCM,@VALOR_CIF,@ID_PAIS_ORIGEN)";

                             cmd.CommandTimeout = 90;
                             cmd.ExecuteNonQuery();
                         }
                     }
                 }
                 // Commit runs only after every insert succeeded; an exception from Commit itself
                 // also lands in the catch below.
                 tran.Commit();
                 return true;
             }
             catch (Exception exc)
             {
                 Utils.setError(exc, "");
                 // Rollback gets its own try because it can throw too, for instance when the
                 // connection has dropped; that error is also passed to Utils.setError and the
                 // result stays false.
                 try
                 {
                     tran.Rollback();
                 }
                 catch (Exception ex)
                 {
                     Utils.setError(ex, "");
                 }
                 return false;
             }
         }
     }
     /// <summary>
     /// Updates one insumo through SP_UPDATE_INSUMO in a transaction. The outer try catches
     /// failures to open the connection or begin the transaction; the inner one rolls back when the
     /// procedure call fails. Returns true after commit, false otherwise.
     /// </summary>
     public bool Update(Insumo insumo)
     {
         using (SqlConnection conn = new SqlConnection(connectionString))
         {
             try
             {
                 conn.Open();
                 SqlTransaction tran = conn.BeginTransaction("Transaccion");
                 try
                 {
                     using (SqlCommand cmd = new SqlCommand())
                     {
                         cmd.Connection = conn;
                         cmd.Transaction = tran;

                         cmd.CommandType = CommandType.StoredProcedure;

                         cmd.Parameters.AddWithValue("Codigo", insumo.Codigo);
                         cmd.Parameters.AddWithValue("Descripcion", insumo.Descripcion);
                         cmd.Parameters.AddWithValue("NCM", insumo.Ncm);
                         cmd.Parameters.AddWithValue("Valor_CIF", insumo.Valor_cif);
                         // For a stored procedure each name must match one of SP_UPDATE_INSUMO's
                         // declared parameters.
                         cmd.Parameters.AddWithValue("idPais_Origen", insumo.Id_pais_origen);
                         
                        
             
                         cmd.CommandText = "SP_UPDATE_INSUMO";

                         cmd.ExecuteNonQuery();
                     }
                     tran.Commit();
                     return true;
                 }
                 catch (Exception exc)
                 {
                     Utils.setError(exc, "");
                     // A failed rollback is ignored, so only the original error reaches
                     // Utils.setError.
                     try
                     {
                         tran.Rollback();
                     }
                     catch (Exception)
                     {
                     }
                     return false;
                 }
             }
             catch (Exception exc)
             {
                 Utils.setError(exc, "");
                 return false;
             }
         }
     }

     /// <summary>
     /// Runs SP_CONSULTAR_POR_FECHAS_INSUMOS for one insumo code and returns its rows as a
     /// DataTable, or null after any failure.
     /// </summary>
     public DataTable loaSearchGlobalInsumo(string codigo_insumo)
     {
         DataTable dt = new DataTable();
         try
         {
             using (SqlConnection conn = new SqlConnection(connectionString))
             {
                 using (SqlCommand cmd = new SqlCommand())
                 {
                     conn.Open();
                     cmd.Connection = conn;
                     cmd.CommandType = CommandType.StoredProcedure;

                     cmd.Parameters.AddWithValue("@codigo_insumo", codigo_insumo);

                     cmd.CommandText = "SP_CONSULTAR_POR_FECHAS_INSUMOS";
                     cmd.ExecuteNonQuery();

                     // The adapter reuses this command and its open connection; Fill leaves an
                     // already open connection open, and the using block closes it.
                     SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                     // Fill loads the procedure's first result set; if there are no rows, the
                     // table has its columns but is empty.
                     adapter.Fill(dt);
                     return dt;
                 }
             }
         }
         catch (Exception exc)
         {
             Utils.setError(exc, "");
             return null;
         }
     }

     /// <summary>
     /// Same steps as loaSearchGlobalInsumo but with SP_SEARCH_ORIGEN_INSUMO; returns its rows, or
     /// null after a failure.
     /// </summary>
     public DataTable loaSearchOrigenesDeInsumo(string codigo_insumo)
     {
         DataTable dt = new DataTable();
         try
         {
             using (SqlConnection conn = new SqlConnection(connectionString))
             {
                 using (SqlCommand cmd = new SqlCommand())
                 {
                     conn.Open();
                     cmd.Connection = conn;
                     cmd.CommandType = CommandType.StoredProcedure;

                     cmd.Parameters.AddWithValue("@codigo_insumo", codigo_insumo);

                     cmd.CommandText = "SP_SEARCH_ORIGEN_INSUMO";
                     cmd.ExecuteNonQuery();

                     SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                     adapter.Fill(dt);
                     return dt;
                 }
             }
         }
         catch (Exception exc)
         {
             Utils.setError(exc, "");
             return null;
         }
     }

        /// <summary>
        /// Same steps again with SP_SEARCH_NCM_INSUMO; returns its rows, or null after a failure.
        /// </summary>
        public DataTable loaSearchPosicionArancelariaDeInsumo(string codigo_insumo)
     {
         DataTable dt = new DataTable();
         try
         {
             using (SqlConnection conn = new SqlConnection(connectionString))
             {
                 using (SqlCommand cmd = new SqlCommand())
                 {
                     conn.Open();
                     cmd.Connection = conn;
                     cmd.CommandType = CommandType.StoredProcedure;

                     cmd.Parameters.AddWithValue("@codigo_insumo", codigo_insumo);

                     cmd.CommandText = "SP_SEARCH_NCM_INSUMO";
                     cmd.ExecuteNonQuery();

                     SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                     adapter.Fill(dt);
                     return dt;
                 }
             }
         }
         catch (Exception exc)
         {
             Utils.setError(exc, "");
             return null;
         }
     }
    }
}
