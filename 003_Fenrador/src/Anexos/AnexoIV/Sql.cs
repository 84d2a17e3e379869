/*
 * Reads rows for one dispatch identifier from two stage tables into DataTables through static
 * methods, each opening its own connection from LeerDataAccess.Connection and disposing it before
 * returning. Both methods log any exception and return null instead of throwing, so callers must
 * tell null apart from an empty table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Alpha.Util;
using Alpha.Util.Log;

namespace Fenrador.Anexos.AnexoIV
{
    public static class Sql
    {
        #region Gestión ANEXO IV ETAPA 1 ALTA
        public static DataTable LoadAllAnexoIV(string idn_despacho)
        {
            try
            {
                using (SqlConnection _conn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand _cmd = new SqlCommand())
                    {
                        _conn.Open();
                        _cmd.Connection = _conn;
                        _cmd.CommandType = CommandType.Text;
                        _cmd.CommandTimeout = 90;
                        // The appended percent sign makes the LIKE a prefix match: "123" matches
                        // "123", "1234" and "123A". Percent or underscore characters inside
                        // idn_despacho are not escaped, so they also act as wildcards.
                        _cmd.Parameters.AddWithValue("@IDN_DESPACHO", idn_despacho + "%");
                        _cmd.CommandText = "SELECT * FROM ANEXOIV_ETAPA_1 WHERE IDN_DESPACHO LIKE @IDN_DESPACHO";

                        SqlDataAdapter _adapter = new SqlDataAdapter(_cmd);
                        DataTable _dataTable = new DataTable();


                        _adapter.Fill(_dataTable);
                        return _dataTable;
                    }
                }

            }
            catch (Exception  ex)
            {
                Logger.Error("No se puede cargar la tabla vista ANEXOIV. etapa 1 " + ex.ToString());
                // A null result means the query failed, while an empty table means no rows
                // matched.
                return null;
            }

        }
        #endregion

        #region GESTIÓN ANEXO IV ETAPA 2 ALTA
        public static DataTable GetAnexoByIC(string idn_despacho)
        {
            try
            {
                using (SqlConnection _conn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand _cmd = new SqlCommand())
                    {
                        _conn.Open();
                        _cmd.Connection = _conn;
                        _cmd.CommandType = CommandType.Text;
                        _cmd.CommandTimeout = 90;
                        // Unlike stage 1, this is an exact match, so only rows whose identifier
                        // equals idn_despacho are returned.
                        _cmd.Parameters.AddWithValue("@IDN_DESPACHO", idn_despacho);
                        _cmd.CommandText = "SELECT * FROM ANEXOIV_ETAPA_2 WHERE IDN_DESPACHO=@IDN_DESPACHO";

                        SqlDataAdapter _adapter = new SqlDataAdapter(_cmd);
                        DataTable _dataTable = new DataTable();

                        _adapter.Fill(_dataTable);
                        return _dataTable;
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error("No se puede cargar la tabla vista ANEXOIV_ETAPA_2 " + ex.ToString());
                return null;
            }
        }

        #endregion
    }
}
