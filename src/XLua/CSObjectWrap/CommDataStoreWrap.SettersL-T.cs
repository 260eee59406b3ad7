/*
 * Lets Lua scripts store server response objects into members of a Comm.DataStore instance, with
 * one callback for each member from LessonEnd through TransferCheck. Every callback takes the same
 * path. It looks up the ObjectTranslator bound to the Lua state and reads the DataStore from stack
 * slot 1. It then converts the Lua value in slot 2 to that member's Response.Root type and assigns
 * it. Any exception on that path is caught and reported back to Lua as an error carrying the
 * exception text, and a successful call returns 0 because a setter pushes no results.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using Comm.Core.Api.Lesson.End.Response;
using Comm.Core.Api.Lesson.Get.Response;
using Comm.Core.Api.Lesson.Sweep.Response;
using Comm.Core.Api.Lesson.Resume.Response;
using Comm.Core.Api.Lesson.Start.Response;
using Comm.Core.Api.Lesson.Step.Response;
using Comm.Core.Api.Music.Read.Response;
using Comm.Core.Api.Music.Get.Response;
using Comm.Core.Api.Mypage.Mypage.Response;
using Comm.Core.Api.Option.Update.Response;
using Comm.Core.Api.Performance.Start.Response;
using Comm.Core.Api.Performance.Support.Response;
using Comm.Core.Api.Player.Register.Response;
using Comm.Core.Api.Player.Update.Response;
using Comm.Core.Api.Program.Select.Response;
using Comm.Core.Api.Report.Crashreport.Response;
using Comm.Core.Api.Scout.Change.Response;
using Comm.Core.Api.Scout.Changelist.Response;
using Comm.Core.Api.Scout.History.Response;
using Comm.Core.Api.Scout.Play.Response;
using Comm.Core.Api.Scout.Kamepon.Response;
using Comm.Core.Api.Shop.Androidcheck.Response;
using Comm.Core.Api.Shop.Androidverify.Response;
using Comm.Core.Api.Shop.Cardmax.Response;
using Comm.Core.Api.Shop.Exp.Response;
using Comm.Core.Api.Shop.Ioscheck.Response;
using Comm.Core.Api.Shop.Iosverify.Response;
using Comm.Core.Api.Shop.Lp.Response;
using Comm.Core.Api.Shop.Sp.Response;
using Comm.Core.Api.Shop.Support.Response;
using Comm.Core.Api.Shop.Zalrivancreateorder.Response;
using Comm.Core.Api.Shop.CheckGameServerPayResule.Response;
using Comm.Core.Api.Story.Backstage.Response;
using Comm.Core.Api.Story.Crossbackstage.Response;
using Comm.Core.Api.Story.Eventopen.Response;
using Comm.Core.Api.Story.Main.Response;
using Comm.Core.Api.Task.Rookie.Response;
using Comm.Core.Api.Theater.Start.Response;
using Comm.Core.Api.Title.Equipment.Response;
using Comm.Core.Api.Title.Reward.Response;
using Comm.Core.Api.Title.Get.Response;
using Comm.Core.Api.Tipping.Change.Response;
using Comm.Core.Api.Transfer.Change.Response;
namespace XLua.CSObjectWrap
{
    public partial class CommDataStoreWrap 
    {
        /// <summary>
        /// Assigns DataStore.LessonEnd from Lua. The code expects the DataStore in slot 1 and the
        /// new value in slot 2. The attribute lets this static method be handed to native Lua as a
        /// lua_CSFunction when the code is compiled ahead of time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LessonEnd(System.IntPtr L)
        {
            // The whole body sits inside the try. That way a failure in the lookup, the conversion
            // or the assignment ends in the same Lua error path instead of unwinding a managed
            // exception through native Lua frames.
            try {
                // The translator is fetched from the pool on each call, keyed by the Lua state
                // pointer, because the callback is static and keeps no reference of its own.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj resolves slot 1 to the C# object it stands for. If that object is
                // not a DataStore, the cast throws. If the lookup yields null, the assignment
                // below throws NullReferenceException. Both cases land in the catch.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // GetObject is given the target type so the translator can convert the Lua value
                // to Lesson.End.Response.Root. The explicit cast then throws InvalidCastException
                // if the result is some other type.
                gen_to_be_invoked.LessonEnd = (Comm.Core.Api.Lesson.End.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.End.Response.Root));
            } catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error message holds
                // the exception type, message and stack trace after the "c# exception:" prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning zero tells Lua that no result values were pushed onto the stack.
            return 0;
        }
        
        /// <summary>
        /// Assigns DataStore.LessonGet using the same slot layout as the LessonEnd setter. Only the
        /// member and its Lesson.Get.Response.Root type differ.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LessonGet(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The type argument and the cast must name the same Root type. If they diverged,
                // the conversion would target one type while the cast demanded another, and every
                // call would fail into the catch.
                gen_to_be_invoked.LessonGet = (Comm.Core.Api.Lesson.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.Get.Response.Root));
            } catch(System.Exception gen_e) {
                // The error message is built only when an exception occurs, so a successful
                // assignment does no string work.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.LessonSweep. Slot 1 must hold the DataStore, not the value. If the two
        /// were swapped, FastGetCSObj would read the response object and the DataStore cast would
        /// throw.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LessonSweep(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The converted value replaces whatever LessonSweep held before. Nothing here
                // inspects or merges with the previous response.
                gen_to_be_invoked.LessonSweep = (Comm.Core.Api.Lesson.Sweep.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.Sweep.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.LessonResume with a Lesson.Resume.Response.Root converted from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LessonResume(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 does not resolve to a DataStore, the cast here throws or the next line
                // dereferences null. Either way the catch reports it, and LessonResume is left
                // unchanged.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LessonResume = (Comm.Core.Api.Lesson.Resume.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.Resume.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.LessonStart. The steps run in a fixed order: translator, target, value,
        /// then assignment. A failed conversion or cast therefore aborts before the member is
        /// touched, so the old value survives.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LessonStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LessonStart = (Comm.Core.Api.Lesson.Start.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.Start.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.LessonStep from a Lesson.Step.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LessonStep(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // If LessonStep is a property, its setter runs on this line, and anything that
                // setter throws is reported to Lua through the same catch.
                gen_to_be_invoked.LessonStep = (Comm.Core.Api.Lesson.Step.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.Step.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.MusicRead from slot 2. No slot past 2 is ever read, so extra values on
        /// the Lua stack are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MusicRead(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MusicRead = (Comm.Core.Api.Music.Read.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Music.Read.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.MusicGet. Music.Get and Music.Read have separate Root types, so a value
        /// converted for one setter does not pass the other's cast unless the two types are
        /// related.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MusicGet(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MusicGet = (Comm.Core.Api.Music.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Music.Get.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.MypageMypage. The translator is looked up again here rather than shared
        /// between setters, because the pool lookup keys on whichever Lua state pointer the call
        /// arrives with.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MypageMypage(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MypageMypage = (Comm.Core.Api.Mypage.Mypage.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.OptionUpdate with an Option.Update.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OptionUpdate(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OptionUpdate = (Comm.Core.Api.Option.Update.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Option.Update.Response.Root));
            } catch(System.Exception gen_e) {
                // The result of luaL_error is returned directly, so the error path leaves the
                // method without reaching the return 0 below.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.PerformanceStart with a Performance.Start.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PerformanceStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The translator decides how the slot-2 value becomes a
                // Performance.Start.Response.Root. This line only checks the final type with its
                // cast.
                gen_to_be_invoked.PerformanceStart = (Comm.Core.Api.Performance.Start.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Performance.Start.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.PerformanceSupport. It shares the Support suffix with ShopSupport but
        /// uses the Performance.Support Root type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PerformanceSupport(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PerformanceSupport = (Comm.Core.Api.Performance.Support.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Performance.Support.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.PlayerRegister with a Player.Register.Response.Root taken from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PlayerRegister(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PlayerRegister = (Comm.Core.Api.Player.Register.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Player.Register.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.PlayerUpdate. Each setter acts on one member only, so PlayerRegister is
        /// not affected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PlayerUpdate(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The DataStore reference read from slot 1 is used only for this single assignment
                // and is not kept after the call.
                gen_to_be_invoked.PlayerUpdate = (Comm.Core.Api.Player.Update.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Player.Update.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ProgramSelect with a Program.Select.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ProgramSelect(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ProgramSelect = (Comm.Core.Api.Program.Select.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Program.Select.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ReportCrashreport with a Report.Crashreport.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ReportCrashreport(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ReportCrashreport = (Comm.Core.Api.Report.Crashreport.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Report.Crashreport.Response.Root));
            } catch(System.Exception gen_e) {
                // Exceptions raised while storing this response come back to Lua as an error; they
                // are not written anywhere else by this method.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ScoutChange. This is the first of five Scout setters, each bound to its
        /// own Scout namespace Root type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutChange(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ScoutChange = (Comm.Core.Api.Scout.Change.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Scout.Change.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ScoutChangelist. Its Root type comes from Scout.Changelist, which is a
        /// different namespace from the Scout.Change type used by the setter above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutChangelist(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ScoutChangelist = (Comm.Core.Api.Scout.Changelist.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Scout.Changelist.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ScoutHistory with a Scout.History.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutHistory(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ScoutHistory = (Comm.Core.Api.Scout.History.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Scout.History.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ScoutPlay with a Scout.Play.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutPlay(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ScoutPlay = (Comm.Core.Api.Scout.Play.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Scout.Play.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ScoutKamepon with a Scout.Kamepon.Response.Root, which comes from the
        /// namespace imported under that name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutKamepon(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ScoutKamepon = (Comm.Core.Api.Scout.Kamepon.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Scout.Kamepon.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopAndroidcheck. This starts the Shop setters, each bound to a
        /// separate Shop namespace Root type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopAndroidcheck(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopAndroidcheck = (Comm.Core.Api.Shop.Androidcheck.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopAndroidverify. Its type is distinct from the Androidcheck type, so
        /// the two cannot be swapped from Lua without the cast failing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopAndroidverify(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopAndroidverify = (Comm.Core.Api.Shop.Androidverify.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Androidverify.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopCardmax with a Shop.Cardmax.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopCardmax(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopCardmax = (Comm.Core.Api.Shop.Cardmax.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Cardmax.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopExp with a Shop.Exp.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopExp(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopExp = (Comm.Core.Api.Shop.Exp.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Exp.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopIoscheck with a Shop.Ioscheck.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopIoscheck(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopIoscheck = (Comm.Core.Api.Shop.Ioscheck.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Ioscheck.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopIosverify. Like the Android pair, it is kept separate from its
        /// check counterpart by type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopIosverify(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopIosverify = (Comm.Core.Api.Shop.Iosverify.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Iosverify.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopLp with a Shop.Lp.Response.Root from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopLp(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopLp = (Comm.Core.Api.Shop.Lp.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Lp.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopSp with a Shop.Sp.Response.Root from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopSp(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopSp = (Comm.Core.Api.Shop.Sp.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Sp.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopSupport. It is a separate member from PerformanceSupport, with a
        /// Shop.Support Root type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopSupport(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShopSupport = (Comm.Core.Api.Shop.Support.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Support.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The Zalrivancreateorder shop response is assigned. The property name matches the API
        /// namespace spelling.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopZalrivancreateorder(System.IntPtr L)
        {
            // The same try body applies as in every other setter, so a bad slot 1 or slot 2 here
            // also ends in a Lua error rather than a partial write.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The value must convert to Shop.Zalrivancreateorder.Response.Root or the cast
                // throws before ShopZalrivancreateorder changes.
                gen_to_be_invoked.ShopZalrivancreateorder = (Comm.Core.Api.Shop.Zalrivancreateorder.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.Zalrivancreateorder.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.ShopCheckGameServerPayResule, whose member and Root namespace use that
        /// same spelling.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShopCheckGameServerPayResule(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Lua code must use this exact member name, because the name here is what the
                // assignment targets.
                gen_to_be_invoked.ShopCheckGameServerPayResule = (Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.StoryBackstage with a Story.Backstage.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StoryBackstage(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StoryBackstage = (Comm.Core.Api.Story.Backstage.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Story.Backstage.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.StoryCrossbackstage. Its Root type is separate from the StoryBackstage
        /// one despite the similar name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StoryCrossbackstage(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StoryCrossbackstage = (Comm.Core.Api.Story.Crossbackstage.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Story.Crossbackstage.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.StoryEventopen with a Story.Eventopen.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StoryEventopen(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StoryEventopen = (Comm.Core.Api.Story.Eventopen.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Story.Eventopen.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.StoryMain with a Story.Main.Response.Root. This is the last of the four
        /// Story setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StoryMain(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StoryMain = (Comm.Core.Api.Story.Main.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Story.Main.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TaskRookie with a Task.Rookie.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TaskRookie(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TaskRookie = (Comm.Core.Api.Task.Rookie.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Task.Rookie.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TheaterStart. It uses the Theater.Start Root type, not the Lesson or
        /// Performance Start types.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TheaterStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TheaterStart = (Comm.Core.Api.Theater.Start.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Theater.Start.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TitleEquipment, the first of three Title setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TitleEquipment(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TitleEquipment = (Comm.Core.Api.Title.Equipment.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Title.Equipment.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TitleReward with a Title.Reward.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TitleReward(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TitleReward = (Comm.Core.Api.Title.Reward.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Title.Reward.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TitleGet with a Title.Get.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TitleGet(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TitleGet = (Comm.Core.Api.Title.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Title.Get.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TippingChange with a Tipping.Change.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TippingChange(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TippingChange = (Comm.Core.Api.Tipping.Change.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Tipping.Change.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TransferChange with a Transfer.Change.Response.Root.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TransferChange(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TransferChange = (Comm.Core.Api.Transfer.Change.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Transfer.Change.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes DataStore.TransferCheck. Unlike its neighbours, its Root type is written out in
        /// full here, so it resolves without a using directive.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TransferCheck(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The fully qualified Transfer.Check.Response.Root appears in both the type
                // argument and the cast, keeping the conversion target and the checked type
                // identical.
                gen_to_be_invoked.TransferCheck = (Comm.Core.Api.Transfer.Check.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Transfer.Check.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // As with every setter here, success reports zero results, and the assigned value is
            // read back through the DataStore rather than from this call.
            return 0;
        }
    }
}
