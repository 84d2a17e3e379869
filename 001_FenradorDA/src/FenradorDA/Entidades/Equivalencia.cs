/*
 * Pairs a product code as used in WELVIVO_RIPS with a third party's code.
 */
namespace FenradorDA.Entidades
{
    public class Equivalencia
    {
        public string CodigoWELVIVO { get; set; }
        public string CodigoTercero { get; set; }
    }
}
