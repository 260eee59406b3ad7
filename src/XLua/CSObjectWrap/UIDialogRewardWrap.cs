/*
 * Exposes UIDialogReward to Lua through xLua, with a no-argument constructor, an Additional
 * method, and read-write Texture and ItemText properties. The layout matches the
 * UIDialogRewardMessage wrapper, except that there is no Text property and Additional takes three
 * arguments, not one. Each callback finds the ObjectTranslator for the Lua state and takes the
 * instance from slot 1. A C# exception becomes a Lua error with the exception text.
 */
namespace XLua.CSObjectWrap
{
    using XLua;
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogRewardWrap 
    {
        public UIDialogRewardWrap()
        {
        }

	    public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogReward);


            // The counts (0 metamethods, 1 method, 2 getters, 2 setters) must match the
            // RegisterFunc calls below whenever members are added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Additional", _m_Additional);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Texture", _g_get_Texture);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemText", _g_get_ItemText);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Texture", _s_set_Texture);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ItemText", _s_set_ItemText);
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
		
			
        
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Exactly one slot, the class table, means no constructor arguments. Any other
				// stack size gets the invalid-arguments error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogReward gen_ret = new UIDialogReward();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogReward constructor!");
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Additional(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UIDialogReward gen_to_be_invoked = (UIDialogReward)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // count and addCount come from slots 2 and 3 and are converted to int with no
                    // type check.
                    int _count = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    int _addCount = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    // liberationNum goes through translator.Get as a Nullable<int> rather than
                    // through xlua_tointeger, so the translator's nullable handling decides the
                    // value passed for slot 4.
                    System.Nullable<int> _liberationNum;translator.Get(L, 4, out _liberationNum);
                    
                    gen_to_be_invoked.Additional( _count, _addCount, _liberationNum );
                    
                    
                    
                    // Zero results are returned, because Additional's outcome is not pushed.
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
                UIDialogReward gen_to_be_invoked = (UIDialogReward)translator.FastGetCSObj(L, 1);
            
			    // Texture is pushed as a C# object through the translator, while ItemText below
			    // uses lua_pushstring.
			    translator.Push(L, gen_to_be_invoked.Texture);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogReward gen_to_be_invoked = (UIDialogReward)translator.FastGetCSObj(L, 1);
            
			    LuaAPI.lua_pushstring(L, gen_to_be_invoked.ItemText);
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
                UIDialogReward gen_to_be_invoked = (UIDialogReward)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted by GetObject with UITexture as the target type
                // before it is assigned.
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
                UIDialogReward gen_to_be_invoked = (UIDialogReward)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ItemText = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return no values to Lua, so the count is 0.
            return 0;
        }
		
		
		
		
		
    }
}
