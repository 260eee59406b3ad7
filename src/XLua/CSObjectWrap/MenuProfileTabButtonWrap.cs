/*
 * Binds MenuProfileTabButton to Lua through xLua: __Register exposes one instance method,
 * selectButton, plus a getter and a setter for each of two color-container fields, and a
 * no-argument constructor. Every callback resolves the translator for L, takes the receiver from
 * stack slot 1 and, where needed, the argument from slot 2. It converts any C# exception into a
 * Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class MenuProfileTabButtonWrap 
    {
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuProfileTabButton);
			// The 1, 2 and 2 match the one method, two getters and two setters registered below.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 2, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "selectButton", _m_selectButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_showLabelColorCont", _g_get_m_showLabelColorCont);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_showSpriteColorCont", _g_get_m_showSpriteColorCont);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_showLabelColorCont", _s_set_m_showLabelColorCont);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_showSpriteColorCont", _s_set_m_showSpriteColorCont);
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null,null, null);

            // The constructor is __CreateInstance. There are no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Any constructor argument makes the stack larger than one, which falls through to
				// the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    MenuProfileTabButton gen_ret = new MenuProfileTabButton();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileTabButton constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_selectButton(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                {
                    MenuProfileTabButton gen_to_be_invoked = (MenuProfileTabButton)translator.FastGetCSObj(L, 1);
                    // Uses Lua truthiness, so obj:selectButton(0) passes true. Only nil, false or
                    // a missing argument select false.
                    bool _select = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.selectButton( _select );
                    
                    
                    
                    // No results are pushed back to Lua.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_showLabelColorCont(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfileTabButton gen_to_be_invoked = (MenuProfileTabButton)translator.FastGetCSObj(L, 1);
                // Pushes the label color container held by the receiver as the single result.
                translator.Push(L, gen_to_be_invoked.m_showLabelColorCont);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_showSpriteColorCont(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfileTabButton gen_to_be_invoked = (MenuProfileTabButton)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_showSpriteColorCont);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_showLabelColorCont(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfileTabButton gen_to_be_invoked = (MenuProfileTabButton)translator.FastGetCSObj(L, 1);
                // The value in slot 2 must convert to PrideRia.UILabelColorContainer, or the cast
                // throws and Lua gets an error.
                gen_to_be_invoked.m_showLabelColorCont = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_showSpriteColorCont(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfileTabButton gen_to_be_invoked = (MenuProfileTabButton)translator.FastGetCSObj(L, 1);
                // This field takes a PrideRia.WidgetColorContainer, a different type from the
                // label field. Assigning the container meant for the other field fails the cast.
                gen_to_be_invoked.m_showSpriteColorCont = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return no values.
            return 0;
        }
		
		
		
		
    }
}
