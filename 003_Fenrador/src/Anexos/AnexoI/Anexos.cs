/*
 * Holds a settable list of Anexo entries, which the constructor creates empty.
 */
using System.Collections.Generic;

namespace Fenrador.Anexos.AnexoI
{
    public class Anexos
    {
        public List<Anexo> listaAnexos { get; set; }

        public Anexos()
        {
            listaAnexos = new List<Anexo>();
        }
    }
}
