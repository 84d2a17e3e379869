/*
 * Maintains input (insumo) records from a Windows Forms screen. Insert uses a text INSERT, Update
 * and Delete call stored procedures keyed by a row number, and a fourth method reads the
 * V_WELVIVO_INSUMOS view. Text from the form is converted here, so a bad number fails in the same
 * catch as a database error. Insert and Update report to the user with message boxes; Delete and
 * the view read only log failures.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha;

namespace Fenrador.WELVIVO.Insumos
{
    public static class Sql
    {
        public static void Insert(string CODIGO, string DESCRIPCION, string NCM, string VALOR_CIF, string ID_PAIS_ORIGEN)
        {
            try
            {
                double valor_cif;
                if(string.IsNullOrEmpty(VALOR_CIF))
                {
                    valor_cif=0;
                }
                else{
                    valor_cif=Convert.ToDouble(VALOR_CIF);
                }
                using (SqlConnection conn = new SqlConnection(ReporteIDA4.LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("Codigo", CODIGO);
                        command.Parameters.AddWithValue("Descripcion", DESCRIPCION);
                        command.Parameters.AddWithValue("NCM", NCM);
                        // AddWithValue infers the SQL type from the .NET value, so the CIF goes as
                        // a float and the other values go as nvarchar.
                        command.Parameters.AddWithValue("Valor_CIF", valor_cif);
                        command.Parameters.AddWithValue("id_Pais_Origen", ID_PAIS_ORIGEN);
                        command.CommandText = "INSERT INTO WELVIVO_INSUMOS(CODIGO,DESCRIPCION,NCM,VALOR_CIF,idPais_Origen) VALUES (@CODIGO,@DESCRIPCION,@NCM,@VALOR_CIF,@ID_PAIS_ORIGEN)";
                        command.CommandTimeout = 90;
                        command.ExecuteNonQuery();
                        // Shown only if ExecuteNonQuery returns without throwing; the affected row
                        // count is not checked.
                        MessageBox.Show("Insumo cargado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            catch (Exception ex)
            {
                // The user sees only ex.Message, while the log keeps the full exception and stack
                // trace.
                MessageBox.Show("Error al cargar el Insumo" + ex.Message.ToString(), "Ha ocurrido una excepción", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                Logger.Error("Error al cargar el insumo en el modulo de carga"+ex.ToString());    
            }
        }

        public static void Update(string fila,string CODIGO, string DESCRIPCION, string NCM, string VALOR_CIF, string ID_PAIS_ORIGEN)
        {
            try
            {
                // fila must be integer text: "12" becomes 12, while "" or "12a" throws and reaches
                // the error box without touching the database.
                int id_fila = Convert.ToInt32(fila);
                double valor_cif=0;
                if(!string.IsNullOrEmpty(VALOR_CIF))
                {
                    valor_cif=Convert.ToDouble(VALOR_CIF);
                }
                using (SqlConnection conn = new SqlConnection(ReporteIDA4.LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        // Parameters bind by name, so they must match the names that
                        // SP_UPDATE_INSUMO declares. No CommandTimeout is set here, so the
                        // 30-second default applies instead of the 90 seconds used elsewhere.
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("fila", id_fila);
                        command.Parameters.AddWithValue("codigo", CODIGO);
                        command.Parameters.AddWithValue("descripcion", DESCRIPCION);
                        command.Parameters.AddWithValue("ncm", NCM);
                        command.Parameters.AddWithValue("valor_cif", valor_cif);
                        command.Parameters.AddWithValue("idPais_Origen", ID_PAIS_ORIGEN);
                        command.CommandText = "SP_UPDATE_INSUMO";
                        command.ExecuteNonQuery();
                        MessageBox.Show("El insumo se modifico correctamente.", "Insumo Modificado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            catch (Exception ex)
            {
                // Unlike Insert, this box shows ex.ToString(), including the stack trace.
                MessageBox.Show("Hubo un error al modificar el insumo seleccionado." + ex.ToString(), "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                Logger.Error("No se pudo actualizar el insumo seleccionado"+ex.ToString());   
            }
        }

        /// <summary>
        /// Deletes through SP_DELETE_INSUMO and shows no message either way, so a failed delete
        /// appears only in the log.
        /// </summary>
        public static void Delete(string fila)
        {
            try
            {
                // Conversion errors here, such as an empty fila, are caught below and logged
                // without reaching the database.
                int id_fila = Convert.ToInt32(fila);
                
                using (SqlConnection conn = new SqlConnection(ReporteIDA4.LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("fila", id_fila);
                        command.CommandText = "SP_DELETE_INSUMO";
                        command.ExecuteNonQuery();
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error("No se pudo ELIMINAR el insumo seleccionado"+ex.ToString());   
            }
        }

        /// <summary>
        /// Reads every row and column of V_WELVIVO_INSUMOS into a new DataTable, or returns null
        /// after logging a failure.
        /// </summary>
        public static DataTable LoadGridViewModificar()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ReporteIDA4.LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        command.CommandText = "SELECT * FROM V_WELVIVO_INSUMOS";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dt_doc = new DataTable();
                        dataAdapter.Fill(dt_doc);
                        return dt_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("No se puede cargar la grilla de modificacion de insumos."+ex.ToString());
                return null;
            }
        }
    }
}
