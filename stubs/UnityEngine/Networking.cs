// Stand-in for the Unity engine: Score.cs names this namespace, but calls nothing in it.
namespace UnityEngine.Networking
{
    internal static class Placeholder
    {
    }
}
