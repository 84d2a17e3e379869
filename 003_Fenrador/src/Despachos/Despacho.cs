/*
 * Holds one despacho's header values, its lists of items and subitems, and two tables of items and
 * subitems to modify, as a plain data holder with no logic of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Fenrador.Despachos
{
    public class Despacho
    {
        string _NroDespacho;
        string _NombreImpoExpo;
        string _CuitImpoExpo;
        string _Carpeta;
        /// <summary>
        /// Nullable, so an unset date stays null rather than DateTime.MinValue.
        /// </summary>
        DateTime? _FechaDeOficializacion;
        string _CanceladaPor;
        List<Item> _Items;
        List<SubItem> _SubItem;
        /// <summary>
        /// Both tables start with no columns, so whoever fills them defines their schema.
        /// </summary>
        DataTable _ItemsAModificar;
        DataTable _SubItemsAModificar;

        public string NroDespacho { get { return _NroDespacho; } set { _NroDespacho = value; } }
        public string NombreImpoExpo { get { return _NombreImpoExpo; } set { _NombreImpoExpo = value; } }
        public string CuitImpoExpo { get { return _CuitImpoExpo; } set { _CuitImpoExpo = value; } }
        public string Carpeta { get { return _Carpeta; } set { _Carpeta = value; } }
        public DateTime? FechaDeOficializacion { get { return _FechaDeOficializacion; } set { _FechaDeOficializacion = value; } }
        public string CanceladaPor { get { return _CanceladaPor; } set { _CanceladaPor = value; } }
        public List<Item> Items { get { return _Items; } set { _Items = value; } }
        /// <summary>
        /// Despite its singular name, this property is the whole list of subitems.
        /// </summary>
        public List<SubItem> SubItem { get { return _SubItem; } set { _SubItem = value; } }
        public DataTable ItemsAModificar { get { return _ItemsAModificar; } set { _ItemsAModificar = value; } }
        public DataTable SubItemsAModificar { get { return _SubItemsAModificar; } set { _SubItemsAModificar = value; } }

        /// <summary>
        /// Starts every string as empty, the date as null and every collection as a new empty
        /// instance. Readers can then use them without null checks, unless a setter later assigns
        /// null.
        /// </summary>
        public Despacho()
        {
            NroDespacho = "";
            NombreImpoExpo = "";
            CuitImpoExpo = "";
            Carpeta = "";
            FechaDeOficializacion = null;
            CanceladaPor = "";
            Items = new List<Item>();
            SubItem = new List<SubItem>();
            ItemsAModificar = new DataTable();
            SubItemsAModificar = new DataTable();
        }
    }
}
