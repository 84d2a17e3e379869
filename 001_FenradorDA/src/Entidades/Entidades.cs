/*
 * Declares a contract of read-write string properties, so every value, including _cantidad and
 * _Fecha_Liberacion, is kept as text.
 */
namespace FenradorDA.Entidades
{
    public interface IAnexoUno
    {
        string _despacho { get; set; }
        string _item { get; set; }
        string _Subitem { get; set; }
        /// <summary>
        /// Typed as string, so nothing at this level checks that the value is a number.
        /// </summary>
        string _cantidad { get; set; }
        string _medida { get; set; }
        string _origen { get; set; }
        string _descripcion { get; set; }
        string _ncm { get; set; }
        string _welvivo { get; set; }
        string _Insumo { get; set; }
        /// <summary>
        /// Also a plain string, so no date format is enforced here.
        /// </summary>
        string _Fecha_Liberacion { get; set; }

    }
}
