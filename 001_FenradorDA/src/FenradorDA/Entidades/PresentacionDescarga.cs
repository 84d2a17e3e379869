/*
 * Holds one row of quantity data for an insumo against a despacho, item and subitem, with lot,
 * expiry, a block flag and registration dates, as plain properties with no logic. No field has an
 * initializer, so strings start as null, decimals at 0, DateTime fields at DateTime.MinValue and
 * articuloDescargado at null. Nothing ties the four quantity fields together, so Saldo is whatever
 * a caller sets.
 */
using System;

namespace FenradorDA.Entidades
{
    public class PresentacionDescarga
    {
        private string despacho;
        public string Despacho
        {
            get{return despacho;}
            set{despacho = value;}
        }
        private string item;
        public string Item
        {
            get{return item;}
            set{item = value;}
        }
        private string subitem;
        public string Subitem
        {
            get{return subitem;}
            set{subitem = value;}
        }
        private string insumo;
        public string Insumo
        {
            get{return insumo;}
            set{insumo = value;}
        }
        /// <summary>
        /// Quantities use decimal here, unlike the double amounts in Item, so base-ten values such
        /// as 0.1 are held exactly.
        /// </summary>
        private decimal cantidad;
        public decimal Cantidad
        {
            get{return cantidad;}
            set{cantidad = value;}
        }
        private decimal cantidadADescargar;
        public decimal Cantidad_a_descargar
        {
            get{return cantidadADescargar;}
            set{cantidadADescargar = value;}
        }
        private decimal cantidadDescargada;
        public decimal CantidadDescargada
        {
            get{return cantidadDescargada;}
            set{cantidadDescargada = value;}
        }
        /// <summary>
        /// Not computed from Cantidad minus CantidadDescargada; if a caller sets Cantidad to 100
        /// and CantidadDescargada to 30 without setting Saldo, Saldo stays 0.
        /// </summary>
        private decimal saldo;
        public decimal Saldo
        {
            get{return saldo;}
            set{saldo = value;}
        }
        private string autorizante;
        public string Autorizante
        {
            get{return autorizante;}
            set{autorizante = value;}
        }
        private string expediente;
        public string Expediente
        {
            get{return expediente;}
            set{expediente = value;}
        }
        private string lote;
        public string Lote
        {
            get{return lote;}
            set{lote = value;}
        }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue; code that treats these dates
        /// as optional must compare against that value.
        /// </summary>
        private DateTime vencimiento;
        public DateTime Vencimiento
        {
            get{return vencimiento;}
            set{vencimiento = value;}
        }
        /// <summary>
        /// An int, not a bool, so any integer is accepted; no mapping to blocked or unblocked is
        /// enforced here.
        /// </summary>
        private int bloqueado;
        public int Bloqueado
        {
            get{return bloqueado;}
            set{bloqueado = value;}
        }
        private string simi;
        public string SIMI
        {
            get{return simi;}
            set{simi = value;}
        }
        private DateTime fechaOficializacionSimi;
        public DateTime Fecha_oficializacion_SIMI
        {
            get{return fechaOficializacionSimi;}
            set{fechaOficializacionSimi = value;}
        }
        private string codigoDeIdentificacionExcel;
        public string codigo_de_identificacion_excel
        {
            get{return codigoDeIdentificacionExcel;}
            set{codigoDeIdentificacionExcel = value;}
        }
        private DateTime fechaRegistro;
        public DateTime Fecha_Registro
        {
            get{return fechaRegistro;}
            set{fechaRegistro = value;}
        }
        private DateTime fechaDeDescarga;
        public DateTime Fecha_de_descarga
        {
            get{return fechaDeDescarga;}
            set{fechaDeDescarga = value;}
        }
        private int idArticuloSubitems;
        public int ID_articuloSubitems
        {
            get{return idArticuloSubitems;}
            set{idArticuloSubitems = value;}
        }
        /// <summary>
        /// Auto-properties with no explicit backing field; ItemID is a string kept apart from the
        /// Item property, and both start null.
        /// </summary>
        public string ItemID { get; set; }
        public string Ubicacion { get; set; }
        public Articulo articuloDescargado { get; set; }
    }
}
