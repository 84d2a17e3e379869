/*
 * Defines a plain record, Anexo, made of text fields plus one numeric quantity, and a container,
 * Anexos, that holds a list of them. Callers fill each Anexo through its properties and add it to
 * listAnexos; neither class validates, trims or converts any value.
 */
using System.Collections.Generic;

namespace Fenrador.Anexos.AnexoV

{
    /// <summary>
    /// One row of values; every property reads and writes its backing field directly, so whatever
    /// is assigned is returned unchanged.
    /// </summary>
    public class Anexo
    {
        private string _firma;
        private string _cuit;
        private string _aduana;
        private string _firma_autorizante;
        private string _despacho;
        private string _fecha_oficializacion;
        private string _item;
        private string _subitem;
        private string _descripcion_insumo;
        private string _medida;
        private string _ncm;
        private string _welvivo;
        private string _pais_origen;
        /// <summary>
        /// The only numeric field; quantities keep their fractional part here, while every other
        /// value, dates included, is kept as text.
        /// </summary>
        private double _cantidad;

        private string _vto;
        private string _despacho_ec;
        private string _fecha_oficializacion_ec;


        public string FIRMA
        {
            get { return _firma; }
            set { _firma = value; }
        }

        public string CUIT
        {
            get { return _cuit; }
            set { _cuit = value; }
        }

        public string ADUANA
        {
            get { return _aduana; }
            set { _aduana = value; }
        }

        public string FIRMA_AUTORIZANTE
        {
            get { return _firma_autorizante; }
            set { _firma_autorizante = value; }
        }

        public string DESPACHO
        {
            get { return _despacho; }
            set { _despacho = value; }
        }

        public string FECHA_DE_OFICIALIZACION
        {
            get { return _fecha_oficializacion; }
            set { _fecha_oficializacion = value; }
        }

        public string ITEM
        {
            get { return _item; }
            set { _item = value; }
        }

        public string SUBITEM
        {
            get { return _subitem; }
            set { _subitem = value; }
        }

        public string DESCRIPCION_INSUMO
        {
            get { return _descripcion_insumo; }
            set { _descripcion_insumo = value; }
        }

        public string medida
        {
            get { return _medida; }
            set { _medida = value; }
        }

        public string NCM
        {
            get { return _ncm; }
            set { _ncm = value; }
        }

        public string WELVIVO
        {
            get { return _welvivo; }
            set { _welvivo = value; }
        }

        public string PAIS_ORIGEN
        {
            get { return _pais_origen; }
            set { _pais_origen = value; }
        }

        public double CANTIDAD
        {
            get { return _cantidad; }
            set { _cantidad = value; }
        }

        public string VTO
        {
            get { return _vto; }
            set { _vto = value; }
        }

        public string DESPACHO_EC
        {
            get { return _despacho_ec; }
            set { _despacho_ec = value; }
        }

        public string FECHA_DE_OFICIALIZACION_EC
        {
            get { return _fecha_oficializacion_ec; }
            set { _fecha_oficializacion_ec = value; }
        }

        /// <summary>
        /// Starts the string properties at the empty string so they can be concatenated or compared
        /// without a null check, but FECHA_DE_OFICIALIZACION, VTO and FECHA_DE_OFICIALIZACION_EC
        /// are not set here and stay null until assigned, so code reading them must handle null.
        /// </summary>
        public Anexo()
        {
            FIRMA = "";
            CUIT = "";
            ADUANA = "";
            FIRMA_AUTORIZANTE = "";
            DESPACHO = "";
            ITEM = "";
            SUBITEM = "";
            DESCRIPCION_INSUMO = "";
            NCM = "";
            WELVIVO = "";
            medida = "";
            PAIS_ORIGEN = "";
            CANTIDAD = 0;
            DESPACHO_EC = "";
        }

        
    }

    /// <summary>
    /// Wraps the list of rows so it can be passed around as one object.
    /// </summary>
    public class Anexos
    {
        private List<Anexo> _anexos;

        public List<Anexo> listAnexos
        {
            get { return _anexos; }
            set { _anexos = value; }
        }

        public Anexos()
        {
            // Created empty so rows can be added at once; the public setter can still replace it
            // with another list or with null.
            listAnexos = new List<Anexo>();
        }
    }
}
