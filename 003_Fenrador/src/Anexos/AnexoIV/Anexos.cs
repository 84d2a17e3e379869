/*
 * Wraps a list of Anexo records; the constructor starts it empty, so listaAnexos is non-null
 * unless a caller assigns null through the setter.
 */
using System.Collections.Generic;

using Fenrador.Anexos.AnexoIV;


namespace Fenrador.Anexos.AnexoIV
{
    public class Anexos
    {
        private List<Anexo> listaAnexos1;

        public List<Anexo> listaAnexos
        {
            get
            {
                return listaAnexos1;
            }

            set
            {
                listaAnexos1 = value;
            }
        }
        public Anexos()
		{
            listaAnexos = new List<Anexo>();
        }
    }
}
