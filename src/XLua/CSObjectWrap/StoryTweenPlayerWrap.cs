/*
 * Exposes StoryTweenPlayer to Lua through xLua. The instance table gets four methods (init, play,
 * tweenOnStop, IsTweenPlayerStatus), getters for isPlaying and afterTransform, and a setter for
 * afterTransform. The class table holds only a no-argument constructor. Each callback finds the
 * ObjectTranslator for the Lua state and takes the instance from slot 1. It reads any further
 * arguments from the following slots and forwards the call unchanged. Each callback returns the
 * number of values it pushed and turns any C# exception into a Lua error. The wrapper keeps no
 * state and checks no call order between init and play; whatever order StoryTweenPlayer requires
 * is up to its callers.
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
    public class StoryTweenPlayerWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryTweenPlayer);
			// The counts (four methods, two getters, one setter) match the registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 2, 1, -1);
			
			// Index -3 is the method table. Lua reaches these with colon syntax, which puts the
			// instance in slot 1.
			Utils.RegisterFunc(L, -3, "init", _m_init);
			Utils.RegisterFunc(L, -3, "play", _m_play);
			Utils.RegisterFunc(L, -3, "tweenOnStop", _m_tweenOnStop);
			Utils.RegisterFunc(L, -3, "IsTweenPlayerStatus", _m_IsTweenPlayerStatus);
			
			Utils.RegisterFunc(L, -2, "isPlaying", _g_get_isPlaying);
            Utils.RegisterFunc(L, -2, "afterTransform", _g_get_afterTransform);
			Utils.RegisterFunc(L, -1, "afterTransform", _s_set_afterTransform);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Only the constructor is registered on the class, so the class table takes no static
		    // getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
		}
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of exactly 1 means only the class table is on the stack. Any extra
                // argument skips construction and reaches the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
					var gen_ret = new StoryTweenPlayer();
					translator.Push(L, gen_ret);
					
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StoryTweenPlayer constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_init(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenPlayer gen_to_be_invoked = (StoryTweenPlayer)translator.FastGetCSObj(L, 1);
                // The argument count is not checked, so missing trailing arguments are read from
                // empty slots. Slots 2 and 3 are converted to the requested types by the
                // translator.
                StoryEngine _storyEngine = (StoryEngine)translator.GetObject(L, 2, typeof(StoryEngine));
                StoryTweenData _tweenData = (StoryTweenData)translator.GetObject(L, 3, typeof(StoryTweenData));
                string _bundleName = LuaAPI.lua_tostring(L, 4);
                // A Lua function in slot 5 is wrapped as an Action<StoryTweenPlayer>, so
                // StoryTweenPlayer can call back into Lua through it.
                System.Action<StoryTweenPlayer> _onStop = translator.GetDelegate<System.Action<StoryTweenPlayer>>(L, 5);
                
                gen_to_be_invoked.init( _storyEngine, _tweenData, _bundleName, _onStop );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // init returns void, so no values go back to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_play(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenPlayer gen_to_be_invoked = (StoryTweenPlayer)translator.FastGetCSObj(L, 1);
            
                gen_to_be_invoked.play(  );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_tweenOnStop(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenPlayer gen_to_be_invoked = (StoryTweenPlayer)translator.FastGetCSObj(L, 1);
            
                gen_to_be_invoked.tweenOnStop(  );
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsTweenPlayerStatus(RealStatePtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenPlayer gen_to_be_invoked = (StoryTweenPlayer)translator.FastGetCSObj(L, 1);
                
                {
                    
                    
                    var gen_ret = gen_to_be_invoked.IsTweenPlayerStatus(  );
                    // The boolean result is pushed directly, and returning 1 hands Lua that single
                    // value.
                    LuaAPI.lua_pushboolean(L, gen_ret);
        	        
        	        
        	        
        	        
        	        
        	        return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isPlaying(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenPlayer gen_to_be_invoked = (StoryTweenPlayer)translator.FastGetCSObj(L, 1);
			
				// isPlaying has no setter entry, so Lua can read it but cannot assign it.
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isPlaying);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_afterTransform(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenPlayer gen_to_be_invoked = (StoryTweenPlayer)translator.FastGetCSObj(L, 1);
                // The current afterTransform delegate goes through the generic Push, so Lua
                // receives whatever the translator makes of that delegate value.
                translator.Push(L, gen_to_be_invoked.afterTransform);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_afterTransform(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweenPlayer gen_to_be_invoked = (StoryTweenPlayer)translator.FastGetCSObj(L, 1);
			    // In an instance setter, slot 1 is the instance and slot 2 the new value.
			    // GetObject converts the value to the StoryTweenPlayer.AfterTransform delegate
			    // type, which lets a Lua function be assigned.
			    gen_to_be_invoked.afterTransform = (StoryTweenPlayer.AfterTransform)translator.GetObject(L, 2, typeof(StoryTweenPlayer.AfterTransform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
