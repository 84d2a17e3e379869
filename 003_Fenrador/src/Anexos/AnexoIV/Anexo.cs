/*
 * Holds one Anexo record as a mutable object: fifteen private string fields, each read and written
 * by a public property with no checks or conversion. Every value, including the quantity and
 * balance, is kept as text, so any parsing is left to the code that reads the properties. The
 * parameterless constructor sets defaults, and callers then fill the properties one at a time.
 * Anexos holds a list of these records.
 */
namespace Fenrador.Anexos.AnexoIV
{
    public class Anexo
    {
        /// <summary>
        /// Fields stay private; outside code reaches them only through the matching upper-case
        /// properties.
        /// </summary>
        private string codigo_de_relacion;
        private string ec_ic;
        private string fecha_oficializado;
        private string item;
        private string subitem;
        /// <summary>
        /// Backs the MEDIDA property, not a property named after itself.
        /// </summary>
        private string um;
        private string origen;
        private string estado;
        private string cantidad;
        private string saldo;
        private string vto;
        /// <summary>
        /// Upper-case field name that backs EXPEDIENTE; the two differ only in case.
        /// </summary>
        private string Expediente;
        private string autorizante;
        private string welvivo;
        private string ncm;

        public string CODIGO_DE_RELACION
        {
            get
            {
                return codigo_de_relacion;
            }

            set
            {
                codigo_de_relacion = value;
            }
        }
        public string EC_IC
        {
            get
            {
                return ec_ic;
            }

            set
            {
                ec_ic = value;
            }
        }
        public string FECHA_OFICIALIZADO
        {
            get
            {
                return fecha_oficializado;
            }

            set
            {
                fecha_oficializado = value;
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
        /// <summary>
        /// Reads and writes the um field, so renaming either one must keep this pairing.
        /// </summary>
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
        public string ESTADO
        {
            get
            {
                return estado;
            }

            set
            {
                estado = value;
            }
        }
        /// <summary>
        /// Quantity and balance are strings here, unlike the double quantities of Despacho, so a
        /// numeric comparison between the two needs a conversion.
        /// </summary>
        public string CANTIDAD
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
        public string SALDO
        {
            get
            {
                return saldo;
            }

            set
            {
                saldo = value;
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
        public string EXPEDIENTE
        {
            get
            {
                return Expediente;
            }

            set
            {
                Expediente = value;
            }
        }
        public string AUTORIZANTE
        {
            get
            {
                return autorizante;
            }

            set
            {
                autorizante = value;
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
        /// Sets every property to the empty string except FECHA_OFICIALIZADO. That one is not
        /// assigned, so it stays null until set, and code that reads it must allow for null.
        /// </summary>
        public Anexo()
		{
            CODIGO_DE_RELACION = "";
            EC_IC = "";           
            ITEM = "";
            SUBITEM = "";
            MEDIDA = "";
            ORIGEN = "";
            ESTADO = "";
            CANTIDAD = "";
            SALDO = "";
            EXPEDIENTE = "";
            AUTORIZANTE = "";
            WELVIVO = "";
            VTO = "";
            NCM = "";
        }
    }
}
