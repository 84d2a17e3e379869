using System;
using System.Data.SqlClient;
using Xunit;

// The tests share one database and answer message boxes of their own thread: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenrador.Tests
{
    // Connection to the SQL Server stand-in (stubs/SqlServer) that the tests run against.
    public static class Db
    {
        public static readonly string Conexion =
            Environment.GetEnvironmentVariable("FENRADOR_CONEXION")
            ?? "Data Source=127.0.0.1,1433;Initial Catalog=RESPOSTOCK;User ID=fenrador;Password=fenrador";

        public static int Ejecutar(string sql)
        {
            using (var c = new SqlConnection(Conexion))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public static object Escalar(string sql)
        {
            using (var c = new SqlConnection(Conexion))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }
    }
}
