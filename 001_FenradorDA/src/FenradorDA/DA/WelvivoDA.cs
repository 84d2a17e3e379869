/*
 * Reads and writes WELVIVO_RIPS rows as Welvivo objects. Every read goes through consultar, which
 * runs a parameterised text query on a fresh connection and maps each row with loadWelvivo; on
 * error it logs, shows a message and returns null, and the public readers pass that null on. The
 * insumos queries share one SELECT prefix ending in WHERE, to which each caller appends a
 * condition on alias r. SaveRIPSEnBD inserts a whole list in one transaction, and Valor turns
 * nulls and unset dates into database NULLs for filters and inserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    public class WelvivoDA
    {
        public string connectionString = null;

        public WelvivoDA(string _connection)
        {
            connectionString = _connection;
        }

        /// <summary>
        /// A DBNull column leaves its property at the default (0, null or DateTime.MinValue). All
        /// fifteen columns must be present in the result or the indexer throws, which is why
        /// insumosPorProducto aliases its computed columns back to these names.
        /// </summary>
        private Welvivo loadWelvivo(IDataReader dr)
        {
            Welvivo w = new Welvivo();
            if (!Convert.IsDBNull(dr["FILA"])) w.Fila = Convert.ToInt32(dr["FILA"]);
            if (!Convert.IsDBNull(dr["WELVIVO"])) w.WELVIVO1 = dr["WELVIVO"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_RELACION"])) w.Codigo_de_relacion = dr["CODIGO_RELACION"].ToString();
            if (!Convert.IsDBNull(dr["EXPEDIENTE"])) w.Expediente = dr["EXPEDIENTE"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_CONJUNTO"])) w.Codigo_conjunto = dr["CODIGO_CONJUNTO"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_INSUMO"])) w.Codigo_insumo = dr["CODIGO_INSUMO"].ToString();
            if (!Convert.IsDBNull(dr["CANTIDAD_INSUMO_CONJUNTO"])) w.Cantidad_insumo_conjunto = Convert.ToDecimal(dr["CANTIDAD_INSUMO_CONJUNTO"]);
            if (!Convert.IsDBNull(dr["ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO"])) w.Id_unidad_de_medida_insumo_conjunto = Convert.ToInt32(dr["ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO"]);
            if (!Convert.IsDBNull(dr["CODIGO_PRODUCTO"])) w.Codigo_producto = dr["CODIGO_PRODUCTO"].ToString();
            if (!Convert.IsDBNull(dr["CANTIDAD_PRODUCTO"])) w.Cantidad_producto = Convert.ToDecimal(dr["CANTIDAD_PRODUCTO"]);
            if (!Convert.IsDBNull(dr["ID_UNIDAD_DE_MEDIDA_PRODUCTO"])) w.Id_unidad_de_medida_producto = Convert.ToInt32(dr["ID_UNIDAD_DE_MEDIDA_PRODUCTO"]);
            if (!Convert.IsDBNull(dr["VALOR_CIF"])) w.Valor_cif = Convert.ToDecimal(dr["VALOR_CIF"]);
            if (!Convert.IsDBNull(dr["FECHA_DE_ALTA"])) w.Fecha_de_alta = Convert.ToDateTime(dr["FECHA_DE_ALTA"]);
            if (!Convert.IsDBNull(dr["FECHA_DE_EMISION"])) w.Fecha_de_emision = Convert.ToDateTime(dr["FECHA_DE_EMISION"]);
            if (!Convert.IsDBNull(dr["IDENTIFICADOR_TERCERO"])) w.Identificador_tercero = dr["IDENTIFICADOR_TERCERO"].ToString();
            return w;
        }

        /// <summary>
        /// The list is empty when nothing matches and null when opening, executing or mapping
        /// fails.
        /// </summary>
        private List<Welvivo> consultar(string query, params SqlParameter[] parametros)
        {
            List<Welvivo> retlist = new List<Welvivo>();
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
                        cmd.CommandText = query;
                        cmd.Parameters.AddRange(parametros);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                retlist.Add(loadWelvivo(reader));
                            }
                        }
                        return retlist;
                    }
                }
            }
            catch (Exception exc)
            {
                // The query text is passed as the message, so the failing SQL appears in the log
                // and the dialog.
                Utils.setError(exc, query);
                return null;
            }
        }

        // una fila por codigo WELVIVO
        public List<Welvivo> loadAllWelvivo()
        {
            List<Welvivo> retlist = consultar("SELECT * FROM WELVIVO_RIPS ORDER BY WELVIVO");
            // GroupBy keeps the first row of each code in the sorted order, e.g. three rows for A
            // and two for B give two items; within one code the row kept is whichever the database
            // returns first.
            return retlist == null ? null : retlist.GroupBy(w => w.WELVIVO1).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// Rows of one code as stored, without the set expansion or per-unit quantities of the
        /// insumos queries.
        /// </summary>
        public List<Welvivo> loadByID(string welvivo)
        {
            return consultar("SELECT * FROM WELVIVO_RIPS WHERE WELVIVO=@WELVIVO", new SqlParameter("@WELVIVO", welvivo));
        }

        // insumos de cada relacion, con los conjuntos abiertos en sus insumos: cantidad por unidad de producto y CIF unitario del insumo
        private const string insumosPorProducto = "SELECT r.FILA, r.WELVIVO, r.CODIGO_RELACION, r.EXPEDIENTE, r.CODIGO_CONJUNTO, COALESCE(c.CODIGO_INSUMO, r.CODIGO_INSUMO) AS CODIGO_INSUMO,"
            + " r.CANTIDAD_INSUMO_CONJUNTO / r.CANTIDAD_PRODUCTO AS CANTIDAD_INSUMO_CONJUNTO, r.ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO, r.CODIGO_PRODUCTO, r.CANTIDAD_PRODUCTO,"
            + " r.ID_UNIDAD_DE_MEDIDA_PRODUCTO, i.VALOR_CIF, r.FECHA_DE_ALTA, r.FECHA_DE_EMISION, r.IDENTIFICADOR_TERCERO"
            + " FROM WELVIVO_RIPS r LEFT JOIN tbl_welvivo_conjuntos c ON c.NOMBRE_CONJUNTO = r.CODIGO_CONJUNTO"
            + " LEFT JOIN WELVIVO_INSUMOS i ON i.CODIGO = COALESCE(c.CODIGO_INSUMO, r.CODIGO_INSUMO) WHERE ";

        // por codigo de producto, o por el codigo del tercero a traves de la tabla de equivalencias
        public List<Welvivo> getInsumosByProductoAndWelvivo(string codigo, bool usarEquivalencia)
        {
            // In the shared query a CODIGO_CONJUNTO found in tbl_welvivo_conjuntos is replaced by
            // its insumos, one row each; quantity is divided by CANTIDAD_PRODUCTO, e.g. 12 over 4
            // gives 3, and a zero product quantity makes SQL Server raise divide-by-zero, so the
            // call returns null. Here the code is matched directly.
            if (!usarEquivalencia)
                return consultar(insumosPorProducto + "r.CODIGO_PRODUCTO=@CODIGO", new SqlParameter("@CODIGO", codigo));
            // The code is a third party's: every product code mapped to it in
            // T_Equivalencias_Codigos_WELVIVO matches, so one code can bring rows of several
            // products.
            List<Welvivo> retlist = consultar(insumosPorProducto + "r.CODIGO_PRODUCTO IN (SELECT codigoWELVIVO FROM T_Equivalencias_Codigos_WELVIVO WHERE codigoTercero=@CODIGO)",
                new SqlParameter("@CODIGO", codigo));
            // Identificador_tercero is overwritten on every row with the searched code; skipped
            // when the query failed.
            if (retlist != null)
                retlist.ForEach(w => w.Identificador_tercero = codigo);
            return retlist;
        }

        public List<Welvivo> getInsumosByProductoAndWelvivo(string codigoProducto, string welvivo)
        {
            return consultar(insumosPorProducto + "r.CODIGO_PRODUCTO=@CODIGO AND r.WELVIVO=@WELVIVO", new SqlParameter("@CODIGO", codigoProducto), new SqlParameter("@WELVIVO", welvivo));
        }

        /// <summary>
        /// A null filter makes its IS NULL test true, so only given filters apply and all-null
        /// arguments return every row. DateTime.MinValue counts as no date, but an empty string is
        /// not null and filters for an empty value.
        /// </summary>
        public List<Welvivo> LoadGrillaMain(string codigo_insumo, string codigo_producto, DateTime? fecha_alta, string codigo_relacion, string welvivo)
        {
            return consultar("SELECT * FROM WELVIVO_RIPS WHERE (@INSUMO IS NULL OR CODIGO_INSUMO=@INSUMO) AND (@PRODUCTO IS NULL OR CODIGO_PRODUCTO=@PRODUCTO)"
                + " AND (@FECHA_ALTA IS NULL OR FECHA_DE_ALTA>=@FECHA_ALTA) AND (@RELACION IS NULL OR CODIGO_RELACION=@RELACION) AND (@WELVIVO IS NULL OR WELVIVO=@WELVIVO)",
                new SqlParameter("@INSUMO", Valor(codigo_insumo)), new SqlParameter("@PRODUCTO", Valor(codigo_producto)), new SqlParameter("@FECHA_ALTA", Valor(fecha_alta)),
                new SqlParameter("@RELACION", Valor(codigo_relacion)), new SqlParameter("@WELVIVO", Valor(welvivo)));
        }

        /// <summary>
        /// Either every item is committed and true is returned, or the first failing insert rolls
        /// back the earlier ones and false is returned; an empty list commits nothing and returns
        /// true. Open runs before the try, so a connection failure reaches the caller as an
        /// exception.
        /// </summary>
        public bool SaveRIPSEnBD(List<Welvivo> _listWelvivo)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction("Transaccion");
                try
                {
                    foreach (Welvivo w in _listWelvivo)
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = conn;
                            // SqlClient refuses to run a command on a connection with a pending
                            // transaction unless the command carries it.
                            cmd.Transaction = tran;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = "INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_RELACION, EXPEDIENTE, CODIGO_CONJUNTO, CODIGO_INSUMO, CANTIDAD_INSUMO_CONJUNTO, ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO,"
                                + " CODIGO_PRODUCTO, CANTIDAD_PRODUCTO, ID_UNIDAD_DE_MEDIDA_PRODUCTO, VALOR_CIF, FECHA_DE_ALTA, FECHA_DE_EMISION, IDENTIFICADOR_TERCERO)"
                                + " VALUES (@WELVIVO, @CODIGO_RELACION, @EXPEDIENTE, @CODIGO_CONJUNTO, @CODIGO_INSUMO, @CANTIDAD_INSUMO_CONJUNTO, @ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO,"
                                + " @CODIGO_PRODUCTO, @CANTIDAD_PRODUCTO, @ID_UNIDAD_DE_MEDIDA_PRODUCTO, @VALOR_CIF, @FECHA_DE_ALTA, @FECHA_DE_EMISION, @IDENTIFICADOR_TERCERO)";
                            cmd.Parameters.AddWithValue("@WELVIVO", Valor(w.WELVIVO1));
                            cmd.Parameters.AddWithValue("@CODIGO_RELACION", Valor(w.Codigo_de_relacion));
                            cmd.Parameters.AddWithValue("@EXPEDIENTE", Valor(w.Expediente));
                            cmd.Parameters.AddWithValue("@CODIGO_CONJUNTO", Valor(w.Codigo_conjunto));
                            cmd.Parameters.AddWithValue("@CODIGO_INSUMO", Valor(w.Codigo_insumo));
                            // Numbers skip Valor, so an unset quantity or unit id is stored as 0,
                            // not NULL.
                            cmd.Parameters.AddWithValue("@CANTIDAD_INSUMO_CONJUNTO", w.Cantidad_insumo_conjunto);
                            cmd.Parameters.AddWithValue("@ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO", w.Id_unidad_de_medida_insumo_conjunto);
                            cmd.Parameters.AddWithValue("@CODIGO_PRODUCTO", Valor(w.Codigo_producto));
                            cmd.Parameters.AddWithValue("@CANTIDAD_PRODUCTO", w.Cantidad_producto);
                            cmd.Parameters.AddWithValue("@ID_UNIDAD_DE_MEDIDA_PRODUCTO", w.Id_unidad_de_medida_producto);
                            cmd.Parameters.AddWithValue("@VALOR_CIF", w.Valor_cif);
                            cmd.Parameters.AddWithValue("@FECHA_DE_ALTA", Valor(w.Fecha_de_alta));
                            cmd.Parameters.AddWithValue("@FECHA_DE_EMISION", Valor(w.Fecha_de_emision));
                            cmd.Parameters.AddWithValue("@IDENTIFICADOR_TERCERO", Valor(w.Identificador_tercero));
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    return true;
                }
                catch (Exception exc)
                {
                    // A failed rollback is logged on its own, and the original error is still
                    // reported.
                    try { tran.Rollback(); } catch (Exception exc2) { Utils.setError(exc2, ""); }
                    Utils.setError(exc, "No se pudo guardar el WELVIVO en WELVIVO_RIPS.");
                    return false;
                }
            }
        }

        // null y fechas sin cargar van como NULL
        private static object Valor(object valor)
        {
            // Null and DateTime.MinValue give DBNull.Value; a nullable DateTime with a value
            // arrives boxed as DateTime and passes; anything else, including "" or 0, is returned
            // unchanged.
            return valor == null || (valor is DateTime && (DateTime)valor == DateTime.MinValue) ? DBNull.Value : valor;
        }
    }
}
