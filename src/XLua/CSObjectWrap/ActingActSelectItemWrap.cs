/*
 * Exposes ActingActSelectItem to Lua scripts through xLua. __Register fills the per-object tables
 * with the Reset and Init methods, getters for ProgramID, IsFilter, itemS, itemL and boxCollider,
 * and setters for all of these except IsFilter. It then builds a class table whose call is served
 * by __CreateInstance. Every callback looks up the ObjectTranslator for the Lua state, takes the
 * target object from stack slot 1 and any argument from slot 2, and returns the number of values
 * it pushed. Any C# exception is caught and reported to Lua as an error prefixed with "c#
 * exception:".
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Every member except the empty constructor is static, so all data lives in the wrapped
    /// ActingActSelectItem objects.
    /// </summary>
    public class ActingActSelectItemWrap
    {
		public ActingActSelectItemWrap()
		{
		}
		
		
		/// <summary>
		/// Registration runs in two phases on the same translator: first the members reachable from
		/// an instance, then the class table used to construct one.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ActingActSelectItem);
			// The numbers after the translator are the metamethod, method, getter and setter
			// counts (0, 2, 5, 4), matching the RegisterFunc calls below; keep them in step when a
			// member is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 5, 4, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", Reset);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", Init);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ProgramID", _g_get_ProgramID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsFilter", _g_get_IsFilter);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemS", _g_get_itemS);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemL", _g_get_itemL);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "boxCollider", _g_get_boxCollider);
			
			// IsFilter has a getter above but no setter in this list, so it is read-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ProgramID", _s_set_ProgramID);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemS", _s_set_itemS);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemL", _s_set_itemL);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "boxCollider", _s_set_boxCollider);
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // __CreateInstance becomes the constructor behind the class table; the trailing counts
		    // are the class field, static getter and static setter sizes.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		/// <summary>
		/// Slot 1 holds the class table that was called, so a stack top of exactly 1 means the
		/// script passed no constructor arguments; that is the only accepted form, and the new
		/// object is pushed as the single result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(RealStatePtr L)
		{
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ActingActSelectItem __cl_gen_ret = new ActingActSelectItem();
					translator.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(Exception __gen_e) {
				// Concatenating the exception uses its ToString, so the Lua error message carries
				// the C# exception type, message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Reached when arguments were given; for example, calling the class with one value
            // makes the top 2 and ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to ActingActSelectItem constructor!");
        }
        
		
		
		
		
		/// <summary>
		/// Reads nothing beyond the object in slot 1 and pushes nothing, so it reports 0 results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int Reset(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // A wrong or absent object in slot 1 surfaces as an exception from the cast or
                // from the call, which the catch turns into a Lua error; scripts must use colon
                // syntax so the object fills slot 1.
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                {
                    
                    __cl_gen_to_be_invoked.Reset(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int Init(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                {
                    // The index is read from slot 2 with no type or count check in this wrapper
                    // and passed straight to Init.
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.Init( _index );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Getters push exactly one value and report 1; ProgramID crosses to Lua as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ProgramID(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.ProgramID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // The count is returned after the try block, so a getter that throws leaves through
            // the luaL_error path instead.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsFilter(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.IsFilter);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_itemS(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.itemS);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_itemL(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.itemL);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_boxCollider(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.boxCollider);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// Setters take the new value from slot 2, assign it, and push nothing, so they report 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ProgramID(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.ProgramID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_itemS(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted by the translator toward the nested ItemS type before the
                // cast; itemL and boxCollider below follow the same pattern with their own types.
                __cl_gen_to_be_invoked.itemS = (ActingActSelectItem.ItemS)translator.GetObject(L, 2, typeof(ActingActSelectItem.ItemS));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_itemL(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.itemL = (ActingActSelectItem.ItemL)translator.GetObject(L, 2, typeof(ActingActSelectItem.ItemL));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_boxCollider(RealStatePtr L)
        {
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ActingActSelectItem __cl_gen_to_be_invoked = (ActingActSelectItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.boxCollider = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
        
		
		
		
		
    }
}
