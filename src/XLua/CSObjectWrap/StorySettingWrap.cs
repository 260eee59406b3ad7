/*
 * Exposes the StorySetting type to Lua through xLua. __Register builds a class table that holds 78
 * named values copied from StorySetting's statics, gives Lua instances no members, and installs
 * __CreateInstance as the constructor. Registration runs in two bracketed phases on the same Lua
 * state, object first and then class, and each phase is opened by a Begin call and closed by its
 * End call. The RegisterObject calls sit between BeginClassRegister and EndClassRegister because
 * they write into what that phase set up. Lua code then reads entries such as StorySetting.IdText
 * from the class table, or creates an instance with StorySetting().
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class StorySettingWrap
    {
        public static void __Register(RealStatePtr L)
        {
        	// The translator bound to L is looked up once and passed to every registration call,
        	// so all tables and values are written into that one state.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(StorySetting);
			// All four member counts are zero, which matches the empty section before
			// EndObjectRegister. Lua instances of StorySetting get no metamethods, methods,
			// getters or setters from this wrapper, and EndObjectRegister gets null for every
			// custom hook.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 79 is one more than the 78 RegisterObject calls below. The two zeros mean the class
            // has no static getters or setters, so each name below becomes a plain table entry
            // rather than a property read through C#.
            Utils.BeginClassRegister(type, L, __CreateInstance, 79, 0, 0);

			
			// Each call reads one StorySetting static once, at registration, and stores it under
			// the same name in the table at stack slot -4 that BeginClassRegister prepared.
			// Reassigning the static later in C# does not replace the entry Lua already holds.
			Utils.RegisterObject(L, translator, -4, "kFukiPrefix", StorySetting.kFukiPrefix);
			Utils.RegisterObject(L, translator, -4, "kAnimeBtnNextInName", StorySetting.kAnimeBtnNextInName);
			Utils.RegisterObject(L, translator, -4, "kAnimeBtnNextOnName", StorySetting.kAnimeBtnNextOnName);
			Utils.RegisterObject(L, translator, -4, "kAnimeBtnNextOutName", StorySetting.kAnimeBtnNextOutName);
			Utils.RegisterObject(L, translator, -4, "kAnimeChoiesPanelIn", StorySetting.kAnimeChoiesPanelIn);
			Utils.RegisterObject(L, translator, -4, "kAnimeChoiesPanelOut", StorySetting.kAnimeChoiesPanelOut);
			Utils.RegisterObject(L, translator, -4, "kStoryResourcesDataPath", StorySetting.kStoryResourcesDataPath);
			Utils.RegisterObject(L, translator, -4, "kStoryMasterBasicName", StorySetting.kStoryMasterBasicName);
			Utils.RegisterObject(L, translator, -4, "kStoryBasicName", StorySetting.kStoryBasicName);
			Utils.RegisterObject(L, translator, -4, "kStoryScenarioName", StorySetting.kStoryScenarioName);
			Utils.RegisterObject(L, translator, -4, "IdTitle", StorySetting.IdTitle);
			Utils.RegisterObject(L, translator, -4, "IdTitleOff", StorySetting.IdTitleOff);
			Utils.RegisterObject(L, translator, -4, "IdSubTitle", StorySetting.IdSubTitle);
			Utils.RegisterObject(L, translator, -4, "IdSubTitleOff", StorySetting.IdSubTitleOff);
			Utils.RegisterObject(L, translator, -4, "IdText", StorySetting.IdText);
			Utils.RegisterObject(L, translator, -4, "IdSynchro", StorySetting.IdSynchro);
			Utils.RegisterObject(L, translator, -4, "IdMonologue", StorySetting.IdMonologue);
			Utils.RegisterObject(L, translator, -4, "IdMonologueEnd", StorySetting.IdMonologueEnd);
			Utils.RegisterObject(L, translator, -4, "IdCharacter", StorySetting.IdCharacter);
			Utils.RegisterObject(L, translator, -4, "IdCharacterOff", StorySetting.IdCharacterOff);
			Utils.RegisterObject(L, translator, -4, "IdFace", StorySetting.IdFace);
			Utils.RegisterObject(L, translator, -4, "IdFaceOff", StorySetting.IdFaceOff);
			Utils.RegisterObject(L, translator, -4, "IdBg", StorySetting.IdBg);
			Utils.RegisterObject(L, translator, -4, "IdBgOff", StorySetting.IdBgOff);
			Utils.RegisterObject(L, translator, -4, "IdObj", StorySetting.IdObj);
			Utils.RegisterObject(L, translator, -4, "IdObjOff", StorySetting.IdObjOff);
			Utils.RegisterObject(L, translator, -4, "IdEmotion", StorySetting.IdEmotion);
			Utils.RegisterObject(L, translator, -4, "IdEmotionOff", StorySetting.IdEmotionOff);
			Utils.RegisterObject(L, translator, -4, "IdFadeIn", StorySetting.IdFadeIn);
			Utils.RegisterObject(L, translator, -4, "IdFadeOut", StorySetting.IdFadeOut);
			Utils.RegisterObject(L, translator, -4, "IdAnime", StorySetting.IdAnime);
			Utils.RegisterObject(L, translator, -4, "IdAnimeOff", StorySetting.IdAnimeOff);
			Utils.RegisterObject(L, translator, -4, "IdSe", StorySetting.IdSe);
			Utils.RegisterObject(L, translator, -4, "IdSeOff", StorySetting.IdSeOff);
			Utils.RegisterObject(L, translator, -4, "IdSeAllOff", StorySetting.IdSeAllOff);
			Utils.RegisterObject(L, translator, -4, "IdBgm", StorySetting.IdBgm);
			Utils.RegisterObject(L, translator, -4, "IdBgmOff", StorySetting.IdBgmOff);
			Utils.RegisterObject(L, translator, -4, "IdBlossom", StorySetting.IdBlossom);
			Utils.RegisterObject(L, translator, -4, "IdBlossomOff", StorySetting.IdBlossomOff);
			Utils.RegisterObject(L, translator, -4, "IdReflection", StorySetting.IdReflection);
			Utils.RegisterObject(L, translator, -4, "IdReflectionOff", StorySetting.IdReflectionOff);
			Utils.RegisterObject(L, translator, -4, "IdSpeedLine", StorySetting.IdSpeedLine);
			Utils.RegisterObject(L, translator, -4, "IdSpeedLineOff", StorySetting.IdSpeedLineOff);
			Utils.RegisterObject(L, translator, -4, "IdJump", StorySetting.IdJump);
			Utils.RegisterObject(L, translator, -4, "IdChoice", StorySetting.IdChoice);
			Utils.RegisterObject(L, translator, -4, "IdChoiceEnd", StorySetting.IdChoiceEnd);
			Utils.RegisterObject(L, translator, -4, "IdTween", StorySetting.IdTween);
			Utils.RegisterObject(L, translator, -4, "IdWait", StorySetting.IdWait);
			Utils.RegisterObject(L, translator, -4, "IdVibrate", StorySetting.IdVibrate);
			Utils.RegisterObject(L, translator, -4, "IdStoryClear", StorySetting.IdStoryClear);
			Utils.RegisterObject(L, translator, -4, "IdStoryContinue", StorySetting.IdStoryContinue);
			Utils.RegisterObject(L, translator, -4, "IdStoryEnd", StorySetting.IdStoryEnd);
			Utils.RegisterObject(L, translator, -4, "IdScenarioLabel", StorySetting.IdScenarioLabel);
			Utils.RegisterObject(L, translator, -4, "IdStill", StorySetting.IdStill);
			Utils.RegisterObject(L, translator, -4, "IdStillOff", StorySetting.IdStillOff);
			Utils.RegisterObject(L, translator, -4, "IdUi", StorySetting.IdUi);
			Utils.RegisterObject(L, translator, -4, "IdUiOff", StorySetting.IdUiOff);
			Utils.RegisterObject(L, translator, -4, "IdLimeStart", StorySetting.IdLimeStart);
			Utils.RegisterObject(L, translator, -4, "IdLime", StorySetting.IdLime);
			Utils.RegisterObject(L, translator, -4, "IdLimeRead", StorySetting.IdLimeRead);
			Utils.RegisterObject(L, translator, -4, "IdLimeEnd", StorySetting.IdLimeEnd);
			// The k-prefixed statics from here on go through the same RegisterObject path as the
			// Id ones, and the translator decides how each value is pushed from its C# type.
			Utils.RegisterObject(L, translator, -4, "kDefaultFontSize", StorySetting.kDefaultFontSize);
			Utils.RegisterObject(L, translator, -4, "kDefaultMonologueFontSize", StorySetting.kDefaultMonologueFontSize);
			Utils.RegisterObject(L, translator, -4, "kDefaultFade", StorySetting.kDefaultFade);
			Utils.RegisterObject(L, translator, -4, "kDefaultMaskColor", StorySetting.kDefaultMaskColor);
			Utils.RegisterObject(L, translator, -4, "kReplacePlayerName", StorySetting.kReplacePlayerName);
			// kPlayerame is registered under exactly that spelling, so Lua code must use the same
			// key to read it.
			Utils.RegisterObject(L, translator, -4, "kPlayerame", StorySetting.kPlayerame);
			Utils.RegisterObject(L, translator, -4, "kPlayerColor", StorySetting.kPlayerColor);
			Utils.RegisterObject(L, translator, -4, "kPlayerDefaultColor", StorySetting.kPlayerDefaultColor);
			Utils.RegisterObject(L, translator, -4, "kNoWait", StorySetting.kNoWait);
			Utils.RegisterObject(L, translator, -4, "kWait", StorySetting.kWait);
			Utils.RegisterObject(L, translator, -4, "kHistory", StorySetting.kHistory);
			Utils.RegisterObject(L, translator, -4, "kSoundVoice", StorySetting.kSoundVoice);
			Utils.RegisterObject(L, translator, -4, "kSoundBgm", StorySetting.kSoundBgm);
			Utils.RegisterObject(L, translator, -4, "kSoundSe", StorySetting.kSoundSe);
			Utils.RegisterObject(L, translator, -4, "kAutoWaitTime", StorySetting.kAutoWaitTime);
			Utils.RegisterObject(L, translator, -4, "kAutoWaitTimeText", StorySetting.kAutoWaitTimeText);
			Utils.RegisterObject(L, translator, -4, "kDefaultTextColor", StorySetting.kDefaultTextColor);
            
			// Closes the class phase opened by BeginClassRegister. It comes after the last
			// RegisterObject call, because those calls rely on the tables that phase left on the
			// stack.
			Utils.EndClassRegister(type, L, translator);
        }

		
		/// <summary>
		/// The attribute marks the method as a callback from native Lua code. AOT-compiled Mono and
		/// IL2CPP builds need this for static methods handed over as function pointers.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one value builds an instance, and that slot holds the
                // class being called. StorySetting() with no arguments succeeds, while
                // StorySetting(5) leaves two values, skips this branch and reaches the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    StorySetting gen_ret = new StorySetting();
                    // The new object is pushed onto the Lua stack, and the 1 returned is the
                    // number of results handed back to Lua.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Any C# exception from the lookup, the constructor or the push is turned into a
                // Lua error carrying the exception text, instead of unwinding through the native
                // call.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count was not one. luaL_error raises a Lua error, so
            // this return only satisfies the signature.
            return LuaAPI.luaL_error(L, "invalid arguments to StorySetting constructor!");
            
        }
    }
}
