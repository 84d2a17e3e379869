/*
 * Holds one history report row linking a despacho, item and subitem to a quantity, insumo, party
 * and CUIT, a download date and an export reference with its date.
 */
using System;

namespace FenradorDA.Entidades
{
    public class ReporteHistorico
    {
        private string despacho = "";
        public string Despacho
        {
            get { return despacho; }
            set { despacho = value; }
        }

        private string item = "";

        public string Item
        {
            get { return item; }
            set { item = value; }
        }

        private string subitem = "";

        public string Subitem
        {
            get { return subitem; }
            set { subitem = value; }
        }

        /// <summary>
        /// Decimal, matching the quantities in PresentacionDescarga rather than the doubles in
        /// Item.
        /// </summary>
        private decimal cantidad = 0;

        public decimal Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        private string insumo = "";

        public string Insumo
        {
            get { return insumo; }
            set { insumo = value; }
        }

        private string impoExpo = "";

        public string ImpoExpo
        {
            get { return impoExpo; }
            set { impoExpo = value; }
        }

        private string cuitImpoExpo = "";

        public string CuitImpoExpo
        {
            get { return cuitImpoExpo; }
            set { cuitImpoExpo = value; }
        }

        /// <summary>
        /// Nullable and initialised to null, so a missing date is explicit here, unlike
        /// FechaOficializacionExpo.
        /// </summary>
        private DateTime? fecha_de_descarga= null;

        public DateTime? Fecha_de_descarga
        {
            get { return fecha_de_descarga; }
            set { fecha_de_descarga = value; }
        }
        /// <summary>
        /// Has no initializer, so unlike the other strings here it starts as null, and
        /// FechaOficializacionExpo starts at DateTime.MinValue because it is not nullable.
        /// </summary>
        private string expo;
        public string Expo
        {
         get{return expo;}set{expo = value;}
        }
        private DateTime fExpo;
        public DateTime FechaOficializacionExpo
        {
         get{return fExpo;}set{fExpo = value;}
        }

    }
}
