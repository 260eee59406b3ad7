/*
 * Exposes AppSceneChallengeRookie to Lua through XLua. __Register builds the instance metatable
 * with seven methods and a subTutorial getter and setter, then a class table with a constructor
 * and two constants. Each callback looks up the ObjectTranslator for the Lua state, reads the C#
 * instance from stack slot 1 and its arguments from the following slots, and calls the matching
 * member. It then returns how many values it pushed. Any C# exception is caught and raised as a
 * Lua error carrying the exception text, so Lua callers see an ordinary error.
 */
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class AppSceneChallengeRookieWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppSceneChallengeRookie);
            // The counts 7, 1 and 1 size the method, getter and setter tables and match the
            // registrations below, so keep them in step when members are added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);

            // After BeginObjectRegister, the methods table sits at -3, the getters at -2 and the
            // setters at -1, which is why the three groups use those indexes.
            Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
            Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
            Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
            Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
            Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);

            // The getter and setter share the name subTutorial, so Lua reads and assignments of
            // obj.subTutorial both resolve to this field.
            Utils.RegisterFunc(L, -2, "subTutorial", _g_get_subTutorial);

            Utils.RegisterFunc(L, -1, "subTutorial", _s_set_subTutorial);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The creator passed here backs calls on the class table, so Lua code builds an
            // instance by calling the class itself.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);

            // Index -4 is the class field table, and each value is pushed once at registration.
            // Lua therefore reads these constants from the class table rather than from an
            // instance.
            Utils.RegisterObject(L, translator, -4, "TagName", "ChallengeRookie");
            Utils.RegisterObject(L, translator, -4, "SubType", TutorialSubDef.ScreenType.Rookie);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A call on the class table passes the table itself in slot 1, so a top of exactly
                // 1 means no constructor arguments were given. Any other count falls through to
                // the invalid-arguments error at the end.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    AppSceneChallengeRookie result = new AppSceneChallengeRookie();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneChallengeRookie constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_FromNext(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the receiver because Lua method calls use colon syntax, for example
                // scene:FromNext(t, params).
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                AppScreen.ScreenType uivo;
                // Get converts slot 2 into an AppScreen.ScreenType through the translator, so Lua
                // may pass the enum value as registered with XLua.
                translator.Get(L, 2, out uivo);
                // Slot 3 is converted to a string-keyed dictionary by GetObject, and the cast
                // assumes the translator produced that type.
                Dictionary<string, object> dicParam = (Dictionary<string, object>)translator.GetObject(L, 3, typeof(Dictionary<string, object>));
                self.FromNext(uivo, dicParam);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_FromJump(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                AppScreen.ScreenType uivo;
                translator.Get(L, 2, out uivo);
                self.FromJump(uivo);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_FromBack(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                // Unlike FromJump, FromBack takes a plain integer, read straight from slot 2 with
                // xlua_tointeger.
                int uivo = LuaAPI.xlua_tointeger(L, 2);
                self.FromBack(uivo);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_DownloadResource(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                // The enumerator is returned to Lua without being advanced here. Whoever receives
                // it must step it for any work it represents to run.
                System.Collections.IEnumerator result = self.DownloadResource();
                translator.PushAny(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UnloadResource(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                self.UnloadResource();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                // Init follows the same pattern as DownloadResource, handing back an enumerator
                // that this wrapper does not iterate.
                System.Collections.IEnumerator result = self.Init();
                translator.PushAny(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UpdateStart(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                self.UpdateStart();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_subTutorial(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                // The return of 1 comes after the try block, so on success exactly the pushed
                // field value goes back to Lua.
                translator.Push(L, self.subTutorial);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_subTutorial(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneChallengeRookie self = (AppSceneChallengeRookie)translator.FastGetCSObj(L, 1);
                // For a property assignment, Lua passes the instance in slot 1 and the new value
                // in slot 2. The value is converted to TutorialSubManager before being stored, and
                // nothing is returned.
                self.subTutorial = (TutorialSubManager)translator.GetObject(L, 2, typeof(TutorialSubManager));
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
