/*
 * Collects Producto entries in a public list that starts empty.
 */
using System.Collections.Generic;

namespace Fenrador.Stock.Clases
{
    public class Productos
    {
        public List<Producto> ListaProductos = new List<Producto>();
    }
}
