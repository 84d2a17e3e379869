/*
 * Holds a list of entries, each carrying a set name, an integer quantity, a description and a
 * unit-of-measure id.
 */
using System.Collections.Generic;

namespace Fenrador.WELVIVO.Relacion.InsertarConjuntos
{
    public class Conjunto
    {
        public List<DatoConjunto> DatosConjuntos { get; set; }
        public Conjunto()
        {
            // The list starts empty rather than null, so callers can add entries at once.
            DatosConjuntos = new List<DatoConjunto>();
        }
    }
    public class DatoConjunto
    {
        public string NOMBRE_CONJUNTO { get; set; }
        public int CANTIDAD { get; set; }
        public string DESCRIPCION { get; set; }
        public int ID_UNIDAD_DE_MEDIDA { get; set; }
        /// <summary>
        /// Strings default to empty and numbers to zero.
        /// </summary>
        public DatoConjunto()
        {
            NOMBRE_CONJUNTO = "";
            CANTIDAD = 0;
            DESCRIPCION = "";
            ID_UNIDAD_DE_MEDIDA = 0;
        }
    }
}
