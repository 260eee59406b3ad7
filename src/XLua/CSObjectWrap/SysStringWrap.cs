/*
 * Exposes the static members of SysString to Lua scripts through xLua. __Register fills the class
 * table with method thunks, five constant objects, 27 static getters and 5 static setters, and
 * installs a constructor that only raises an error. Each method, getter and setter thunk works the
 * same way: it finds the ObjectTranslator bound to the Lua state when it needs one, reads its
 * arguments from the Lua stack by index, calls the matching SysString member, pushes the result
 * and returns how many values it pushed. Most text lookups accept either a Lua number or a typed
 * ID, and pick the overload by testing the stack in a fixed order. Any C# exception inside these
 * thunks becomes a Lua error whose message starts with "c# exception:".
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own. Every member is a static function handed to the Lua runtime
    /// during __Register, so nothing in the class needs an instance.
    /// </summary>
    public class SysStringWrap 
    {
		
        /// <summary>
        /// Fills xLua's registration tables for SysString in the given Lua state. The object half
        /// is opened and closed with nothing between because no instance members are exposed. The
        /// class half then registers methods and constants under CLS_IDX, getters under
        /// CLS_GETTER_IDX and setters under CLS_SETTER_IDX. EndClassRegister has to come last,
        /// after everything it closes has been added.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Looks up the translator tied to this Lua state. RegisterObject below needs it to
            // hand the five constant values to Lua.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The same Type object goes to every Begin/End call, so the object half and the class
            // half describe one type.
            System.Type type = typeof(SysString);
            // The four zero counts match the empty block that follows: no metamethods, instance
            // methods, getters or setters are registered for SysString instances.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            
			
			// Every hook passed here is null, which fits the zero counts above; nothing
			// instance-related reaches Lua from this wrapper.
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // Passes __CreateInstance as the constructor, followed by the size counts for the
            // class tables. The count of 27 equals the getter registrations below and 5 equals the
            // setter registrations. 73 is one more than the 67 RegisterFunc calls plus 5
            // RegisterObject calls made under CLS_IDX. Adding or removing a registration means
            // keeping these numbers in step.
            Utils.BeginClassRegister(type, L, __CreateInstance, 73, 27, 5);
			// Each RegisterFunc under CLS_IDX binds a Lua-visible name to one static thunk. The
			// string is what scripts call, so renaming it changes the script-facing API while the
			// C# target stays the same. From here through GetMember, every entry accepts either a
			// number or a typed ID.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCommon", _m_GetCommon_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetDialog", _m_GetDialog_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetItem", _m_GetItem_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetItemText", _m_GetItemText_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetShop", _m_GetShop_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetActing", _m_GetActing_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Program", _m_GetD_Program_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Lesson", _m_GetD_Lesson_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_LinkSkill", _m_GetD_LinkSkill_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_LinkSkillText", _m_GetD_LinkSkillText_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_FirstName", _m_GetD_FirstName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_LastName", _m_GetD_LastName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFriend", _m_GetFriend_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_CardName", _m_GetD_CardName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_MissionName", _m_GetD_MissionName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_LeadSkill", _m_GetD_LeadSkill_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_LeadSkill_Text", _m_GetD_LeadSkill_Text_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_AdlibSkill", _m_GetD_AdlibSkill_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_AdlibSkill_Text", _m_GetD_AdlibSkill_Text_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Scout", _m_GetD_Scout_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_ScoutText", _m_GetD_ScoutText_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetOption", _m_GetOption_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetTitle", _m_GetTitle_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_StoryBack", _m_GetD_StoryBack_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_StoryIllust", _m_GetD_StoryIllust_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Flavor", _m_GetD_Flavor_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetHandover", _m_GetHandover_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRookie", _m_GetRookie_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_RookieText", _m_GetD_RookieText_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetTutorial", _m_GetTutorial_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Music", _m_GetD_Music_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Error", _m_GetD_Error_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetSupport", _m_GetSupport_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetChallenge", _m_GetChallenge_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetEvent", _m_GetEvent_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetMypage", _m_GetMypage_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Challenge", _m_GetD_Challenge_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Title", _m_GetD_Title_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_StoryEvent", _m_GetD_StoryEvent_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_Event", _m_GetD_Event_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetD_EventPointName", _m_GetD_EventPointName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetMenu", _m_GetMenu_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetExchange", _m_GetExchange_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetMember", _m_GetMember_xlua_st_);
            // From here on, each name maps to a thunk with a single signature, except
            // GetRewardItem and UnloadCategory, which choose between two overloads by the shape of
            // their arguments.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetEventPointName", _m_GetEventPointName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetEventUnitName", _m_GetEventUnitName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetItemName", _m_GetItemName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetItemDetail", _m_GetItemDetail_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCharaFullName", _m_GetCharaFullName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCardName", _m_GetCardName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCardName_bracket", _m_GetCardName_bracket_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCardNameFull_oneLine", _m_GetCardNameFull_oneLine_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCardNameFull_twoLine", _m_GetCardNameFull_twoLine_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetItemTypeString", _m_GetItemTypeString_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRewardItem", _m_GetRewardItem_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRewardNum", _m_GetRewardNum_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRewardUnit", _m_GetRewardUnit_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRewardMany", _m_GetRewardMany_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRewardDetail", _m_GetRewardDetail_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRarityName", _m_GetRarityName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetErrorNetWork", _m_GetErrorNetWork_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetErrorNetWorkTitle", _m_GetErrorNetWorkTitle_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetErrorResource", _m_GetErrorResource_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetStaticCategory", _m_GetStaticCategory_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "UnloadCategory", _m_UnloadCategory_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LoadCategory", _m_LoadCategory_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CheckInputString", _m_CheckInputString_xlua_st_);
            // Each constant's value is read once, at this point of registration, and handed to
            // RegisterObject. The getter entries below instead call back into SysString every time
            // Lua reads them.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LabelColor_Black", SysString.LabelColor_Black);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LabelColor_Positive", SysString.LabelColor_Positive);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LabelColor_Negative", SysString.LabelColor_Negative);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LabelColor_Warning", SysString.LabelColor_Warning);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KAMEPON_BOX_KEY", SysString.KAMEPON_BOX_KEY);
            // Reading a name such as SysString.Diamond from Lua runs the matching _g_get_ thunk,
            // which reads the C# static member at that moment. There are 27 getter entries,
            // matching the count given to BeginClassRegister.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Diamond", _g_get_Diamond);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Coin", _g_get_Coin);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "FriendPoint", _g_get_FriendPoint);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Sp", _g_get_Sp);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Lp", _g_get_Lp);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Exp", _g_get_Exp);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Close", _g_get_Close);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "OK", _g_get_OK);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Yes", _g_get_Yes);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "No", _g_get_No);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Error", _g_get_Error);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Cancel", _g_get_Cancel);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Comedy", _g_get_Comedy);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Action", _g_get_Action);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Serious", _g_get_Serious);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Co", _g_get_Co);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ac", _g_get_Ac);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Sr", _g_get_Sr);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Level", _g_get_Level);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "UnitHour", _g_get_UnitHour);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "UnitDay", _g_get_UnitDay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "UnitMinite", _g_get_UnitMinite);
            // The last five getters push translator objects instead of strings. They are the only
            // names that also get setters below, so Lua can both read and replace them.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "staticCategory", _g_get_staticCategory);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Category_AppSceneTitle", _g_get_Category_AppSceneTitle);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Category_AppSceneFriend", _g_get_Category_AppSceneFriend);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Category_AppSceneActing", _g_get_Category_AppSceneActing);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Category_AppSceneMenu", _g_get_Category_AppSceneMenu);
            
			// There are five setter entries, one for each category member that also has a getter.
			// An assignment such as SysString.staticCategory = x in Lua runs
			// _s_set_staticCategory, which reads x from index 1.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "staticCategory", _s_set_staticCategory);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Category_AppSceneTitle", _s_set_Category_AppSceneTitle);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Category_AppSceneFriend", _s_set_Category_AppSceneFriend);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Category_AppSceneActing", _s_set_Category_AppSceneActing);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Category_AppSceneMenu", _s_set_Category_AppSceneMenu);
            
			// Closes the class registration that BeginClassRegister opened. Every CLS_IDX,
			// CLS_GETTER_IDX and CLS_SETTER_IDX registration must happen before this call.
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        /// <summary>
        /// BeginClassRegister installs this as the constructor. Any attempt in Lua to call
        /// SysString as a constructor lands here and raises a Lua error with the fixed message, so
        /// scripts cannot create instances.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "SysString does not have a constructor!");
        }
        
		
        
        
        
        /// <summary>
        /// Lua entry for SysString.GetCommon, which has two overloads: one takes an int and one
        /// takes FixedStringAppStringCmn.ID. Exactly one argument is accepted, and the branches are
        /// tried in order; the first that matches wins. GetCommon(3) passes the number test and
        /// calls the int overload with 3. GetCommon(id) fails the number test and calls the ID
        /// overload if the translator can assign id to the ID type. GetCommon() and GetCommon(1, 2)
        /// fail both tests and raise the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCommon_xlua_st_(RealStatePtr L)
        {
            
            
            // Argument conversion and the SysString call both run inside this try. A C# exception
            // thrown by either is caught below and turned into a Lua error instead of unwinding
            // into the native Lua caller.
            try {
                // Only the ID branch uses the translator, for Assignable and Get; the number
                // branch works with LuaAPI directly.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					// Both conditions must hold: exactly one value is on the stack, and it is a
					// Lua number. Because this test runs first, a number always selects the int
					// overload, even if it might also be assignable to the ID type.
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						// Converts the Lua number at index 1 to a C# int through xLua before the
						// int overload is called.
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetCommon( _id );
                            // The string the overload returns becomes the single value pushed back
                            // to Lua.
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        // Returning 1 tells Lua that this call produced one result, the string
                        // just pushed.
                        return 1;
					}
					// Reached only when the first test failed, that is, the argument count is not
					// one or index 1 is not a number. Assignable asks the translator whether the
					// value can become a FixedStringAppStringCmn.ID; Get performs that conversion
					// only after Assignable has approved it.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringCmn.ID>(L, 1))
					{
						// The out form of Get writes the converted ID into _id, which is then
						// passed to the ID overload.
						FixedStringAppStringCmn.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetCommon( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    // Catches every other argument shape, such as no arguments, two arguments, or
                    // a string or table the translator cannot assign to the ID type.
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetCommon!");
                }
                
            }
            catch(System.Exception e)
            {
                // Concatenation uses the exception's ToString text, which includes its type,
                // message and stack trace, so the Lua error carries the full C# failure.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Uses the same two-branch dispatch as GetCommon, but calls SysString.GetDialog. One Lua
        /// number reaches the int overload; one value assignable to FixedStringAppStringDialog.ID
        /// reaches the ID overload; any other shape raises "invalid arguments to
        /// SysString.GetDialog!".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDialog_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetDialog( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Only a single argument that is not a Lua number is tested here against
					// FixedStringAppStringDialog.ID.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringDialog.ID>(L, 1))
					{
						FixedStringAppStringDialog.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetDialog( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetDialog!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetItem. GetItem(42) calls the int overload with 42.
        /// A value the translator can assign to FixedStringAppStringD_Item.ID calls the ID
        /// overload. Anything else, including an extra argument, raises the GetItem
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItem_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetItem( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The ID branch for GetItem targets FixedStringAppStringD_Item.ID and is never
					// tried for a Lua number, because the test above claims numbers first.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Item.ID>(L, 1))
					{
						FixedStringAppStringD_Item.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetItem( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetItem!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetItemText, with FixedStringAppStringD_ItemText.ID
        /// as the typed form. One argument is required in either case, and a Lua number always
        /// takes the int overload.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemText_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetItemText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_ItemText.ID>(L, 1))
					{
						FixedStringAppStringD_ItemText.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetItemText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    // Reached when the single-argument tests both fail, for example
                    // GetItemText("abc") or GetItemText(1, 2), which has two values on the stack.
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetItemText!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetShop. GetShop(12) takes the first branch and
        /// calls SysString.GetShop(12). A single FixedStringAppStringShop.ID-assignable value takes
        /// the second branch. Any other call shape raises the GetShop error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetShop_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetShop( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The ID overload is chosen only after the int test has failed for the single
					// argument.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringShop.ID>(L, 1))
					{
						FixedStringAppStringShop.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetShop( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetShop!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetActing, with FixedStringAppStringActing.ID as the
        /// typed form. Both branches push a string and return one result; a failure of both raises
        /// the GetActing error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetActing_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetActing( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Assignable checks the argument against FixedStringAppStringActing.ID before
					// translator.Get converts it.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringActing.ID>(L, 1))
					{
						FixedStringAppStringActing.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetActing( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetActing!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Program. A Lua number goes to the int overload.
        /// A single value assignable to FixedStringAppStringD_Program.ID goes to the ID overload.
        /// Otherwise the call raises "invalid arguments to SysString.GetD_Program!".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Program_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Program( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The second branch, tested only for a single argument that is not a number.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Program.ID>(L, 1))
					{
						FixedStringAppStringD_Program.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Program( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Program!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Lesson, with FixedStringAppStringD_Lesson.ID as
        /// the typed form. GetD_Lesson(7) reaches the int overload with 7; GetD_Lesson() has zero
        /// values on the stack and fails both tests.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Lesson_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Lesson( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Handles the typed-ID form of GetD_Lesson once the number test has rejected
					// the argument.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Lesson.ID>(L, 1))
					{
						FixedStringAppStringD_Lesson.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Lesson( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Lesson!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_LinkSkill. The typed overload here takes
        /// FixedStringAppStringD_LinkSkili.ID, a different ID type from the one used by
        /// GetD_LinkSkillText below. A Lua number still goes to the int overload first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_LinkSkill_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_LinkSkill( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The Assignable test names FixedStringAppStringD_LinkSkili.ID, and the same
					// type is used for the Get on the next line.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_LinkSkili.ID>(L, 1))
					{
						FixedStringAppStringD_LinkSkili.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_LinkSkill( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_LinkSkill!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_LinkSkillText, with
        /// FixedStringAppStringD_LinkSkill_Text.ID as the typed form. Calls that are neither one
        /// number nor one assignable ID raise the GetD_LinkSkillText error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_LinkSkillText_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_LinkSkillText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed branch for FixedStringAppStringD_LinkSkill_Text.ID, reached only for a
					// single argument that is not a number.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_LinkSkill_Text.ID>(L, 1))
					{
						FixedStringAppStringD_LinkSkill_Text.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_LinkSkillText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_LinkSkillText!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_FirstName. GetD_FirstName(1) calls the int
        /// overload. A FixedStringAppStringD_FirstName.ID value calls the typed overload. Anything
        /// else raises the GetD_FirstName error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_FirstName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_FirstName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The typed form of GetD_FirstName is accepted here after the number test has
					// failed.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_FirstName.ID>(L, 1))
					{
						FixedStringAppStringD_FirstName.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_FirstName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_FirstName!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_LastName, mirroring GetD_FirstName but with
        /// FixedStringAppStringD_LastName.ID as the typed form.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_LastName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_LastName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Reached only for one argument that is not a number; the translator decides
					// whether it is a FixedStringAppStringD_LastName.ID.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_LastName.ID>(L, 1))
					{
						FixedStringAppStringD_LastName.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_LastName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_LastName!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetFriend, with FixedStringAppStringFriend.ID as the
        /// typed form. Each successful branch returns exactly one string to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFriend_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetFriend( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The typed branch of GetFriend; an unassignable value falls through to the
					// error below.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringFriend.ID>(L, 1))
					{
						FixedStringAppStringFriend.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetFriend( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetFriend!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_CardName, with
        /// FixedStringAppStringD_CardName.ID as the typed form. This differs from GetCardName
        /// further down, which takes only an int card id and does no dispatch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_CardName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_CardName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Accepts a FixedStringAppStringD_CardName.ID when index 1 is not a Lua
					// number.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_CardName.ID>(L, 1))
					{
						FixedStringAppStringD_CardName.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_CardName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_CardName!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_MissionName. The typed form is
        /// FixedStringAppStringD_Mission.ID, whose name differs from the method's.
        /// GetD_MissionName(3) reaches the int overload with 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_MissionName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_MissionName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The Assignable check and the Get both use FixedStringAppStringD_Mission.ID.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Mission.ID>(L, 1))
					{
						FixedStringAppStringD_Mission.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_MissionName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_MissionName!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_LeadSkill, with
        /// FixedStringAppStringD_LeadSkill.ID as the typed form. Exactly one argument is required
        /// by both branches.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_LeadSkill_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_LeadSkill( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Only a single non-number argument is checked here against the LeadSkill ID
					// type.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_LeadSkill.ID>(L, 1))
					{
						FixedStringAppStringD_LeadSkill.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_LeadSkill( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_LeadSkill!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_LeadSkill_Text, with
        /// FixedStringAppStringD_LeadSkill_Text.ID as the typed form. The Lua name keeps the
        /// underscore, matching the C# method name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_LeadSkill_Text_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_LeadSkill_Text( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The typed branch for the LeadSkill text ID, tried after the int branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_LeadSkill_Text.ID>(L, 1))
					{
						FixedStringAppStringD_LeadSkill_Text.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_LeadSkill_Text( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_LeadSkill_Text!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_AdlibSkill, with
        /// FixedStringAppStringD_AdlibSkill.ID as the typed form. A number always wins the first
        /// test, so a numeric ID from a script reaches the int overload.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_AdlibSkill_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_AdlibSkill( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The typed branch of GetD_AdlibSkill, tested only after the number check.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_AdlibSkill.ID>(L, 1))
					{
						FixedStringAppStringD_AdlibSkill.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_AdlibSkill( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_AdlibSkill!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_AdlibSkill_Text, with
        /// FixedStringAppStringD_AdlibSkill_Text.ID as the typed form. Failing both tests raises
        /// the GetD_AdlibSkill_Text error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_AdlibSkill_Text_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_AdlibSkill_Text( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Assignable decides whether the single non-number argument can be read as the
					// AdlibSkill text ID.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_AdlibSkill_Text.ID>(L, 1))
					{
						FixedStringAppStringD_AdlibSkill_Text.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_AdlibSkill_Text( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_AdlibSkill_Text!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Scout, with FixedStringAppStringD_Scout.ID as
        /// the typed form. GetD_Scout(5) calls the int overload with 5; GetD_Scout(5, 6) has two
        /// values on the stack and raises the error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Scout_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Scout( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The typed Scout ID branch, reached for one non-number argument.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Scout.ID>(L, 1))
					{
						FixedStringAppStringD_Scout.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Scout( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Scout!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_ScoutText, with
        /// FixedStringAppStringD_ScoutText.ID as the typed form. It follows the same order as
        /// GetD_Scout: int first, then the ID.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_ScoutText_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_ScoutText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Converts through the translator only after Assignable accepts the ScoutText
					// ID.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_ScoutText.ID>(L, 1))
					{
						FixedStringAppStringD_ScoutText.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_ScoutText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_ScoutText!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetOption, with FixedStringAppStringOption.ID as the
        /// typed form. Each branch returns one string, and other call shapes raise the GetOption
        /// error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOption_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetOption( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed branch for FixedStringAppStringOption.ID, checked after the number
					// test.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringOption.ID>(L, 1))
					{
						FixedStringAppStringOption.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetOption( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetOption!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetTitle, with FixedStringAppStringTitle.ID as the
        /// typed form. This is separate from GetD_Title further down, which uses
        /// FixedStringAppStringD_Title.ID.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTitle_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetTitle( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Accepts a FixedStringAppStringTitle.ID for the typed GetTitle overload.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringTitle.ID>(L, 1))
					{
						FixedStringAppStringTitle.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetTitle( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetTitle!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_StoryBack, with
        /// FixedStringAppStringD_StoryBack.ID as the typed form. Exactly one argument is required.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_StoryBack_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_StoryBack( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The StoryBack ID branch; only a non-number single argument gets this far.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_StoryBack.ID>(L, 1))
					{
						FixedStringAppStringD_StoryBack.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_StoryBack( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_StoryBack!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_StoryIllust, with
        /// FixedStringAppStringD_StoryIllust.ID as the typed form. Numbers go to the int overload
        /// and assignable IDs to the typed one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_StoryIllust_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_StoryIllust( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The typed branch for the StoryIllust ID.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_StoryIllust.ID>(L, 1))
					{
						FixedStringAppStringD_StoryIllust.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_StoryIllust( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_StoryIllust!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Flavor, with FixedStringAppStringD_Flavor.ID as
        /// the typed form. GetD_Flavor(10) calls the int overload with 10.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Flavor_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Flavor( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The Flavor ID branch, tested after the number branch has declined the
					// argument.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Flavor.ID>(L, 1))
					{
						FixedStringAppStringD_Flavor.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Flavor( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Flavor!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetHandover, with FixedStringAppStringHandover.ID as
        /// the typed form. Any other call shape raises the GetHandover invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHandover_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetHandover( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The typed Handover ID is accepted only for a single non-number value.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringHandover.ID>(L, 1))
					{
						FixedStringAppStringHandover.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetHandover( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetHandover!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetRookie, with FixedStringAppStringRookie.ID as the
        /// typed form. It pairs with GetD_RookieText, which uses its own ID type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRookie_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetRookie( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed branch of GetRookie; if Assignable rejects the value, control reaches
					// the error return.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringRookie.ID>(L, 1))
					{
						FixedStringAppStringRookie.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetRookie( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetRookie!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_RookieText, with
        /// FixedStringAppStringD_RookieText.ID as the typed form. The int overload is preferred for
        /// any Lua number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_RookieText_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_RookieText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The RookieText ID branch, tried second.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_RookieText.ID>(L, 1))
					{
						FixedStringAppStringD_RookieText.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_RookieText( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_RookieText!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetTutorial, with FixedStringAppStringTutorial.ID as
        /// the typed form. GetTutorial(2) reaches the int overload; GetTutorial(nil) is not a
        /// number and goes on to the Assignable test.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTutorial_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetTutorial( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed Tutorial ID branch. Whether nil is assignable is decided by the
					// translator, and a rejection leads to the error below.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringTutorial.ID>(L, 1))
					{
						FixedStringAppStringTutorial.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetTutorial( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetTutorial!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Music, with FixedStringAppStringD_Music.ID as
        /// the typed form. Both branches return one string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Music_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Music( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The Music ID branch, reached when the argument is not a number.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Music.ID>(L, 1))
					{
						FixedStringAppStringD_Music.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Music( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Music!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Error, with FixedStringAppStringD_Error.ID as
        /// the typed form. This differs from GetErrorNetWork and GetErrorResource below, which take
        /// enum codes instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Error_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Error( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed branch for FixedStringAppStringD_Error.ID.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Error.ID>(L, 1))
					{
						FixedStringAppStringD_Error.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Error( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Error!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetSupport, with FixedStringAppStringSupport.ID as
        /// the typed form. A single argument is required by both branches.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSupport_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetSupport( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Support ID branch, checked only after the number test fails.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringSupport.ID>(L, 1))
					{
						FixedStringAppStringSupport.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetSupport( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetSupport!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetChallenge, with FixedStringAppStringChallenge.ID
        /// as the typed form. It is separate from GetD_Challenge, which uses
        /// FixedStringAppStringD_Challenge.ID.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetChallenge_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetChallenge( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed Challenge ID branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringChallenge.ID>(L, 1))
					{
						FixedStringAppStringChallenge.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetChallenge( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetChallenge!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetEvent, with FixedStringAppStringEvent.ID as the
        /// typed form. It is distinct from GetD_Event and the nullable-int GetEventPointName
        /// further down.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetEvent_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetEvent( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Event ID branch, tried after the int branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringEvent.ID>(L, 1))
					{
						FixedStringAppStringEvent.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetEvent( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetEvent!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetMypage, with FixedStringAppStringMypage.ID as the
        /// typed form. Other shapes raise the GetMypage error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMypage_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetMypage( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed Mypage ID branch, reached for a single non-number argument.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringMypage.ID>(L, 1))
					{
						FixedStringAppStringMypage.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetMypage( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetMypage!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Challenge, with
        /// FixedStringAppStringD_Challenge.ID as the typed form. GetD_Challenge(4) calls the int
        /// overload with 4.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Challenge_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Challenge( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The D_Challenge ID branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Challenge.ID>(L, 1))
					{
						FixedStringAppStringD_Challenge.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Challenge( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Challenge!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Title, with FixedStringAppStringD_Title.ID as
        /// the typed form. This is the counterpart of GetTitle, with a different ID type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Title_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Title( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed D_Title branch, tested after the number branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Title.ID>(L, 1))
					{
						FixedStringAppStringD_Title.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Title( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Title!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_StoryEvent, with
        /// FixedStringAppStringD_StoryEvent.ID as the typed form. Exactly one argument is required.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_StoryEvent_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_StoryEvent( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// StoryEvent ID branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_StoryEvent.ID>(L, 1))
					{
						FixedStringAppStringD_StoryEvent.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_StoryEvent( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_StoryEvent!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_Event, with FixedStringAppStringD_Event.ID as
        /// the typed form. Calls that are neither one number nor one assignable ID raise the
        /// GetD_Event error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_Event_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_Event( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed D_Event branch, reached only for a single non-number value.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_Event.ID>(L, 1))
					{
						FixedStringAppStringD_Event.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_Event( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_Event!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetD_EventPointName, with
        /// FixedStringAppStringD_EventPointName.ID as the typed form. Unlike GetEventPointName
        /// below, the int overload here takes a plain int, not a nullable one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetD_EventPointName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetD_EventPointName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// The EventPointName ID branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringD_EventPointName.ID>(L, 1))
					{
						FixedStringAppStringD_EventPointName.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetD_EventPointName( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetD_EventPointName!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetMenu, with FixedStringAppStringMenu.ID as the
        /// typed form. GetMenu(1) reaches the int overload with 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMenu_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetMenu( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed Menu ID branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringMenu.ID>(L, 1))
					{
						FixedStringAppStringMenu.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetMenu( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetMenu!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetExchange, with FixedStringAppStringExchange.ID as
        /// the typed form. Each branch returns one string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetExchange_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetExchange( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Exchange ID branch, tested after the number branch.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringExchange.ID>(L, 1))
					{
						FixedStringAppStringExchange.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetExchange( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetExchange!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Number-or-ID dispatch for SysString.GetMember, with FixedStringAppStringMember.ID as the
        /// typed form. This is the last of the number-or-ID entries registered in __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMember_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					if(LuaAPI.lua_gettop(L) == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
					{
						int _id = LuaAPI.xlua_tointeger(L, 1);
						
							var __cl_gen_ret = SysString.GetMember( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        return 1;
					}
					// Typed Member ID branch; a rejection leads to the GetMember error.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppStringMember.ID>(L, 1))
					{
						FixedStringAppStringMember.ID _id; translator.Get(L, 1, out _id);
						
							var __cl_gen_ret = SysString.GetMember( _id );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
					}
					
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetMember!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetEventPointName(int?). No argument count or type
        /// test comes before the conversion: whatever sits at index 1 goes to translator.Get as a
        /// nullable int, and any further arguments are ignored. If the conversion throws, the catch
        /// reports it as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetEventPointName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                // With int? as the target, the SysString method receives a nullable value; whether
                // a particular Lua value maps to null or to a number is decided inside
                // translator.Get.
                int? _EventNo; translator.Get(L, 1, out _EventNo);
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetEventPointName( _EventNo );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    // One string result, as with the ID-dispatching thunks.
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetEventUnitName(int?). It reads index 1 through
        /// translator.Get as a nullable int without checking the argument count, then pushes the
        /// returned string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetEventUnitName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                // The nullable conversion goes through the translator rather than xlua_tointeger,
                // which is why this thunk looks one up.
                int? _UnitDataID; translator.Get(L, 1, out _UnitDataID);
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetEventUnitName( _UnitDataID );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Reads index 1 directly with xlua_tointeger and needs no translator, so it never looks
        /// one up. No arity or type test is made: GetItemName(7) calls SysString.GetItemName(7),
        /// and extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                // No type check is made here, so what an unsuitable argument at index 1 becomes is
                // left to xlua_tointeger.
                int _ItemId = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetItemName( _ItemId );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Same shape as GetItemName, but calls SysString.GetItemDetail with the int read from
        /// index 1 and returns its string. GetItemDetail(7, "x") still uses only the 7.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemDetail_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                int _ItemId = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetItemDetail( _ItemId );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Passes the int at index 1 as a card id to SysString.GetCharaFullName and pushes the
        /// string back. Like the other plain-int thunks, it makes no translator lookup or argument
        /// check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCharaFullName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                int _cardId = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetCharaFullName( _cardId );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Plain-int thunk for SysString.GetCardName. It differs from GetD_CardName above: there is
        /// no ID overload, and the single argument is always read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCardName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                int _cardId = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetCardName( _cardId );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Plain-int thunk for SysString.GetCardName_bracket, with the card id read from index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCardName_bracket_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                int _cardId = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetCardName_bracket( _cardId );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Plain-int thunk for SysString.GetCardNameFull_oneLine. It shares its input handling with
        /// the other card-name thunks; only the SysString method called differs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCardNameFull_oneLine_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                int _cardId = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetCardNameFull_oneLine( _cardId );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Plain-int thunk for SysString.GetCardNameFull_twoLine. The card id comes from index 1,
        /// and one string is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCardNameFull_twoLine_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                int _cardId = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetCardNameFull_twoLine( _cardId );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetItemTypeString, which takes a
        /// Sys.ItemEffectType. The translator converts index 1 to that enum type without a prior
        /// Assignable test, so a conversion failure surfaces through the catch as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemTypeString_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                // Get writes the converted Sys.ItemEffectType into _type before the call.
                Sys.ItemEffectType _type; translator.Get(L, 1, out _type);
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetItemTypeString( _type );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Exposes two overloads of SysString.GetRewardItem, chosen by argument count. Three
        /// arguments (a number, a value assignable to int?, and a SysString.ChardNameType) select
        /// the three-parameter overload; two arguments (a number and an int?-assignable value)
        /// select the two-parameter one. GetRewardItem(1, 5, t) takes the first branch.
        /// GetRewardItem(1, 5) fails the first test because lua_gettop is 2, and takes the second.
        /// GetRewardItem(1) matches neither and reaches the invalid-arguments error after the try.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRewardItem_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                // All four conditions must hold. Because && short-circuits, a two-argument call
                // stops at the count test and never evaluates the Assignable checks on index 3.
                if(LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && translator.Assignable<int?>(L, 2) && translator.Assignable<SysString.ChardNameType>(L, 3))
                {
                    // Index 1 has just been confirmed to be a Lua number, so the integer
                    // conversion always receives a number here.
                    int _type = LuaAPI.xlua_tointeger(L, 1);
                    int? _id; translator.Get(L, 2, out _id);
                    // The card-name type is converted only after
                    // Assignable<SysString.ChardNameType> has accepted index 3.
                    SysString.ChardNameType _cardnametype; translator.Get(L, 3, out _cardnametype);
                    
                        var __cl_gen_ret = SysString.GetRewardItem( _type, _id, _cardnametype );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                // Checked only after the three-argument form has failed. With exactly two
                // arguments, the same number and int? tests as above apply to indexes 1 and 2.
                if(LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && translator.Assignable<int?>(L, 2))
                {
                    int _type = LuaAPI.xlua_tointeger(L, 1);
                    int? _id; translator.Get(L, 2, out _id);
                        
                    // Calls the two-parameter overload with the converted type and id.
                    var __cl_gen_ret = SysString.GetRewardItem( _type, _id );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // Unlike the number-or-ID thunks, this error return sits after the try. It runs when
            // neither branch returned and no exception was thrown, for example with one or four
            // arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to SysString.GetRewardItem!");
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetRewardNum(int, int, int?). It reads indexes 1
        /// and 2 as plain ints and index 3 through the translator as a nullable int, with no count
        /// check. For GetRewardNum(2, 10, 5), the call is GetRewardNum(2, 10, 5).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRewardNum_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                int _type = LuaAPI.xlua_tointeger(L, 1);
                int _num = LuaAPI.xlua_tointeger(L, 2);
                // Only the third parameter is nullable, so only it goes through translator.Get;
                // the first two use xlua_tointeger directly.
                int? _id; translator.Get(L, 3, out _id);
                
                    
                    var __cl_gen_ret = SysString.GetRewardNum( _type, _num, _id );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetRewardUnit(int, int?). Index 1 is read as a
        /// plain int and index 2 through the translator as a nullable int, and one string is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRewardUnit_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                int _type = LuaAPI.xlua_tointeger(L, 1);
                int? _id; translator.Get(L, 2, out _id);
                
                    
                    var __cl_gen_ret = SysString.GetRewardUnit( _type, _id );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetRewardMany. GetObject fetches index 1 as
        /// Sys.RewardItem[], and the cast makes its static type match. A null result passes the
        /// cast unchanged; a non-array object would throw InvalidCastException, which the catch
        /// reports.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRewardMany_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                // The array is passed on as GetObject returned it; no elements are inspected here.
                Sys.RewardItem[] _rewards = (Sys.RewardItem[])translator.GetObject(L, 1, typeof(Sys.RewardItem[]));
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetRewardMany( _rewards );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetRewardDetail(int, int?). It converts its two
        /// arguments the same way GetRewardUnit does.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRewardDetail_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                int _type = LuaAPI.xlua_tointeger(L, 1);
                int? _id; translator.Get(L, 2, out _id);
                
                    
                    var __cl_gen_ret = SysString.GetRewardDetail( _type, _id );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Plain-int thunk for SysString.GetRarityName. The rarity value is read from index 1 with
        /// xlua_tointeger, with no translator lookup.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRarityName_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                
            
                int _Rarity = LuaAPI.xlua_tointeger(L, 1);
                
                
                    
                    var __cl_gen_ret = SysString.GetRarityName( _Rarity );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetErrorNetWork. Index 1 is converted by the
        /// translator to a Comm.Api.enStatusCode, and the message string the call returns is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetErrorNetWork_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                // No Assignable check precedes this Get, so an unconvertible argument fails inside
                // the conversion and is reported by the catch.
                Comm.Api.enStatusCode _ec; translator.Get(L, 1, out _ec);
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetErrorNetWork( _ec );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Same input handling as GetErrorNetWork, converting index 1 to Comm.Api.enStatusCode, but
        /// calls SysString.GetErrorNetWorkTitle.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetErrorNetWorkTitle_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                Comm.Api.enStatusCode _ec; translator.Get(L, 1, out _ec);
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetErrorNetWorkTitle( _ec );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.GetErrorResource. The translator converts index 1
        /// to AppResource.ErrorType before the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetErrorResource_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                AppResource.ErrorType _type; translator.Get(L, 1, out _type);
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetErrorResource( _type );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Takes no arguments; any passed from Lua are ignored. translator.Push is used rather than
        /// lua_pushstring because the result is not pushed as a Lua string. Returns one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetStaticCategory_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					
						var __cl_gen_ret = SysString.GetStaticCategory(  );
                        // The Push overload is chosen at compile time from the static type of the
                        // GetStaticCategory result.
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Exposes two overloads of SysString.UnloadCategory, each taking exactly one argument. An
        /// array of FixedStringAppCategory.ID is tested first, then a single
        /// FixedStringAppCategory.ID. Both branches return 0 because UnloadCategory gives Lua no
        /// value back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadCategory_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    
                    
					// Tested before the single-ID form, so any value the translator can assign to
					// FixedStringAppCategory.ID[] always takes the array overload.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppCategory.ID[]>(L, 1))
					{
						// GetObject with the array type fetches the value at index 1, and the cast
						// gives it the static array type expected by the overload.
						FixedStringAppCategory.ID[] _categories = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
						
							SysString.UnloadCategory( _categories );
                        
                        
                        
                        // No value is pushed, so the thunk reports zero results to Lua.
                        return 0;
					}
					// Reached only when the argument is not assignable to the array type; a single
					// category ID then unloads just that category.
					if(LuaAPI.lua_gettop(L) == 1 && translator.Assignable<FixedStringAppCategory.ID>(L, 1))
					{
						FixedStringAppCategory.ID _category; translator.Get(L, 1, out _category);
						
							SysString.UnloadCategory( _category );
                        
                        
                        
                        return 0;
					}
					
                    // Raised when the call has other than one argument, or when the argument fits
                    // neither category form.
                    return LuaAPI.luaL_error(L, "invalid arguments to SysString.UnloadCategory!");
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.LoadCategory. It fetches index 1 as a
        /// FixedStringAppCategory.ID[] without an Assignable test, and pushes the call's result
        /// through PushAny.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadCategory_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                FixedStringAppCategory.ID[] _categories = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
                {
                    
                    
					
						var __cl_gen_ret = SysString.LoadCategory( _categories );
                        // PushAny takes the result as an object and lets the translator decide its
                        // Lua representation, whereas GetStaticCategory uses the typed Push.
                        translator.PushAny(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Single-signature thunk for SysString.CheckInputString(char, List&lt;ushort&gt;). Index 1
        /// is read as an integer and cast to char, which in an unchecked context keeps the low 16
        /// bits: 65 becomes 'A', and 65537 becomes the char with code 1. Index 2 is fetched as
        /// List&lt;ushort&gt;. The result is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckInputString_xlua_st_(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                char _chr = (char)LuaAPI.xlua_tointeger(L, 1);
                // The cast from GetObject's return requires a List<ushort> or null; any other
                // object type throws InvalidCastException, which the catch reports.
                System.Collections.Generic.List<ushort> _def = (System.Collections.Generic.List<ushort>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ushort>));
                
                    
                    var __cl_gen_ret = SysString.CheckInputString( _chr, _def );
                    // xlua_pushinteger returns the result to Lua as an integer rather than a
                    // string, unlike most thunks in this class.
                    LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Static getter for SysString.Diamond. It reads the member at the moment Lua accesses it
        /// and pushes it as a string. The return 1 sits after the try, so it runs only when no
        /// exception was caught; the catch returns the Lua error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Diamond(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Diamond);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Coin. It pushes the current string value and reports one result; an
        /// exception while reading becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Coin(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Coin);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.FriendPoint. Like the other string getters it needs no translator,
        /// because lua_pushstring works on the raw state.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FriendPoint(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.FriendPoint);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Sp. It is evaluated on each Lua read, so it reflects whatever the
        /// member returns at that time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Sp(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Sp);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Lp. It pushes one string and returns 1 after the try.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Lp(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Lp);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Exp, with the same push-and-return-one pattern as the other string
        /// getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Exp(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Exp);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Close. It is read afresh each time, unlike the five constants
        /// registered with RegisterObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Close(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Close);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.OK. It pushes the string value and reports one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OK(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.OK);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Yes. It is paired in this group with No below, and each reads its
        /// own member.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Yes(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Yes);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.No. It pushes one string; the catch reports any failure while
        /// reading.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_No(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.No);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Error. This is the property read, not the GetD_Error lookup
        /// registered among the methods.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Error(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Error);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Cancel. It pushes the current string and returns 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Cancel(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Cancel);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Comedy. Each Lua read evaluates the member again.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Comedy(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Comedy);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Action. Inside the class, the name refers to the SysString member,
        /// since it is qualified.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Action(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Action);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Serious, following the same pattern as Comedy and Action.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Serious(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Serious);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Co. It pushes the member's string value and returns one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Co(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Co);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Ac, with the same pattern as Co.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Ac(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Ac);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Sr, with the same pattern as Co and Ac.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Sr(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Sr);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Level. It pushes the string value read at access time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Level(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.Level);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.UnitHour. It pushes one string; the catch turns a failure into a
        /// Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnitHour(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.UnitHour);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.UnitDay, with the same handling as UnitHour.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnitDay(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.UnitDay);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.UnitMinite. The spelling is kept because it is both the Lua name
        /// and the C# member name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnitMinite(RealStatePtr L)
        {
            
            try {
                
                    LuaAPI.lua_pushstring(L, SysString.UnitMinite);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.staticCategory. Unlike the string getters, it needs the translator,
        /// because the value is pushed with translator.Push. It returns one result when no
        /// exception occurs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_staticCategory(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // Push is given the member's current value, so a Lua read right after a setter
                    // call sees the newly assigned value.
                    translator.Push(L, SysString.staticCategory);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Category_AppSceneTitle, pushed through the translator like
        /// staticCategory.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Category_AppSceneTitle(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, SysString.Category_AppSceneTitle);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Category_AppSceneFriend. It uses a translator lookup and Push, and
        /// returns one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Category_AppSceneFriend(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, SysString.Category_AppSceneFriend);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Category_AppSceneActing, with the same translator-based push as the
        /// other category getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Category_AppSceneActing(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, SysString.Category_AppSceneActing);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SysString.Category_AppSceneMenu, the last of the five category getters that
        /// have matching setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Category_AppSceneMenu(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, SysString.Category_AppSceneMenu);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Static setter for SysString.staticCategory. The new value is at index 1. GetObject
        /// fetches it as FixedStringAppCategory.ID[], and the cast must succeed before the
        /// assignment runs, so a failed conversion leaves the old value in place and raises a Lua
        /// error. If GetObject yields null, null is stored, since casting null to the array type
        /// succeeds. It returns 0 because a setter pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_staticCategory(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The right-hand side is fully evaluated before the static member is written, so
                // an exception here never leaves a partially assigned value.
                SysString.staticCategory = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for SysString.Category_AppSceneTitle. It reads index 1 as
        /// FixedStringAppCategory.ID[] and assigns it only if the cast succeeds, then returns 0
        /// results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Category_AppSceneTitle(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SysString.Category_AppSceneTitle = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for SysString.Category_AppSceneFriend, with the same conversion and
        /// assign-after-cast order as the other category setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Category_AppSceneFriend(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SysString.Category_AppSceneFriend = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for SysString.Category_AppSceneActing. A conversion exception leaves the member
        /// unchanged and becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Category_AppSceneActing(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SysString.Category_AppSceneActing = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for SysString.Category_AppSceneMenu, the last setter registered. It stores the
        /// array from index 1 and pushes no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Category_AppSceneMenu(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SysString.Category_AppSceneMenu = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
	}
    
    
}
