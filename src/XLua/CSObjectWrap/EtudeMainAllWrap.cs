/*
 * Exposes EtudeMainAll to Lua through xLua. __Register records three instance methods and three
 * read-only getters on the type's metatables, and installs a constructor that Lua reaches by
 * calling the class. Each callback first finds the ObjectTranslator for the calling Lua state. It
 * then reads the receiver from stack slot 1 and any arguments from later slots, calls the matching
 * C# member, and pushes at most one result. Any C# exception inside a callback becomes a Lua error
 * whose message carries the exception text, so none crosses the native boundary.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EtudeMainAllWrap
    {
        public EtudeMainAllWrap()
        {
        }

        /// <summary>
        /// Must run for a Lua state before Lua touches EtudeMainAll, because the object and class
        /// registrations are attached through the translator found for L.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeMainAll);
            // The counts 0, 3, 3, 0 declare no metamethods, three methods, three getters and no
            // setters, which matches the registrations that follow; change them together with the
            // RegisterFunc calls.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 3, 0, -1);
            // Index -3 addresses the method table and -2 the getter table that BeginObjectRegister
            // leaves on the Lua stack, so these calls must stay between BeginObjectRegister and
            // EndObjectRegister.
            Utils.RegisterFunc(L, -3, "OnInit", _m_OnInit);
            Utils.RegisterFunc(L, -3, "SetTexture", _m_SetTexture);
            Utils.RegisterFunc(L, -3, "setSdTexture", _m_setSdTexture);
            Utils.RegisterFunc(L, -2, "SdChrMy01", _g_get_SdChrMy01);
            Utils.RegisterFunc(L, -2, "SdChrEnm02", _g_get_SdChrEnm02);
            Utils.RegisterFunc(L, -2, "SdChrMy03", _g_get_SdChrMy03);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // _m_CreateInstance becomes what runs when Lua calls the class; the static getter and
            // setter counts are both zero.
            Utils.BeginClassRegister(type, L, _m_CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // When Lua calls the class, the class table itself arrives as argument 1, so a top
                // of exactly 1 means no arguments were given; any extra argument falls through to
                // the invalid-arguments error.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EtudeMainAll instance = new EtudeMainAll();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // A failing constructor reaches Lua as an error message of "c# exception:"
                // followed by the exception's ToString text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeMainAll constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver of a colon call such as obj:OnInit(x). A receiver of
                // another type makes the cast throw, and the catch turns that into a Lua error.
                EtudeMainAll self = (EtudeMainAll)translator.FastGetCSObj(L, 1);
                EtudeMainAll.InnerEtudeMainAll inner = (EtudeMainAll.InnerEtudeMainAll)translator.GetObject(L, 2, typeof(EtudeMainAll.InnerEtudeMainAll));
                // The IEnumerator is pushed to Lua without being advanced; this wrapper never
                // calls MoveNext, so running it is left to the Lua caller.
                System.Collections.IEnumerator routine = self.OnInit(inner);
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetTexture(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainAll self = (EtudeMainAll)translator.FastGetCSObj(L, 1);
                // Argument 2 is converted to a Texture by the translator; 0 is returned because
                // SetTexture yields nothing to push.
                UnityEngine.Texture texture = (UnityEngine.Texture)translator.GetObject(L, 2, typeof(UnityEngine.Texture));
                self.SetTexture(texture);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setSdTexture(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainAll self = (EtudeMainAll)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                // The third argument is read with lua_tostring, which under Lua's API turns a
                // number into its string form; it goes to setSdTexture as name with no further
                // checks.
                string name = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                self.setSdTexture(target, name);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SdChrMy01(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainAll self = (EtudeMainAll)translator.FastGetCSObj(L, 1);
                // The field's current value is pushed, and the count 1 is returned after the try
                // block, while the catch path returns the luaL_error result instead.
                translator.Push(L, self.SdChrMy01);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SdChrEnm02(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainAll self = (EtudeMainAll)translator.FastGetCSObj(L, 1);
                // No setter is registered, so Lua can read SdChrEnm02 but cannot assign it through
                // this wrapper.
                translator.Push(L, self.SdChrEnm02);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SdChrMy03(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainAll self = (EtudeMainAll)translator.FastGetCSObj(L, 1);
                // Same getter pattern as SdChrMy01; the receiver is fetched again on every read,
                // so nothing is cached here.
                translator.Push(L, self.SdChrMy03);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }
    }
}
