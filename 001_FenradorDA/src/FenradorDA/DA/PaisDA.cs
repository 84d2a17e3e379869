using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using FenradorDA.Entidades;
using System.Data;

namespace FenradorDA.DA
{
    public class PaisDA
    {
        public string connectionString = null;

        /// <summary>
        /// Contructor que tiene por parámetro el string de la base de Datos
        /// </summary>
        /// <param name="_connection"></param>
        public PaisDA(string _connection)
        {
            connectionString = _connection;
        }

        /// <summary>
        /// Carga la tabla en forma local (para poder cargarla en el grid)
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private Pais loadPais(IDataReader dr)
        {
            Pais pais = new Pais();
            if (!Convert.IsDBNull(dr["id"].ToString()))
                pais.Id = dr["id"].ToString();
            if (!Convert.IsDBNull(dr["descripcion"].ToString()))
                pais.Descripcion = dr["descripcion"].ToString();
            return pais;
        }


        /// <summary>
        /// Retorna la Tabla de Paises
        /// **********************
        /// </summary>
        /// <returns></returns>
        public List<Pais> GetPaises()
        {
            List<Pais> paises = new List<Pais>();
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
                        cmd.CommandText = "SELECT * FROM pais";
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            paises.Add(loadPais(dr));
                        }

                        return paises;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }
    }
}
