// Stand-in for UnityEngine.WWW (Unity engine): the old web loader. The game only declares a field of it
// and never loads anything with it, so it holds nothing.
namespace UnityEngine
{
    public class WWW
    {
    }
}
