/*
 * Holds one stock line of a despacho, keyed by despacho, item and subitem, with original,
 * discharged and available quantities for both item and subitem, and the export it is discharged
 * against.
 */
using System;

namespace Fenrador.Stock.Clases
{
    /// <summary>
    /// Linea de un despacho en stock que se descarga contra una exportacion
    /// </summary>
    public class DespachoStock
    {
        public string IDN_DESPACHO { get; set; }
        public string NUMERO_DE_ITEM { get; set; }
        public string NRO_SUBITEM { get; set; }
        /// <summary>
        /// Quantities are doubles, so they may be fractional.
        /// </summary>
        public double CANTIDAD_DE_ITEM_ORIGINAL { get; set; }
        public double CANTIDAD_DESCARGADA_ITEM_ORIGINAL { get; set; }
        public double CANTIDAD_DESCARGADA_ITEM_STOCK { get; set; }
        public string EXISTENCIA_SUBITEM { get; set; }
        public double CANTIDAD_SUBITEM_ORIGINAL { get; set; }
        public double CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL { get; set; }
        public double CANTIDAD_DESCARGADA_SUBITEM_STOCK { get; set; }
        public string CODIGO_DE_INSUMO { get; set; }
        public double DISPONIBLE_ITEM_ORIGINAL { get; set; }
        public double DISPONIBLE_SUBITEM_ORIGINAL { get; set; }
        public double DISPONIBLE_ITEM_STOCK { get; set; }
        public double DISPONIBLE_SUBITEM_STOCK { get; set; }
        public string CODIGO_DE_PRODUCTO { get; set; }
        public string WELVIVO { get; set; }
        public string EC_EXPO { get; set; }
        /// <summary>
        /// EC_ITEM and EC_SUBITEM are strings, while EC.Item and EC.Subitem are ints, so copying
        /// between them needs a conversion.
        /// </summary>
        public string EC_ITEM { get; set; }
        public string EC_SUBITEM { get; set; }
        public double CANTIDAD_EXPO { get; set; }
        /// <summary>
        /// Unset dates hold DateTime.MinValue, since these are not nullable.
        /// </summary>
        public DateTime EC_FECHA_OFICIALIZACION { get; set; }
        public DateTime FECHA_DE_DESCARGA { get; set; }
    }
}
