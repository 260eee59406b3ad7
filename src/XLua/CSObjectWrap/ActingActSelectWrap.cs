/*
 * Exposes ActingActSelect to Lua through xLua, registering seven instance methods and a readable
 * and writable CurrentTabType, plus a class table whose call constructs through __CreateInstance.
 * Each callback resolves the ObjectTranslator for the Lua state, takes the target object from
 * stack slot 1 and converts the later slots into C# arguments. Lua functions are turned into
 * Action or GameObjectDelegate callbacks along the way. In and Out accept several argument counts
 * and pass null for omitted trailing callbacks, while the other methods read fixed slots without
 * checking the count. Any C# exception is reported to Lua as an error prefixed with "c#
 * exception:".
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Every member except the empty constructor is static, so all data stays in the
    /// ActingActSelect objects passed in from Lua.
    /// </summary>
    public class ActingActSelectWrap
    {
		public ActingActSelectWrap()
		{
		}
		
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ActingActSelect);
			// The counts 0, 7, 1, 1 are the metamethod, method, getter and setter entries
			// registered below; they must change together with the RegisterFunc lines.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateItem", CreateItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", In);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", Out);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableScrollView", DisableScrollView);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetPage", SetPage);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchWindow", SwitchWindow);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentTabType", _g_get_CurrentTabType);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentTabType", _s_set_CurrentTabType);
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The class phase attaches only the constructor, with the counts for class fields,
		    // static getters and static setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(RealStatePtr L)
		{
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call with no constructor arguments is accepted: slot 1 is the called
				// class table, so the top is exactly 1.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ActingActSelect __cl_gen_ret = new ActingActSelect();
					translator.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to ActingActSelect constructor!");
        }
        
		
		
		
		
		/// <summary>
		/// Slots 2 to 4 become the select, focus and type-change callbacks in that order; the first
		/// two are both Action&lt;int&gt;, so swapping them in a script wires the wrong handler
		/// without any conversion error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int OnAwake(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                    System.Action<int> _onSelectCallback = translator.GetDelegate<System.Action<int>>(L, 2);
                    System.Action<int> _onFocusCallback = translator.GetDelegate<System.Action<int>>(L, 3);
                    System.Action<Sys.ProgramType> _onChangeType = translator.GetDelegate<System.Action<Sys.ProgramType>>(L, 4);
                    
                    __cl_gen_to_be_invoked.OnAwake( _onSelectCallback, _onFocusCallback, _onChangeType );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes the same three callbacks as OnAwake, shifted one slot to the right because slot 2
        /// now carries the ProgramType read into bActingTab.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int CreateItem(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                
                    Sys.ProgramType bActingTab;translator.Get(L, 2, out bActingTab);
                    System.Action<int> _onSelectCallback = translator.GetDelegate<System.Action<int>>(L, 3);
                    System.Action<int> _onFocusCallback = translator.GetDelegate<System.Action<int>>(L, 4);
                    System.Action<Sys.ProgramType> _onChangeType = translator.GetDelegate<System.Action<Sys.ProgramType>>(L, 5);
                    
                    __cl_gen_to_be_invoked.CreateItem( bActingTab, _onSelectCallback, _onFocusCallback, _onChangeType );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Dispatches on argument count, so a script may pass the program type with zero, one or
        /// two GameObjectDelegate callbacks, and the omitted ones reach In as null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int In(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                // The count includes the object in slot 1, so obj:In(t, a, b) gives 4, obj:In(t,
                // a) gives 3 and obj:In(t) gives 2.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Each branch checks both the exact count and that every slot can convert to its
                // parameter type; when a check fails, control moves on to the next branch or to
                // the final error.
                if(__gen_param_count == 4&& translator.Assignable<Sys.ProgramType>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)&& translator.Assignable<GameObjectDelegate>(L, 4)) 
                {
                    Sys.ProgramType bActivatedProgramType;translator.Get(L, 2, out bActivatedProgramType);
                    GameObjectDelegate onCameraStop = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    GameObjectDelegate onCloseEffectEnd = translator.GetDelegate<GameObjectDelegate>(L, 4);
                    
                    __cl_gen_to_be_invoked.In( bActivatedProgramType, onCameraStop, onCloseEffectEnd );
                    
                    
                    
                    return 0;
                }
                // For example, obj:In(t, onStop) lands here with count 3, and In receives onStop
                // followed by null.
                if(__gen_param_count == 3&& translator.Assignable<Sys.ProgramType>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    Sys.ProgramType bActivatedProgramType;translator.Get(L, 2, out bActivatedProgramType);
                    GameObjectDelegate onCameraStop = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    __cl_gen_to_be_invoked.In( bActivatedProgramType, onCameraStop, null );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 2&& translator.Assignable<Sys.ProgramType>(L, 2)) 
                {
                    Sys.ProgramType bActivatedProgramType;translator.Get(L, 2, out bActivatedProgramType);
                    
                    __cl_gen_to_be_invoked.In( bActivatedProgramType, null, null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when no branch matched, such as a count of 1 (no program type), a count of 5
            // or more, or slots that fail their Assignable checks.
            return LuaAPI.luaL_error(L, "invalid arguments to ActingActSelect.In!");
        }
        
        /// <summary>
        /// Works like In without the leading enum: counts 3, 2 and 1 map to two, one or no
        /// GameObjectDelegate callbacks, with omitted ones passed as null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int Out(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate onCameraStart = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate onOpenEffectStart = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    __cl_gen_to_be_invoked.Out( onCameraStart, onOpenEffectStart );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate onCameraStart = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    __cl_gen_to_be_invoked.Out( onCameraStart, null );
                    
                    
                    
                    return 0;
                }
                // A count of 1 means only the object was passed, and this branch has no type
                // check, so obj:Out() always ends up calling Out(null, null).
                if(__gen_param_count == 1) 
                {
                    
                    __cl_gen_to_be_invoked.Out( null, null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached for four or more arguments, or when slot 2 or 3 cannot convert to
            // GameObjectDelegate.
            return LuaAPI.luaL_error(L, "invalid arguments to ActingActSelect.Out!");
        }
        
        /// <summary>
        /// Takes no arguments beyond the object and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int DisableScrollView(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                {
                    
                    __cl_gen_to_be_invoked.DisableScrollView(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int SetPage(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                {
                    // The page index comes from slot 2 and is read without a type or count check
                    // in this wrapper.
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.SetPage( index );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int SwitchWindow(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                {
                    // The target window type is read from slot 2 the same way as the enum
                    // arguments of CreateItem and In.
                    Sys.ProgramType type; translator.Get(L, 2, out type);
                    
                    __cl_gen_to_be_invoked.SwitchWindow( type );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// CurrentTabType is pushed through the translator as a Sys.ProgramType value, giving one
        /// result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentTabType(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.CurrentTabType);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentTabType(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelect __cl_gen_to_be_invoked = (ActingActSelect)translator.FastGetCSObj(L, 1);
                // The value is read into a local first because translator.Get fills an out
                // parameter, and C# does not allow a property to be passed as out.
                Sys.ProgramType __cl_gen_value; translator.Get(L, 2, out __cl_gen_value);
                __cl_gen_to_be_invoked.CurrentTabType = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
        
		
		
		
		
    }
}
