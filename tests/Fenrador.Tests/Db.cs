using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The tests share one database and answer message boxes of their own thread: run them one at a time, always in the
// same order (by name, ExportaTodo's last), wherever the checkout lies.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Fenrador.Tests.Orden", "Fenrador.Tests")]
[assembly: TestCaseOrderer("Fenrador.Tests.Orden", "Fenrador.Tests")]

namespace Fenrador.Tests
{
    // Connection to the SQL Server stand-in (stubs/SqlServer) that the tests run against.
    public static class Db
    {
        /// <summary>
        /// FENRADOR_CONEXION overrides the default local connection.
        /// </summary>
        public static readonly string Conexion =
            Environment.GetEnvironmentVariable("FENRADOR_CONEXION")
            ?? "Data Source=127.0.0.1,1433;Initial Catalog=RESPOSTOCK;User ID=fenrador;Password=fenrador";

        /// <summary>
        /// Each call opens and closes its own connection, so no transaction or session state
        /// carries over between statements.
        /// </summary>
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

    public class Orden : ITestCollectionOrderer, ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> colecciones)
        {
            // ExportaTodo runs last. The rest run by ordinal name, so the order does not depend on
            // culture.
            return colecciones.OrderBy(c => c.DisplayName == "ExportaTodo" ? 1 : 0).ThenBy(c => c.DisplayName, System.StringComparer.Ordinal);
        }

        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> casos) where T : ITestCase
        {
            // Cases within a collection also run in ordinal name order.
            return casos.OrderBy(c => c.DisplayName, System.StringComparer.Ordinal);
        }
    }
}
