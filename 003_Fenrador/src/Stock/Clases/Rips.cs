/*
 * Collects Rip entries in a public list that starts empty.
 */
using System.Collections.Generic;
using Fenrador.Stock.Descarga.Entidades;

namespace Fenrador.Stock.Clases
{
    public class Rips
    {
        public List<Rip> listRips = new List<Rip>();
    }
}
