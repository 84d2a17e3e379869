namespace Fenrador.Anexos.AnexoI
{
    public class Anexo
    {
        public string DESPACHO { get; set; }
        public string FECHA_DE_OFICIALIZACION { get; set; }
        public string ITEM { get; set; }
        public string SUBITEM { get; set; }
        public string DESCRIPCION_INSUMO { get; set; }
        public string medida { get; set; }
        public string NCM { get; set; }
        public string WELVIVO { get; set; }
        public string PAIS_ORIGEN { get; set; }
        public double CANTIDAD { get; set; }
        public string VTO { get; set; }
        public string DESPACHO_EC { get; set; }
        public string FECHA_DE_OFICIALIZACION_EC { get; set; }
        /// <summary>
        /// Sets most strings to empty and CANTIDAD to 0. FECHA_DE_OFICIALIZACION, VTO and
        /// FECHA_DE_OFICIALIZACION_EC are not assigned, so they start as null.
        /// </summary>
        public Anexo()
        {
            DESPACHO = "";
            ITEM = "";
            SUBITEM = "";
            DESCRIPCION_INSUMO = "";
            NCM = "";
            WELVIVO = "";
            medida = "";
            PAIS_ORIGEN = "";
            CANTIDAD = 0;
            DESPACHO_EC = "";

        }
    }



}
