/*
 * Binds DigestUnitSelDataManager to Lua via xLua. __Register installs five instance methods, four
 * getters, one setter and a parameterless constructor. Method calls arrive with the receiver in
 * stack slot 1 and their arguments from slot 2 on. A property read arrives with the object in slot
 * 1, and the one property write carries the new value in slot 2. Every callback finds the state's
 * ObjectTranslator, converts its arguments, calls the C# member and returns the number of values
 * it left for Lua. C# exceptions are caught and raised as Lua errors that carry the exception
 * text.
 */
using UnityEngine;
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class DigestUnitSelDataManagerWrap
    {
		private static XLua.LuaDLL.lua_CSFunction cachedFunction1;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction2;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction3;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction4;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction5;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction6;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction7;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction8;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction9;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction10;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction11;
        
		public DigestUnitSelDataManagerWrap()
		{
		}
		/// <summary>
		/// Methods go into the table at index -3, getters at -2 and the setter at -1, matching the
		/// counts 5, 4 and 1 given to BeginObjectRegister. SkillStarData, SkillLinkData,
		/// SkillAdlibData and GuestInfoList have no setter entry, so Lua can only read them.
		/// SetcurrentGuestInfo has no getter entry, so Lua can only assign it.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DigestUnitSelDataManager);
			Utils.BeginObjectRegister(type, L, ot, 0, 5, 4, 1, -1);
			Utils.RegisterFunc(L, -3, "SetSkillStarData", _m_SetSkillStarData);
			Utils.RegisterFunc(L, -3, "SetSkillLinkData", _m_SetSkillLinkData);
			Utils.RegisterFunc(L, -3, "SetSkillAdlibData", _m_SetSkillAdlibData);
			Utils.RegisterFunc(L, -3, "SetGuestList", _m_SetGuestList);
			Utils.RegisterFunc(L, -3, "GetGuestPlayerInfo", _m_GetGuestPlayerInfo);
			Utils.RegisterFunc(L, -2, "SkillStarData", _g_get_SkillStarData);
			Utils.RegisterFunc(L, -2, "SkillLinkData", _g_get_SkillLinkData);
			Utils.RegisterFunc(L, -2, "SkillAdlibData", _g_get_SkillAdlibData);
			Utils.RegisterFunc(L, -2, "GuestInfoList", _g_get_GuestInfoList);
			Utils.RegisterFunc(L, -1, "SetcurrentGuestInfo", _s_set_SetcurrentGuestInfo);
			
			Utils.EndObjectRegister(type, L, ot, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, ot);
		}
		/// <summary>
		/// Builds a new manager only when the stack holds just the called class table, and returns
		/// it as the single result. Any constructor argument falls through to the invalid-arguments
		/// error.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
		{
			try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					DigestUnitSelDataManager __cl_gen_ret = new DigestUnitSelDataManager();
					ot.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
			
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestUnitSelDataManager constructor!");
			
		}
		
		
		/// <summary>
		/// Reads two strings from slots 2 and 3 with lua_tostring, which does no type check. A Lua
		/// number is converted to its string form, so obj:SetSkillStarData(101, 202) passes "101"
		/// and "202". Nothing is returned to Lua.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetSkillStarData(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
            
			    
                {
                    string _SkillID1 = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    string _SkillID2 = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetSkillStarData( _SkillID1, _SkillID2 );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Uses the same two-string handling as _m_SetSkillStarData and forwards the values to
		/// SetSkillLinkData.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetSkillLinkData(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
            
			    
                {
                    string _SkillID1 = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    string _SkillID2 = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetSkillLinkData( _SkillID1, _SkillID2 );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Uses the same two-string handling again and forwards the values to SetSkillAdlibData.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetSkillAdlibData(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
            
			    
                {
                    string _SkillID1 = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    string _SkillID2 = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetSkillAdlibData( _SkillID1, _SkillID2 );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The translator converts slots 2 and 3 to FriendListObject arrays. Slot 4 becomes a bool
		/// by Lua truthiness, so leaving it out passes false. The three values are handed over in
		/// that order, and the call returns no values.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetGuestList(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
            
			    
                {
                    Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] _listSelf = (Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[])ot.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]));
                    Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] _listSupporter = (Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[])ot.GetObject(L, 3, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]));
                    bool _bCrossServerSelectCursor = XLua.LuaDLL.Lua.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.SetGuestList( _listSelf, _listSupporter, _bCrossServerSelectCursor );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads the index in slot 2 as a uint via xlua_touint and pushes the GuestInfo the manager
		/// returns, so Lua receives exactly one result.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetGuestPlayerInfo(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
            
			    
                {
                    uint _iIndex = XLua.LuaDLL.Lua.xlua_touint(L, 2);
                    
                        DigestData.GuestInfo gen_ret = gen_to_be_invoked.GetGuestPlayerInfo( _iIndex );
                        ot.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		/// <summary>
		/// Pushes the current SkillStarData value. The return of 1 sits after the try, so only the
		/// success path reaches it, while a failure leaves through luaL_error.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillStarData(IntPtr L)
        {
            try {
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.SkillStarData);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Has the same getter shape as _g_get_SkillStarData and pushes SkillLinkData.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillLinkData(IntPtr L)
        {
            try {
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.SkillLinkData);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Has the same getter shape and pushes SkillAdlibData.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillAdlibData(IntPtr L)
        {
            try {
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.SkillAdlibData);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Has the same getter shape and pushes GuestInfoList, which Lua can read but not replace,
        /// because no setter is registered for it.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_GuestInfoList(IntPtr L)
        {
            try {
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.GuestInfoList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Runs on the Lua assignment obj.SetcurrentGuestInfo = value. The translator converts the
        /// value in slot 2 to DigestData.GuestInfo before it is assigned. Returns 0 because an
        /// assignment yields no values.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SetcurrentGuestInfo(IntPtr L)
        {
            try {
                ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDataManager gen_to_be_invoked = (DigestUnitSelDataManager)ot.FastGetCSObj(L, 1);
                gen_to_be_invoked.SetcurrentGuestInfo = (DigestData.GuestInfo)ot.GetObject(L, 2, typeof(DigestData.GuestInfo));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
    }
}
