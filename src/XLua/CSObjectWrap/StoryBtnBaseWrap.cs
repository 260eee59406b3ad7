/*
 * Exposes StoryBtnBase to Lua through xLua, with a no-argument constructor and two methods and no
 * fields. SetActive takes one boolean. Play chooses among three call forms by counting Lua
 * arguments, padding missing callbacks with null before calling the single three-parameter C#
 * method. Errors and C# exceptions are raised as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryBtnBaseWrap
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryBtnBase);
			// Two methods and zero getters or setters, so fields of StoryBtnBase are not reachable
			// from Lua through this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActive", _m_SetActive);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Play", _m_Play);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    StoryBtnBase __cl_gen_ret = new StoryBtnBase();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryBtnBase constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// The flag uses Lua truthiness. `obj:SetActive(nil)` and `obj:SetActive(false)` pass
        /// false, while `obj:SetActive(0)` or any string passes true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetActive(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBtnBase gen_to_be_invoked = (StoryBtnBase)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    bool flag = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetActive( flag );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Overload resolution is by stack depth, with the object in slot 1. The url in slot 2 must
        /// be nil or a string, so `btn:Play(5)` falls through to the error even though Lua could
        /// coerce it. For example, `btn:Play("a", f)` has depth 3, matches the second form and
        /// calls `Play("a", f, null)`.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Play(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBtnBase gen_to_be_invoked = (StoryBtnBase)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The full form needs four values: self, the url and two delegates. Both
                    // delegate slots must be assignable to GameObjectDelegate for this branch to
                    // match.
                    if((LuaAPI.lua_gettop(L) == 4) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<GameObjectDelegate>(L, 3)&& translator.Assignable<GameObjectDelegate>(L, 4)) 
                    {
                        string _url = LuaAPI.lua_tostring(L, 2);
                        GameObjectDelegate _defaultDele = translator.GetDelegate<GameObjectDelegate>(L, 3);
                        GameObjectDelegate _callback = translator.GetDelegate<GameObjectDelegate>(L, 4);
                        
                        gen_to_be_invoked.Play( _url, _defaultDele, _callback );
                        
                        
                        
                        return 0;
                    }
                    // Three values means the callback was omitted, so null is passed in its place.
                    if((LuaAPI.lua_gettop(L) == 3) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<GameObjectDelegate>(L, 3)) 
                    {
                        string _url = LuaAPI.lua_tostring(L, 2);
                        GameObjectDelegate _defaultDele = translator.GetDelegate<GameObjectDelegate>(L, 3);
                        
                        gen_to_be_invoked.Play( _url, _defaultDele, null );
                        
                        
                        
                        return 0;
                    }
                    // Only self and url remain, so both delegates are passed as null.
                    if((LuaAPI.lua_gettop(L) == 2) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) ) 
                    {
                        string _url = LuaAPI.lua_tostring(L, 2);
                        
                        gen_to_be_invoked.Play( _url, null, null );
                        
                        
                        
                        return 0;
                    }
                    
                }
                
                // Reached for depth 1 (no url), depth 5 or more, or a url or delegate slot of the
                // wrong Lua type.
                return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryBtnBase.Play!");
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
