/*
 * One annex III record that keeps quantity and balance as strings and only the expiry VTO as a
 * DateTime.
 */
using System;

namespace Fenrador.Anexos.AnexoIII
{
    public class Anexo
    {
        public string CODIGO_DE_RELACION { get; set; }
        public string EC_IC { get; set; }
        public string FECHA_OFICIALIZADO { get; set; }
        public string ITEM { get; set; }
        public string SUBITEM { get; set; }
        public string MEDIDA { get; set; }
        public string ORIGEN { get; set; }
        public string ESTADO { get; set; }
        public string CANTIDAD { get; set; }
        public string SALDO { get; set; }
        public DateTime VTO { get; set; }

        /// <summary>
        /// FECHA_OFICIALIZADO is not assigned and stays null. VTO keeps DateTime.MinValue, so an
        /// unset expiry is indistinguishable from that date.
        /// </summary>
        public Anexo()
        {
            CODIGO_DE_RELACION = "";
            EC_IC = "";
            ITEM = "";
            SUBITEM = "";
            MEDIDA = "";
            ORIGEN = "";
            ESTADO = "";
            CANTIDAD = "";
            SALDO = "";
        }
    }
}
