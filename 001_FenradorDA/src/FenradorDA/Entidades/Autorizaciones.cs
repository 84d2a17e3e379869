/*
 * Holds five values behind plain get/set properties, with no checks on what is stored.
 */
using System;

namespace FenradorDA.Entidades
{   
    public class Autorizaciones
    {
        private string codigoExcel;
        /// <summary>
        /// A non-nullable DateTime, so an unset FechaDescarga reads as DateTime.MinValue rather
        /// than null; the string fields, by contrast, start null.
        /// </summary>
        private DateTime fechaDescarga;
        private string autorizacion;
        private string expediente;
        private string lote;

        public string Lote
        {
            get { return lote; }
            set { lote = value; }
        }

        public string Autorizacion
        {
            get { return autorizacion; }
            set { autorizacion = value; }
        }

        public string Expediente
        {
            get { return expediente; }
            set { expediente = value; }
        }



        public DateTime FechaDescarga
        {
            get { return fechaDescarga; }
            set { fechaDescarga = value; }
        }


        public string CodigoExcel
        {
            get { return codigoExcel; }
            set { codigoExcel = value; }
        }
    }
}
