/*
 * Binds seven C# types to Lua through xLua. Each wrapper class has a static __Register that fills
 * the object tables (instance methods and property getters) and the class table for one type. It
 * also has static callbacks that Lua invokes through those tables. Every callback looks up the
 * ObjectTranslator for the same Lua state L from ObjectTranslatorPool, reads its inputs from the
 * Lua stack (the receiver sits at index 1 for instance members), calls into C#, pushes any result
 * and returns how many values it left. Each callback catches C# exceptions and raises them as Lua
 * errors prefixed "c# exception:"; __Register has no such catch.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Exposes EventPageCtrlEtude to Lua with a constructor that takes no arguments and one
    /// instance method, Init.
    /// </summary>
    public class EventPageCtrlEtudeWrap {
        
        /// <summary>
        /// Instances hold no state; every member that does work is static and receives the Lua
        /// state as its only parameter.
        /// </summary>
        public EventPageCtrlEtudeWrap() {
        }
        
        /// <summary>
        /// The Begin/End pairs must stay in this order. BeginObjectRegister pushes working tables
        /// that RegisterFunc addresses by negative stack index, and EndObjectRegister consumes
        /// them, so a RegisterFunc placed outside the pair would write to the wrong slot.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(global::EventPageCtrlEtude);
            // Pushes the metatable, method, getter and setter tables for the type; the counts 0,
            // 1, 0, 0 size them for no metamethods, one method, no getters and no setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            // Index -3 is the method table pushed just above, so Lua reaches this as obj:Init().
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            // Attaches the filled tables to the type; the null arguments add no extra indexing
            // handlers.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Builds the class table Lua sees for the type, with __CreateInstance as the callback
            // run when that table is called like a function.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls the class table, for example CS.EventPageCtrlEtude(). The class
        /// table itself sits at index 1, so a stack height of exactly 1 means the caller passed no
        /// arguments.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // An extra argument, as in EventPageCtrlEtude(5), makes the height 2, skips this
                // branch and falls through to the invalid-arguments error below.
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    global::EventPageCtrlEtude obj = new global::EventPageCtrlEtude();
                    // Pushes the new object as a Lua value; returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                // An exception from the constructor or the translator becomes a Lua error carrying
                // the full exception text.
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            // Reached only when the argument-count check failed.
            return LuaAPI.luaL_error(L, "invalid arguments to EventPageCtrlEtude constructor!");
        }
        
        /// <summary>
        /// Backs obj:Init(). The colon call places the receiver at index 1, and no further indexes
        /// are read, so extra Lua arguments are ignored rather than rejected.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Resolves the Lua value at index 1 to its C# object. If that object is not an
                // EventPageCtrlEtude, the cast throws and the catch below reports it to Lua.
                global::EventPageCtrlEtude gen_to_be_invoked = (global::EventPageCtrlEtude)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Init();
                // Nothing is pushed, so the Lua call returns no values.
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
    }
    /// <summary>
    /// Same binding shape as EventPageCtrlEtudeWrap, applied to EventPageCtrlMain: a constructor
    /// with no arguments and an Init that takes nothing.
    /// </summary>
    public class EventPageCtrlMainWrap {
        
        public EventPageCtrlMainWrap() {
        }
        
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(global::EventPageCtrlMain);
            // One method slot and no getters or setters, matching the single RegisterFunc call
            // that follows.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the class table may be on the stack; any argument sends control to the
                // invalid-arguments error.
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    global::EventPageCtrlMain obj = new global::EventPageCtrlMain();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EventPageCtrlMain constructor!");
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A receiver of the wrong type fails this cast, and the exception is turned into a
                // Lua error.
                global::EventPageCtrlMain gen_to_be_invoked = (global::EventPageCtrlMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Init();
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
    }
    /// <summary>
    /// Exposes EventPageEtudeData for construction only. Every object-table count is zero, so Lua
    /// can create instances but reaches no members through this binding.
    /// </summary>
    public class EventPageEtudeDataWrap {
        
        public EventPageEtudeDataWrap() {
        }
        
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(global::EventPageEtudeData);
            // All four counts are zero, and no RegisterFunc call sits between Begin and End.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As in the other wrappers, a height of 1 means the call carried no arguments.
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    global::EventPageEtudeData obj = new global::EventPageEtudeData();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EventPageEtudeData constructor!");
        }
    }
    /// <summary>
    /// Exposes EventPageEventData to Lua as ten read-only properties plus a constructor that takes
    /// no arguments.
    /// </summary>
    public class EventPageEventDataWrap {
        
        public EventPageEventDataWrap() {
        }
        
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(global::EventPageEventData);
            // Ten getter slots and no setters. Lua can read data.EventId, but assigning to it
            // finds no handler in this binding.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 10, 0, -1);
            // Index -2 is the getter table, so these names are read as fields without parentheses,
            // e.g. data.TotalPoint rather than data:TotalPoint().
            Utils.RegisterFunc(L, -2, "EventId", _g_get_EventId);
            Utils.RegisterFunc(L, -2, "TotalPoint", _g_get_TotalPoint);
            Utils.RegisterFunc(L, -2, "NextRewardPoint", _g_get_NextRewardPoint);
            Utils.RegisterFunc(L, -2, "CurrentRanking", _g_get_CurrentRanking);
            Utils.RegisterFunc(L, -2, "PerformanceLimit", _g_get_PerformanceLimit);
            Utils.RegisterFunc(L, -2, "EventLimit", _g_get_EventLimit);
            Utils.RegisterFunc(L, -2, "ItemEventInfoObject", _g_get_ItemEventInfoObject);
            Utils.RegisterFunc(L, -2, "EventResourceNo", _g_get_EventResourceNo);
            Utils.RegisterFunc(L, -2, "NextRewardData", _g_get_NextRewardData);
            Utils.RegisterFunc(L, -2, "EventEndFlag", _g_get_EventEndFlag);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    global::EventPageEventData obj = new global::EventPageEventData();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EventPageEventData constructor!");
        }
        
        /// <summary>
        /// Each getter below follows one pattern: resolve the receiver at index 1, push one
        /// property value, return 1. They differ only in the push call, which is chosen by the
        /// property's kind.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EventId(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // EventId is pushed as a Lua integer with xlua_pushinteger.
                LuaAPI.xlua_pushinteger(L, target.EventId);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only when no exception occurred, with exactly one value on the stack.
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TotalPoint(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // TotalPoint goes through lua_pushint64, which takes a 64-bit value, while the
                // other numeric getters in this class use xlua_pushinteger.
                LuaAPI.lua_pushint64(L, target.TotalPoint);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_NextRewardPoint(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // Pushed with the same integer call as EventId.
                LuaAPI.xlua_pushinteger(L, target.NextRewardPoint);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentRanking(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // CurrentRanking is pushed through the translator, which picks the Lua
                // representation from the value's C# type instead of a fixed integer or boolean
                // push.
                translator.Push(L, target.CurrentRanking);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_PerformanceLimit(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // Handed to the translator for the same reason as CurrentRanking.
                translator.Push(L, target.PerformanceLimit);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EventLimit(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // Also pushed through the translator's general path.
                translator.Push(L, target.EventLimit);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ItemEventInfoObject(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // The translator decides how this value appears in Lua.
                translator.Push(L, target.ItemEventInfoObject);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EventResourceNo(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, target.EventResourceNo);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_NextRewardData(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // The result of NextRewardData reaches Lua through the translator, in whatever
                // form it uses for that object's type.
                translator.Push(L, target.NextRewardData);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EventEndFlag(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageEventData target = (global::EventPageEventData)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, so Lua sees true or false.
                LuaAPI.lua_pushboolean(L, target.EventEndFlag);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
    }
    /// <summary>
    /// Exposes EventPageMain with a constructor that takes no arguments and an Init that takes one
    /// integer.
    /// </summary>
    public class EventPageMainWrap {
        
        public EventPageMainWrap() {
        }
        
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(global::EventPageMain);
            // One method slot for Init and no properties.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Any argument to the class-table call fails this check.
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    global::EventPageMain obj = new global::EventPageMain();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EventPageMain constructor!");
        }
        
        /// <summary>
        /// Backs obj:Init(eventId). The receiver is at index 1 and the event id at index 2.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageMain gen_to_be_invoked = (global::EventPageMain)translator.FastGetCSObj(L, 1);
                // No lua_type check precedes this read, unlike the constructors that take a
                // number. Whatever value sits at index 2 goes straight to xlua_tointeger.
                int _event_id = LuaAPI.xlua_tointeger(L, 2);
                gen_to_be_invoked.Init(_event_id);
                // Init's work is not reflected on the Lua stack; the call returns no values.
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
    }
    /// <summary>
    /// Exposes EventPageNextRewardData to Lua with a constructor that takes one number and six
    /// read-only integer properties.
    /// </summary>
    public class EventPageNextRewardDataWrap {
        
        public EventPageNextRewardDataWrap() {
        }
        
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(global::EventPageNextRewardData);
            // Six getter slots and no methods or setters, matching the six RegisterFunc calls at
            // index -2 that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 6, 0, -1);
            Utils.RegisterFunc(L, -2, "NextRewardPoint", _g_get_NextRewardPoint);
            Utils.RegisterFunc(L, -2, "ItemEventInfoObject", _g_get_ItemEventInfoObject);
            Utils.RegisterFunc(L, -2, "EpisodeNameId", _g_get_EpisodeNameId);
            Utils.RegisterFunc(L, -2, "NextStoryPoint", _g_get_NextStoryPoint);
            Utils.RegisterFunc(L, -2, "EventMaxPoint", _g_get_EventMaxPoint);
            Utils.RegisterFunc(L, -2, "LoopIntervalPoint", _g_get_LoopIntervalPoint);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Requires exactly one argument after the class table, and it must be a Lua
                // number. EventPageNextRewardData(300) gives a height of 2 with a number at index
                // 2 and passes; EventPageNextRewardData() or EventPageNextRewardData("300") fails
                // and ends in the invalid-arguments error.
                if (((LuaAPI.lua_gettop(L) == 2) 
                            && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))) {
                    // The number already passed the type check above, so it is read as an int and
                    // passed as the constructor's eventMaxPoint.
                    int _eventMaxPoint = LuaAPI.xlua_tointeger(L, 2);
                    global::EventPageNextRewardData obj = new global::EventPageNextRewardData(_eventMaxPoint);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EventPageNextRewardData constructor!");
        }
        
        /// <summary>
        /// Each getter in this class resolves the receiver at index 1 and pushes one value. All use
        /// xlua_pushinteger except ItemEventInfoObject, which goes through the translator.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_NextRewardPoint(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageNextRewardData target = (global::EventPageNextRewardData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, target.NextRewardPoint);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ItemEventInfoObject(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageNextRewardData target = (global::EventPageNextRewardData)translator.FastGetCSObj(L, 1);
                // This is the only value in this class pushed through the translator rather than
                // as a plain integer.
                translator.Push(L, target.ItemEventInfoObject);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EpisodeNameId(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageNextRewardData target = (global::EventPageNextRewardData)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer, like the other numeric getters here.
                LuaAPI.xlua_pushinteger(L, target.EpisodeNameId);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_NextStoryPoint(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageNextRewardData target = (global::EventPageNextRewardData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, target.NextStoryPoint);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EventMaxPoint(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageNextRewardData target = (global::EventPageNextRewardData)translator.FastGetCSObj(L, 1);
                // Lets Lua read back the value held in EventMaxPoint as an integer.
                LuaAPI.xlua_pushinteger(L, target.EventMaxPoint);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_LoopIntervalPoint(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageNextRewardData target = (global::EventPageNextRewardData)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer; the single pushed value is reported by the return 1
                // below.
                LuaAPI.xlua_pushinteger(L, target.LoopIntervalPoint);
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
    }
    /// <summary>
    /// Exposes EventPageSubTutorial with a constructor that takes one number and four instance
    /// methods that take no arguments and return nothing: DownLoad, Init, In and FirstTimeIn.
    /// </summary>
    public class EventPageSubTutorialWrap {
        
        public EventPageSubTutorialWrap() {
        }
        
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(global::EventPageSubTutorial);
            // Four method slots, one for each RegisterFunc call at index -3 below, and no
            // properties.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "DownLoad", _m_DownLoad);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "In", _m_In);
            Utils.RegisterFunc(L, -3, "FirstTimeIn", _m_FirstTimeIn);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Accepts exactly one numeric argument after the class table.
                // EventPageSubTutorial(2) passes, while a call with no arguments or with a
                // non-number fails the check.
                if (((LuaAPI.lua_gettop(L) == 2) 
                            && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))) {
                    // Read as an int and passed to the constructor's index parameter.
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    global::EventPageSubTutorial obj = new global::EventPageSubTutorial(_index);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EventPageSubTutorial constructor!");
        }
        
        /// <summary>
        /// Backs obj:DownLoad(). Only the receiver at index 1 is read, and no values are pushed
        /// back.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownLoad(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageSubTutorial gen_to_be_invoked = (global::EventPageSubTutorial)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DownLoad();
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Backs obj:Init() for this type. It has the same shape as DownLoad: receiver only, no
        /// result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageSubTutorial gen_to_be_invoked = (global::EventPageSubTutorial)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Init();
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Backs obj:In(). An exception thrown inside In reaches Lua as a "c# exception:" error
        /// rather than escaping as a C# exception.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageSubTutorial gen_to_be_invoked = (global::EventPageSubTutorial)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.In();
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Backs obj:FirstTimeIn(), resolving the receiver and calling the method with no
        /// arguments.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FirstTimeIn(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                global::EventPageSubTutorial gen_to_be_invoked = (global::EventPageSubTutorial)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FirstTimeIn();
                // Returns 0 because nothing was pushed for Lua to receive.
                return 0;
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
    }
}
