// Stand-in for the Unity engine: namespace UnityEngine, filled by the engine issue.
namespace UnityEngine { }
