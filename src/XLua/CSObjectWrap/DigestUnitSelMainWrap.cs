/*
 * Binds DigestUnitSelMain for Lua through xLua: __Register installs six instance methods, one
 * property getter with no setter, and a no-argument constructor. Each callback takes the target
 * object from stack slot 1 plus its arguments, calls the C# member and pushes any result. OnAwake
 * hands back its IEnumerator and GetChangeUnit its List<int> as one Lua result each, while the
 * other methods return nothing. Any C# exception becomes a Lua error whose message starts with "c#
 * exception:".
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class DigestUnitSelMainWrap
    {
        /// <summary>
        /// Must run on the Lua state whose callbacks will later look up their translator by the
        /// same L.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestUnitSelMain);
			// Six methods and one getter, matching the RegisterFunc calls below; these counts must
			// change together with those calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 1, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGuestSelect", _m_OnGuestSelect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDigestUnitSelStart", _m_OnDigestUnitSelStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnOut", _m_OnOut);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetPtLabelAdlib", _m_SetPtLabelAdlib);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChangeUnit", _m_GetChangeUnit);
			
			// Registered under GETTER_IDX, so Lua reads it as a field, e.g. main.PerformanceStart,
			// without call syntax; no setter is registered for it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PerformanceStart", _g_get_PerformanceStart);
            
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only the bare constructor call, with one stack value, is accepted; any argument
				// leads to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					DigestUnitSelMain gen_ret = new DigestUnitSelMain();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelMain constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelMain gen_to_be_invoked = (DigestUnitSelMain)translator.FastGetCSObj(L, 1);
            
            
            
                System.Action _callback = translator.GetDelegate<System.Action>(L, 2);
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.OnAwake( _callback );
                // PushAny chooses how to push by the enumerator's runtime type and hands it to Lua
                // as the single result; the wrapper itself never advances the enumerator.
                translator.PushAny(L, gen_ret);
                    
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnGuestSelect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelMain gen_to_be_invoked = (DigestUnitSelMain)translator.FastGetCSObj(L, 1);
            
            
            
                // OnGuestSelect, OnDigestUnitSelStart and OnOut each take one callback from slot 2
                // and return nothing, so their wrappers return 0.
                System.Action _func = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.OnGuestSelect( _func );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDigestUnitSelStart(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelMain gen_to_be_invoked = (DigestUnitSelMain)translator.FastGetCSObj(L, 1);
            
            
            
                System.Action _func = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.OnDigestUnitSelStart( _func );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnOut(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelMain gen_to_be_invoked = (DigestUnitSelMain)translator.FastGetCSObj(L, 1);
            
            
            
                System.Action _func = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.OnOut( _func );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetPtLabelAdlib(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelMain gen_to_be_invoked = (DigestUnitSelMain)translator.FastGetCSObj(L, 1);
            
            
            
                // The unit id is read from slot 2 as an int without a type check.
                int _unitID = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.SetPtLabelAdlib( _unitID );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetChangeUnit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelMain gen_to_be_invoked = (DigestUnitSelMain)translator.FastGetCSObj(L, 1);
            
            
            
                    // Nothing beyond the object in slot 1 is read, and the returned list is pushed
                    // as one result.
                    System.Collections.Generic.List<int> gen_ret = gen_to_be_invoked.GetChangeUnit(  );
                translator.Push(L, gen_ret);
                    
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PerformanceStart(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestUnitSelMain gen_to_be_invoked = (DigestUnitSelMain)translator.FastGetCSObj(L, 1);
                // Pushes the current property value; the return 1 after the try reports it as the
                // single result.
                translator.Push(L, gen_to_be_invoked.PerformanceStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
