// Namespaces the code names only in `using` lines. `Excel` (NCMDA.cs) is the old ExcelDataReader 2 name.
// The FenradorDA.* ones are imported by 003; a namespace reaches another assembly only through a type in it.
namespace Excel { }
namespace FenradorDA.Interfaces { internal static class Marca { } }
namespace FenradorDA.BLL { internal static class Marca { } }
namespace FenradorDA.Clases { internal static class Marca { } }
namespace FenradorDA.Fenrador.Remitos.Despachos { internal static class Marca { } }
namespace FenradorDA.Constantes { internal static class Marca { } }
namespace FenradorDA.Controlador { internal static class Marca { } }
namespace FenradorDA.DataBase.Controles { internal static class Marca { } }
namespace FenradorDA.DataAccessTableAdapters { internal static class Marca { } }
