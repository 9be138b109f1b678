// Namespaces the files import without using anything from them.
namespace AccesBase { }
namespace Ini { }
namespace RalteNia.Classe { }
namespace RalteNia.AccesBD { }
