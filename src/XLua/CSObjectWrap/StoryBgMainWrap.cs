/*
 * Exposes StoryBgMain to Lua through xLua, with a no-argument constructor, two parameterless
 * methods (SetTextrue and Release) and getters and setters for BgPath, spriteRenderer,
 * spriteTexture and storyTweenPlayer. Registration must happen through __Register before Lua uses
 * the type. Every callback reads the target StoryBgMain from stack slot 1 and converts between Lua
 * and C# values in one step. Exceptions are rethrown into Lua as errors. BgPath travels as a plain
 * Lua string, while the other three fields go through the translator as object references.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryBgMainWrap
    {
        /// <summary>
        /// Registers instance members first and the class table second, the same order used for the
        /// other wrapped types.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryBgMain);
			// The counts match the registrations below: 0 metamethods, 2 methods, 4 getters and 4
			// setters. Update them whenever a RegisterFunc line is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 4, 4);
			
			
			// The Lua-visible name is spelled exactly as the C# method SetTextrue, so Lua must
			// call `obj:SetTextrue()`.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTextrue", _m_SetTextrue);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Release", _m_Release);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BgPath", _g_get_BgPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "spriteRenderer", _g_get_spriteRenderer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "spriteTexture", _g_get_spriteTexture);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyTweenPlayer", _g_get_storyTweenPlayer);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BgPath", _s_set_BgPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "spriteRenderer", _s_set_spriteRenderer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "spriteTexture", _s_set_spriteTexture);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyTweenPlayer", _s_set_storyTweenPlayer);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Makes the class callable from Lua, routing `StoryBgMain()` to __CreateInstance.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Accepts only the bare call with no arguments (stack depth 1, the class table itself).
        /// Any argument leads to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    StoryBgMain __cl_gen_ret = new StoryBgMain();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryBgMain constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Calls SetTextrue with no arguments on the object in slot 1 and returns nothing to Lua.
        /// Extra Lua arguments are not checked and are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTextrue(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.SetTextrue(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Forwards `obj:Release()` to the C# method. Any exception it throws surfaces in Lua as an
        /// error carrying the C# exception text.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Release(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.Release(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// BgPath is pushed directly as a Lua string instead of through translator.Push, so Lua
        /// receives a native string value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BgPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.BgPath);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        /// <summary>
        /// The renderer is pushed through the translator, so Lua receives an object reference to
        /// the same component, not a new one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_spriteRenderer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.spriteRenderer);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_spriteTexture(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.spriteTexture);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_storyTweenPlayer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyTweenPlayer);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads slot 2 with lua_tostring, so Lua strings are accepted directly. The conversion of
        /// other Lua types is left to lua_tostring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_BgPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BgPath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        /// <summary>
        /// Slot 2 is converted with GetObject to a SpriteRenderer. A value of another type throws
        /// inside the try and becomes a Lua error instead of being assigned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_spriteRenderer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.spriteRenderer = (UnityEngine.SpriteRenderer)translator.GetObject(L, 2, typeof(UnityEngine.SpriteRenderer));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_spriteTexture(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                // Same conversion pattern, targeting the SpriteTexture type.
                gen_to_be_invoked.spriteTexture = (SpriteTexture)translator.GetObject(L, 2, typeof(SpriteTexture));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_storyTweenPlayer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBgMain gen_to_be_invoked = (StoryBgMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyTweenPlayer = (StoryTweenPlayer)translator.GetObject(L, 2, typeof(StoryTweenPlayer));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
