// Stand-in for Unity's Java bridge: there is no Android runtime here, so calls do nothing and return the type's default.
namespace UnityEngine
{
    public class AndroidJavaObject : System.IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { Debug.LogWarning("AndroidJavaObject: no Java runtime for " + className); }

        public void Call(string methodName, params object[] args) { }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public void Dispose() { }
    }

    public class AndroidJavaClass { }
}
