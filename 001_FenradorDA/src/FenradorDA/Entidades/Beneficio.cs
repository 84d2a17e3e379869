/*
 * Carries no data or behaviour: only an empty parameterless constructor.
 */
namespace FenradorDA.Entidades
{
    public class Beneficio
    {
        public Beneficio()
        {

        }
    }
}
