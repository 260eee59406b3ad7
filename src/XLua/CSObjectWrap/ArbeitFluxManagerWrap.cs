/*
 * Exposes ArbeitFluxManager instances to Lua through xLua. __Register fills the type's method,
 * getter and setter tables with static callbacks and makes __CreateInstance the constructor. Each
 * callback looks up the ObjectTranslator for the Lua state, reads the target instance from stack
 * slot 1, converts the remaining slots into C# arguments, calls the member, and pushes any result
 * back, returning how many values it pushed. Overloaded members are chosen by argument count and
 * type checks. Any C# exception is caught and raised in Lua as an error string, and __Register
 * must run before Lua code uses these members.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static Lua callbacks; its constructor sets up no state, and each callback works
    /// only from the Lua state pointer and its stack.
    /// </summary>
    public class ArbeitFluxManagerWrap
    {
        
        public ArbeitFluxManagerWrap() {
        }
        
        
        /// <summary>
        /// Binds every callback to its Lua-visible name for the ArbeitFluxManager type in the given
        /// Lua state; the begin and end calls all share the same translator found for L.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Each Lua state has its own translator in the pool, and every callback below looks it
            // up again from L rather than keeping a copy.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ArbeitFluxManager);
            
        // The counts 17, 4 and 3 equal the method, getter and setter registrations that follow, so
        // adding or removing a registration means updating the matching count; no metamethods are
        // registered, matching the leading zero.
        Utils.BeginObjectRegister(type, L, translator, 0, 17, 4, 3, -1);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "TestRegistFSequenceList", _m_TestRegistFSequenceList);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "CurrentActive", _m_CurrentActive);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReplaceSequence", _m_ReplaceSequence);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsStartFinished", _m_IsStartFinished);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsShowFinished", _m_IsShowFinished);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsEndFinished", _m_IsEndFinished);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCurrentSequenceId", _m_SetCurrentSequenceId);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFSequenceStart", _m_SetFSequenceStart);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFSequenceShow", _m_SetFSequenceShow);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFSequenceEnd", _m_SetFSequenceEnd);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayStart", _m_PlayStart);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayShow", _m_PlayShow);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayEnd", _m_PlayEnd);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "Stop", _m_Stop);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "Pause", _m_Pause);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "Resume", _m_Resume);
        Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
        // SequenceId gets a getter but no setter, so it is read-only from Lua, whereas
        // fluxSeqList, testEmoIconFile and testCharactorObjs can be both read and written.
        Utils.RegisterFunc(L, Utils.GETTER_IDX, "SequenceId", _g_get_SequenceId);
        Utils.RegisterFunc(L, Utils.GETTER_IDX, "fluxSeqList", _g_get_fluxSeqList);
        Utils.RegisterFunc(L, Utils.GETTER_IDX, "testEmoIconFile", _g_get_testEmoIconFile);
        Utils.RegisterFunc(L, Utils.GETTER_IDX, "testCharactorObjs", _g_get_testCharactorObjs);
        Utils.RegisterFunc(L, Utils.SETTER_IDX, "fluxSeqList", _s_set_fluxSeqList);
        Utils.RegisterFunc(L, Utils.SETTER_IDX, "testEmoIconFile", _s_set_testEmoIconFile);
        Utils.RegisterFunc(L, Utils.SETTER_IDX, "testCharactorObjs", _s_set_testCharactorObjs);
        
		// Closes the instance tables opened by BeginObjectRegister; the five nulls supply none of
		// the optional extra indexing handlers.
		Utils.EndObjectRegister(type, L, translator, null, null,
		    null, null, null);

		// Sets up the class-level table with __CreateInstance as what runs when Lua calls the
		// class; no static members are registered before EndClassRegister, matching the trailing
		// zeros.
		Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
		
		
		Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Lua constructor: succeeds only when the stack holds exactly one value, the one present
        /// when Lua calls the class with no arguments, and then returns the new instance as its
        /// single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Any extra argument, e.g. calling the class with 5 so that the top is 2, skips
                // this branch and ends in the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    ArbeitFluxManager __cl_gen_ret = new ArbeitFluxManager();
                    // translator.Push hands the new object to Lua, and the return of 1 tells Lua
                    // that one value was pushed.
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // luaL_error raises a Lua error that carries the exception text, so the returned
                // int only satisfies the signature and the Lua caller sees an error, not a value.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitFluxManager constructor!");
            
        }
        
        /// <summary>
        /// Dispatches the four overloads of TestRegistFSequenceList by counting stack slots; slot 1
        /// is the instance itself, so a top of N means N-1 arguments from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_TestRegistFSequenceList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads slot 1, so these methods expect the colon call form
                // mgr:Method(...), which puts the instance first.
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
            
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // The longest form is tried first; slot 5 must be a Lua number, and
                // xlua_tointeger's 64-bit result is then cast to int, dropping the high bits of a
                // value out of int range.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject[]>(L, 2)&& translator.Assignable<UnityEngine.GameObject>(L, 3)&& translator.Assignable<System.Action<Flux.FSequence>>(L, 4)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) 
                {
                    UnityEngine.GameObject[] fromList = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
                    UnityEngine.GameObject toNpc = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    System.Action<Flux.FSequence> initFluxSequence = translator.GetDelegate<System.Action<Flux.FSequence>>(L, 4);
                    int toSeqId = (int)LuaAPI.xlua_tointeger(L, 5);
                    
                        // The returned FSequence is pushed back as the single Lua result.
                        Flux.FSequence __cl_gen_ret = __cl_gen_to_be_invoked.TestRegistFSequenceList( fromList, toNpc, initFluxSequence, toSeqId );
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                // For mgr:TestRegistFSequenceList(list, npc, fn) the stack holds self plus three
                // values, so the top is 4 and this branch calls the overload without toSeqId.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject[]>(L, 2)&& translator.Assignable<UnityEngine.GameObject>(L, 3)&& translator.Assignable<System.Action<Flux.FSequence>>(L, 4)) 
                {
                    UnityEngine.GameObject[] fromList = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
                    UnityEngine.GameObject toNpc = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    System.Action<Flux.FSequence> initFluxSequence = translator.GetDelegate<System.Action<Flux.FSequence>>(L, 4);
                    
                        Flux.FSequence __cl_gen_ret = __cl_gen_to_be_invoked.TestRegistFSequenceList( fromList, toNpc, initFluxSequence );
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                // Each branch checks every slot it reads with Assignable, so a matching count with
                // a wrong type fails that branch, matches no later one because their counts
                // differ, and reaches the invalid-arguments error.
                if(__gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject[]>(L, 2)&& translator.Assignable<UnityEngine.GameObject>(L, 3)) 
                {
                    UnityEngine.GameObject[] fromList = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
                    UnityEngine.GameObject toNpc = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    
                        Flux.FSequence __cl_gen_ret = __cl_gen_to_be_invoked.TestRegistFSequenceList( fromList, toNpc );
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                // The shortest form needs only the GameObject array in slot 2; a call with no
                // arguments, top of 1, matches no branch.
                if(__gen_param_count == 2&& translator.Assignable<UnityEngine.GameObject[]>(L, 2)) 
                {
                    UnityEngine.GameObject[] fromList = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
                    
                        Flux.FSequence __cl_gen_ret = __cl_gen_to_be_invoked.TestRegistFSequenceList( fromList );
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached only when no branch matched; exceptions thrown by the called method go
            // through the catch above instead.
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitFluxManager.TestRegistFSequenceList!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_CurrentActive(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                // lua_toboolean applies Lua truthiness: nil, false or an absent slot give false,
                // and any other value, including the number 0, gives true.
                bool active = LuaAPI.lua_toboolean(L, 2);
                
                __cl_gen_to_be_invoked.CurrentActive( active );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Unlike the overloaded methods, this wrapper checks neither the argument count nor the
        /// type before converting slot 2 to FSequence; any exception from conversion or from the
        /// call becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_ReplaceSequence(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                Flux.FSequence seq = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
                
                __cl_gen_to_be_invoked.ReplaceSequence( seq );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Calls IsStartFinished and pushes its bool as a Lua boolean, one return value;
        /// IsShowFinished and IsEndFinished below use the same pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_IsStartFinished(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.IsStartFinished(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                
                
                
                
                return 1;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_IsShowFinished(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.IsShowFinished(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                
                
                
                
                return 1;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as the two queries above: no argument beyond self, one boolean result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_IsEndFinished(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.IsEndFinished(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                
                
                
                
                return 1;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// seqId is read as an integer from slot 2 and narrowed to int; nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_SetCurrentSequenceId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                int seqId = (int)LuaAPI.xlua_tointeger(L, 2);
                
                __cl_gen_to_be_invoked.SetCurrentSequenceId( seqId );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is converted to GameObject and slot 3 to int, in the C# parameter order;
        /// SetFSequenceShow and SetFSequenceEnd below read the same pair the same way.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_SetFSequenceStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                int seqId = (int)LuaAPI.xlua_tointeger(L, 3);
                
                __cl_gen_to_be_invoked.SetFSequenceStart( go, seqId );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_SetFSequenceShow(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                int seqId = (int)LuaAPI.xlua_tointeger(L, 3);
                
                __cl_gen_to_be_invoked.SetFSequenceShow( go, seqId );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_SetFSequenceEnd(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                int seqId = (int)LuaAPI.xlua_tointeger(L, 3);
                
                __cl_gen_to_be_invoked.SetFSequenceEnd( go, seqId );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// The Lua value in slot 2 is turned into a System.Action by the translator, so the C# side
        /// gets a delegate it can invoke; no count or type check happens first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_PlayStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                System.Action cb = translator.GetDelegate<System.Action>(L, 2);
                
                __cl_gen_to_be_invoked.PlayStart( cb );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// PlayShow is the one Play method with an explicit callback-free form: a top of 1 passes
        /// null, while a top of 2 requires slot 2 to be assignable to Action.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_PlayShow(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
            
                // The count, which includes self, picks the branch before any argument is
                // converted.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 2&& translator.Assignable<System.Action>(L, 2)) 
                {
                    System.Action cb = translator.GetDelegate<System.Action>(L, 2);
                    
                    __cl_gen_to_be_invoked.PlayShow( cb );
                    
                    
                    
                    return 0;
                }
                // With mgr:PlayShow() the stack holds just self, so the top is 1 and this branch
                // runs.
                if(__gen_param_count == 1) 
                {
                    
                    __cl_gen_to_be_invoked.PlayShow( null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when the top is above 2, or when it is 2 but slot 2 is not assignable to
            // Action.
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitFluxManager.PlayShow!");
        }
        
        /// <summary>
        /// Same shape as PlayStart: the callback in slot 2 is converted without a count check, and
        /// no values are returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_PlayEnd(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                System.Action cb = translator.GetDelegate<System.Action>(L, 2);
                
                __cl_gen_to_be_invoked.PlayEnd( cb );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Stop, Pause and Resume read nothing beyond self, leave any extra slots unread and return
        /// no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_Stop(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                
                __cl_gen_to_be_invoked.Stop(  );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_Pause(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                
                __cl_gen_to_be_invoked.Pause(  );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_Resume(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                
                __cl_gen_to_be_invoked.Resume(  );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Load follows PlayStart: converts slot 2 to an Action, calls the method and returns no
        /// values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_Load(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
            
            
                System.Action cb = translator.GetDelegate<System.Action>(L, 2);
                
                __cl_gen_to_be_invoked.Load( cb );
                
                
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Pushes SequenceId as a Lua integer; the return of 1 after the try block counts that
        /// value and is not reached when the catch raises an error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_SequenceId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.SequenceId);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getters for reference-typed fields push whatever the field currently holds through
        /// translator.Push and report one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_fluxSeqList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.fluxSeqList);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the ScriptableObject held in testEmoIconFile as one result, following the
        /// fluxSeqList getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_testEmoIconFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.testEmoIconFile);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_testCharactorObjs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.testCharactorObjs);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters read the new value from slot 2, slot 1 being the instance, and return 0 because
        /// they push nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_fluxSeqList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
                // The value is converted to GameObject[] with GetObject and assigned straight to
                // the field, replacing the previous array reference.
                __cl_gen_to_be_invoked.fluxSeqList = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_testEmoIconFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
                // testEmoIconFile is typed as ScriptableObject, so slot 2 is converted to that
                // type before the assignment.
                __cl_gen_to_be_invoked.testEmoIconFile = (UnityEngine.ScriptableObject)translator.GetObject(L, 2, typeof(UnityEngine.ScriptableObject));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_testCharactorObjs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitFluxManager __cl_gen_to_be_invoked = (ArbeitFluxManager)translator.FastGetCSObj(L, 1);
                // Same conversion as the fluxSeqList setter, stored into testCharactorObjs.
                __cl_gen_to_be_invoked.testCharactorObjs = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
