/*
 * Reads catalogs and the articles in a catalog from dbo tables named with the Alpha2000 database,
 * using plain SQL text over a new connection per call built from the constructor's string. Each
 * reader maps rows with a private loader and returns a list, which is empty when no rows match and
 * null after any exception has been passed to Utils.setError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using FenradorDA.Entidades;


namespace FenradorDA.DA
{
    public class CatalogoDA
    {
        
        public string connectionString = null;

        public CatalogoDA(string _connection)
        {
            this.connectionString = _connection;
        }

        /// <summary>
        /// Copies idcatalogo and descripcion as strings into a Catalogo, so a numeric ID arrives as
        /// its text form.
        /// </summary>
        private Catalogo loadCatalogo(IDataReader dr)
        {
            Catalogo catalogo = new Catalogo();

            if (!Convert.IsDBNull(dr["idcatalogo"].ToString())) catalogo.ID = dr["idcatalogo"].ToString();
            if (!Convert.IsDBNull(dr["descripcion"].ToString())) catalogo.Descripcion = dr["descripcion"].ToString();


            return catalogo;
        }

        /// <summary>
        /// Maps one catarticulos row into an Articulo, leaving properties at their defaults for
        /// DBNull columns. Cantidad, PrecioUnitario and Estadistica are converted to decimal, and
        /// any value that fails to convert throws to the caller's catch, so the whole list comes
        /// back null.
        /// </summary>
        private Articulo loadArticulo(IDataReader dr)
        {
            Articulo articulo = new Articulo();

            if (!Convert.IsDBNull(dr["IDArticulo"])) articulo.ID_Articulo = dr["IDArticulo"].ToString();
            if (!Convert.IsDBNull(dr["descripcion"])) articulo.Descripcion = dr["descripcion"].ToString();
            if (!Convert.IsDBNull(dr["ncm"])) articulo.NCM = dr["ncm"].ToString();
            if (!Convert.IsDBNull(dr["IdUnidad"])) articulo.IdUnidadDeclarada = dr["IdUnidad"].ToString();
            if (!Convert.IsDBNull(dr["Cantidad"])) articulo.CantidadDeclarada = Convert.ToDecimal(dr["Cantidad"]);
            if (!Convert.IsDBNull(dr["PrecioUnitario"])) articulo.PrecioUnitario = Convert.ToDecimal(dr["PrecioUnitario"]);
            if (!Convert.IsDBNull(dr["Estadistica"])) articulo.CantidadEstadistica = Convert.ToDecimal(dr["Estadistica"]);
            if (!Convert.IsDBNull(dr["IdPais"])) articulo.IdPaisOrigen = dr["IdPais"].ToString();
            if (!Convert.IsDBNull(dr["EstadoMerc"])) articulo.EstadoMercaderiaCodigo = dr["EstadoMerc"].ToString();
            if (!Convert.IsDBNull(dr["Sufijos"])) articulo.Sufijos = dr["Sufijos"].ToString();
            if (!Convert.IsDBNull(dr["Descripcion_Maria"])) articulo.Descripcion_Maria = dr["Descripcion_Maria"].ToString();

            if (!Convert.IsDBNull(dr["IdPaisProc"])) articulo.IdPaisProcedencia = dr["IdPaisProc"].ToString();


            return articulo;
        }

        #region CATALOGOS

        public List<Articulo> GetAllArticulosByCatalogofromDatabase(string catalogo)
        {
            List<Articulo> list = new List<Articulo>();
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@catalogo", catalogo);
                        // The three-part name fixes the database, so this query reads Alpha2000
                        // whatever database the connection string names, provided the login can
                        // reach it on that server.
                        command.CommandText = "select * from [Alpha2000].dbo.catarticulos where idcatalogo = @catalogo";

                        dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            list.Add(loadArticulo(dr));
                        }

                        return list;

                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Returns every row of the catalog table with no filter, mapped through loadCatalogo.
        /// </summary>
        public List<Catalogo> GetAllCAtalogosfromDatabase()
        {
            List<Catalogo> list = new List<Catalogo>();
            SqlDataReader dr = null;
            try
            {

                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.Text;

                        command.CommandTimeout = 90;
                        command.CommandText = "select * from [Alpha2000].dbo.catalogo";                     

                        dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            list.Add(loadCatalogo(dr));
                        }

                        return list;

                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }         
        #endregion
    }
}
