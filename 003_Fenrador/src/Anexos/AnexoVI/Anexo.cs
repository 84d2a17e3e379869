/*
 * Defines a record of four text fields that start as empty strings, and a container holding such
 * records in a list.
 */
using System.Collections.Generic;


namespace Fenrador.Anexos.AnexoVI
{
    public class Anexo
    {
        public string ACTUACION { get; set; }
        public string PROVIDENCIA { get; set; }
        public string DESPACHOS { get; set; }
        public string VTO { get; set; }

        public Anexo()
        {
            ACTUACION = "";
            PROVIDENCIA = "";
            DESPACHOS = "";
            VTO = "";

        }
    }

    public class Anexos
    {
        public List<Anexo> list { get; set; }
        public Anexos()
        {
            // Starts empty, not null, so callers can add or enumerate at once.
            list = new List<Anexo>();
        }
    }
}
