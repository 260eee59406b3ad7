/*
 * Exposes UIDialogRewardList to Lua through xLua, with a no-argument constructor and the instance
 * methods Init and In. Init takes a fixed list of arguments. In picks one of three C# call shapes
 * by checking how many values are on the Lua stack and whether each can be assigned to the
 * expected type. Lua values passed as callbacks to In are turned into GameObjectDelegate values
 * before the call. A C# exception at any point is raised into Lua as an error with the exception
 * text.
 */
namespace XLua.CSObjectWrap
{
    using XLua;
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogRewardListWrap 
    {
        public UIDialogRewardListWrap()
        {
        }

	    public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogRewardList);


            // The counts mean no metamethods, two methods, and no getters or setters, and they
            // must stay equal to the RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);










            Utils.EndObjectRegister(type, L, translator, null, null, null,
                null, null);

            // Only the constructor is attached to the class table, and no static fields or
            // properties are exposed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);


            Utils.EndClassRegister(type, L, translator);
		
			
        
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Exactly one slot, the class table, means no constructor arguments were given.
				// Any other count reaches the error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRewardList gen_ret = new UIDialogRewardList();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRewardList constructor!");
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UIDialogRewardList gen_to_be_invoked = (UIDialogRewardList)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Slots 2 and 3 are read by position without checking how many arguments Lua
                    // passed.
                    int _maxCount = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    string _subImage = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.Init( _maxCount, _subImage );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_In(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UIDialogRewardList gen_to_be_invoked = (UIDialogRewardList)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                
                {
                    // The branches are tried from most to fewest arguments. Each needs both the
                    // exact slot count and an Assignable match for every argument, so each
                    // delegate slot must hold a value the translator accepts as a
                    // GameObjectDelegate.
                    if(LuaAPI.lua_gettop(L) == 5 && (translator.Assignable<UIDialogRewardListScrollMain.RewardTab>(L, 2)) && (translator.Assignable<Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]>(L, 3)) && translator.Assignable<GameObjectDelegate>(L, 4) && translator.Assignable<GameObjectDelegate>(L, 5)) 
                    {
                        UIDialogRewardListScrollMain.RewardTab _tab;translator.Get(L, 2, out _tab);
                        Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] _targetRankings = (Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[])translator.GetObject(L, 3, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]));
                        // GetDelegate turns the values in slots 4 and 5 into GameObjectDelegate
                        // instances for the C# In call.
                        GameObjectDelegate _MoveEffect = translator.GetDelegate<GameObjectDelegate>(L, 4);
                        GameObjectDelegate _MoveEffectAfter = translator.GetDelegate<GameObjectDelegate>(L, 5);
                        
                        gen_to_be_invoked.In( _tab, _targetRankings, _MoveEffect, _MoveEffectAfter );
                        
                        
                        
                        return 0;
                    }
                    // With four slots, for example self, tab, rankings and a function, only this
                    // branch can match. If slot 4 is not assignable to GameObjectDelegate, the
                    // call does not fall back to the shorter form, because that form needs exactly
                    // three slots.
                    if(LuaAPI.lua_gettop(L) == 4 && (translator.Assignable<UIDialogRewardListScrollMain.RewardTab>(L, 2)) && (translator.Assignable<Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]>(L, 3)) && translator.Assignable<GameObjectDelegate>(L, 4)) 
                    {
                        UIDialogRewardListScrollMain.RewardTab _tab;translator.Get(L, 2, out _tab);
                        Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] _targetRankings = (Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[])translator.GetObject(L, 3, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]));
                        GameObjectDelegate _MoveEffect = translator.GetDelegate<GameObjectDelegate>(L, 4);
                        
                        gen_to_be_invoked.In( _tab, _targetRankings, _MoveEffect );
                        
                        
                        
                        return 0;
                    }
                    // The shortest form passes only tab and targetRankings, so the two-argument In
                    // is called.
                    if(LuaAPI.lua_gettop(L) == 3 && (translator.Assignable<UIDialogRewardListScrollMain.RewardTab>(L, 2)) && (translator.Assignable<Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]>(L, 3))) 
                    {
                        UIDialogRewardListScrollMain.RewardTab _tab;translator.Get(L, 2, out _tab);
                        Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] _targetRankings = (Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[])translator.GetObject(L, 3, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]));
                        
                        gen_to_be_invoked.In( _tab, _targetRankings );
                        
                        
                        
                        return 0;
                    }
                    
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, for example with two slots or six, or when a type
            // check failed. The Lua caller gets this message as an error.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRewardList.In!");
        }
        
		
		
		
		
    }
}
