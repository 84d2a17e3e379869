using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services;
using System.Web.Services.Protocols;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    // Presentaciones que da el servicio web del Sintia (WSServices.asmx; la direccion es UrlServicioSintia del App.config)
    [WebServiceBinding(Name = "WSServicesSoap", Namespace = "http://tempuri.org/")]
    public class PresentacionDAWS : SoapHttpClientProtocol
    {
        public PresentacionDAWS()
        {
            this.Url = ConfigurationManager.AppSettings["UrlServicioSintia"];
        }

        // Presentaciones no bloqueadas y con saldo, para afectar en la recepcion de articulos
        [SoapDocumentMethod("http://tempuri.org/GetPresentacionesForRecepcion")]
        public PresentacionDescarga[] GetPresentacionesForRecepcion()
        {
            return (PresentacionDescarga[])this.Invoke("GetPresentacionesForRecepcion", new object[0])[0];
        }

        public Task<List<PresentacionDescarga>> GetPresentacionesForRecepcionAsync()
        {
            return Task.Run(() => GetPresentacionesForRecepcion().ToList());
        }
    }
}
