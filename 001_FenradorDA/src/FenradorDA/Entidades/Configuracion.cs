/*
 * Holds configuration switches and two text settings as get/set properties over private fields,
 * with no logic. Every flag starts false and both strings start null, so a new instance has all
 * options off until a caller sets them.
 */
using System;

namespace FenradorDA.Entidades
{
    public class Configuracion
    {
        private Boolean utilizarTablaEquivalenciasWELVIVO = false;
        private Boolean eliminarDuplicadoExcel = false;
        private Boolean opcionFecha_a_utilizar = false;
        private Boolean omitirRecalculoDeInsumos = false;
        /// <summary>
        /// The forced print date is kept as a string. Nothing here parses it or ties it to the
        /// Utilizar_FechaImpresionAnexosForzada flag, so the two are set and read independently.
        /// </summary>
        private string FechaImpresionAnexosForzada=null;
        private Boolean Utilizar_FechaImpresionAnexosForzada=false;
        private Boolean solicitarLeyendaAnexoUno=false;
        private Boolean usarFechaLiberadoAnexoUno = false;

        /// <summary>
        /// Uninitialised bool fields default to false, matching the explicitly initialised Boolean
        /// flags above.
        /// </summary>
        private bool _DuplicarAnexoUnoImpresion;

        public bool DuplicarAnexoUnoImpresion
        {
            get { return _DuplicarAnexoUnoImpresion; }
            set { _DuplicarAnexoUnoImpresion = value; }
        }

        private bool _DejarCopiaServidor;

        public bool DejarCopiaServidor
        {
            get { return _DejarCopiaServidor; }
            set { _DejarCopiaServidor = value; }
        }

        /// <summary>
        /// Starts null; no format or existence check is applied to the path here.
        /// </summary>
        private string _PathServidor;

        public string PathServidor
        {
            get { return _PathServidor; }
            set { _PathServidor = value; }
        }

        public Boolean UsarFechaLiberadoAnexoUno
        {
            get
            {
                return usarFechaLiberadoAnexoUno;
            }
            set
            {
                usarFechaLiberadoAnexoUno = value;
            }
        }

        public Boolean SolicitarLeyendaAnexoUno
        {
            get
            {
                return solicitarLeyendaAnexoUno;
            }
            set
            {
                solicitarLeyendaAnexoUno = value;
            }
        }

        /// <summary>
        /// The field already uses the name without the trailing 1, so the property carries it;
        /// FechaImpresionAnexosForzada1 follows the same pattern.
        /// </summary>
        public Boolean Utilizar_FechaImpresionAnexosForzada1
        {
            get
            {
                return Utilizar_FechaImpresionAnexosForzada;
            }
            set
            {
                Utilizar_FechaImpresionAnexosForzada = value;
            }
        }

        public string FechaImpresionAnexosForzada1
        {
            get
            {
                return FechaImpresionAnexosForzada;
            }
            set
            {
                FechaImpresionAnexosForzada = value;
            }
        }

        public Boolean UtilizarTablaEquivalenciasWELVIVO
        {
            get
            {
                return utilizarTablaEquivalenciasWELVIVO;
            }
            set
            {
                utilizarTablaEquivalenciasWELVIVO = value;
            }
        }

        public Boolean OmitirRecalculoDeInsumos
        {
            get
            {
                return omitirRecalculoDeInsumos;
            }
            set
            {
                omitirRecalculoDeInsumos = value;
            }
        }

        /// <summary>
        /// Stored as a Boolean, so this option has exactly two states, false by default.
        /// </summary>
        public Boolean OpcionFecha_a_utilizar
        {
            get
            {
                return opcionFecha_a_utilizar;
            }
            set
            {
                opcionFecha_a_utilizar = value;
            }
        }

        public Boolean EliminarDuplicadoExcel
        {
            get
            {
                return eliminarDuplicadoExcel;
            }
            set
            {
                eliminarDuplicadoExcel = value;
            }
        }
    }
}
