/*
 * Wraps a list of annex II records, which the constructor creates empty.
 */
using System.Collections.Generic;

namespace Fenrador.Anexos.AnexoII
{
    public class Anexos
    {
        public List<Anexo> listAnexos { get; set; }

        public Anexos()
        {
            listAnexos = new List<Anexo>();
        }
    }
}
