/*
 * Each public loader passes a fixed SELECT text to Cargar, which opens a connection from
 * LeerDataAccess.Connection, fills a new DataTable through a SqlDataAdapter and returns it. On any
 * exception Cargar logs the query with the exception text and returns null, so every caller must
 * handle a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Fenrador.WELVIVO.Relacion
{
    /// <summary>
    /// Clase con las consultas de las grillas de ayuda del frmRelacion (unidades, conjuntos y productos).
    /// La primera columna de cada grilla es el codigo que se copia al formulario.
    /// </summary>
    public static class Sql
    {
        public static DataTable LoadUnidadesDeMedida()
        {
            return Cargar("SELECT id, descripcion FROM unidades");
        }

        public static DataTable LoadConjuntos()
        {
            // GROUP BY gives one row per distinct set name, in a single column.
            return Cargar("SELECT [Nombre del Conjunto] FROM V_WELVIVO_CONJUNTOS_DE_INSUMOS GROUP BY [Nombre del Conjunto]");
        }

        public static DataTable LoadProductos()
        {
            return Cargar("SELECT codigo, descripcion, ncm FROM V_WELVIVO_PRODUCTOS");
        }

        private static DataTable Cargar(string consulta)
        {
            try
            {
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand(consulta, conexion))
                    {
                        conexion.Open();
                        cmd.CommandType = CommandType.Text;
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        dap.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.Logger.Error("No se puede cargar la grilla. " + consulta + " " + ex.ToString());
                // A failed connection or query yields null, not an empty table.
                return null;
            }
        }
    }
}
