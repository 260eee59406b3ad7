using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pushers that IniterAdderUnityEngineVector2 registers. A struct or enum goes to Lua as the
    /// boxed C# value in a userdata; Update writes a struct changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushUnityEngineVector2(RealStatePtr L, UnityEngine.Vector2 val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineVector2(RealStatePtr L, int index, UnityEngine.Vector2 val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUnityEngineVector3(RealStatePtr L, UnityEngine.Vector3 val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineVector3(RealStatePtr L, int index, UnityEngine.Vector3 val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUnityEngineVector4(RealStatePtr L, UnityEngine.Vector4 val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineVector4(RealStatePtr L, int index, UnityEngine.Vector4 val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUnityEngineColor(RealStatePtr L, UnityEngine.Color val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineColor(RealStatePtr L, int index, UnityEngine.Color val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUnityEngineQuaternion(RealStatePtr L, UnityEngine.Quaternion val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineQuaternion(RealStatePtr L, int index, UnityEngine.Quaternion val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUnityEngineRay(RealStatePtr L, UnityEngine.Ray val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineRay(RealStatePtr L, int index, UnityEngine.Ray val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUnityEngineBounds(RealStatePtr L, UnityEngine.Bounds val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineBounds(RealStatePtr L, int index, UnityEngine.Bounds val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUnityEngineRay2D(RealStatePtr L, UnityEngine.Ray2D val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineRay2D(RealStatePtr L, int index, UnityEngine.Ray2D val)
        {
            UpdateObject(L, index, val);
        }
    }
}
