/*
 * Lets Lua create a FluxShowLabelManager and call its Dispose, GetObject and Remove methods; no
 * fields or properties are exposed. GetObject takes a Flux.FShowLabelData and a canvas GameObject
 * and returns a GameObject to Lua. Remove takes a GameObject, so an object received from GetObject
 * can be passed back to it. As in the other wrappers, the manager is read from stack index 1 and
 * C# exceptions are raised again as Lua errors.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class FluxShowLabelManagerWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxShowLabelManager);
			// Three methods and no getters or setters, matching the three METHOD_IDX
			// registrations.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetObject", _m_GetObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Remove", _m_Remove);
			
			
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // A top of 1 is just the class table that Lua passes to its constructor call,
                // meaning FluxShowLabelManager() with no arguments; any other count falls to the
                // error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
					FluxShowLabelManager gen_ret = new FluxShowLabelManager();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
        	catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FluxShowLabelManager constructor!");
            
        }
        
		
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Dispose(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelManager gen_to_be_invoked = (FluxShowLabelManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    // Dispose is forwarded with no arguments and pushes nothing back.
                    gen_to_be_invoked.Dispose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetObject(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelManager gen_to_be_invoked = (FluxShowLabelManager)translator.FastGetCSObj(L, 1);
            
                
                    // Arguments are read by position: index 2 must convert to Flux.FShowLabelData
                    // and index 3 to a GameObject, so Lua calls manager:GetObject(data, canvas).
                    Flux.FShowLabelData _infoItem = (Flux.FShowLabelData)translator.GetObject(L, 2, typeof(Flux.FShowLabelData));
                    UnityEngine.GameObject _canvas = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    
                        UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetObject( _infoItem, _canvas );
                        // The returned GameObject is pushed as the single result.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Remove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelManager gen_to_be_invoked = (FluxShowLabelManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    // The GameObject to remove is read from index 2; Remove returns nothing, so 0
                    // results follow.
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.Remove( _go );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
    }
}
