// Stand-in for the maker's Alpha.DamNet (connection manager not in the repository):
// reads the entity's connection from DataAccessConfig.ini beside the program.
// Format: one [ENTIDAD] section per entity, with Tipo=<a Tipos member> and ConnectionString=<ADO.NET string>;
// lines starting with ';' or '#' are comments.
using System;
using System.IO;

namespace Alpha.DamNet
{
    public enum Tipos
    {
        NET,
        GENERICO_SQLSERVER,
        SQL,
        OLDB,
        EntidadFramework,
        LOCAL
    }

    public class DatosConexionNet
    {
        public Tipos Tipo { get; set; }
        public string ConnectionStringNet { get; set; }
    }

    public class DamNetMain
    {
        // null when the entity is not in the file or has no connection string
        public DatosConexionNet getDatosConexion(string entidad)
        {
            string ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataAccessConfig.ini");
            string seccion = null, tipo = null, conexion = null;
            foreach (string linea in File.ReadAllLines(ruta))
            {
                string texto = linea.Trim();
                if (texto.Length == 0 || texto.StartsWith(";") || texto.StartsWith("#"))
                    continue;
                if (texto.StartsWith("[") && texto.EndsWith("]"))
                {
                    seccion = texto.Substring(1, texto.Length - 2).Trim();
                    continue;
                }
                int igual = texto.IndexOf('=');
                if (igual < 0 || !string.Equals(seccion, entidad, StringComparison.OrdinalIgnoreCase))
                    continue;
                string clave = texto.Substring(0, igual).Trim();
                string valor = texto.Substring(igual + 1).Trim();
                if (clave.Equals("Tipo", StringComparison.OrdinalIgnoreCase))
                    tipo = valor;
                else if (clave.Equals("ConnectionString", StringComparison.OrdinalIgnoreCase))
                    conexion = valor;
            }
            if (string.IsNullOrEmpty(conexion))
                return null;
            return new DatosConexionNet
            {
                Tipo = (Tipos)Enum.Parse(typeof(Tipos), tipo, true),
                ConnectionStringNet = conexion
            };
        }
    }
}
