// Stand-in for the Unity engine, the host this library runs in: it is not rebuilt, and nothing of it is used.
namespace UnityEngine
{
}
