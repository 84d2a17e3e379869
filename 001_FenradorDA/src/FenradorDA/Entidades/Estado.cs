/*
 * Holds a state name together with a date.
 */
using System;

namespace FenradorDA.Entidades
{
    public class Estado
    {
        public string Nombre { get; set; }
        public DateTime Fecha { get; set; }
    }
}
