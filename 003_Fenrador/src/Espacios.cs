// Namespaces the code names only in `using` lines. Fenrador.Configuracion is only a namespace:
// the entity is FenradorDA.Entidades.Configuracion.
namespace Fenrador.Util { }
namespace Fenrador.Helper { }
namespace Fenrador.Configuracion { }
namespace Fenrador.Data { }
namespace Fenrador.Reportes { }
namespace Fenrador.ReportesForms { }
namespace Fenrador.FuncionesGenerales { }
namespace Fenrador.VentanasGenerales { }
namespace Fenrador.Stock.Clases { }
namespace Fenrador.WELVIVO.Aduana { }
namespace Fenrador.WELVIVO.Equivalencias { }
namespace Fenrador.WELVIVO.Residuos { }
