// Stand-in for the namespaces of Unity's Boo runtime (Boo.Lang.dll) that harekettir2 and hareketotobus1 import
// and never use. They are compiled with the scripts of src/, so that the empty namespaces are known to them.
namespace Boo.Lang { }
namespace Boo.Lang.Runtime { }
