// Stand-in for the SINTIA web service (WSServices.asmx) that Fenrador calls through its web reference
// (Fenrador.ServiceAccess.WSSintiaTest.WSSintia, 003) and FenradorDA.DA.PresentacionDAWS (001).
// It listens on http://127.0.0.1:8095/ (argument 1 or SINTIA_PORT) and answers the two SOAP 1.1 operations they call
// from MariaDB at 127.0.0.1:3307 (MARIADB_PORT):
//   ExisteProductoEnListaDeRestriccion(posicion): is the tariff position on the restriction list (Alpha2000.lnaposicionesres5);
//   GetPresentacionesForRecepcion(): the presentations not blocked and with saldo (RESPOSTOCK.WELVIVO_PRESENTACIONES),
//   each as a PresentacionDescarga, with ItemID = insumo and Ubicacion = the insumo's tariff position (WELVIVO_INSUMOS.NCM).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MySqlConnector;

int port = args.Length > 0 ? int.Parse(args[0]) : int.TryParse(Environment.GetEnvironmentVariable("SINTIA_PORT"), out var p) ? p : 8095;
int puertoMariaDb = int.TryParse(Environment.GetEnvironmentVariable("MARIADB_PORT"), out var m) ? m : 3307;
string conexion = $"Server=127.0.0.1;Port={puertoMariaDb};User ID=fenrador;Password=fenrador;Database=RESPOSTOCK";
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", ws = "http://tempuri.org/";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"SINTIA stand-in on http://127.0.0.1:{port}/WSServices.asmx");
while (true)
{
    var contexto = await listener.GetContextAsync();
    _ = Task.Run(() => Atender(contexto));
}

void Atender(HttpListenerContext contexto)
{
    XElement cuerpo;
    try
    {
        var pedido = XDocument.Load(contexto.Request.InputStream).Root.Element(soap + "Body").Elements().First();
        string operacion = pedido.Name.LocalName;
        using var c = new MySqlConnection(conexion);
        c.Open();
        object resultado = operacion switch
        {
            "ExisteProductoEnListaDeRestriccion" => ExisteProductoEnListaDeRestriccion(c, (string)pedido.Element(ws + "posicion")),
            "GetPresentacionesForRecepcion" => GetPresentacionesForRecepcion(c),
            _ => throw new InvalidOperationException("Operación desconocida: " + operacion)
        };
        cuerpo = new XElement(ws + (operacion + "Response"), new XElement(ws + (operacion + "Result"), resultado));
        contexto.Response.StatusCode = 200;
    }
    catch (Exception ex)
    {
        cuerpo = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
        contexto.Response.StatusCode = 500;
    }
    var sobre = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", cuerpo));
    byte[] bytes = Encoding.UTF8.GetBytes(new XDeclaration("1.0", "utf-8", null) + sobre.ToString(SaveOptions.DisableFormatting));
    contexto.Response.ContentType = "text/xml; charset=utf-8";
    contexto.Response.ContentLength64 = bytes.Length;
    contexto.Response.OutputStream.Write(bytes);
    contexto.Response.Close();
}

bool ExisteProductoEnListaDeRestriccion(MySqlConnection c, string posicion)
{
    var comando = new MySqlCommand("SELECT COUNT(*) FROM Alpha2000.lnaposicionesres5 WHERE posicion = @posicion", c);
    comando.Parameters.AddWithValue("@posicion", posicion);
    return Convert.ToInt32(comando.ExecuteScalar()) > 0;
}

// Each column, named after the PresentacionDescarga property it fills, becomes an element (NULL ones are left out)
List<XElement> GetPresentacionesForRecepcion(MySqlConnection c)
{
    var lista = new List<XElement>();
    using var dr = new MySqlCommand(@"SELECT p.IDN_DESPACHO AS Despacho, p.numero_de_item AS Item, p.nro_subitem AS Subitem,
        p.codigo_de_insumo AS Insumo, p.Cantidad, p.Saldo, p.Autorizante, p.Expediente, p.Lote, p.fecha_vencimiento_presentacion AS Vencimiento,
        p.Bloqueado, p.simi AS SIMI, p.FechaOficializacionSIMI AS Fecha_oficializacion_SIMI,
        p.Codigo_de_identificacion_excel AS codigo_de_identificacion_excel, p.Fecha_Registro, p.Fecha_de_descarga,
        p.codigo_de_insumo AS ItemID, i.NCM AS Ubicacion
      FROM WELVIVO_PRESENTACIONES p LEFT JOIN WELVIVO_INSUMOS i ON i.CODIGO = p.codigo_de_insumo
      WHERE p.Bloqueado = 0 AND p.Saldo > 0", c).ExecuteReader();
    while (dr.Read())
        lista.Add(new XElement(ws + "PresentacionDescarga", Enumerable.Range(0, dr.FieldCount).Where(i => !dr.IsDBNull(i))
            .Select(i => new XElement(ws + dr.GetName(i), dr.GetValue(i)))));
    return lista;
}
