/*
 * Holds an Excel code together with the date of its download.
 */
using System;

namespace FenradorDA.Entidades
{
    public class Descarga
    {
        public string CodigoExcel { get; set; }
        public DateTime FechaDescarga { get; set; }
    }
}
