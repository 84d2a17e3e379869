/*
 * Reads tariff-position data from the ncm, sufidos and lnaposicionesres5 tables of the Alpha2000
 * database into NCM and Sufijos entities, and answers lookups on those tables. Each query method
 * opens its own SqlConnection from the connectionString set by the constructor, runs one query,
 * and disposes the connection before returning, so calls share nothing but that string. Rows are
 * mapped one at a time by the private loadNCM and loadSufijos helpers, and the convenience methods
 * delegate to the query methods. Failures inside the try blocks go to Utils.setError and come back
 * as null, an empty string or false rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenradorDA.Entidades;
using System.Data;
using System.Data.SqlClient;
using DamNet;
using System.Data.OleDb;
using System.Windows.Forms;
using Excel;
using System.Threading.Tasks;

namespace FenradorDA.DA
{
    public class NCMDA
    {
        /// <summary>
        /// Every query method reads this field when it opens a new SqlConnection, and because it is
        /// public, a change to it affects only calls made after the change.
        /// </summary>
        public string connectionString = null;

        /// <summary>
        /// Contructor que tiene por parámetro el string de la base de Datos
        /// </summary>
        /// <param name="_connection"></param>
        public NCMDA(string _connection)
        {
            connectionString = _connection;
        }

        /// <summary>
        /// Carga la tabla en forma local (para poder cargarla en el grid)
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private NCM loadNCM(IDataReader dr)
        {
            // A column that holds DBNull leaves the matching property unassigned, except in the
            // 019 branch below.
            NCM ncm = new NCM();
            if (!Convert.IsDBNull(dr["Posicion_arancelaria"]))
                ncm.PA = dr["Posicion_arancelaria"].ToString();
            if (!Convert.IsDBNull(dr["012"]))
                ncm.UnidadEstadistica = dr["012"].ToString();
            // Reintegros is set to true only when 019 holds a value above zero, and to false only
            // when 019 is DBNull, so a value of zero or below assigns nothing; for example, 019 =
            // 1.5 gives true, while 019 = 0 skips both assignments.
            if (!Convert.IsDBNull(dr["019"]))
            {
                decimal reintegros = Convert.ToDecimal(dr["019"]);
                if (reintegros > 0)
                {
                    ncm.Reintegros = true;
                }
            }
            else
                ncm.Reintegros = false;
            return ncm;
        }

        /// <summary>
        /// Carga la tabla Sufijos en forma local (para poder cargarla en el grid)
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private Sufijos loadSufijos(IDataReader dr)
        {
            Sufijos suf = new Sufijos();
            if (!Convert.IsDBNull(dr["SIM"]))
                suf.SIM = dr["SIM"].ToString();
            if (!Convert.IsDBNull(dr["SUFIJO"]))
                suf.Sufijo = dr["SUFIJO"].ToString();
            if (!Convert.IsDBNull(dr["NORMA"]))
                suf.Norma = dr["NORMA"].ToString();
            if (!Convert.IsDBNull(dr["DETALLE"]))
                suf.Detalle = dr["DETALLE"].ToString();
            return suf;
        }

        
        /// <summary>
        /// Obtiene el Ncm
        /// </summary>
        /// <returns></returns>
        public List<NCM> GetAllNCMfromDatabase()
        {
            // Reads the whole ncm table with no filter; ExisteNcm calls this method and then scans
            // the returned list in memory.
            List<NCM> ncm = new List<NCM>();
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

                        // The names 012 and 019 need brackets because they start with digits, and
                        // these three columns are the only ones loadNCM reads, so a new mapped
                        // field needs its column added here as well.
                        cmd.CommandText = "select Posicion_arancelaria, [012], [019] from [Alpha2000].dbo.ncm";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            ncm.Add(loadNCM(dr));
                        }
                        return ncm;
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
        /// Carga la tabla de sufijos
        /// </summary>
        /// <param name="pa"></param>
        /// <returns></returns>
        public List<Sufijos> GetSufijosWithPA(string pa)
        {

            List<Sufijos> suf = new List<Sufijos>();
            SqlDataReader dr = null;

            
            // Takes prefixes of 2, 4, 7 and 14 characters from the position, so for pa =
            // "ABCDEFGHIJKLMNOP" the results are "AB", "ABCD", "ABCDEFG" and "ABCDEFGHIJKLMN".
            // These calls run before the try block, so a null pa, or one shorter than 14
            // characters, throws to the caller instead of going to Utils.setError.
            string sim4 = pa.Substring(0, 2);
            string sim3 = pa.Substring(0, 4);
            string sim2 = pa.Substring(0, 7);
            string sim1 = pa.Substring(0, 14);
            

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
                        cmd.Parameters.AddWithValue("@sim1", sim1);
                        cmd.Parameters.AddWithValue("@sim2", sim2);
                        cmd.Parameters.AddWithValue("@sim3", sim3);
                        cmd.Parameters.AddWithValue("@sim4", sim4);


                        // In SQL, the three shorter prefixes each get a fixed literal of spaces
                        // and dots appended so that they can equal a stored SIM value, and sim1 is
                        // compared as it is; one IN query therefore returns the suffixes recorded
                        // at all four prefix levels, and each literal must match the stored SIM
                        // text exactly.
                        string query = "select * from alpha2000.dbo.sufidos where sim in (@sim4 + '  .  .  .   ', @sim3 + '.  .  .   ', @sim2 + '.  .   ', @sim1)";
                        cmd.CommandText = query;

                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            suf.Add(loadSufijos(dr));
                        }

                        return suf;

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
        /// Toma la posicion arancelaria,y si existe, su descripción cargada en la tabla de NCM
        /// </summary>
        /// <param name="pa"></param>
        /// <returns></returns>
        public string GetDescripcionNCM(string pa)
        {
            // Same behaviour as ObtenerDescripcionNcm, including the empty string returned on
            // failure.
            return ObtenerDescripcionNcm(pa);            
        }

        /// <summary>
        /// Obtiene la Posición arancelaria que le corresponde al Ncm pasado por parámetro
        /// </summary>
        /// <param name="Ncm"></param>
        /// <returns></returns>
        internal string ObtenerDescripcionNcm(string Ncm)
        {
            SqlDataReader _rdr = null;
            string queryNCMPA = "SELECT [004],[005],[006],[007],[008],[009] from alpha2000.dbo.ncm where POSICION_ARANCELARIA = @PA";
            string descripcion = "";

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // No CommandTimeout is set here, so the SqlCommand default of 30 seconds
                        // applies instead of the 90 seconds used in the other queries.
                        cmd.Connection = conn;                        
                        cmd.Parameters.AddWithValue("@PA", Ncm);
                        cmd.CommandText = queryNCMPA;

                        _rdr = cmd.ExecuteReader();

                        if(_rdr.Read())
                        {
                            // Only the first matching row is used, and its columns 004 to 009 are
                            // joined in order with no separator, with DBNull contributing an empty
                            // string; for example, 004 = "AB", 005 = DBNull, 006 = "C" and the
                            // rest DBNull give "ABC".
                            descripcion = _rdr["004"].ToString()  + _rdr["005"].ToString() + _rdr["006"].ToString() + _rdr["007"].ToString() + _rdr["008"].ToString() + _rdr["009"].ToString();
                        }
                        return descripcion;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format("ERROR - Ejecutando Query: {0} : {1}", queryNCMPA, ex.Message));
                // An empty string comes back both when no row matches and when the query fails, so
                // callers cannot tell the two cases apart.
                return descripcion;
            }
        }

        public Task<NCM> GetNcmByCodigo(string pa)
        {
            // Runs the synchronous lookup on the thread pool, and the task's result is null
            // whenever the description is empty, which happens with no matching row, with a row
            // whose six columns are all empty, or with a failed query.
            return Task.Run(() =>
            {
                string descripcion = ObtenerDescripcionNcm(pa);
                return descripcion == "" ? null : new NCM { PA = pa, Descripcion = descripcion };
            });
        }

        /// <summary>
        /// Chequea la existencia de un Ncm puntual
        /// </summary>
        /// <param name="Ncm"></param>
        /// <returns></returns>
        public bool ExisteNcm(string Ncm)
        {
            // Loads the full ncm table and compares with string equality, so the match is
            // case-sensitive and whitespace-sensitive, and a failed load gives false.
            List<NCM> ncms = GetAllNCMfromDatabase();
            return ncms != null && ncms.Any(n => n.PA == Ncm);
        }

        /// <summary>
        /// Toma una posicion y verifica si posee sufijos
        /// </summary>
        /// <param name="Posicion"></param>
        /// <returns></returns>
        public List<Sufijos> ObtenerSufijos(string Posicion)
        {
            return GetSufijosWithPA(Posicion);
        }

        /// <summary>
        /// Método que evalua si compone una posición arancelaria y retorna si existe o no
        /// </summary>
        /// <param name="parte1"></param>
        /// <param name="parte2"></param>
        /// <returns></returns>
        internal bool ValidarNcmDb(string parte1, string parte2, out string ncmCompleto)
        {
            string esDupeCompleto = "";
            SqlDataReader _dr = null;
            // Finds the position by its two parts, held in columns 001 and 002, and uses only the
            // first row read; this query also keeps the default command timeout.
            string esDupeConPos = "SELECT POSICION_ARANCELARIA FROM alpha2000.dbo.ncm WHERE [001]=@parte1 AND [002]=@parte2";

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Parameters.AddWithValue("@parte1", parte1);
                        cmd.Parameters.AddWithValue("@parte2", parte2);
                        
                        cmd.CommandText = esDupeConPos;
                        _dr = cmd.ExecuteReader();

                        if (_dr.Read())
                        {
                            esDupeCompleto = _dr["POSICION_ARANCELARIA"].ToString();
                        }

                        // If a row matches, the stored POSICION_ARANCELARIA is returned as it is,
                        // together with true; otherwise the value is built as parte1 + "." +
                        // parte2 and false is returned, so "AB" and "CD" with no row give "AB.CD",
                        // and a blank stored value counts as no match.
                        ncmCompleto = string.IsNullOrWhiteSpace(esDupeCompleto) ? parte1 + "." + parte2 : esDupeCompleto;

                        return string.IsNullOrWhiteSpace(esDupeCompleto) ? false: true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format("ERROR - Ejecutando Query: {0} : {1}", esDupeConPos, ex.Message));
                // The out parameter has to be assigned on every path, and on error it is empty,
                // unlike the not-found path, which still returns the built value.
                ncmCompleto = "";
                return false;
            }
        }

        /// <summary>
        /// ********************************************************
        /// TIENE_LNA()              
        /// Dado una PA verifica si de ella existe LNA
        /// </summary>
        /// <param name="posicion"></param>
        /// <returns></returns>
        public bool Tiene_LNA(string posicion)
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
                        cmd.Parameters.AddWithValue("@posicion", posicion);
                        cmd.CommandText = "select posicion from [Alpha2000].dbo.lnaposicionesres5 where posicion = @posicion";
                        dr = cmd.ExecuteReader();
                        // Any matching row counts as the position having LNA, and a failed query
                        // also gives false.
                        if (dr.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return false;
            }
        }
    }
}
