/*
 * Auto-property data holder with no logic. Nothing is initialised, so strings start null, ints and
 * decimals start at zero, and bools start false. This differs from Anexo, whose strings start
 * empty.
 */
namespace FenradorDA.Entidades
{
    public class Articulo
    {
        /// <summary>
        /// The int ID is independent of the string identifiers IdCatalogo and ID_Articulo and of
        /// the int ID_Insumo; nothing here keeps them consistent.
        /// </summary>
        public int ID { get; set; }
        public string IdCatalogo { get; set; }
        public string ID_Articulo { get; set; }
        
        public string Descripcion { get; set; }
        public string NCM { get; set; }
        public string IdUnidadDeclarada { get; set; }
        public string UnidadDeclaradaDescripcion { get; set; }
        /// <summary>
        /// Quantities, prices, totals and weights are decimal and stored as set; nothing here
        /// derives FOBTotal from PrecioUnitario or any quantity.
        /// </summary>
        public decimal CantidadDeclarada { get; set; }
        public decimal CantidadPresentacion { get; set; }
        public string IdUnidadEstadistica { get; set; }
        public string UnidadEstadisticaDescripcion { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal CantidadEstadistica { get; set; }
        public decimal FOBTotal { get; set; }
        public string IdPaisOrigen { get; set; }
        public string PaisOrigenDescripcion { get; set; }
        public string Sufijos { get; set; }
        public string Descripcion_Maria { get; set; }
        public string IdPaisProcedencia { get; set; }
        public string PaisProcedenciaDescripcion { get; set; }
        public decimal KilosNeto { get; set; }
        public decimal KilosBruto { get; set; }
        public string EstadoMercaderiaCodigo { get; set; }
        public string EstadoMercaderiaDescripcion { get; set; }
        public string Factura { get; set; }
        public string Filler { get; set; }
        /// <summary>
        /// These four flags are false until assigned.
        /// </summary>
        public bool LNA { get; set; }
        public bool Reintegros { get; set; }
        public bool Impofenrador { get; set; }
        public bool Presentacion { get; set; }
        public int ID_Insumo { get; set; }
        public string Pais_Procedencia { get; set; }
        public string Documento_Comercial_referencia { get; set; }
    }
}
