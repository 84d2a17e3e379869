/*
 * Holds one item record as a flat set of mutable properties, each a plain get and set over a
 * private field with no validation, conversion or computation. Text fields start as empty strings,
 * numbers at zero and the taxable date at null, so a new instance reads as blank values. Related
 * amounts such as FOB, freight, deductions and the taxable base are stored independently, so any
 * caller that fills them is responsible for keeping them consistent.
 */
using System;

namespace FenradorDA.Entidades
{
    public class Item
    {
        /// <summary>
        /// Starts at 0; nothing here checks that item numbers are positive or unique across a set
        /// of items.
        /// </summary>
        private int numero_item = 0;
        public int Numero_item
        {
            get{return this.numero_item;}
            set{numero_item = value;}
        }
        /// <summary>
        /// Setters accept null, so the empty-string default only holds until a caller assigns null.
        /// </summary>
        private string tipo_item = "";
        public string Tipo_item
        {
            get{return this.tipo_item;}
            set{tipo_item = value;}
        }
        /// <summary>
        /// Kept as text, so leading zeros or separators in the code survive; no format is checked
        /// here.
        /// </summary>
        private string posicion_arancelaria = "";
        public string Posicion_arancelaria
        {
            get{return this.posicion_arancelaria;}
            set{posicion_arancelaria = value;}
        }
        /// <summary>
        /// Nullable so an unset date stays null instead of falling back to DateTime.MinValue;
        /// readers must check HasValue before using Value.
        /// </summary>
        private DateTime? fecha_imponible = null;
        public DateTime? Fecha_imponible
        {
            get{return this.fecha_imponible;}
            set{fecha_imponible = value;}
        }
        private string existencia_subitem = "";
        public string Existencia_subitem
        {
            get{return this.existencia_subitem;}
            set{existencia_subitem = value;}
        }
        private string estado_mercaderia = "";
        public string Estado_mercaderia
        {
            get{return this.estado_mercaderia;}
            set{estado_mercaderia = value;}
        }
        /// <summary>
        /// Double like the other amounts and quantities in this class, so sums and comparisons
        /// carry binary rounding; no unit conversion happens here.
        /// </summary>
        private double peso_neto_kgr = 0;
        public double Peso_neto_kgr
        {
            get{return this.peso_neto_kgr;}
            set{peso_neto_kgr = value;}
        }
        /// <summary>
        /// Country is stored as an int here, while Pais keeps its Id as a string, so matching the
        /// two needs a conversion on the caller's side.
        /// </summary>
        private int pais_origen = 0;
        public int Pais_origen
        {
            get{return this.pais_origen;}
            set{pais_origen = value;}
        }
        private int pais_procedencia = 0;
        public int Pais_procedencia
        {
            get{return this.pais_procedencia;}
            set{pais_procedencia = value;}
        }
        private string unidad_declarada = "";
        public string Unidad_declarada
        {
            get{return this.unidad_declarada;}
            set{unidad_declarada = value;}
        }
        private double cantidad_declarada = 0;
        public double Cantidad_declarada
        {
            get{return this.cantidad_declarada;}
            set{cantidad_declarada = value;}
        }
        private string unidad_estadistica = "";
        public string Unidad_estadistica
        {
            get{return this.unidad_estadistica;}
            set{unidad_estadistica = value;}
        }
        /// <summary>
        /// Unlike the other quantities this one is a string, so it can hold text a double field
        /// couldn't; callers must parse it before any arithmetic.
        /// </summary>
        private string cantidad_especifica = "";
        public string Cantidad_especifica
        {
            get{return this.cantidad_especifica;}
            set{cantidad_especifica = value;}
        }
        private double cantidad_estadistica = 0;
        public double Cantidad_estadistica
        {
            get { return this.cantidad_estadistica; }
            set { cantidad_estadistica = value; }
        }
        /// <summary>
        /// Stored as given; no code here applies it to any quantity or amount.
        /// </summary>
        private double valor_derecho_especifico = 0;
        public double Valor_derecho_especifico
        {
            get{return this.valor_derecho_especifico;}
            set{valor_derecho_especifico = value;}
        }
        /// <summary>
        /// Stored separately from Monto_fob_dol; setting one never updates the other, so any
        /// currency conversion between them happens outside this class.
        /// </summary>
        private double monto_fob_div = 0;
        public double Monto_fob_div
        {
            get { return this.monto_fob_div; }
            set { monto_fob_div = value; }
        }
        private double monto_fob_dol = 0;
        public double Monto_fob_dol
        {
            get{return this.monto_fob_dol;}
            set{monto_fob_dol = value;}
        }
        private double monto_flete = 0;
        public double Monto_flete
        {
            get{return this.monto_flete;}
            set{monto_flete = value;}
        }
        private double ajuste_a_deducir = 0;
        public double Ajuste_a_deducir
        {
            get{return this.ajuste_a_deducir;}
            set{ajuste_a_deducir = value;}
        }
        /// <summary>
        /// Not derived from the FOB, freight or Ajuste_a_deducir fields; the value set is returned
        /// unchanged even if it disagrees with them.
        /// </summary>
        private double base_imponible_dol = 0;
        public double Base_imponible_dol
        {
            get{return this.base_imponible_dol;}
            set{base_imponible_dol = value;}
        }
        /// <summary>
        /// Independent of Cantidad_declarada and the FOB amounts; no division is done here, so a
        /// zero quantity can't cause an error in this class.
        /// </summary>
        private double precio_unitario = 0;
        public double Precio_unitario
        {
            get      {  return this.precio_unitario;        }
            set      {  precio_unitario = value;        }
        }
        /// <summary>
        /// The coefficient is only stored; nothing here multiplies it into Base_imponible_dol or
        /// any other amount.
        /// </summary>
        private double coeficiente_derecho_inc = 0;
        public double Coeficiente_derecho_inc
        {
            get      {        return this.coeficiente_derecho_inc;        }
            set      {        coeficiente_derecho_inc = value;        }
        }
        private double insumos_importados_temporarios = 0;
        public double Insumos_importados_temporarios
        {
            get      {        return this.insumos_importados_temporarios;        }
            set      {        this.insumos_importados_temporarios = value;        }
        }
        private double insumos_importados_a_consumo = 0;
        public double Insumos_importados_a_consumo
        {
            get      {        return this.insumos_importados_a_consumo;        }
            set      {        this.insumos_importados_a_consumo = value;        }
        }
        private string calidad_distinta_standar = "";
        public string Calidad_distinta_standar
        {
            get      {        return this.calidad_distinta_standar;        }
            set      {        this.calidad_distinta_standar = value;        }
        }
        private string pago_regalias = "";
        public string Pago_regalias
        {
            get      {        return this.pago_regalias;        }
            set      {        this.pago_regalias = value;        }
        }
        private double precio_oficial_dol = 0;
        public double Precio_oficial_dol
        {
            get      {        return this.precio_oficial_dol;        }
            set      {        this.precio_oficial_dol = value;        }
        }
        private string idn_despacho = "";
        public string Idn_despacho
        {
            get      {        return this.idn_despacho;        }
            set      {        this.idn_despacho = value;        }
        }
        private string codigo_acuerdo = "";
        public string Codigo_acuerdo
        {
            get      {        return this.codigo_acuerdo;        }
            set      {        this.codigo_acuerdo = value;        }
        }
        /// <summary>
        /// Paired with Declaracion_a_cancelar; with defaults 0 and an empty string the class can't
        /// tell an unset reference from one explicitly set to those values.
        /// </summary>
        private int nro_item_a_cancelar = 0;
        public int Nro_item_a_cancelar
        {
            get      {        return this.nro_item_a_cancelar;        }
            set      {        this.nro_item_a_cancelar = value;        }
        }
        private string declaracion_a_cancelar = "";
        public string Declaracion_a_cancelar
        {
            get      {        return this.declaracion_a_cancelar;        }
            set      {        this.declaracion_a_cancelar = value;        }
        }
        /// <summary>
        /// Kept as free text rather than a bool, so whatever values callers use are stored without
        /// checking.
        /// </summary>
        private string autoliquidacion = "";
        public string Autoliquidacion
        {
            get      {        return this.autoliquidacion;        }
            set      {        this.autoliquidacion = value;        }
        }
        private string unidad_especifica = "";
        public string Unidad_especifica
        {
            get      {        return this.unidad_especifica;        }
            set      {        this.unidad_especifica = value;        }
        }
        private string posicion_gat_naladisa = "";
        public string Posicion_gat_naladisa
        {
            get      {        return this.posicion_gat_naladisa;        }
            set      {        this.posicion_gat_naladisa = value;        }
        }
        private string identificador_propio = "";
        public string Identificador_propio
        {
            get      {        return this.identificador_propio;        }
            set      {        this.identificador_propio = value;        }
        }
        private string codigo_producto = "";
        public string Codigo_producto
        {
            get      {        return this.codigo_producto;        }
            set      {        this.codigo_producto = value;        }
        }
    }
}
