/*
 * Exposes UIDialogRewardListScrollMain to Lua through xLua. __Register gives the instance table
 * two methods, three read-only properties and one write-only property, and gives the class table a
 * no-argument constructor. Every callback gets the ObjectTranslator for the Lua state, takes the
 * instance from stack slot 1 and converts the later slots to C# types before calling the member. A
 * C# exception in any of them becomes a Lua error that carries the exception text.
 */
namespace XLua.CSObjectWrap
{
    using XLua;
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogRewardListScrollMainWrap 
    {
        public UIDialogRewardListScrollMainWrap()
        {
        }

	    public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogRewardListScrollMain);


            // The four counts (0 metamethods, 2 methods, 3 getters, 1 setter) match the
            // registrations below, so they must be edited together with them.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 3, 1, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllReset", _m_AllReset);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventPointRewardObjectList", _g_get_EventPointRewardObjectList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventRankingRewardObjectList", _g_get_EventRankingRewardObjectList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventPoint", _g_get_EventPoint);
            
			// Body has only a setter here, so Lua can assign Body but has no getter to read it
			// back.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Body", _s_set_Body);
            
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            // No static members follow, so the class table only gains the constructor.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
		
			
        
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A stack of exactly one slot, holding just the class table, means a call with no
				// arguments. Anything else gets the invalid-arguments error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRewardListScrollMain gen_ret = new UIDialogRewardListScrollMain();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRewardListScrollMain constructor!");
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UIDialogRewardListScrollMain gen_to_be_invoked = (UIDialogRewardListScrollMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // maxCount and subImage come from slots 2 and 3 with no count or type check,
                    // and xlua_tointeger and lua_tostring convert whatever value sits there.
                    int _maxCount = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    string _subImage = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.Init( _maxCount, _subImage );
                    
                    
                    
                    // Init's result is not pushed, so the callback reports zero values to Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AllReset(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UIDialogRewardListScrollMain gen_to_be_invoked = (UIDialogRewardListScrollMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // RewardTab is a type nested in UIDialogRewardListScrollMain. It is read
                    // through translator.Get, not as a plain integer, so its conversion follows
                    // the translator's rules for that type.
                    UIDialogRewardListScrollMain.RewardTab _tab;translator.Get(L, 2, out _tab);
                    
                    gen_to_be_invoked.AllReset( _tab );
                    
                    
                    
                    // AllReset pushes nothing, so zero results are reported.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EventPointRewardObjectList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardListScrollMain gen_to_be_invoked = (UIDialogRewardListScrollMain)translator.FastGetCSObj(L, 1);
            
			    // Each getter pushes exactly one value and returns 1 after the try block. The
			    // catch path returns the luaL_error result instead.
			    translator.Push(L, gen_to_be_invoked.EventPointRewardObjectList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EventRankingRewardObjectList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardListScrollMain gen_to_be_invoked = (UIDialogRewardListScrollMain)translator.FastGetCSObj(L, 1);
            
			    translator.Push(L, gen_to_be_invoked.EventRankingRewardObjectList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EventPoint(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardListScrollMain gen_to_be_invoked = (UIDialogRewardListScrollMain)translator.FastGetCSObj(L, 1);
            
			    // lua_pushint64 pushes EventPoint as a 64-bit integer, not through the general
			    // object push used by the two list getters.
			    LuaAPI.lua_pushint64(L, gen_to_be_invoked.EventPoint);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Body(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRewardListScrollMain gen_to_be_invoked = (UIDialogRewardListScrollMain)translator.FastGetCSObj(L, 1);
                // The value to assign is in slot 2, after the instance in slot 1. It is converted
                // through GetObject to a RankingBorderInfoObject array and then cast.
                gen_to_be_invoked.Body = (Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[])translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]));
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack for Lua, so it returns 0.
            return 0;
        }
		
		
		
		
		
    }
}
