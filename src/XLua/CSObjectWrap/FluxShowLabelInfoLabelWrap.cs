/*
 * Gives Lua scripts a FluxShowLabelInfoLabel they can build and edit field by field. __Register
 * installs a getter and a setter for each of id, filePath, fontSize, width and height, plus a
 * zero-argument constructor on the class table. Integer fields travel through xlua_pushinteger and
 * xlua_tointeger, and filePath through lua_pushstring and lua_tostring. Each callback resolves the
 * ObjectTranslator for the calling state, takes the label from stack index 1 and turns any C#
 * exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class FluxShowLabelInfoLabelWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxShowLabelInfoLabel);
			// Zero meta methods, zero methods, five getters and five setters; these totals size
			// the tables and have to equal the five RegisterFunc calls in each group below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "id", _g_get_id);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "filePath", _g_get_filePath);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "fontSize", _g_get_fontSize);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "width", _g_get_width);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "height", _g_get_height);
			
			// Setter names mirror the getter names, so obj.width = 10 in Lua and a later read of
			// obj.width use the same field.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "id", _s_set_id);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "filePath", _s_set_filePath);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "fontSize", _s_set_fontSize);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "width", _s_set_width);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "height", _s_set_height);
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // Only the constructor is attached to the class table; no static members are exposed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The class table itself is argument one, so only a bare call with no extra
                // arguments constructs. Any argument, even an explicit nil, pushes the top to 2 or
                // more and ends in the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
					FluxShowLabelInfoLabel gen_ret = new FluxShowLabelInfoLabel();
					// The new label is handed to Lua through the translator as the single return
					// value.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
        	catch(Exception gen_e) {
                // Exceptions thrown by the constructor itself are reported with the prefix and the
                // exception text, not with the invalid-arguments message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FluxShowLabelInfoLabel constructor!");
            
        }
        
		
		
		
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_id(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 holds the label that the Lua expression label.id was evaluated on, and
                // FastGetCSObj maps that value back to the C# object.
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.id);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_filePath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                // filePath goes out as a Lua string, and the returned count of 1 tells Lua that
                // one value sits on the stack.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.filePath);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_fontSize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                // fontSize, width and height follow the same integer path as id.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.fontSize);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_width(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.width);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_height(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.height);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_id(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                // Index 2 holds the value on the right of the Lua assignment, and it is converted
                // with xlua_tointeger before it reaches the field.
                gen_to_be_invoked.id = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_filePath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                // The string read from index 2 is stored as filePath exactly as lua_tostring
                // returns it.
                gen_to_be_invoked.filePath = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_fontSize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.fontSize = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_width(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.width = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_height(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoLabel gen_to_be_invoked = (FluxShowLabelInfoLabel)translator.FastGetCSObj(L, 1);
                // Setters leave nothing on the stack and return 0, so a Lua assignment yields no
                // values.
                gen_to_be_invoked.height = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
