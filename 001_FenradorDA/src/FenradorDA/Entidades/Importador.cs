/*
 * Holds an importer or exporter tax id and its Baja flag as an integer.
 */
namespace FenradorDA.Entidades
{
    public class Importador
    {
        public string Cuit_ImpoExpo { get; set; }
        public int Baja { get; set; }
    }
}
