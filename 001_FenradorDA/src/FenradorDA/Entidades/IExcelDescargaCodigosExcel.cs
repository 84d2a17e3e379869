/*
 * Exposes the Excel code and download date shared by download rows.
 */
using System;

namespace FenradorDA.Entidades
{
    public interface IExcelDescargaCodigosExcel
    {
        string Codigo_de_identificacion_excel { get; set; }
        DateTime Fecha_de_descarga { get; set; }
    }
}
