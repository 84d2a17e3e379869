/*
 * Holds one Despacho record as a mutable object: twelve private fields, each read and written by a
 * public property with no checks. Unlike in Anexo, the two quantities are doubles, while every
 * other field is a string. The parameterless constructor sets defaults, and callers then fill the
 * properties one by one.
 */
namespace Fenrador.Anexos.AnexoIV
{
    public class Despacho
    {
        private string despacho;
        private string fecha_oficializacion;
        private string item;
        private string subitem;
        /// <summary>
        /// Backs the MEDIDA property, as in Anexo.
        /// </summary>
        private string um;
        private string origen;
        /// <summary>
        /// Double fields already default to 0 before the constructor runs.
        /// </summary>
        private double cantidad_exportada;
        private double cantidad;
        private string estado_mercaderia;
        private string vto;
        private string welvivo;
        private string ncm;

        public string DESPACHO
        {
            get
            {
                return despacho;
            }

            set
            {
                despacho = value;
            }
        }
        public string FECHA_OFICIALIZACION
        {
            get
            {
                return fecha_oficializacion;
            }

            set
            {
                fecha_oficializacion = value;
            }
        }
        public string ITEM
        {
            get
            {
                return item;
            }

            set
            {
                item = value;
            }
        }
        public string SUBITEM
        {
            get
            {
                return subitem;
            }

            set
            {
                subitem = value;
            }
        }
        public string MEDIDA
        {
            get
            {
                return um;
            }

            set
            {
                um = value;
            }
        }
        public string ORIGEN
        {
            get
            {
                return origen;
            }

            set
            {
                origen = value;
            }
        }
        /// <summary>
        /// Stored as a double, so a value such as 12.5 keeps its fraction, where Anexo would keep
        /// the same amount as text.
        /// </summary>
        public double CANTIDAD_EXPORTADA
        {
            get
            {
                return cantidad_exportada;
            }

            set
            {
                cantidad_exportada = value;
            }
        }
        public double CANTIDAD
        {
            get
            {
                return cantidad;
            }

            set
            {
                cantidad = value;
            }
        }
        public string ESTADO_MERCADERIA
        {
            get
            {
                return estado_mercaderia;
            }

            set
            {
                estado_mercaderia = value;
            }
        }
        public string VTO
        {
            get
            {
                return vto;
            }

            set
            {
                vto = value;
            }
        }
        public string WELVIVO
        {
            get
            {
                return welvivo;
            }

            set
            {
                welvivo = value;
            }
        }
        public string NCM
        {
            get
            {
                return ncm;
            }

            set
            {
                ncm = value;
            }
        }

        /// <summary>
        /// Empties the string fields and zeroes both quantities, but leaves FECHA_OFICIALIZACION
        /// and VTO unassigned, so both stay null until set. Anexo's constructor sets its VTO to the
        /// empty string, so the two types start differently here.
        /// </summary>
        public Despacho()
        {
            DESPACHO = "";
            ITEM = "";
            SUBITEM = "";
            MEDIDA = "";
            ORIGEN = "";
            // The explicit zero matches the default for double; removing it would leave the
            // starting value unchanged.
            CANTIDAD_EXPORTADA = 0;
            CANTIDAD = 0;
            ESTADO_MERCADERIA = "";
            WELVIVO = "";
            NCM = "";
           
        }
       
    }
}
