/*
 * Static factory that turns a connection string into a data-access object, so callers keep only
 * the string and ask for a reader or writer when needed. Every method returns a new instance on
 * each call; nothing is cached here.
 */
using FenradorDA.DA;

namespace FenradorDA
{
    public static class SqlFactoryDA
    {
        public static AnexoDA getAnexosDA(string connectionString) { return new AnexoDA(connectionString); }
        public static AutorizacionesDA getAutorizacionesDA(string connectionString) { return new AutorizacionesDA(connectionString); }
        /// <summary>
        /// The string is stored as given: with a null one, getConfiguracion fails only when
        /// opening, and the catch returns null.
        /// </summary>
        public static ConfiguracionDA getConfiguracionDA(string connectionString) { return new ConfiguracionDA(connectionString); }
        public static DescargaDA getDescargaDA(string connectionString) { return new DescargaDA(connectionString); }
        public static DespachosDA getDespachosDA(string connectionString) { return new DespachosDA(connectionString); }
        public static EstadoMercaderiaDA getEstadoMercaderia(string connectionString) { return new EstadoMercaderiaDA(connectionString); }
        /// <summary>
        /// Same type built the same way as getEstadoMercaderia; the insumo, NCM and pais pairs and
        /// the three UM methods likewise give equivalent objects.
        /// </summary>
        public static EstadoMercaderiaDA GetEstadoMercaderiaDA(string connectionString) { return new EstadoMercaderiaDA(connectionString); }
        public static ExcelDescargaDA getExcelDescargaDA(string connectionString) { return new ExcelDescargaDA(connectionString); }
        public static InsumosDA getInsumo(string connectionString) { return new InsumosDA(connectionString); }
        public static InsumosDA GetInsumoDA(string connectionString) { return new InsumosDA(connectionString); }
        public static NCMDA getNCM(string connectionString) { return new NCMDA(connectionString); }
        public static NCMDA GetNcmDA(string connectionString) { return new NCMDA(connectionString); }
        public static PaisDA getPaisDA(string connectionString) { return new PaisDA(connectionString); }
        public static PaisDA GetPaisDA(string connectionString) { return new PaisDA(connectionString); }
        public static PerfilesDA getPerfilesDA(string connectionString) { return new PerfilesDA(connectionString); }
        public static ProductoDA getProductoDA(string connectionString) { return new ProductoDA(connectionString); }
        public static SintiaDA getSintiaDA(string connectionString) { return new SintiaDA(connectionString); }
        public static StockDA getStockDA(string connectionString) { return new StockDA(connectionString); }
        public static UmDA getUM(string connectionString) { return new UmDA(connectionString); }
        public static UmDA getUMDA(string connectionString) { return new UmDA(connectionString); }
        public static UmDA GetUnidadesDA(string connectionString) { return new UmDA(connectionString); }
        public static VersionSistemaDA getVersionSistemaDA(string connectionString) { return new VersionSistemaDA(connectionString); }
        public static CatalogoDA GetCatalogoDA(string connectionString) { return new CatalogoDA(connectionString); }
        public static WelvivoDA _getWelvivoDA(string connectionString) { return new WelvivoDA(connectionString); }
        // las presentaciones vienen del servicio web del Sintia, no de la conexion
        public static PresentacionDAWS GetPresentacionDAWS(string connectionString) { return new PresentacionDAWS(); }
    }
}
