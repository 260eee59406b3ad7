/*
 * Exposes DialogCastItemMain to Lua. __Register installs a constructor plus property-style read
 * and write access to the nameUILabel and textUILabel fields. Each callback finds the state's
 * ObjectTranslator, reads its target object from Lua stack slot 1 and converts values with that
 * translator. Any C# exception is turned into a Lua error.
 */
#pragma warning disable 414, 219, 168
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;



namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class DialogCastItemMainWrap 
    {
        
        public DialogCastItemMainWrap()
        {
        }
        

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DialogCastItemMain);
            // The last four counts size the metamethod, method, getter and setter tables. The two
            // 2s must stay in step with the two getters and two setters registered below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);

                            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nameUILabel", _g_get_nameUILabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textUILabel", _g_get_textUILabel);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "nameUILabel", _s_set_nameUILabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textUILabel", _s_set_textUILabel);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // Registers __CreateInstance as the class constructor. The last two counts leave no
            // static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

		/// <summary>
		/// The attribute lets AOT builds call this method from native Lua. Construction is accepted
		/// only when the Lua stack holds exactly one value, so a call with extra arguments falls
		/// through to the invalid-arguments error below.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DialogCastItemMain gen_ret = new DialogCastItemMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // The exception is reported as a Lua error instead of unwinding into the native
                // Lua caller.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DialogCastItemMain constructor!");
            
        }
        
		
		
		
		
		
		
        
        /// <summary>
        /// Slot 1 is the DialogCastItemMain instance. The field's current value is pushed, and
        /// returning 1 tells Lua that one result is on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_nameUILabel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DialogCastItemMain gen_to_be_invoked = (DialogCastItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.nameUILabel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_textUILabel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DialogCastItemMain gen_to_be_invoked = (DialogCastItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.textUILabel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Slot 1 is the instance and slot 2 is the new value. If the object read from slot 2 is
        /// not a UILabel, the cast throws, the field is left unchanged and a Lua error is raised.
        /// The method returns 0 because nothing is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_nameUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DialogCastItemMain gen_to_be_invoked = (DialogCastItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.nameUILabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same contract as the nameUILabel setter, but it writes textUILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_textUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DialogCastItemMain gen_to_be_invoked = (DialogCastItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.textUILabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
