/*
 * Holds one stock row as a plain mutable record. Each private field is exposed through a get/set
 * property that reads or writes it directly, with no validation, conversion or change
 * notification. The parameterless constructor adds nothing, so a new instance starts from the
 * field initializers: empty strings for most text, null for three strings and every date, zero for
 * numbers, false for Procesado and true for Descargar_usuario. No member reads another, so related
 * values, such as the Disponible_ amounts, are only as consistent as the code that sets them.
 */
namespace FenradorDA.Entidades {
    using System;
    
    public class Stock {
        /// <summary>
        /// Most string fields start as "" rather than null, so a fresh instance reads back an empty
        /// string. The setters still accept null, so text is not guaranteed non-null after
        /// assignment.
        /// </summary>
        private string despacho = "";
        
        /// <summary>
        /// With default, a Nullable&lt;DateTime&gt; starts as null, so an unset date differs from
        /// DateTime.MinValue. Check HasValue before reading .Value, which throws
        /// InvalidOperationException when the date is empty.
        /// </summary>
        private System.Nullable<System.DateTime> fecha_de_oficializacion = default;
        
        private string aduana = "";
        
        private string destinacion = "";
        
        private string proveedor = "";
        
        private string numero_de_item = "";
        
        private string numero_de_subitem = "";
        
        /// <summary>
        /// Quantities and amounts are decimal, so fractional sums stay exact: 0.1 + 0.2 gives 0.3.
        /// They start at 0, and nothing checks their sign.
        /// </summary>
        private decimal cantidad_de_item_original = 0;
        
        private decimal cantidad_descargada_item_original = 0;
        
        private decimal cantidad_descargada_item_stock = 0;
        
        private string existencia_subitem = "";
        
        private decimal cantidad_subitem_original = 0;
        
        private decimal cantidad_descargada_subitem_original = 0;
        
        private decimal cantidad_descargada_subitem_stock = 0;
        
        private string descripcion_insumo = "";
        
        private string codigo_de_insumo = "";
        
        private string ec_expo = "";
        
        private decimal cantidad_expo = 0;
        
        private decimal monto_fob = 0;
        
        private string descripcion_producto = "";
        
        private System.Nullable<System.DateTime> ec_fecha_oficializacion = default;
        
        /// <summary>
        /// Ec_item and Ec_subitem are int, while Numero_de_item and Numero_de_subitem are strings,
        /// so matching "3" against 3 needs a conversion.
        /// </summary>
        private int ec_item = 0;
        
        private int ec_subitem = 0;
        
        /// <summary>
        /// The four Disponible_ fields are stored, not computed. Nothing subtracts discharged
        /// quantities from originals, so a caller that changes a Cantidad_descargada_ value must
        /// update the matching Disponible_ value itself.
        /// </summary>
        private decimal disponible_item_original = 0;
        
        private decimal disponible_subitem_original = 0;
        
        private decimal disponible_item_stock = 0;
        
        private decimal disponible_subitem_stock = 0;
        
        private string codigo_de_producto = "";
        
        private System.Nullable<System.DateTime> fecha_de_descarga = default;
        
        private string welvivo = "";
        
        private System.Nullable<System.DateTime> vTOIC = default;
        
        private System.Nullable<System.DateTime> vTOAnexo = default;
        
        /// <summary>
        /// These three strings start as null, unlike the other text fields. Code reading
        /// Identificador_proveedor, Identificador_tercero or Remito from a fresh instance must
        /// handle null.
        /// </summary>
        private string identificador_proveedor = null;
        
        private string identificador_tercero = null;
        
        private string remito = null;
        
        private System.Nullable<System.DateTime> fecha_cumplido = default;
        
        /// <summary>
        /// A new instance reads as not processed until Procesado is set.
        /// </summary>
        private bool procesado = false;
        
        private string observaciones = "";
        
        private string descarga = "";
        
        private string simi = "";
        
        /// <summary>
        /// The class never assigns id, so 0 on a fresh instance only means it has not been set.
        /// </summary>
        private int id = 0;
        
        private string codigo_de_identificacion_excel = "";
        
        /// <summary>
        /// This is the only bool that starts true. An instance built without setting
        /// Descargar_usuario reads true.
        /// </summary>
        private bool descargar_usuario = true;
        
        private string razon_social_proveedor = "";
        
        /// <summary>
        /// cancelado is an int, not a bool, so it can hold values other than 0 and 1. Nothing
        /// limits its range.
        /// </summary>
        private int cancelado = 0;

        private decimal cantidad_producto = 0;

        private System.Nullable<System.DateTime> fecha_liberado = default;

        /// <summary>
        /// All initial state comes from the field initializers, which run before this empty body.
        /// </summary>
        public Stock() {
        }

        /// <summary>
        /// Nullable-date properties pass the value through unchanged: null clears the date, and no
        /// time-zone or date-only conversion is applied.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_liberado {

            get {
                return this.fecha_liberado;
            }
            set {
                this.fecha_liberado = value;
            }
        }

        public decimal Cantidad_producto {


            get {
                return this.cantidad_producto;
            }
            set {
                this.cantidad_producto = value;
            }
        }

        /// <summary>
        /// No rounding to currency places happens on set; the full decimal value is kept.
        /// </summary>
        public decimal Monto_fob {


            get {
                return this.monto_fob;
            }
            set {
                this.monto_fob = value;
            }
        }

        /// <summary>
        /// Because Cancelado is an int, compare it against the specific values callers store rather
        /// than treating it as a bool.
        /// </summary>
        public int Cancelado {


            get {
                return this.cancelado;
            }
            set {
                this.cancelado = value;
            }
        }

        public string Razon_social_proveedor {


            get {
                return this.razon_social_proveedor;
            }
            set {
                this.razon_social_proveedor = value;
            }
        }

        public bool Descargar_usuario {


            get {
                return this.descargar_usuario;
            }
            set {
                this.descargar_usuario = value;
            }
        }

        public string Codigo_de_identificacion_excel {


            get {
                return this.codigo_de_identificacion_excel;
            }
            set {
                this.codigo_de_identificacion_excel = value;
            }
        }

        /// <summary>
        /// Id is freely settable, and nothing enforces uniqueness, so two instances can share one
        /// Id.
        /// </summary>
        public int Id {


            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }

        public string Simi {


            get {
                return this.simi;
            }
            set {
                this.simi = value;
            }
        }

        public System.Nullable<System.DateTime> VTOAnexo {


            get {
                return this.vTOAnexo;
            }
            set {
                this.vTOAnexo = value;
            }
        }

        public string Descarga {


            get {
                return this.descarga;
            }
            set {
                this.descarga = value;
            }
        }

        public string Observaciones {


            get {
                return this.observaciones;
            }
            set {
                this.observaciones = value;
            }
        }

        public bool Procesado {


            get {
                return this.procesado;
            }
            set {
                this.procesado = value;
            }
        }

        public string Descripcion_producto {


            get {
                return this.descripcion_producto;
            }
            set {
                this.descripcion_producto = value;
            }
        }

        public System.Nullable<System.DateTime> Fecha_cumplido {


            get {
                return this.fecha_cumplido;
            }
            set {
                this.fecha_cumplido = value;
            }
        }

        public string Remito {


            get {
                return this.remito;
            }
            set {
                this.remito = value;
            }
        }

        public string Identificador_tercero {


            get {
                return this.identificador_tercero;
            }
            set {
                this.identificador_tercero = value;
            }
        }

        public string Identificador_proveedor {


            get {
                return this.identificador_proveedor;
            }
            set {
                this.identificador_proveedor = value;
            }
        }

        public System.Nullable<System.DateTime> VTOIC {


            get {
                return this.vTOIC;
            }
            set {
                this.vTOIC = value;
            }
        }

        public string Despacho {


            get {
                return this.despacho;
            }
            set {
                this.despacho = value;
            }
        }
        
        /// <summary>
        /// Item and subitem numbers are strings, so they sort as text: under ordinal comparison
        /// "10" comes before "9".
        /// </summary>
        public string Numero_de_item {


            get {
                return this.numero_de_item;
            }
            set {
                this.numero_de_item = value;
            }
        }
        
        public string Numero_de_subitem {


            get {
                return this.numero_de_subitem;
            }
            set {
                this.numero_de_subitem = value;
            }
        }
        
        /// <summary>
        /// Setting Cantidad_de_item_original does not change Cantidad_descargada_item_original or
        /// Disponible_item_original.
        /// </summary>
        public decimal Cantidad_de_item_original {


            get {
                return this.cantidad_de_item_original;
            }
            set {
                this.cantidad_de_item_original = value;
            }
        }
        
        public decimal Cantidad_descargada_item_original {


            get {
                return this.cantidad_descargada_item_original;
            }
            set {
                this.cantidad_descargada_item_original = value;
            }
        }
        
        public string Existencia_subitem {


            get {
                return this.existencia_subitem;
            }
            set {
                this.existencia_subitem = value;
            }
        }
        
        public decimal Cantidad_subitem_original {


            get {
                return this.cantidad_subitem_original;
            }
            set {
                this.cantidad_subitem_original = value;
            }
        }
        
        public decimal Cantidad_descargada_subitem_original {


            get {
                return this.cantidad_descargada_subitem_original;
            }
            set {
                this.cantidad_descargada_subitem_original = value;
            }
        }
        
        public string Codigo_de_insumo {


            get {
                return this.codigo_de_insumo;
            }
            set {
                this.codigo_de_insumo = value;
            }
        }
        
        /// <summary>
        /// This returns only what was last assigned. If it was never set it reads 0, even when
        /// Cantidad_de_item_original is nonzero.
        /// </summary>
        public decimal Disponible_item_original {


            get {
                return this.disponible_item_original;
            }
            set {
                this.disponible_item_original = value;
            }
        }
        
        public decimal Disponible_subitem_original {


            get {
                return this.disponible_subitem_original;
            }
            set {
                this.disponible_subitem_original = value;
            }
        }
        
        public System.Nullable<System.DateTime> Fecha_de_descarga {


            get {
                return this.fecha_de_descarga;
            }
            set {
                this.fecha_de_descarga = value;
            }
        }
        
        public System.Nullable<System.DateTime> Ec_fecha_oficializacion {


            get {
                return this.ec_fecha_oficializacion;
            }
            set {
                this.ec_fecha_oficializacion = value;
            }
        }
        
        public string Proveedor {


            get {
                return this.proveedor;
            }
            set {
                this.proveedor = value;
            }
        }
        
        public string Destinacion {


            get {
                return this.destinacion;
            }
            set {
                this.destinacion = value;
            }
        }
        
        public string Aduana {


            get {
                return this.aduana;
            }
            set {
                this.aduana = value;
            }
        }
        
        public System.Nullable<System.DateTime> Fecha_de_oficializacion {


            get {
                return this.fecha_de_oficializacion;
            }
            set {
                this.fecha_de_oficializacion = value;
            }
        }
        
        public string Welvivo {


            get {
                return this.welvivo;
            }
            set {
                this.welvivo = value;
            }
        }
        
        public string Codigo_de_producto {


            get {
                return this.codigo_de_producto;
            }
            set {
                this.codigo_de_producto = value;
            }
        }
        
        /// <summary>
        /// The _stock availability values are independent of the _original ones. Setting one leaves
        /// the others as they were.
        /// </summary>
        public decimal Disponible_subitem_stock {


            get {
                return this.disponible_subitem_stock;
            }
            set {
                this.disponible_subitem_stock = value;
            }
        }
        
        public decimal Disponible_item_stock {


            get {
                return this.disponible_item_stock;
            }
            set {
                this.disponible_item_stock = value;
            }
        }
        
        /// <summary>
        /// Any int is accepted, including negatives.
        /// </summary>
        public int Ec_subitem {


            get {
                return this.ec_subitem;
            }
            set {
                this.ec_subitem = value;
            }
        }
        
        public int Ec_item {


            get {
                return this.ec_item;
            }
            set {
                this.ec_item = value;
            }
        }
        
        public decimal Cantidad_expo {


            get {
                return this.cantidad_expo;
            }
            set {
                this.cantidad_expo = value;
            }
        }
        
        public string Ec_expo {


            get {
                return this.ec_expo;
            }
            set {
                this.ec_expo = value;
            }
        }
        
        /// <summary>
        /// The _stock discharged quantities are kept apart from their _original counterparts, and
        /// updating one does not touch the other.
        /// </summary>
        public decimal Cantidad_descargada_subitem_stock {


            get {
                return this.cantidad_descargada_subitem_stock;
            }
            set {
                this.cantidad_descargada_subitem_stock = value;
            }
        }
        
        public decimal Cantidad_descargada_item_stock {


            get {
                return this.cantidad_descargada_item_stock;
            }
            set {
                this.cantidad_descargada_item_stock = value;
            }
        }
        
        public string Descripcion_insumo {


            get {
                return this.descripcion_insumo;
            }
            set {
                this.descripcion_insumo = value;
            }
        }
    }
}
