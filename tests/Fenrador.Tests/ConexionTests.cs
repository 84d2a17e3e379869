using Alpha.DamNet;
using Xunit;

namespace Fenrador.Tests
{
    // LeerDataAccess.Conectar(entidad) takes the connection from DataAccessConfig.ini (copied beside the tests).
    public class ConexionTests
    {
        [Fact]
        public void ConectarConEntidadConocidaTomaSuCadena()
        {
            // HISTORIAL must be configured in DataAccessConfig.ini with this exact connection
            // string.
            LeerDataAccess.Conectar("HISTORIAL");

            Assert.Equal("Data Source=127.0.0.1,1433;Initial Catalog=RESPOSTOCK;User ID=fenrador;Password=fenrador",
                LeerDataAccess.Connection);
        }

        // Conectar answers an unknown entity with a modal MessageBox ("Verificar el DataAccessConfig.ini")
        // that would block the test run, so this checks the lookup it relies on: no data for the entity.
        [Fact]
        public void EntidadDesconocidaNoTieneDatos()
        {
            // A null result for an unconfigured entity is what makes Conectar show its message.
            Assert.Null(new DamNetMain().getDatosConexion("NO_CONFIGURADA"));
        }
    }
}
