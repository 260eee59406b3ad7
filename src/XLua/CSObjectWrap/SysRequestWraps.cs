/*
 * Exposes the static request methods of five classes to Lua scripts through xLua, with one wrapper
 * class per target type. Each __Register call binds named Lua functions on a class table to static
 * C# entry points, so Lua calls them with dot syntax and no instance. Every entry point fetches
 * the ObjectTranslator for the calling Lua state and reads its arguments by stack position, with
 * an Action<enStatusCode> taken from the last position. It then forwards everything to the
 * matching static method and returns no Lua values. Any C# exception becomes a Lua error, and
 * construction from Lua is possible only for SysRequestLesson and SysRequestMusic.
 */
using System;
using System.Collections.Generic;
using XLua;
using Type = System.Type;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Wrapper with no instance members: the object side is registered empty, and all eight
    /// Lua-visible functions live on the class table.
    /// </summary>
    public class SysRequestLessonWrap
    {
        /// <summary>
        /// Begin and End calls are paired and must stay in this order, with every RegisterFunc call
        /// between BeginClassRegister and EndClassRegister so the functions land on the class table
        /// that is open at that point.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Translators are pooled per Lua state, so the one for L is looked up on each call
            // rather than kept in a field; the same wrapper can then serve more than one state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SysRequestLesson);
            // The zero counts here and the nulls on the next line register no instance methods,
            // getters or setters, because every binding in this class is static.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the handler for calling the class itself from Lua; the
            // count 9 is one more than the eight functions registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 9, 0, 0);
            // CLS_IDX targets the class table, so Lua calls these as SysRequestLesson.Advend(...)
            // and their arguments start at stack index 1, with no self value in front.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Advend", _m_Advend_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Destruction", _m_Destruction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "End", _m_End_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Get", _m_Get_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Resume", _m_Resume_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Start", _m_Start_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Sweep", _m_Sweep_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Step", _m_Step_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// Marks the method as a native-callable lua_CSFunction, which AOT builds such as IL2CPP
        /// need before a static C# method can be handed to the Lua runtime as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // An object is constructed only when the stack holds exactly one value; a call
                // that adds one argument leaves 2 values and drops to the error below. After the
                // push, returning 1 tells Lua that one result is on the stack.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    SysRequestLesson obj = new SysRequestLesson();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // Turns any C# exception, including the stack trace that ToString adds, into a Lua
                // error, so it surfaces in the Lua caller instead of unwinding through the native
                // call boundary.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the stack size is anything other than 1; no object is created in that
            // case.
            return LuaAPI.luaL_error(L, "invalid arguments to SysRequestLesson constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Advend_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Arguments are read purely by position, with no count or type check in this
                // wrapper, so the Lua caller must pass three integers and then the callback, in
                // this order.
                int arg1 = LuaAPI.xlua_tointeger(L, 1);
                int arg2 = LuaAPI.xlua_tointeger(L, 2);
                int arg3 = LuaAPI.xlua_tointeger(L, 3);
                // The Lua function at index 4 is converted to a C# delegate; Advend's outcome can
                // reach Lua only through this callback, since the wrapper itself returns nothing.
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 4);
                SysRequestLesson.Advend(arg1, arg2, arg3, callback);
                // Zero means no values are pushed back to Lua.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Destruction_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Destruction takes only the callback, so it is read from index 1.
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestLesson.Destruction(callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_End_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int arg1 = LuaAPI.xlua_tointeger(L, 1);
                int arg2 = LuaAPI.xlua_tointeger(L, 2);
                // Index 3 is a string between integers; standard lua_tostring also accepts a Lua
                // number there and yields its text, so 42 arrives as "42".
                string arg3 = LuaAPI.lua_tostring(L, 3);
                int arg4 = LuaAPI.xlua_tointeger(L, 4);
                // The callback comes fifth here, after four data values, so a caller used to the
                // three-integer calls must not pass it at index 4.
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 5);
                SysRequestLesson.End(arg1, arg2, arg3, arg4, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Get_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Get has no data arguments; the callback is the only one, at index 1.
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestLesson.Get(callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Resume_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int arg1 = LuaAPI.xlua_tointeger(L, 1);
                int arg2 = LuaAPI.xlua_tointeger(L, 2);
                // Resume takes two integers, so its callback sits at index 3.
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                SysRequestLesson.Resume(arg1, arg2, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Start_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Start has the same shape as Advend and Sweep: three integers, then the callback
                // at index 4.
                int arg1 = LuaAPI.xlua_tointeger(L, 1);
                int arg2 = LuaAPI.xlua_tointeger(L, 2);
                int arg3 = LuaAPI.xlua_tointeger(L, 3);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 4);
                SysRequestLesson.Start(arg1, arg2, arg3, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Sweep_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Sweep reads the same three integer positions as Start and Advend.
                int arg1 = LuaAPI.xlua_tointeger(L, 1);
                int arg2 = LuaAPI.xlua_tointeger(L, 2);
                int arg3 = LuaAPI.xlua_tointeger(L, 3);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 4);
                SysRequestLesson.Sweep(arg1, arg2, arg3, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Step_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int arg1 = LuaAPI.xlua_tointeger(L, 1);
                int arg2 = LuaAPI.xlua_tointeger(L, 2);
                // Step uses the same layout as End: integer, integer, string, integer, then the
                // callback at index 5.
                string arg3 = LuaAPI.lua_tostring(L, 3);
                int arg4 = LuaAPI.xlua_tointeger(L, 4);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 5);
                SysRequestLesson.Step(arg1, arg2, arg3, arg4, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// No Lua constructor here; seven static functions are exposed, several of which take 64-bit
    /// ids or lists.
    /// </summary>
    public class SysRequestMemberWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SysRequestMember);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The count 8 is one more than the seven functions registered below, matching the
            // pattern of the other wrappers.
            Utils.BeginClassRegister(type, L, __CreateInstance, 8, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DeckNameChange", _m_DeckNameChange_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CardBloom", _m_CardBloom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CardAlbum", _m_CardAlbum_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CardIntimacy", _m_CardIntimacy_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CardSelfTraining", _m_CardSelfTraining_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CardSell", _m_CardSell_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CardSpecialTraining", _m_CardSpecialTraining_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // Always raises a Lua error, so calling SysRequestMember as a constructor from Lua
            // fails and only its static functions are usable.
            return LuaAPI.luaL_error(L, "SysRequestMember does not have a constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DeckNameChange_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int arg1 = LuaAPI.xlua_tointeger(L, 1);
                int arg2 = LuaAPI.xlua_tointeger(L, 2);
                // The deck name is read as a string at index 3, after two integer values.
                string name = LuaAPI.lua_tostring(L, 3);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 4);
                SysRequestMember.DeckNameChange(arg1, arg2, name, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardBloom_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // lua_toint64 keeps full 64-bit values, which an int read would cut down; both ids
                // here are Int64, as are the ids in CardSelfTraining and CardSpecialTraining.
                System.Int64 arg1 = LuaAPI.lua_toint64(L, 1);
                System.Int64 arg2 = LuaAPI.lua_toint64(L, 2);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                SysRequestMember.CardBloom(arg1, arg2, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardAlbum_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestMember.CardAlbum(callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardIntimacy_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestMember.CardIntimacy(callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardSelfTraining_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Int64 arg1 = LuaAPI.lua_toint64(L, 1);
                // The translator converts the Lua value at each index to the requested List type,
                // and the cast fixes its static type. Index 2 holds Int64 values and index 3 holds
                // material entries, so a Lua caller passes two lists between the id and the
                // callback.
                System.Collections.Generic.List<System.Int64> arg2 = (System.Collections.Generic.List<System.Int64>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<System.Int64>));
                System.Collections.Generic.List<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject> arg3 = (System.Collections.Generic.List<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject>));
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 4);
                SysRequestMember.CardSelfTraining(arg1, arg2, arg3, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardSell_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // CardSell takes one list of Int64 values first, then the callback at index 2.
                System.Collections.Generic.List<System.Int64> arg1 = (System.Collections.Generic.List<System.Int64>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<System.Int64>));
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestMember.CardSell(arg1, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardSpecialTraining_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only one 64-bit id comes before the callback.
                System.Int64 arg1 = LuaAPI.lua_toint64(L, 1);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestMember.CardSpecialTraining(arg1, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Four static profile functions, each taking one string and a callback; calling the class as a
    /// constructor from Lua always fails.
    /// </summary>
    public class SysRequestMenuProfileWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SysRequestMenuProfile);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 5, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ProfileUserName", _m_ProfileUserName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ProfileHeroineName", _m_ProfileHeroineName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ProfileCommentName", _m_ProfileCommentName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "UpdateBirthday", _m_UpdateBirthday_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // Always raises a Lua error, so no SysRequestMenuProfile object can be built from Lua.
            return LuaAPI.luaL_error(L, "SysRequestMenuProfile does not have a constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ProfileUserName_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The text is read from index 1 and the callback from index 2, the layout shared
                // by all four functions in this class.
                string name = LuaAPI.lua_tostring(L, 1);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestMenuProfile.ProfileUserName(name, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ProfileHeroineName_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string name = LuaAPI.lua_tostring(L, 1);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestMenuProfile.ProfileHeroineName(name, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ProfileCommentName_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string comment = LuaAPI.lua_tostring(L, 1);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestMenuProfile.ProfileCommentName(comment, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateBirthday_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The birthday is passed on as the raw string; this wrapper does no parsing or
                // format check.
                string birthday = LuaAPI.lua_tostring(L, 1);
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestMenuProfile.UpdateBirthday(birthday, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Like the Lesson wrapper, this one allows construction only when the stack holds a single
    /// value, and it binds two static functions.
    /// </summary>
    public class SysRequestMusicWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SysRequestMusic);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Read", _m_Read_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Get", _m_Get_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same rule as the Lesson constructor: exactly one stack value builds an object,
                // and any other count reaches the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    SysRequestMusic obj = new SysRequestMusic();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SysRequestMusic constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Read_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The translator is asked for an int[] at index 1, so the Lua caller must pass a
                // value it can convert to that array type, followed by the callback.
                int[] ids = (int[])translator.GetObject(L, 1, typeof(int[]));
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestMusic.Read(ids, callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Get_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Get takes only the callback.
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestMusic.Get(callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Smallest wrapper: one static function and no constructor.
    /// </summary>
    public class SysRequestMypageWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SysRequestMypage);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The count 2 is one more than the single function registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Mypage", _m_Mypage_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // Always raises a Lua error, so SysRequestMypage is reachable from Lua only through
            // its static function.
            return LuaAPI.luaL_error(L, "SysRequestMypage does not have a constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Mypage_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Mypage takes only the callback, read from index 1.
                System.Action<Comm.Api.enStatusCode> callback = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestMypage.Mypage(callback);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
