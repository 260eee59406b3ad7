/*
 * Exposes EtudeFluxManager to Lua only as a constructible type. The object registration has zero
 * methods, getters and setters, so Lua can create and pass instances but reach none of their
 * members through this wrapper. __CreateInstance accepts only the no-argument call.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	
    public class EtudeFluxManagerWrap
    {
        public EtudeFluxManagerWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeFluxManager);
            // All member counts are zero, and no RegisterFunc call sits between Begin and End.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the class table, so a top of 1 means no arguments were given. Any
                // other count ends in the error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    EtudeFluxManager o = new EtudeFluxManager();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeFluxManager constructor!");
        }
    }
}
