// Stand-in for namespaces of the maker's libraries (Alpha.Util.Sql, Alpha.Util.Entity, Alpha.Util.Vos,
// ManejoAplicacion, DamNet) that the code names only in `using` lines; C# needs one type in each.
namespace Alpha.Util.Sql { internal static class Marca { } }
namespace Alpha.Util.Entity { internal static class Marca { } }
namespace Alpha.Util.Vos { internal static class Marca { } }
namespace ManejoAplicacion { internal static class Marca { } }
namespace DamNet { internal static class Marca { } }
