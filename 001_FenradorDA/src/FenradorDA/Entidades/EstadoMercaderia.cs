/*
 * Holds the ID, code and description of one goods state.
 */
namespace FenradorDA.Entidades
{
    public class EstadoMercaderia
    {
        public string ID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
