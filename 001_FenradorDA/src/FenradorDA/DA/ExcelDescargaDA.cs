/*
 * Reads two distinct projections of WELVIVO_STOCK into ExcelDescarga objects, each filled only
 * with the columns its query returns. One lists every distinct pair of EC_EXPO and product code.
 * The other lists the upload identifiers with their download day, newest day first, exposed
 * through the IExcelDescargaCodigosExcel interface. Both methods open a connection per call, allow
 * 90 seconds per query and return null after passing any exception to Utils.setError.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
   public class ExcelDescargaDA
    {
       public string connectionString = null;

         public ExcelDescargaDA(string _connection)
        {
            connectionString =_connection;
        }

         /// <summary>
         /// Fills only the identifier and download date; other properties keep their defaults. The
         /// query has already cut the date to the day, so its time is midnight.
         /// </summary>
         private ExcelDescarga loadCodigosExcel(IDataReader dr)
         {
             ExcelDescarga excel = new ExcelDescarga();

             if (!Convert.IsDBNull(dr["CODIGO_DE_IDENTIFICACION_EXCEL"]))
             {
                 excel.Codigo_de_identificacion_excel = dr["CODIGO_DE_IDENTIFICACION_EXCEL"].ToString();
             }
             if (!Convert.IsDBNull(dr["Fecha_de_descarga"]))
             {
                 excel.Fecha_de_descarga = Convert.ToDateTime(dr["Fecha_de_descarga"]);
             }
             return excel;
         }

         /// <summary>
         /// Fills only EC1, from EC_EXPO, and the product code.
         /// </summary>
         private ExcelDescarga loadEc(IDataReader dr)
         {
             ExcelDescarga excel = new ExcelDescarga();

             if (!Convert.IsDBNull(dr["EC_EXPO"]))
             {
                 excel.EC1 = dr["EC_EXPO"].ToString();
             }
             if (!Convert.IsDBNull(dr["codigo_de_producto"]))
             {
                 excel.Codigo_de_producto = dr["codigo_de_producto"].ToString();
             }
             return excel;
         }

         public List<ExcelDescarga> getDistinct_EC_FromWELVIVO_STOCK()
         {
             SqlDataReader reader = null;
             List<ExcelDescarga> retlist = new List<ExcelDescarga>();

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
                         // DISTINCT works on the pair, so one EC_EXPO listed with two product
                         // codes yields two entries.
                         cmd.CommandText = "select DISTINCT EC_EXPO,codigo_de_producto from WELVIVO_STOCK";
                         reader = cmd.ExecuteReader();
                         while (reader.Read())
                         {
                             retlist.Add(loadEc(reader));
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
         /// Returns an empty list when the table is empty.
         /// </summary>
         public List<IExcelDescargaCodigosExcel> getCodigosIdentificadoresDeExcels()
         {
             SqlDataReader reader = null;
             List<IExcelDescargaCodigosExcel> retlist = new List<IExcelDescargaCodigosExcel>();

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
                         // Converting to date before DISTINCT merges uploads of one identifier on
                         // the same day. Two uploads at 09:00 and 15:30 give one row, and a third
                         // on the next day adds a second row, which is listed first.
                         cmd.CommandText = "select DISTINCT CODIGO_DE_IDENTIFICACION_EXCEL,convert(date,Fecha_de_descarga) as Fecha_de_descarga from WELVIVO_STOCK ORDER BY convert(date,Fecha_de_descarga) desc";
                         reader = cmd.ExecuteReader();
                         while (reader.Read())
                         {
                             ExcelDescarga ins = null;
                             ins = loadCodigosExcel(reader);
                             // The cast throws InvalidCastException unless ExcelDescarga
                             // implements IExcelDescargaCodigosExcel, and the catch then turns it
                             // into null.
                             retlist.Add((IExcelDescargaCodigosExcel)ins);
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

    }
}
