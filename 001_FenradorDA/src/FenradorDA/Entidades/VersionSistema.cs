/*
 * Holds VersionSistema1, a database version string and observations.
 */
namespace FenradorDA.Entidades
{
    public class VersionSistema
    {
        public string VersionSistema1 { get; set; }
        public string VersionBD { get; set; }
        public string Observaciones { get; set; }
    }
}
