/*
 * Exposes StoryMain01ItemMain to Lua through xLua with one instance method, SetMainItem01, and a
 * constructor that takes no arguments. __Register hooks both up; each callback finds the state's
 * ObjectTranslator, pulls its arguments from the Lua stack, calls into the C# object, and converts
 * any exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryMain01ItemMainWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryMain01ItemMain);
            // Counts 0, 1, 0, 0 reserve room for one method and no fields, matching the single
            // RegisterFunc below.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMainItem01", _m_SetMainItem01);
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // A count of 1 is only the class table itself, so this branch accepts a call with
                // no arguments.
                if(gen_param_count == 1) 
                {
                    
                    StoryMain01ItemMain gen_ret = new StoryMain01ItemMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StoryMain01ItemMain constructor!");
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetMainItem01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMain01ItemMain gen_to_be_invoked = (StoryMain01ItemMain)translator.FastGetCSObj(L, 1);
            
            
            {
                    // Arguments follow the object in slot 1: slot 2 becomes a SetMain02Delegate,
                    // slot 3 an integer and slot 4 an inDialogSimpleDelegate, so Lua must pass
                    // them in that order.
                    StorySelectMain.SetMain02Delegate _setMain02 = translator.GetDelegate<StorySelectMain.SetMain02Delegate>(L, 2);
                    int _iNum = LuaAPI.xlua_tointeger(L, 3);
                    StorySelectMain.inDialogSimpleDelegate _inDialog = translator.GetDelegate<StorySelectMain.inDialogSimpleDelegate>(L, 4);
                    
                    gen_to_be_invoked.SetMainItem01( _setMain02, _iNum, _inDialog );
                    
                    
                    
                    // The C# call's result is not pushed, so Lua receives no results.
                    return 0;
                }
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
