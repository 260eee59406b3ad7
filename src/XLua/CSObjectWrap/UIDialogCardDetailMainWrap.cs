/*
 * Publishes UIDialogCardDetailMain to Lua through xLua: instance methods, a read-only IsLockChange
 * property and a no-argument constructor. Each static callback reads the receiver from stack slot
 * 1 and its arguments from the slots after it. Several methods have optional trailing parameters,
 * so their callbacks test the stack size and the Lua type of each slot against one case per call
 * shape. Omitted values are filled with null or UICardIcon.SeasonBadge.None. Calls with no
 * matching shape, and C# exceptions thrown on the way, are raised as Lua errors with the reason in
 * the message.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
		

namespace XLua.CSObjectWrap
{
    public class UIDialogCardDetailMainWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogCardDetailMain);
            // Sizes the instance tables for seven methods and one getter, matching the
            // registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Additional", _m_Additional);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetOnStart", _m_SetOnStart);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetOnEnd", _m_SetOnEnd);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartUserCard", _m_OnStartUserCard);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartAlbumCard", _m_OnStartAlbumCard);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartScoutCard", _m_OnStartScoutCard);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartOthersCard", _m_OnStartOthersCard);
            
			
			
			
            // IsLockChange is registered only as a getter, so Lua can read it but has no setter
            // callback to assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsLockChange", _g_get_IsLockChange);
            
			
			// Ends instance registration without custom indexers or array access.
			Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Only the constructor lives on the class side; there are no static getters or
            // setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// A call with any argument, such as UIDialogCardDetailMain(1) leaving two slots, skips the
        /// single branch and raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UIDialogCardDetailMain gen_ret = new UIDialogCardDetailMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogCardDetailMain constructor!");
            
        }
		
		
        
		/// <summary>
		/// Passes the string from slot 2 to Additional without checking the argument count or type.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Additional(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
            
                
                    string str = LuaAPI.lua_tostring(L, 2);
                    
				gen_to_be_invoked.Additional( str );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Converts the value in slot 2 into a System.Action and hands it to SetOnStart; SetOnEnd
		/// below follows the same path.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetOnStart(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
            
                
                    System.Action gen_param_0 = translator.GetDelegate<System.Action>(L, 2);
                    
				gen_to_be_invoked.SetOnStart( gen_param_0 );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetOnEnd(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
            
                
                    System.Action gen_param_0 = translator.GetDelegate<System.Action>(L, 2);
                    
				gen_to_be_invoked.SetOnEnd( gen_param_0 );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Three call shapes are tried from the longest down, and each demands an exact stack size,
		/// so at most one can match. Slot 2 must be a Lua number or an xLua int64 value and is read
		/// as a long, which keeps player ids beyond the int range intact. Slot 3 is a nullable
		/// double and slot 4 a season badge.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStartUserCard(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        		int gen_param_count = LuaAPI.lua_gettop(L);
        		
        		
        		
        		
        		
                // All three arguments given: a stack size of 4, counting the receiver at slot 1.
                if(gen_param_count == 4&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)) && translator.Assignable<double?>(L, 3)&& translator.Assignable<UICardIcon.SeasonBadge>(L, 4)) 
                {
                    // The receiver is fetched inside each case, so it is read only after a call
                    // shape has matched.
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    long player_id = LuaAPI.lua_toint64(L, 2);
                    double? fontscale;translator.Get(L, 3, out fontscale);
                    UICardIcon.SeasonBadge seasonId;translator.Get(L, 4, out seasonId);
                    
                    gen_to_be_invoked.OnStartUserCard( player_id, fontscale, seasonId );
                    
                    
                    
                    return 0;
                }
                // Season badge omitted, so SeasonBadge.None is forwarded. For example,
                // obj:OnStartUserCard(42, 1.5) leaves three slots and calls OnStartUserCard(42,
                // 1.5, None).
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)) && translator.Assignable<double?>(L, 3)) 
                {
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    long player_id = LuaAPI.lua_toint64(L, 2);
                    double? fontscale;translator.Get(L, 3, out fontscale);
                    
                    gen_to_be_invoked.OnStartUserCard( player_id, fontscale, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Only the player id given: fontscale becomes null and the badge None.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2))) 
                {
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    long player_id = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.OnStartUserCard( player_id, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack size is not 2 to 4 or a slot fails its type test, for example
            // a string passed as the player id.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogCardDetailMain.OnStartUserCard!");
        }
        
		/// <summary>
		/// Reads the card id from slot 2 as an int, with no type or count check, and forwards it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStartAlbumCard(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
            
                
                    int card_id = LuaAPI.xlua_tointeger(L, 2);
                    
				gen_to_be_invoked.OnStartAlbumCard( card_id );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Two call shapes, tried longest first. Slot 2 is tested only for the Lua number type,
		/// without the int64 alternative that OnStartUserCard accepts.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStartScoutCard(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        		int gen_param_count = LuaAPI.lua_gettop(L);
        		
        		
        		
        		
        		
                // Both arguments given: a numeric card id and a value Assignable to a season
                // badge, three slots in all.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<UICardIcon.SeasonBadge>(L, 3)) 
                {
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    int card_id = LuaAPI.xlua_tointeger(L, 2);
                    UICardIcon.SeasonBadge seasonBadge;translator.Get(L, 3, out seasonBadge);
                    
                    gen_to_be_invoked.OnStartScoutCard( card_id, seasonBadge );
                    
                    
                    
                    return 0;
                }
                // Badge omitted: obj:OnStartScoutCard(7) leaves two slots and calls
                // OnStartScoutCard(7, SeasonBadge.None).
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    int card_id = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnStartScoutCard( card_id, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other stack size, or a non-number card id, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogCardDetailMain.OnStartScoutCard!");
        }
        
		/// <summary>
		/// Six required integers in slots 2 to 7 (card_id, lv, breakLv, skillLv, selfASkillLv,
		/// transformTier), followed by an optional nullable fontscale and an optional season badge.
		/// The stack therefore holds 7, 8 or 9 values, counting the receiver.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStartOthersCard(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        		int gen_param_count = LuaAPI.lua_gettop(L);
        		
        		
        		
        		
        		
                // Every required slot must have the Lua number type. Assignable then checks the
                // optional slots before translator.Get converts them.
                if(gen_param_count == 9&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER && translator.Assignable<double?>(L, 8)&& translator.Assignable<UICardIcon.SeasonBadge>(L, 9)) 
                {
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    int card_id = LuaAPI.xlua_tointeger(L, 2);
                    int lv = LuaAPI.xlua_tointeger(L, 3);
                    int breakLv = LuaAPI.xlua_tointeger(L, 4);
                    int skillLv = LuaAPI.xlua_tointeger(L, 5);
                    int selfASkillLv = LuaAPI.xlua_tointeger(L, 6);
                    int transformTier = LuaAPI.xlua_tointeger(L, 7);
                    double? fontscale;translator.Get(L, 8, out fontscale);
                    UICardIcon.SeasonBadge seasonBadge;translator.Get(L, 9, out seasonBadge);
                    
                    gen_to_be_invoked.OnStartOthersCard( card_id, lv, breakLv, skillLv, selfASkillLv, transformTier, fontscale, seasonBadge );
                    
                    
                    
                    return 0;
                }
                // Eight slots: fontscale is given and the badge defaults to None.
                if(gen_param_count == 8&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER && translator.Assignable<double?>(L, 8)) 
                {
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    int card_id = LuaAPI.xlua_tointeger(L, 2);
                    int lv = LuaAPI.xlua_tointeger(L, 3);
                    int breakLv = LuaAPI.xlua_tointeger(L, 4);
                    int skillLv = LuaAPI.xlua_tointeger(L, 5);
                    int selfASkillLv = LuaAPI.xlua_tointeger(L, 6);
                    int transformTier = LuaAPI.xlua_tointeger(L, 7);
                    double? fontscale;translator.Get(L, 8, out fontscale);
                    
                    gen_to_be_invoked.OnStartOthersCard( card_id, lv, breakLv, skillLv, selfASkillLv, transformTier, fontscale, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Seven slots, as in obj:OnStartOthersCard(1, 50, 3, 2, 1, 0): fontscale is null
                // and the badge None.
                if(gen_param_count == 7&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER) 
                {
                    UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    int card_id = LuaAPI.xlua_tointeger(L, 2);
                    int lv = LuaAPI.xlua_tointeger(L, 3);
                    int breakLv = LuaAPI.xlua_tointeger(L, 4);
                    int skillLv = LuaAPI.xlua_tointeger(L, 5);
                    int selfASkillLv = LuaAPI.xlua_tointeger(L, 6);
                    int transformTier = LuaAPI.xlua_tointeger(L, 7);
                    
                    gen_to_be_invoked.OnStartOthersCard( card_id, lv, breakLv, skillLv, selfASkillLv, transformTier, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other stack size, or a required slot that is not a number, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogCardDetailMain.OnStartOthersCard!");
        }
        
        
		/// <summary>
		/// Instance getter: reads the receiver from slot 1, pushes IsLockChange as a Lua boolean
		/// and reports one result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsLockChange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogCardDetailMain gen_to_be_invoked = (UIDialogCardDetailMain)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsLockChange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
    }
}
