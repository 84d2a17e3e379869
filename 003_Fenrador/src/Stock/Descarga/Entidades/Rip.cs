/*
 * A plain data holder with ten read-write properties, each a get/set pair over its own backing
 * field with no validation or derived values. The constructor gives every instance a non-null
 * starting state: empty strings for text and zero for quantities.
 */
namespace Fenrador.Stock.Descarga.Entidades
{
    public class Rip
    {
        private string _WELVIVO;
        private string _codigoRelacion;
        private string _codigoProducto;
        /// <summary>
        /// The quantities are doubles, so fractional amounts are allowed, and exact equality checks
        /// between them can fail through floating-point rounding.
        /// </summary>
        private double _cantidadProducto;
        private string _descripcionProducto;
        private string _codigoInsumo;
        private double _cantidadInsumo;
        private string _descripcionInsumo;
        private string _ncm;
        private double _Cantidad_producto_Solicitada;

        public string WELVIVO
        {
            get { return _WELVIVO; }
            set { _WELVIVO = value; }
        }

        public string codigoRelacion
        {
            get { return _codigoRelacion; }
            set { _codigoRelacion = value; }
        }

        public string codigoProducto
        {
            get { return _codigoProducto; }
            set { _codigoProducto = value; }
        }

        public double cantidadProducto
        {
            get { return _cantidadProducto; }
            set { _cantidadProducto = value; }
        }

        public string descripcionProducto
        {
            get { return _descripcionProducto; }
            set { _descripcionProducto = value; }
        }

        public string codigoInsumo
        {
            get { return _codigoInsumo; }
            set { _codigoInsumo = value; }
        }

        public double cantidadInsumo
        {
            get { return _cantidadInsumo; }
            set { _cantidadInsumo = value; }
        }

        public string descripcionInsumo
        {
            get { return _descripcionInsumo; }
            set { _descripcionInsumo = value; }
        }

        public string ncm
        {
            get { return _ncm; }
            set { _ncm = value; }
        }

        /// <summary>
        /// The class does not check or link this value against cantidadProducto; callers may set
        /// either one freely.
        /// </summary>
        public double Cantidad_producto_Solicitada
        {
            get { return _Cantidad_producto_Solicitada; }
            set { _Cantidad_producto_Solicitada = value; }
        }

        /// <summary>
        /// Text properties start as empty strings rather than null, so calling Length or
        /// concatenating on a fresh instance does not throw. Doubles already default to zero, so
        /// those assignments only make the starting state explicit.
        /// </summary>
        public Rip()
        {
            WELVIVO = "";
            codigoRelacion = "";
            codigoProducto = "";
            cantidadProducto = 0;
            descripcionProducto = "";
            codigoInsumo = "";
            cantidadInsumo = 0;
            descripcionInsumo = "";
            ncm = "";
            Cantidad_producto_Solicitada = 0;
        }
    }
}
