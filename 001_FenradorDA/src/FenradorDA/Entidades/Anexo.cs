/*
 * Plain data holder: each property reads and writes one private field, with no validation,
 * conversion or cross-field rules. Text fields start as empty strings, numeric fields at zero, the
 * three optional dates as null, and the single bool as true. A fresh object therefore returns ""
 * rather than null from its string properties until something assigns them. The setters accept any
 * value, including null strings, so those defaults hold only until a caller overwrites them.
 */
using System;

namespace FenradorDA.Entidades
{
    public class Anexo
    {
        /// <summary>
        /// Exposes the private field Desbloquear, which starts true, so a new object reports true
        /// until it is set otherwise.
        /// </summary>
        public bool Desbloquear1
        {
            get
            {
                return Desbloquear;
            }
            set
            {
                Desbloquear = value;
            }
        }

        public string Expediente
        {
            get
            {
                return expediente;
            }
            set
            {
                expediente = value;
            }
        }

        public string Autorizacion
        {
            get
            {
                return autorizacion;
            }
            set
            {
                autorizacion = value;
            }
        }

        /// <summary>
        /// Nullable so that a missing date can be held as null; it starts null, and so do
        /// Fecha_liberado and VTO1.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_oficializado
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

        public string Despacho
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

        public System.Nullable<System.DateTime> Fecha_liberado
        {
            get
            {
                return fecha_liberado;
            }
            set
            {
                fecha_liberado = value;
            }
        }

        public string Item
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

        public string Subitem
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

        public string Mercaderia
        {
            get
            {
                return mercaderia;
            }
            set
            {
                mercaderia = value;
            }
        }

        public string Ncm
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

        public string Welvivo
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

        public string Origen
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

        public string Insumo
        {
            get
            {
                return insumo;
            }
            set
            {
                insumo = value;
            }
        }

        public string Medida
        {
            get
            {
                return medida;
            }
            set
            {
                medida = value;
            }
        }

        /// <summary>
        /// Cantidad and Saldo are decimal while Uso is double, so arithmetic that mixes them needs
        /// an explicit cast in C#.
        /// </summary>
        public decimal Cantidad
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

        /// <summary>
        /// The field already uses the name VTO, so the property is VTO1; it starts null.
        /// </summary>
        public System.Nullable<System.DateTime> VTO1
        {
            get
            {
                return VTO;
            }
            set
            {
                VTO = value;
            }
        }

        public string Codigo
        {
            get
            {
                return codigo;
            }
            set
            {
                codigo = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return descripcion;
            }
            set
            {
                descripcion = value;
            }
        }

        public double Uso
        {
            get
            {
                return uso;
            }
            set
            {
                uso = value;
            }
        }

        public string Ec
        {
            get
            {
                return ec;
            }
            set
            {
                ec = value;
            }
        }

        public string Ic
        {
            get
            {
                return ic;
            }
            set
            {
                ic = value;
            }
        }

        public string Estado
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

        public decimal Saldo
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
        /// <summary>
        /// The only bool field; it is initialised to true, whereas an uninitialised bool field
        /// would be false.
        /// </summary>
        private bool Desbloquear = true;
        /// <summary>
        /// Text fields start as empty strings, so getters on a new object return "" instead of
        /// null; assigning null through a setter still stores null.
        /// </summary>
        private string expediente = "";
        private string  autorizacion= "";
        private System.Nullable<System.DateTime> fecha_oficializado = null;
        private string despacho= "";
        private System.Nullable<System.DateTime> fecha_liberado = null;
        private string item = "";
        private string subitem = "";
        private string mercaderia= "";
        private string ncm= "";
        private string welvivo = "";
        private string origen = "";
        private string insumo = "";
        private string medida= "";
        /// <summary>
        /// Quantities start at zero until assigned.
        /// </summary>
        private decimal cantidad = 0;
        private System.Nullable<System.DateTime> VTO = null;
        private string codigo = "";
        private string descripcion = "";
        private double uso = 0;
        private string ec = "";
        private string ic = "";
        private string estado = "";
        private decimal saldo = 0;
    }
}
