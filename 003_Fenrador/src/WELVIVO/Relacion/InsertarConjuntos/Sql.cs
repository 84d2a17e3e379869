namespace Fenrador.WELVIVO.Relacion.InsertarConjuntos {
    #region Using
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Alpha.Util.Log;
    #endregion Using

    /// <summary>  
    /// Clase para consultar los conjuntos que se pueden relacionar con un
    /// atributo RIPS.  
    /// </summary>  
    public static class Sql {

        /** 
          * Metodo    : GetAllConjuntos 
          * Accion    : Llena la grilla de selección de conjuntos que no tienen
          *             asociado un atributo RIPS.
          * @return   : dataTable con los conjuntos encontrados. 
          **/        
        public static System.Data.DataTable GetAllConjuntos() {            
            // Any failure, from opening the connection to filling the table, is caught here, so
            // this method never throws to its caller.
            try  
            {  
                // The using blocks dispose the command and connection even when the table is
                // returned from inside them.
                using (SqlConnection conexionLegacy = new SqlConnection(LeerDataAccess.Connection)) {  
                    using (SqlCommand query = new SqlCommand()) {  
                        conexionLegacy.Open();  
                        query.Connection = conexionLegacy;  
                        query.CommandType = CommandType.Text; 
                        query.CommandText = "SELECT * FROM V_SELECCIONAR_CONJUNTOS_PARA_RIPS"; 
                        query.ExecuteNonQuery();  
                        SqlDataAdapter da = new SqlDataAdapter(query);  
                        DataTable dt = new DataTable();  
                        da.Fill(dt);  
                        return dt; 
                        }  
                    }  
                }  
                catch (Exception ex)  
                { 
                    Logger.Error("No se puede cargar la grilla de selección de conjuntos para tabla."+
                    "  V_SELECCIONAR_CONJUNTOS_PARA_RIPS"+ex.ToString());
                    // On failure callers get null rather than an empty table, so they must check
                    // for it before binding the grid.
                    return null;  
                } 
        }
    }
}
