/*
 * Exposes ActingModeSelect to Lua through xLua: twelve instance methods and two read-only
 * properties go on the object metatable, and a no-argument constructor goes on the class table.
 * Every callback looks up the ObjectTranslator for the Lua state and takes the target object from
 * stack slot 1. It converts the remaining slots into C# values or delegates, calls the member and
 * returns the number of values pushed. OnAwake, In and Out choose among C# overloads by stack size
 * and by whether each slot can become the expected delegate type. The other methods have one
 * signature and convert their arguments with no count check. C# exceptions become Lua errors
 * carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class ActingModeSelectWrap 
    {
        public ActingModeSelectWrap() {}

        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ActingModeSelect);
            
			
			// The counts 0, 12, 2, 0 size the tables for the twelve methods and two getters
			// registered below. Because no setters are registered, CurrentProgramID and
			// CurrentPerformanceID can only be read from Lua through this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 12, 2, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetPos", _m_ResetPos);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", _m_Reset);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableScrollView", _m_DisableScrollView);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActiveShowButton", _m_SetActiveShowButton);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActiveDigestButton", _m_SetActiveDigestButton);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EtudeControllerSetActive", _m_EtudeControllerSetActive);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EtudeControllerSetButtonActive", _m_EtudeControllerSetButtonActive);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EtudeControllerSetClickDel", _m_EtudeControllerSetClickDel);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EtudeControllerSetPop", _m_EtudeControllerSetPop);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentProgramID", _g_get_CurrentProgramID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPerformanceID", _g_get_CurrentPerformanceID);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Only the constructor is placed on the class table; no static members are exposed.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A Lua call ActingModeSelect() leaves only the class table on the stack, so only
                // the argument-free form is accepted. Any other count falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    ActingModeSelect gen_ret = new ActingModeSelect();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the Lua error itself, and its return value only satisfies the
                // lua_CFunction signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ActingModeSelect constructor!");
            
        }
        
        
        /// <summary>
        /// Resolves which C# OnAwake overload to call, with one to four callback arguments. The
        /// stack top counts the object in slot 1, so the number of callbacks is top minus one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnAwake(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                // Forms are tried from longest to shortest, and each one needs both the exact
                // stack size and a delegate-compatible value in every slot. For example,
                // obj:OnAwake(h, d) gives a top of 3. It fails the count tests at this branch and
                // the next, and it matches the two-callback branch.
                if(LuaAPI.lua_gettop(L) == 5 && translator.Assignable<System.Action<int, int>>(L, 2)&& translator.Assignable<System.Action<int>>(L, 3)&& translator.Assignable<System.Action<int, int>>(L, 4)&& translator.Assignable<System.Action<int, int>>(L, 5)) 
                {
                    // GetDelegate turns each Lua value into a C# delegate of the requested type.
                    // The order of slots 2 to 5 fixes which callback is the highlight,
                    // double-click, in and out handler.
                    System.Action<int, int> _highlightCallback = translator.GetDelegate<System.Action<int, int>>(L, 2);
                    System.Action<int> _doubleClickedCallback = translator.GetDelegate<System.Action<int>>(L, 3);
                    System.Action<int, int> _inCallback = translator.GetDelegate<System.Action<int, int>>(L, 4);
                    System.Action<int, int> _outCallback = translator.GetDelegate<System.Action<int, int>>(L, 5);
                    
                    gen_to_be_invoked.OnAwake( _highlightCallback, _doubleClickedCallback, _inCallback, _outCallback );
                    
                    
                    
                    return 0;
                }
                // Three callbacks: highlight, double-click and in. The out callback is left to the
                // C# overload.
                if(LuaAPI.lua_gettop(L) == 4 && translator.Assignable<System.Action<int, int>>(L, 2)&& translator.Assignable<System.Action<int>>(L, 3)&& translator.Assignable<System.Action<int, int>>(L, 4)) 
                {
                    System.Action<int, int> _highlightCallback = translator.GetDelegate<System.Action<int, int>>(L, 2);
                    System.Action<int> _doubleClickedCallback = translator.GetDelegate<System.Action<int>>(L, 3);
                    System.Action<int, int> _inCallback = translator.GetDelegate<System.Action<int, int>>(L, 4);
                    
                    gen_to_be_invoked.OnAwake( _highlightCallback, _doubleClickedCallback, _inCallback );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<System.Action<int, int>>(L, 2)&& translator.Assignable<System.Action<int>>(L, 3)) 
                {
                    System.Action<int, int> _highlightCallback = translator.GetDelegate<System.Action<int, int>>(L, 2);
                    System.Action<int> _doubleClickedCallback = translator.GetDelegate<System.Action<int>>(L, 3);
                    
                    gen_to_be_invoked.OnAwake( _highlightCallback, _doubleClickedCallback );
                    
                    
                    
                    return 0;
                }
                // The shortest accepted form has only the highlight callback. A call with no
                // callbacks at all (top 1) matches none of the branches.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<System.Action<int, int>>(L, 2)) 
                {
                    System.Action<int, int> _highlightCallback = translator.GetDelegate<System.Action<int, int>>(L, 2);
                    
                    gen_to_be_invoked.OnAwake( _highlightCallback );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched: the wrong argument count (none, or more than four),
            // or a slot that cannot become the delegate type required at that position.
            return LuaAPI.luaL_error(L, "invalid arguments to ActingModeSelect.OnAwake!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetPos(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 must hold an ActingModeSelect; any other value makes the cast throw, and
			    // the catch reports it as a Lua error.
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The level is neither type-checked nor counted. Whatever xlua_tointeger makes
                    // of slot 2 is passed to ResetPos.
                    int _level = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ResetPos( _level );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Reset(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Same unchecked integer read as ResetPos, here passed to Reset.
                    int _level = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.Reset( _level );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_In(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                // In has three accepted forms: a start and an end callback, only a start callback,
                // or nothing. Each delegate slot must be assignable to GameObjectDelegate.
                if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate _startCallback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _endCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.In( _startCallback, _endCallback );
                    
                    
                    
                    return 0;
                }
                // One callback. The slot is treated as the start callback, never the end one.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate _startCallback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( _startCallback );
                    
                    
                    
                    return 0;
                }
                // A top of 1 means obj:In() with no arguments. No Assignable test is needed
                // because only the object is on the stack.
                if(LuaAPI.lua_gettop(L) == 1) 
                {
                    
                    gen_to_be_invoked.In(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised for more than two arguments, or when an argument cannot be converted to
            // GameObjectDelegate, for example a number passed where a callback is expected.
            return LuaAPI.luaL_error(L, "invalid arguments to ActingModeSelect.In!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Out(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                // Out uses the same three-form resolution as In: start and end callbacks, only a
                // start callback, or none.
                if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate _startCallback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _endCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.Out( _startCallback, _endCallback );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate _startCallback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.Out( _startCallback );
                    
                    
                    
                    return 0;
                }
                // No arguments beyond the object selects the parameterless Out.
                if(LuaAPI.lua_gettop(L) == 1) 
                {
                    
                    gen_to_be_invoked.Out(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached on an argument count above three or on a non-delegate value in slot 2 or 3.
            return LuaAPI.luaL_error(L, "invalid arguments to ActingModeSelect.Out!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DisableScrollView(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // No count check is made, so any extra Lua arguments are ignored.
                    gen_to_be_invoked.DisableScrollView(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetActiveShowButton(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // lua_toboolean follows Lua truthiness: only nil and false give false, so 0 or
                    // an empty string enable the button. A missing argument also reads as false.
                    bool _isActive = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetActiveShowButton( _isActive );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetActiveDigestButton(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Same Lua truthiness rule as SetActiveShowButton: only nil, false or a
                    // missing argument turn the button off.
                    bool _isActive = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetActiveDigestButton( _isActive );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EtudeControllerSetActive(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Slot 2 is read with Lua truthiness, so any value other than nil or false
                    // activates it.
                    bool _isActive = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EtudeControllerSetActive( _isActive );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EtudeControllerSetButtonActive(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Same truthiness-based boolean read as the other SetActive calls.
                    bool _isActive = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EtudeControllerSetButtonActive( _isActive );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EtudeControllerSetClickDel(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Unlike OnAwake, In and Out, no Assignable check precedes the conversion.
                    // Slot 2 goes straight through GetDelegate into an Action, and any failure
                    // there becomes a Lua error through the catch.
                    System.Action _onClick = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.EtudeControllerSetClickDel( _onClick );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EtudeControllerSetPop(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L, 1);
            
            
                // The enum argument is read with translator.Get into an out variable of type
                // AppSceneActing.PopType. No stack count check is made before it.
                AppSceneActing.PopType gen_param_0;translator.Get(L, 2, out gen_param_0);
                
                // Returns 0 after the call, so Lua receives no results.
                gen_to_be_invoked.EtudeControllerSetPop( gen_param_0 );
                
                
                
                return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentProgramID(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L,1);
                // Reads the current program ID from the C# object and pushes it as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentProgramID);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 after the try makes the pushed value the property's result in Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentPerformanceID(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelect gen_to_be_invoked = (ActingModeSelect)translator.FastGetCSObj(L,1);
                // Pushed the same way as CurrentProgramID; this getter is also read-only, with no
                // matching setter.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentPerformanceID);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
