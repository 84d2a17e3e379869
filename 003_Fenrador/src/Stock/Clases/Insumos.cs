/*
 * Collects Insumo entries in a public list that starts empty.
 */
using System.Collections.Generic;

namespace Fenrador.Stock.Clases
{
    public class Insumos
    {
        public List<Insumo> ListaInsumos = new List<Insumo>();
    }
}
