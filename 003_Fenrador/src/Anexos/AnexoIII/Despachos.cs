/*
 * One annex III dispatch line: identifiers and origin as strings, the official date as a DateTime,
 * and quantities as doubles.
 */
using System;

namespace Fenrador.Anexos.AnexoIII
{
    public class Despacho
    {
        public string DESPACHO { get; set; }
        public DateTime FECHA_OFICIALIZACION { get; set; }
        public string ITEM { get; set; }
        public string SUBITEM { get; set; }
        public string MEDIDA { get; set; }
        public string ORIGEN { get; set; }

        public double CANTIDAD_EXPORTADA { get; set; }

        public double CANTIDAD { get; set; }

        public string ESTADO_MERCADERIA { get; set; }

        /// <summary>
        /// FECHA_OFICIALIZACION is not assigned and keeps DateTime.MinValue. Every other field
        /// starts empty or zero.
        /// </summary>
        public Despacho()
        {
            DESPACHO = "";
            ITEM = "";
            SUBITEM = "";
            MEDIDA = "";
            ORIGEN = "";
            CANTIDAD_EXPORTADA = 0;
            CANTIDAD = 0;
            ESTADO_MERCADERIA = "";
        }
    }
}
