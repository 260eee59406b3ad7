using System;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class ObjectTranslator
    {
        // Making one runs IniterAdderUnityEngineVector2's static constructor before LuaEnv runs the initers.
        IniterAdderUnityEngineVector2 s_IniterAdderUnityEngineVector2_dumb_obj = new IniterAdderUnityEngineVector2();

        partial class IniterAdderUnityEngineVector2
        {
            static IniterAdderUnityEngineVector2()
            {
                LuaEnv.AddIniter(Init);
            }
        }

        /// <summary>PushAny and Update of a T go through push and update; a T is read by the generic Get.</summary>
        public void RegisterPushAndGetAndUpdate<T>(Action<RealStatePtr, T> push, GetFunc<T> get, Action<RealStatePtr, int, T> update)
        {
            RegisterCustomPush(push, update);
        }
    }
}
