/*
 * Holds DespachoStock lines in a public list that starts empty.
 */
using System.Collections.Generic;

namespace Fenrador.Stock.Clases
{
    public class DespachosEnStock
    {
        public List<DespachoStock> listDespachosStock = new List<DespachoStock>();
    }
}
