using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Fenrador.ServiceAccess.WSSintiaTest
{
    // Referencia web al servicio del Sintia (WSServices.asmx); la direccion es UrlServicioSintia del App.config
    [WebServiceBinding(Name = "WSServicesSoap", Namespace = "http://tempuri.org/")]
    public class WSSintia : SoapHttpClientProtocol
    {
        public WSSintia()
        {
            this.Url = ConfigurationManager.AppSettings["UrlServicioSintia"];
        }

        [SoapDocumentMethod("http://tempuri.org/ExisteProductoEnListaDeRestriccion")]
        public bool ExisteProductoEnListaDeRestriccion(string posicion)
        {
            return (bool)this.Invoke("ExisteProductoEnListaDeRestriccion", new object[] { posicion })[0];
        }
    }
}

namespace Fenrador.ServiceAccess
{
    public class WSServices
    {
        // Si la posicion arancelaria esta en la lista de restriccion (LNA)
        public bool ExisteProductoEnListaDeRestriccion(string posicion)
        {
            return new WSSintiaTest.WSSintia().ExisteProductoEnListaDeRestriccion(posicion);
        }
    }
}
