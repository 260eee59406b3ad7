/*
 * Exposes UIDialogRewardListItem02 to Lua through xLua. __Register fills the Lua tables for one
 * Lua state with a no-argument constructor, the Init method and a MaxItem class value. Each
 * callback finds the ObjectTranslator for that state, reads C# values from the Lua stack and calls
 * the C# member. A C# exception becomes a Lua error that carries the exception text.
 */
namespace XLua.CSObjectWrap
{
    using XLua;
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogRewardListItem02Wrap 
    {
        public UIDialogRewardListItem02Wrap()
        {
        }

	    public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogRewardListItem02);


            // The counts mean zero metamethods, one method, no getters and no setters, so they
            // must change along with the RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);








            Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Lua reads MaxItem as the literal 6 written here, not from the C# class at run time.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MaxItem", 6);


            Utils.EndClassRegister(type, L, translator);
		
			
        
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Slot 1 holds the class table itself, so a stack of exactly one slot means the
				// constructor was called with no arguments. Any other count falls through to the
				// invalid-arguments error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRewardListItem02 gen_ret = new UIDialogRewardListItem02();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRewardListItem02 constructor!");
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 is the instance that a colon call passes, so Init's own arguments start
                // at slot 2.
                UIDialogRewardListItem02 gen_to_be_invoked = (UIDialogRewardListItem02)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject _obj = (Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject));
                    // Arguments are read strictly by position, with no count or type check. Slots
                    // 2 to 6 map to obj, rank, targetRankings, point and subImage, in that order.
                    int _rank = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] _targetRankings = (Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[])translator.GetObject(L, 4, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]));
                    System.Nullable<int> _point;translator.Get(L, 5, out _point);
                    string _subImage = LuaAPI.lua_tostring(L, 6);
                    
                    gen_to_be_invoked.Init( _obj, _rank, _targetRankings, _point, _subImage );
                    
                    
                    
                    // Zero results go back to Lua, because nothing is pushed after Init.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
		
    }
}
