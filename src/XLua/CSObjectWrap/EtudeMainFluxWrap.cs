/*
 * Exposes EtudeMainFlux to Lua with twenty-two instance methods, one read-only boolean getter and
 * a no-argument constructor reached by calling the class. The methods fall into numbered stages.
 * Each Play wrapper returns the IEnumerator from its C# method, and each Stop wrapper calls a void
 * method and pushes nothing. OnInit takes an InnerEtudeMainFlux and also returns an IEnumerator,
 * while createInstancePanel turns a name string into a GameObject. Every callback resolves the
 * ObjectTranslator for the calling Lua state, reads the receiver from slot 1, and converts any C#
 * exception into a Lua error.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EtudeMainFluxWrap
    {
        public EtudeMainFluxWrap()
        {
        }

        /// <summary>
        /// Must run for each Lua state before EtudeMainFlux members are used from Lua, because the
        /// metatables are built through the translator found here.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeMainFlux);
            // The counts declare 22 methods, 1 getter and no metamethods or setters. They match
            // the RegisterFunc calls that follow: OnInit, nine Stop methods, eleven Play methods
            // and createInstancePanel.
            Utils.BeginObjectRegister(type, L, translator, 0, 22, 1, 0, -1);
            // Index -3 is the method table left on the stack by BeginObjectRegister, so every
            // method registration must sit before EndObjectRegister.
            Utils.RegisterFunc(L, -3, "OnInit", _m_OnInit);
            // Each Stop name has a Play counterpart with the same stage label further down, while
            // Play000Wait and Play040EnmReact have no Stop entry.
            Utils.RegisterFunc(L, -3, "Stop010AllIn", _m_Stop010AllIn);
            Utils.RegisterFunc(L, -3, "Stop020EnmIn", _m_Stop020EnmIn);
            Utils.RegisterFunc(L, -3, "Stop021EnmEtude", _m_Stop021EnmEtude);
            Utils.RegisterFunc(L, -3, "Stop022EnmOut", _m_Stop022EnmOut);
            Utils.RegisterFunc(L, -3, "Stop030MyIn", _m_Stop030MyIn);
            // The two stages numbered 031, MyWait and MyEtude, are separate names with separate
            // callbacks.
            Utils.RegisterFunc(L, -3, "Stop031MyWait", _m_Stop031MyWait);
            Utils.RegisterFunc(L, -3, "Stop031MyEtude", _m_Stop031MyEtude);
            Utils.RegisterFunc(L, -3, "Stop032MyOut", _m_Stop032MyOut);
            Utils.RegisterFunc(L, -3, "Stop050Result", _m_Stop050Result);
            // Play registrations follow the same numeric order as the Stop ones, from 000 up to
            // 050.
            Utils.RegisterFunc(L, -3, "Play000Wait", _m_Play000Wait);
            Utils.RegisterFunc(L, -3, "Play010AllIn", _m_Play010AllIn);
            Utils.RegisterFunc(L, -3, "Play020EnmIn", _m_Play020EnmIn);
            Utils.RegisterFunc(L, -3, "Play021EnmEtude", _m_Play021EnmEtude);
            Utils.RegisterFunc(L, -3, "Play022EnmOut", _m_Play022EnmOut);
            Utils.RegisterFunc(L, -3, "Play030MyIn", _m_Play030MyIn);
            Utils.RegisterFunc(L, -3, "Play031MyWait", _m_Play031MyWait);
            Utils.RegisterFunc(L, -3, "Play031MyEtude", _m_Play031MyEtude);
            Utils.RegisterFunc(L, -3, "Play032MyOut", _m_Play032MyOut);
            Utils.RegisterFunc(L, -3, "Play040EnmReact", _m_Play040EnmReact);
            Utils.RegisterFunc(L, -3, "Play050Result", _m_Play050Result);
            Utils.RegisterFunc(L, -3, "createInstancePanel", _m_createInstancePanel);
            // Index -2 is the getter table; with a setter count of 0, IsPlaying050Result is
            // read-only from Lua.
            Utils.RegisterFunc(L, -2, "IsPlaying050Result", _g_get_IsPlaying050Result);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The constructor is the only class-level entry, since the static getter and setter
            // counts are both zero.
            Utils.BeginClassRegister(type, L, _m_CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // A top of 1 means only the class table was passed, so EtudeMainFlux() with no
                // arguments succeeds and any argument leads to the invalid-arguments error.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EtudeMainFlux instance = new EtudeMainFlux();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // A throwing constructor is reported with the exception text rather than the
                // invalid-arguments message.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeMainFlux constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the receiver of a colon call; an object of another type makes the
                // cast throw, and the catch reports that to Lua.
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Argument 2 is converted by the translator into an InnerEtudeMainFlux before
                // OnInit runs.
                EtudeMainFlux.InnerEtudeMainFlux inner = (EtudeMainFlux.InnerEtudeMainFlux)translator.GetObject(L, 2, typeof(EtudeMainFlux.InnerEtudeMainFlux));
                System.Collections.IEnumerator routine = self.OnInit(inner);
                // PushAny pushes the enumerator as an object, and this wrapper never advances it,
                // so the Lua side decides when and how it runs.
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop010AllIn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Like every Stop wrapper, this reads only the receiver and returns 0 because
                // nothing is pushed.
                self.Stop010AllIn();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop020EnmIn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Arguments after slot 1 are never read, so Lua may pass extra values without
                // getting an error.
                self.Stop020EnmIn();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop021EnmEtude(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // The Lua error message is "c# exception:" followed by the exception's ToString
                // output, which includes its stack trace.
                self.Stop021EnmEtude();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop022EnmOut(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // The receiver is fetched with FastGetCSObj on every call; nothing is cached
                // between calls in this wrapper.
                self.Stop022EnmOut();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop030MyIn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // A Lua call such as obj:Stop030MyIn() gets no return values, because the result
                // count is 0.
                self.Stop030MyIn();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop031MyWait(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Calling Stop031MyWait does not call Stop031MyEtude in this wrapper; each 031
                // stage must be stopped by its own name.
                self.Stop031MyWait();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop031MyEtude(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // The same zero-result Stop pattern applies to the MyEtude stage numbered 031.
                self.Stop031MyEtude();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop032MyOut(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Any exception from Stop032MyOut stops the wrapper before its return 0 and comes
                // back to Lua as an error instead.
                self.Stop032MyOut();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Stop050Result(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Stop050Result is the last Stop stage registered; the IsPlaying050Result getter
                // is the only state this wrapper lets Lua read.
                self.Stop050Result();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play000Wait(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Play000Wait takes no arguments and yields one result, so Lua receives the
                // enumerator as its only return value.
                System.Collections.IEnumerator routine = self.Play000Wait();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play010AllIn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // As with every Play wrapper, the IEnumerator is returned unadvanced, and starting
                // it is up to the Lua caller.
                System.Collections.IEnumerator routine = self.Play010AllIn();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play020EnmIn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // The translator's PushAny chooses how the enumerator is represented on the Lua
                // stack; the wrapper itself adds no conversion.
                System.Collections.IEnumerator routine = self.Play020EnmIn();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play021EnmEtude(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Play021EnmEtude reads nothing beyond the receiver in slot 1.
                System.Collections.IEnumerator routine = self.Play021EnmEtude();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play022EnmOut(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // One result is pushed, so the callback returns 1.
                System.Collections.IEnumerator routine = self.Play022EnmOut();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play030MyIn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // A failure inside Play030MyIn, before it returns its enumerator, surfaces here as
                // a Lua error with the exception text.
                System.Collections.IEnumerator routine = self.Play030MyIn();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play031MyWait(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // The 031 Wait and Etude stages each return their own enumerator; this wrapper
                // does not chain them.
                System.Collections.IEnumerator routine = self.Play031MyWait();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play031MyEtude(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Same Play pattern: receiver from slot 1, one IEnumerator pushed back.
                System.Collections.IEnumerator routine = self.Play031MyEtude();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play032MyOut(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Play032MyOut's enumerator is passed back to Lua unchanged.
                System.Collections.IEnumerator routine = self.Play032MyOut();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play040EnmReact(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Play040EnmReact has no Stop wrapper in this class, so Lua has no matching stop
                // entry for this stage here.
                System.Collections.IEnumerator routine = self.Play040EnmReact();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play050Result(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // Lua can poll IsPlaying050Result on the same object, but this wrapper does not
                // itself link that flag to the enumerator pushed here.
                System.Collections.IEnumerator routine = self.Play050Result();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_createInstancePanel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // The panel name comes from argument 2 through lua_tostring, so a number passed
                // from Lua is turned into its string form first.
                string name = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                UnityEngine.GameObject panel = self.createInstancePanel(name);
                // The GameObject from createInstancePanel is pushed through the translator, giving
                // Lua one return value.
                translator.Push(L, panel);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsPlaying050Result(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainFlux self = (EtudeMainFlux)translator.FastGetCSObj(L, 1);
                // lua_pushboolean gives Lua a native true or false rather than a wrapped C#
                // object, so Lua can test it directly in a condition.
                XLua.LuaDLL.Lua.lua_pushboolean(L, self.IsPlaying050Result);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // The single result count is returned after the try block, while the catch path
            // returns the luaL_error result instead.
            return 1;
        }
    }
}
