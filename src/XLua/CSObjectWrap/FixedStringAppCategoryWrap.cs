/*
 * Exposes FixedStringAppCategory to Lua through its class table only. __Register adds a
 * no-argument constructor, the static GetCategoryAsString, an integer CATEGORY_COUNT and a long
 * list of named string constants; no instance members are registered. GetCategoryAsString takes a
 * FixedStringAppCategory.ID from its first argument through the translator and returns one string.
 * The named constants are plain strings whose value equals their key, which is a different type
 * from the ID that GetCategoryAsString reads.
 */
using System;
using UnityEngine;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class FixedStringAppCategoryWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FixedStringAppCategory);
			// All counts are zero because instance objects of this type gain no methods, getters
			// or setters in Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            	
			
			
			
			
			
			
			// The 98 is one more than the 97 entries registered below: one function,
			// CATEGORY_COUNT, and 95 named strings, matching the extra one seen in the other class
			// registrations.
			Utils.BeginClassRegister(type, L, __CreateInstance, 98, 0, 0);
			
			// The static function sits in the same class table as the constants, so Lua reaches it
			// as FixedStringAppCategory.GetCategoryAsString(id).
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCategoryAsString", _m_GetCategoryAsString_xlua_st_);
			
			
			
			// CATEGORY_COUNT is a literal integer here, so it does not follow changes made to the
			// C# type unless this value is updated too.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CATEGORY_COUNT", 95);
			// Each entry from here to D_VoiceText stores a Lua string identical to its key, e.g.
			// FixedStringAppCategory.Acting evaluates to "Acting"; these are not ID values, so a
			// maintainer passing them to GetCategoryAsString must account for that difference in
			// type.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Acting", "Acting");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Card_Info", "Card_Info");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Cmn", "Cmn");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dialog", "Dialog");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DigestUnitSel", "DigestUnitSel");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Digest_Name", "Digest_Name");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LessonUnitSel", "LessonUnitSel");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sample01", "Sample01");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sample02", "Sample02");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShowUnitSel", "ShowUnitSel");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Unknown", "Unknown");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StoryMain", "StoryMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Story", "Story");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitUnitSel", "ArbeitUnitSel");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitMain", "ArbeitMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Present", "Present");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Friend", "Friend");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Member", "Member");
			// Entries with the D_ prefix are registered in exactly the same way: the key and the
			// stored string are the same text.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_LastName", "D_LastName");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_FirstName", "D_FirstName");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Profile", "D_Profile");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_CardName", "D_CardName");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_LinkSkili", "D_LinkSkili");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Program", "D_Program");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Performance", "D_Performance");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Theater", "D_Theater");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_StoryMain", "D_StoryMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_StoryIllust", "D_StoryIllust");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_StoryBack", "D_StoryBack");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_StoryCross", "D_StoryCross");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_ArbeitSpot", "D_ArbeitSpot");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Scout", "D_Scout");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Item", "D_Item");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DigestMain", "DigestMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShowMain", "ShowMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Lesson", "D_Lesson");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Mission", "D_Mission");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_TheaterTitle", "D_TheaterTitle");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_ItemText", "D_ItemText");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Title", "D_Title");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_ScoutText", "D_ScoutText");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Flavor", "D_Flavor");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_LeadSkill", "D_LeadSkill");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_LeadSkill_Text", "D_LeadSkill_Text");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_AdlibSkill", "D_AdlibSkill");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_AdlibSkill_Text", "D_AdlibSkill_Text");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_LinkSkill_Text", "D_LinkSkill_Text");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_StoryMini", "D_StoryMini");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_CastTitle", "D_CastTitle");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_CastText", "D_CastText");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_TitleText", "D_TitleText");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_MusicSummary", "D_MusicSummary");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_MusicDetail", "D_MusicDetail");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_RookieText", "D_RookieText");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LessonMain", "LessonMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shop", "Shop");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RankUp", "RankUp");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Menu", "Menu");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Profile", "Profile");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Illust", "Illust");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TitleList", "TitleList");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Album", "Album");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Jukebox", "Jukebox");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ItemList", "ItemList");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Handover", "Handover");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Option", "Option");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Support", "Support");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Title", "Title");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mypage", "Mypage");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Scout", "Scout");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tutorial", "Tutorial");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Challenge", "Challenge");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Rookie", "Rookie");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoginBonus", "LoginBonus");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutMain", "ScoutMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Music", "D_Music");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Error", "D_Error");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Push", "D_Push");
			// Names are kept exactly as they appear, including entries such as this one, because
			// Lua code looks them up by this exact key.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Padding001", "Padding001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_FenlariaText", "D_FenlariaText");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Event", "Event");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Foobar", "Foobar");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Padding002", "Padding002");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Challenge", "D_Challenge");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_StoryEvent", "D_StoryEvent");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Event", "D_Event");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Loop", "D_Loop");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_EventPointName", "D_EventPointName");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Rival", "D_Rival");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_RivalText", "D_RivalText");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EtudeMain", "EtudeMain");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_Emotion", "D_Emotion");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Exchange", "Exchange");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Voice", "Voice");
			// The final string entry; any entry added after it must also raise the class-field
			// count passed to BeginClassRegister.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "D_VoiceText", "D_VoiceText");
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A call with no arguments leaves just the class table on the stack; anything else
				// reaches the constructor error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					FixedStringAppCategory __cl_gen_ret = new FixedStringAppCategory();
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to FixedStringAppCategory constructor!");
            
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetCategoryAsString_xlua_st_(RealStatePtr L)
        {
		    try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Being static, the function has no receiver, so the category ID is read from slot
			    // 1; a value that cannot be converted to FixedStringAppCategory.ID makes the
			    // translator throw, and the catch turns that into a Lua error.
			    FixedStringAppCategory.ID categoryID;translator.Get(L, 1, out categoryID);
				
                    
                        string __cl_gen_ret = FixedStringAppCategory.GetCategoryAsString( categoryID );
                        // Pushes exactly one string, which the return of 1 after the try block
                        // reports.
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		
		
		
		
		
    }
}
