/*
 * Exposes EtudeCtrlResult to Lua with a no-argument constructor and one instance method, In. In
 * takes up to two optional GameObjectDelegate callbacks. Its wrapper picks a form from the stack
 * size and the argument types, and fills any missing callbacks with null. It raises a Lua error
 * when no form matches or when the C# call throws.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	
    public class EtudeCtrlResultWrap
    {
        public EtudeCtrlResultWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeCtrlResult);
            // One method slot and no metamethods, getters or setters, matching the single
            // RegisterFunc below.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, (Utils.METHOD_IDX + 0), "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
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
                // A top of 1 means only the class table was passed, so there are no constructor
                // arguments.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    EtudeCtrlResult o = new EtudeCtrlResult();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeCtrlResult constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeCtrlResult gen_to_be_invoked = (EtudeCtrlResult)objectTranslator.FastGetCSObj(L, 1);
                // The count includes the receiver in slot 1. So obj:In(f, g) gives 3, obj:In(f)
                // gives 2 and obj:In() gives 1.
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
                // Forms are tried from most arguments to fewest. A slot that is not assignable to
                // GameObjectDelegate makes its form fail, and four or more arguments match none.
                if (((gen_param_count == 3) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _afterCallback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 3);
                    gen_to_be_invoked.In(_callback, _afterCallback);
                    return 0;
                }
                if (((gen_param_count == 2) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    // With one callback given, afterCallback is passed as null.
                    gen_to_be_invoked.In(_callback, null);
                    return 0;
                }
                if ((gen_param_count == 1))
                {
                    // A bare call passes null for both callbacks.
                    gen_to_be_invoked.In(null, null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // Reached when no branch returned, for example obj:In(f, g, h) or obj:In(42).
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeCtrlResult.In!");
        }
    }
}
