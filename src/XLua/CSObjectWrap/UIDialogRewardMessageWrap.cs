/*
 * Exposes UIDialogRewardMessage to Lua through xLua, with a no-argument constructor, an Additional
 * method, and read-write Texture, ItemText and Text properties. __Register puts getter and setter
 * callbacks under the same names into separate tables, so Lua reads go to the _g_get_ callbacks
 * and assignments go to the _s_set_ callbacks. Each callback takes the instance from stack slot 1
 * and converts values between Lua and C# types. Any C# exception becomes a Lua error with the
 * exception text.
 */
namespace XLua.CSObjectWrap
{
    using XLua;
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogRewardMessageWrap 
    {
        public UIDialogRewardMessageWrap()
        {
        }

	    public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogRewardMessage);


            // The counts (0 metamethods, 1 method, 3 getters, 3 setters) match the registrations
            // below, so they must change with them.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 3, 3, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Additional", _m_Additional);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Texture", _g_get_Texture);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemText", _g_get_ItemText);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Text", _g_get_Text);
            
			// The setters reuse the property names of the getters above. They go into the
			// SETTER_IDX table, a separate table from GETTER_IDX, so each name can have both.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Texture", _s_set_Texture);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ItemText", _s_set_ItemText);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Text", _s_set_Text);
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            // Only the constructor goes into the class table, since no static members are
            // registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
		
			
        
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// One slot means the class table alone, so the constructor was called with no
				// arguments. Any other count reaches the invalid-arguments error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRewardMessage gen_ret = new UIDialogRewardMessage();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRewardMessage constructor!");
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Additional(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UIDialogRewardMessage gen_to_be_invoked = (UIDialogRewardMessage)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // count is read from slot 2 with xlua_tointeger, with no check that a number
                    // was passed. This Additional takes one argument, while the UIDialogReward
                    // wrapper's version takes three.
                    int _count = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.Additional( _count );
                    
                    
                    
                    // Additional pushes nothing back, so zero results are reported.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Texture(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardMessage gen_to_be_invoked = (UIDialogRewardMessage)translator.FastGetCSObj(L, 1);
            
			    // Texture is pushed through the translator as a C# object. The two text getters
			    // use lua_pushstring, so Lua receives native strings for those.
			    translator.Push(L, gen_to_be_invoked.Texture);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The getter leaves exactly one value on the stack, and the catch path returns the
            // luaL_error result instead.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardMessage gen_to_be_invoked = (UIDialogRewardMessage)translator.FastGetCSObj(L, 1);
            
			    LuaAPI.lua_pushstring(L, gen_to_be_invoked.ItemText);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Text(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardMessage gen_to_be_invoked = (UIDialogRewardMessage)translator.FastGetCSObj(L, 1);
            
			    LuaAPI.lua_pushstring(L, gen_to_be_invoked.Text);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Texture(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardMessage gen_to_be_invoked = (UIDialogRewardMessage)translator.FastGetCSObj(L, 1);
                // The new value is read from slot 2, the instance being in slot 1, and is
                // converted by GetObject with UITexture as the target type.
                gen_to_be_invoked.Texture = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ItemText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardMessage gen_to_be_invoked = (UIDialogRewardMessage)translator.FastGetCSObj(L, 1);
                // ItemText is read from slot 2 with lua_tostring, the same way the Text setter
                // below reads its value.
                gen_to_be_invoked.ItemText = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter gives nothing back to Lua, so it returns 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Text(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardMessage gen_to_be_invoked = (UIDialogRewardMessage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Text = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
		
    }
}
