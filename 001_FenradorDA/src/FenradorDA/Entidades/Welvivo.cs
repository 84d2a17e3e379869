/*
 * One WELVIVO_RIPS row in memory, filled by WelvivoDA.loadWelvivo and inserted by SaveRIPSEnBD,
 * plus quantity fields for merma, residuos, sobrantes and perdidas.
 */
using System;

namespace FenradorDA.Entidades
{
    public class Welvivo
    {
        /// <summary>
        /// Read from the table but not inserted, so new objects carry 0.
        /// </summary>
        public int Fila { get; set; }
        public string WELVIVO1 { get; set; }
        public string Codigo_de_relacion { get; set; }
        public string Expediente { get; set; }
        /// <summary>
        /// WelvivoDA neither reads nor writes Item, so it stays null unless a caller sets it.
        /// </summary>
        public string Item { get; set; }
        public string Codigo_conjunto { get; set; }
        public string Codigo_insumo { get; set; }
        public decimal Cantidad_insumo_conjunto { get; set; }
        public int Id_unidad_de_medida_insumo_conjunto { get; set; }
        public string Codigo_producto { get; set; }
        public decimal Cantidad_producto { get; set; }
        public int Id_unidad_de_medida_producto { get; set; }
        public decimal Valor_cif { get; set; }
        /// <summary>
        /// Unset dates are DateTime.MinValue, which WelvivoDA.Valor stores as NULL.
        /// </summary>
        public DateTime Fecha_de_alta { get; set; }
        public DateTime Fecha_de_emision { get; set; }
        public string Identificador_tercero { get; set; }
        /// <summary>
        /// These merma through perdidas fields are not mapped by WelvivoDA's reads or insert.
        /// </summary>
        public decimal Cantidad_merma { get; set; }
        public int Id_unidad_de_medida_merma { get; set; }
        public string Ncm_merma { get; set; }
        public string Descripcion_merma { get; set; }
        public decimal Cantidad_residuos { get; set; }
        public int Id_unidad_de_medida_residuos { get; set; }
        public string Ncm_residuos { get; set; }
        public string Descripcion_residuos { get; set; }
        public decimal Cantidad_de_sobrantes { get; set; }
        public int Id_unidad_de_medida_sobrantes { get; set; }
        public decimal Cantidad_perdidas { get; set; }
        public int Id_unidad_de_medida_perdidas { get; set; }
    }
}
