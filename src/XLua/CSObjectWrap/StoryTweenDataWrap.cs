/*
 * Exposes StoryTweenData to Lua through xLua. __Register builds an instance table with four
 * read-only getters, and a class table holding the constructor, the static IsPostionType function,
 * thirteen named string values and a readable and writable static CallbackGetValue. Each callback
 * finds the ObjectTranslator for the Lua state, reads its arguments from fixed stack slots, calls
 * the C# member and pushes the result. It then returns how many values Lua receives. Every
 * callback catches System.Exception and turns it into a Lua error through luaL_error.
 * CallbackGetValue is static on StoryTweenData, so one delegate is shared by every instance and
 * every Lua caller.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using System;
using Object = UnityEngine.Object;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public class StoryTweenDataWrap
    {
		/// <summary>
		/// The counts passed to BeginObjectRegister (four getters, no methods or setters) and
		/// BeginClassRegister (one static getter, one static setter) size the tables that the
		/// registrations below fill.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryTweenData);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 0, -1);
			
			
			// Index -2 is the instance getter table set up by BeginObjectRegister, so these four
			// names are readable on an instance but have no setters.
			Utils.RegisterFunc(L, -2, "LoopType", _g_get_LoopType);
            Utils.RegisterFunc(L, -2, "LoopCount", _g_get_LoopCount);
            Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
            Utils.RegisterFunc(L, -2, "HashObjects", _g_get_HashObjects);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // After BeginClassRegister, -4 is the class table for static functions and fields, -2
		    // the static getter table and -1 the static setter table.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 15, 1, 1);
			Utils.RegisterFunc(L, -4, "IsPostionType", _m_IsPostionType_xlua_st_);
			
			// RegisterObject stores each string in the class table under the given field name. Lua
			// reads StoryTweenData.Time as the string "time" and does not call back into C#.
			Utils.RegisterObject(L, translator, -4, "Time", "time");
            Utils.RegisterObject(L, translator, -4, "Delay", "delay");
            Utils.RegisterObject(L, translator, -4, "Speed", "speed");
            Utils.RegisterObject(L, translator, -4, "X", "x");
            Utils.RegisterObject(L, translator, -4, "Y", "y");
            Utils.RegisterObject(L, translator, -4, "Z", "z");
            Utils.RegisterObject(L, translator, -4, "Color", "color");
            Utils.RegisterObject(L, translator, -4, "R", "r");
            Utils.RegisterObject(L, translator, -4, "G", "g");
            Utils.RegisterObject(L, translator, -4, "B", "b");
            Utils.RegisterObject(L, translator, -4, "A", "a");
            Utils.RegisterObject(L, translator, -4, "Alpha", "alpha");
            Utils.RegisterObject(L, translator, -4, "Islocal", "islocal");
            
            // Registering the same name in the static getter table and the static setter table
            // makes the field both readable and assignable from Lua.
            Utils.RegisterFunc(L, -2, "CallbackGetValue", _g_get_CallbackGetValue);
			Utils.RegisterFunc(L, -1, "CallbackGetValue", _s_set_CallbackGetValue);
            
			Utils.EndClassRegister(type, L, translator);
		}
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the class table that was called, so a top of 5 means four user
                // arguments. Each must be a string or nil. For example, StoryTweenData("p", nil,
                // "a", "d") passes the check with _timeline read from a nil slot. A number in any
                // slot fails the type check and falls through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 5 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)) && (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3)) && (LuaAPI.lua_isnil(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4)) && (LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5)))
                {
				    string _playId = LuaAPI.lua_tostring(L, 2);
				    string _timeline = LuaAPI.lua_tostring(L, 3);
				    string _action = LuaAPI.lua_tostring(L, 4);
				    string _datas = LuaAPI.lua_tostring(L, 5);
				    
					var gen_ret = new StoryTweenData(_playId, _timeline, _action, _datas);
					translator.Push(L, gen_ret);
					
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception thrown inside the constructor is reported to Lua with the exception
                // text instead of the generic argument error below.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StoryTweenData constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsPostionType_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                {
                    // The function is static, so the enum argument sits in slot 1 with no self
                    // slot before it.
                    iTweenType _tweenType;translator.Get(L, 1, out _tweenType);
                    
                    var gen_ret = StoryTweenData.IsPostionType(_tweenType);
                    LuaAPI.lua_pushboolean(L, gen_ret);
        	        
        	        
        	        
        	        
        	        
        	        return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LoopType(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the instance userdata. If it is not a StoryTweenData, the cast throws
                // and the catch below turns that into a Lua error.
                StoryTweenData gen_to_be_invoked = (StoryTweenData)translator.FastGetCSObj(L, 1);
			
				translator.Push(L, gen_to_be_invoked.LoopType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LoopCount(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenData gen_to_be_invoked = (StoryTweenData)translator.FastGetCSObj(L, 1);
			
				// LoopCount is pushed as a Lua integer. Type below goes through the enum-specific
				// PushiTweenType.
				LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LoopCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenData gen_to_be_invoked = (StoryTweenData)translator.FastGetCSObj(L, 1);
			
				translator.PushiTweenType(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HashObjects(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenData gen_to_be_invoked = (StoryTweenData)translator.FastGetCSObj(L, 1);
			
				translator.Push(L, gen_to_be_invoked.HashObjects);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CallbackGetValue(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				// There is a static getter with no instance lookup, so the Lua stack is not read
				// at all.
				translator.Push(L, StoryTweenData.CallbackGetValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CallbackGetValue(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    // In a static setter, slot 1 holds the assigned value. A Lua function is wrapped
			    // as a Func<string, object>, and returning 0 gives Lua no values back.
			    StoryTweenData.CallbackGetValue = translator.GetDelegate<System.Func<string, object>>(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
		
    }
}
