/*
 * Gives Lua access to ArbeitFluxResourcePathData: its three string fields parentPath, resourcePath
 * and objectName each get a getter and a setter, alongside a parameterless constructor, and no
 * methods are registered. Getters push a field with lua_pushstring and setters read slot 2 with
 * lua_tostring, so strings cross the boundary directly rather than as translated C# objects. As in
 * the other wrappers, the receiver is stack slot 1 and any exception becomes a Lua error.
 * Instances made here are the elements that ArbeitFluxPathData.Add and its dataList field take.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ArbeitFluxResourcePathDataWrap
    {
		public ArbeitFluxResourcePathDataWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            
            System.Type type = typeof(ArbeitFluxResourcePathData);
			
			
			// The counts (0 metamethods, 0 methods, 3 getters, 3 setters) match the three fields
			// registered below and the absence of methods; keep them in step if members change.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
			
			//在table中创建成员
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "parentPath", _g_get_parentPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "resourcePath", _g_get_resourcePath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "objectName", _g_get_objectName);
            
			// Each field also gets a setter under the same name, so Lua can assign all three
			// fields as well as read them.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "parentPath", _s_set_parentPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "resourcePath", _s_set_resourcePath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "objectName", _s_set_objectName);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // The class table gets only the constructor, since there are no static fields to
            // register.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    // One stack value selects the parameterless constructor; any other count falls
			    // through to the error below.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
				    ArbeitFluxResourcePathData gen_ret = new ArbeitFluxResourcePathData();
					translator.Push(L, gen_ret);
					return 1;
			    }
                
            }
            catch(Exception gen_e) {
                // Any exception while building or pushing the object becomes a Lua error with its
                // text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitFluxResourcePathData constructor!");
        }
		
		
		
		
		
		
		
        
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_parentPath(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // If slot 1 holds an object of another type, the cast throws and the caller gets a
                // Lua error.
                ArbeitFluxResourcePathData gen_to_be_invoked = (ArbeitFluxResourcePathData)translator.FastGetCSObj(L, 1);
                // The value is pushed as a Lua string, so Lua sees its text rather than a wrapped
                // C# object.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.parentPath);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_resourcePath(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxResourcePathData gen_to_be_invoked = (ArbeitFluxResourcePathData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.resourcePath);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_objectName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxResourcePathData gen_to_be_invoked = (ArbeitFluxResourcePathData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.objectName);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One string was pushed, so one result is reported.
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_parentPath(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxResourcePathData gen_to_be_invoked = (ArbeitFluxResourcePathData)translator.FastGetCSObj(L, 1);
                // For obj.parentPath = "a/b", slot 1 is obj and slot 2 is "a/b"; lua_tostring
                // reads it into the field, and the setter returns 0.
                gen_to_be_invoked.parentPath = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_resourcePath(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxResourcePathData gen_to_be_invoked = (ArbeitFluxResourcePathData)translator.FastGetCSObj(L, 1);
                // Same pattern as parentPath: the value in slot 2 overwrites resourcePath.
                gen_to_be_invoked.resourcePath = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_objectName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxResourcePathData gen_to_be_invoked = (ArbeitFluxResourcePathData)translator.FastGetCSObj(L, 1);
                // objectName takes whatever string lua_tostring returns from slot 2.
                gen_to_be_invoked.objectName = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
