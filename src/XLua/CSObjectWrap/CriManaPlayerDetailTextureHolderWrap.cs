/*
 * Exposes CriManaPlayerDetail.TextureHolder to Lua through xLua. __Register builds a table of
 * instance methods and getters, plus a class table whose one function is the static Create. Each
 * callback reads its arguments off the Lua stack, calls the matching C# member and pushes any
 * result back. Within this file a holder is produced only by Create, because calling the class as
 * a constructor always raises an error. Every callback looks up the ObjectTranslator for the
 * calling state and turns a C# exception into a Lua error carrying the exception text. The wrapper
 * checks neither argument types nor the order of calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using System.Collections;
using System.Collections.Generic;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class CriManaPlayerDetailTextureHolderWrap
    {
        public static void __Register(System.IntPtr L)
        {
			// The translator maps C# objects to Lua values for this Lua state; each callback below
			// repeats the same lookup, so no state is shared between calls beyond what the pool
			// holds.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CriManaPlayerDetail.TextureHolder);
			// The counts after the translator are 0 metamethods, 5 methods, 3 getters and 0
			// setters, matching the registrations that follow; adding or removing a registration
			// means updating them to match.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 3, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsAvailable", _m_IsAvailable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTextureConfig", _m_SetTextureConfig);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateTexture", _m_CreateTexture);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateTexture", _m_UpdateTexture);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyTexture", _m_DestroyTexture);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "width", _g_get_width);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "height", _g_get_height);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isAlphaMode", _g_get_isAlphaMode);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class field count is one more than the number of static functions registered,
            // here 1 function and a count of 2; the two zeros mean no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Create", _m_Create_xlua_st_);
            
            
            Utils.EndClassRegister(type, L, translator);
        }
		
        
		/// <summary>
		/// The attribute marks the method as a native callback of type lua_CSFunction, which
		/// ahead-of-time compiled platforms need before Lua can call it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			try {
			    // Calling the class itself from Lua always ends here with an error, so scripts
			    // have to obtain a holder through Create instead.
			    return LuaAPI.luaL_error(L, "CriManaPlayerDetail.TextureHolder does not have a constructor!");
            
            } catch (System.Exception e) {
				// The exception is appended in full, so the Lua error message carries its type,
				// text and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsAvailable(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Index 1 holds the instance the method was called on, as in holder:IsAvailable(w,
                // h, size, alpha); an object of another type makes the cast throw, and the catch
                // turns that into a Lua error.
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
                System.Int32 _width = LuaAPI.xlua_tointeger(L, 2);
                System.Int32 _height = LuaAPI.xlua_tointeger(L, 3);
                System.UInt32 _maxPixelSize = LuaAPI.xlua_touint(L, 4);
                // lua_toboolean treats only nil and false as false, so passing 0 from Lua gives
                // true for isAlphaMode, and a missing fifth argument gives false.
                System.Boolean _isAlphaMode = LuaAPI.lua_toboolean(L, 5);
                
                    
                    {
                        
                        bool gen_ret = gen_to_be_invoked.IsAvailable( _width, _height, _maxPixelSize, _isAlphaMode );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    // The return value tells Lua how many results were pushed, here the single
                    // boolean from IsAvailable.
                    return 1;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTextureConfig(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
                // Arguments 2 to 6 map by position to outMaterial, width, height, isAlphaMode and
                // useTimeCount, so Lua must pass them in exactly that order.
                UnityEngine.Material _outMaterial = (UnityEngine.Material)translator.GetObject(L, 2, typeof(UnityEngine.Material));
                System.Int32 _width = LuaAPI.xlua_tointeger(L, 3);
                System.Int32 _height = LuaAPI.xlua_tointeger(L, 4);
                System.Boolean _isAlphaMode = LuaAPI.lua_toboolean(L, 5);
                System.Boolean _useTimeCount = LuaAPI.lua_toboolean(L, 6);
                
                
                    
                    {
                        gen_to_be_invoked.SetTextureConfig( _outMaterial, _width, _height, _isAlphaMode, _useTimeCount );
                        
                        
                        
                        // Nothing is pushed, so the call gives no values back to Lua.
                        return 0;
                    }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateTexture(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // CreateTexture hands back an enumerator rather than a finished result; this
                    // callback only pushes it and nothing here steps it, so advancing it is left
                    // to the Lua caller.
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.CreateTexture(  );
                    // PushAny chooses the Lua representation from the object's runtime type,
                    // because the declared type is only IEnumerator.
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateTexture(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
                UnityEngine.Material _outMaterial = (UnityEngine.Material)translator.GetObject(L, 2, typeof(UnityEngine.Material));
                System.Int32 _updateId = LuaAPI.xlua_tointeger(L, 3);
                // The frame comes through the translator with an explicit cast, like the material
                // at index 2, while the update id at index 3 is read as a plain integer.
                CriManaPlayer.FrameInfo _frame = (CriManaPlayer.FrameInfo)translator.GetObject(L, 4, typeof(CriManaPlayer.FrameInfo));
                
                    
                    {
                        
                        bool gen_ret = gen_to_be_invoked.UpdateTexture( _outMaterial, _updateId, _frame );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DestroyTexture(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.DestroyTexture(  );
                    
                    
                    
                    // DestroyTexture takes no arguments besides the instance and returns nothing,
                    // so no values are pushed.
                    return 0;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Create_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                {
                    // Create is static, so its arguments start at index 1 with no instance before
                    // them, mapping in order to width, height, maxPixelSize and isAlphaMode.
                    System.Int32 _width = LuaAPI.xlua_tointeger(L, 1);
                    System.Int32 _height = LuaAPI.xlua_tointeger(L, 2);
                    System.UInt32 _maxPixelSize = LuaAPI.xlua_touint(L, 3);
                    System.Boolean _isAlphaMode = LuaAPI.lua_toboolean(L, 4);
                    
                    CriManaPlayerDetail.TextureHolder gen_ret = CriManaPlayerDetail.TextureHolder.Create( _width, _height, _maxPixelSize, _isAlphaMode );
                    // Push wraps the new holder so Lua can call the instance methods registered
                    // above on it.
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_width(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
            
                // Getters receive the instance at index 1 and push exactly one value; width and
                // height go out as integers.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.width);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return of 1 sits after the try because a throw from the lookup or the push
            // leaves through the catch instead.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_height(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
            
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.height);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isAlphaMode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CriManaPlayerDetail.TextureHolder gen_to_be_invoked = (CriManaPlayerDetail.TextureHolder)translator.FastGetCSObj(L, 1);
            
                // isAlphaMode goes out as a Lua boolean, unlike the integer width and height.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isAlphaMode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
