/*
 * Makes DigestResultMain usable from Lua through xLua. The type gets one method, In, a read-only
 * scoreEndFlag property and a no-argument constructor. Each callback takes the instance from stack
 * slot 1 and calls into it. Any C# exception is turned into a Lua error.
 */
using System;
using XLua;
using XLua.LuaDLL;
namespace XLua.CSObjectWrap
{
    public class DigestResultMainWrap
    {
        public DigestResultMainWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestResultMain);
            // The setter count is 0, so scoreEndFlag is registered only as a getter and cannot be
            // assigned from Lua. The setter table still sits at -1, which leaves In at -3 and the
            // getter at -2.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 0, -1);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.RegisterFunc(L, -2, "scoreEndFlag", (XLua.LuaDLL.lua_CSFunction)_g_get_scoreEndFlag);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table fills slot 1 on a constructor call, so only a call with no
                // further arguments creates an instance.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    DigestResultMain obj = new DigestResultMain();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestResultMain constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultMain obj = (DigestResultMain)translator.FastGetCSObj(L, 1);
                // Unlike the sibling wrappers, this callback checks neither the argument count nor
                // the type, so whatever occupies slot 2 goes to GetDelegate. A conversion failure
                // is raised through the catch, and there is no fall-through invalid-arguments
                // error.
                System.Action callback = translator.GetDelegate<System.Action>(L, 2);
                obj.In(callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_scoreEndFlag(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultMain obj = (DigestResultMain)translator.FastGetCSObj(L, 1);
                // The bool is pushed as a Lua boolean, and the 1 returned below reports that
                // single value.
                XLua.LuaDLL.Lua.lua_pushboolean(L, obj.scoreEndFlag);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
