/*
 * Exposes StoryEngine objects to Lua scripts through xLua by binding C# callbacks to Lua member
 * names. __Register fills the object metatable with ten instance methods, twenty-nine readable
 * properties and eighteen writable ones, then installs __CreateInstance as the constructor on the
 * class table. Every member callback follows the same path: find the ObjectTranslator for the
 * calling Lua state, read the StoryEngine receiver from stack slot 1, convert any argument or
 * assigned value from slot 2, touch the C# member, push any result, and return the number of
 * values left for Lua. A C# exception in any callback is caught and raised as a Lua error carrying
 * the exception text. The callbacks can only be reached through the names __Register binds, so
 * registration has to happen before Lua code uses the type.
 */
using System;
using UnityEngine;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static members; the state each callback uses is the translator looked up from the
    /// Lua state and the StoryEngine object read from the Lua stack.
    /// </summary>
    public class StoryEngineWrap 
    {
        /// <summary>
        /// Binds StoryEngine members to the Lua state L in two phases: object members between
        /// BeginObjectRegister and EndObjectRegister, then the class table between
        /// BeginClassRegister and EndClassRegister. The sizes passed to BeginObjectRegister equal
        /// the registrations that follow: ten METHOD_IDX, twenty-nine GETTER_IDX and eighteen
        /// SETTER_IDX entries.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator is found from L itself, and every callback below repeats this lookup
			// from its own L rather than reading a stored one.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryEngine);
			// After type, L and translator come the section sizes: 0 metamethods, 10 methods, 29
			// getters and 18 setters, matching the RegisterFunc calls below.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 29, 18, -1);
			
			// Each string is the Lua key for the callback beside it. A Lua call such as
			// engine:prepare(json) puts engine in slot 1 and json in slot 2, which is the stack
			// layout every _m_ callback reads.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "scenarioEnd", _m_scenarioEnd);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "prepare", _m_prepare);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getChr", _m_getChr);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getBg", _m_getBg);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getObj", _m_getObj);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getIllust", _m_getIllust);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyGameObject", _m_DestroyGameObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyImmediateGameObject", _m_DestroyImmediateGameObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTexture", _m_GetTexture);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPrefab", _m_GetPrefab);
			
			
			// Getters outnumber setters by eleven: storyMain, storyMonologueMain,
			// storyTapAreaMain, storyFilterMain, story3DMain, dataLoader, storyLimeMain and the
			// four is... flags have no setter registered, so Lua has no callback for assigning
			// them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "scenarioPlayer", _g_get_scenarioPlayer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textManager", _g_get_textManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "colorManager", _g_get_colorManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "animationManager", _g_get_animationManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "tweenManager", _g_get_tweenManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "choiceManager", _g_get_choiceManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monologueManager", _g_get_monologueManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "soundManager", _g_get_soundManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "historyManager", _g_get_historyManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyUIManager", _g_get_storyUIManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "inputManager", _g_get_inputManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "limeManager", _g_get_limeManager);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyMain", _g_get_storyMain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyMonologueMain", _g_get_storyMonologueMain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyTapAreaMain", _g_get_storyTapAreaMain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyFilterMain", _g_get_storyFilterMain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "story3DMain", _g_get_story3DMain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dataLoader", _g_get_dataLoader);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyLimeMain", _g_get_storyLimeMain);
            // The four flags starting here are pushed as Lua booleans by their getters, not
            // through the translator.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isWaitSoundLoading", _g_get_isWaitSoundLoading);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isLoading", _g_get_isLoading);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isEndScenario", _g_get_isEndScenario);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isEndOrPauseScenario", _g_get_isEndOrPauseScenario);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "choiceList", _g_get_choiceList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentTweenList", _g_get_currentTweenList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentFadeOutList", _g_get_currentFadeOutList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentFadeInList", _g_get_currentFadeInList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentAnimeList", _g_get_currentAnimeList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentCueList", _g_get_currentCueList);
            
			// Setters cover scenarioPlayer, the eleven manager references and the six collections;
			// each setter callback receives the StoryEngine in slot 1 and the value being assigned
			// in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "scenarioPlayer", _s_set_scenarioPlayer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textManager", _s_set_textManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "colorManager", _s_set_colorManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "animationManager", _s_set_animationManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "tweenManager", _s_set_tweenManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "choiceManager", _s_set_choiceManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monologueManager", _s_set_monologueManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "soundManager", _s_set_soundManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "historyManager", _s_set_historyManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyUIManager", _s_set_storyUIManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "inputManager", _s_set_inputManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "limeManager", _s_set_limeManager);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "choiceList", _s_set_choiceList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentTweenList", _s_set_currentTweenList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentFadeOutList", _s_set_currentFadeOutList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentFadeInList", _s_set_currentFadeInList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentAnimeList", _s_set_currentAnimeList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentCueList", _s_set_currentCueList);
            
			
			// Every optional argument is null, so no custom indexer, new-indexer, base type or
			// array indexer hooks are supplied; member access goes through the tables filled
			// above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Makes __CreateInstance the constructor of the class table, so calling StoryEngine
		    // from Lua runs it; the trailing 0, 0 mean no static getters or static setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			// No RegisterFunc calls sit between the class Begin and End, so no static members of
			// StoryEngine are bound here.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute marks the method as a native Lua callback of the lua_CSFunction shape,
        /// which ahead-of-time compiled platforms need for methods handed to native code.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            
            // Everything that can throw sits inside the try, so construction failures come back to
            // Lua as errors rather than escaping into native code.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Calling the class table from Lua places the table itself in slot 1, so a stack
                // height of exactly 1 means StoryEngine() was called with no arguments.
                // StoryEngine(x) gives a height of 2 and skips this branch.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // Only the parameterless constructor is reachable from Lua.
                    StoryEngine gen_ret = new StoryEngine();
                    // The translator pushes the new object and the callback reports one result, so
                    // Lua receives exactly the new StoryEngine.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(Exception gen_e) {
                // luaL_error raises a Lua error whose message is the prefix followed by the
                // exception's full text; the error unwinds the Lua call, so the returned int only
                // satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument check fails, for example StoryEngine(1) with a stack
            // height of 2; Lua then sees this message as an error.
            return LuaAPI.luaL_error(L, "invalid arguments to StoryEngine constructor!");
            
        }
        
        /// <summary>
        /// Lua form engine:scenarioEnd(). Only the receiver is read and no value is returned to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_scenarioEnd(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver. If it holds some other C# type the cast throws and the
                // catch turns that into a Lua error; if it yields null, the call below throws a
                // NullReferenceException that ends the same way.
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                
                
                
                    // Arguments past slot 1 are ignored; they are neither checked nor passed on.
                    gen_to_be_invoked.scenarioEnd(  );
                    
                    
                        
                        // Zero results, so a Lua caller doing local r = engine:scenarioEnd() gets
                        // nil.
                        return 0;
                    
                
                
            } catch(Exception gen_e) {
                // Exceptions from scenarioEnd itself or from reading the receiver both end here as
                // a Lua error prefixed with c# exception:.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form engine:prepare(jsonData). One string is passed on and nothing is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_prepare(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2: a Lua number is turned into its string form, and a
                // nil or missing argument reaches prepare as null instead of raising an error
                // here.
                string _jsonData = LuaAPI.lua_tostring(L, 2);
                
                
                
                    // Whatever prepare throws while handling the string comes back to Lua through
                    // the catch below, with the exception text in the message.
                    gen_to_be_invoked.prepare( _jsonData );
                    
                    
                        
                        // Zero values are returned, so Lua gets no result from prepare.
                        return 0;
                    
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form engine:getChr(label). Returns as one Lua value the StoryChrMain that
        /// StoryEngine.getChr gives for the label.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getChr(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // The label is read from slot 2 as a string; a number such as 3 arrives as "3",
                // and a missing argument arrives as null.
                string charaLabel = LuaAPI.lua_tostring(L, 2);
                
                
                
                // The lookup itself is StoryEngine.getChr; this wrapper only carries the label in
                // and the result out.
                StoryChrMain gen_ret = gen_to_be_invoked.getChr( charaLabel );
                // translator.Push places the result on the Lua stack; a null result reaches Lua as
                // nil.
                translator.Push(L, gen_ret);
                    
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after the push has succeeded, because the error path raises instead of
            // returning normally, so the count of 1 matches the one value left on the stack.
            return 1;
        }
        
        /// <summary>
        /// Lua form engine:getBg(label). Same flow as getChr, with StoryBgMain as the returned
        /// type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getBg(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Read like the other labels: numbers become strings and a missing argument
                // becomes null.
                string bgLabel = LuaAPI.lua_tostring(L, 2);
                
                
                
                // The result comes from StoryEngine.getBg and is pushed unchanged.
                StoryBgMain gen_ret = gen_to_be_invoked.getBg( bgLabel );
                translator.Push(L, gen_ret);
                    
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result, the StoryBgMain or nil.
            return 1;
        }
        
        /// <summary>
        /// Lua form engine:getObj(label). Returns the StoryObjMain that StoryEngine.getObj gives
        /// for the label.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getObj(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the label; extra arguments after it are ignored.
                string objectLabel = LuaAPI.lua_tostring(L, 2);
                
                
                
                // A null from getObj becomes nil in Lua when pushed, so Lua callers can test the
                // result against nil.
                StoryObjMain gen_ret = gen_to_be_invoked.getObj( objectLabel );
                translator.Push(L, gen_ret);
                    
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form engine:getIllust(label). Returns the StoryIllustMain from
        /// StoryEngine.getIllust.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getIllust(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Same string conversion as the other label arguments.
                string illustLabel = LuaAPI.lua_tostring(L, 2);
                
                
                
                // Pushed through the translator like the other lookup results.
                StoryIllustMain gen_ret = gen_to_be_invoked.getIllust( illustLabel );
                translator.Push(L, gen_ret);
                    
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form engine:DestroyGameObject(go). Takes a UnityEngine.GameObject argument and
        /// returns nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DestroyGameObject(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Unlike the label methods, slot 2 is converted with translator.GetObject against
                // the GameObject type and then cast, so the value must be a GameObject handed to
                // Lua earlier; a value the cast rejects throws, and the catch raises it as a Lua
                // error.
                UnityEngine.GameObject gen_param0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                // The GameObject goes to StoryEngine.DestroyGameObject unchanged.
                gen_to_be_invoked.DestroyGameObject( gen_param0 );
                
                
                
                // No values are returned.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form engine:DestroyImmediateGameObject(go). Reads its argument the same way as
        /// DestroyGameObject and hands it to StoryEngine.DestroyImmediateGameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DestroyImmediateGameObject(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Same GetObject conversion and cast of slot 2 as DestroyGameObject.
                UnityEngine.GameObject gen_param0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                // The only difference from _m_DestroyGameObject is the StoryEngine method called.
                gen_to_be_invoked.DestroyImmediateGameObject( gen_param0 );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form engine:GetTexture(label). Returns the UnityEngine.Texture from
        /// StoryEngine.GetTexture for the label.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTexture(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a string, so GetTexture(5) passes "5".
                string label = LuaAPI.lua_tostring(L, 2);
                
                
                
                // The texture is pushed through the translator; a null texture reaches Lua as nil.
                UnityEngine.Texture gen_ret = gen_to_be_invoked.GetTexture( label );
                translator.Push(L, gen_ret);
                    
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form engine:GetPrefab(label). Returns the UnityEngine.GameObject from
        /// StoryEngine.GetPrefab.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPrefab(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Label read from slot 2 like GetTexture.
                string label = LuaAPI.lua_tostring(L, 2);
                
                
                
                // The returned GameObject is pushed, and Lua can pass it back to DestroyGameObject
                // or DestroyImmediateGameObject, which read slot 2 as a GameObject.
                UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetPrefab( label );
                translator.Push(L, gen_ret);
                    
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Getter for scenarioPlayer, reached when Lua reads engine.scenarioPlayer. It pushes one
        /// value and has a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_scenarioPlayer(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // For a property read, xLua puts the object being read in slot 1; no other
                    // slot is used by getters.
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // The current field value is pushed as it is at the time of the read; a null
                // reaches Lua as nil.
                translator.Push(L, gen_to_be_invoked.scenarioPlayer);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value is returned: the property value.
            return 1;
        }
        
        /// <summary>
        /// Getter for textManager; paired with _s_set_textManager, so Lua can both read and replace
        /// it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_textManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // Pushes the StoryTextManager reference held by the engine.
                translator.Push(L, gen_to_be_invoked.textManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for colorManager, pushed through the translator like the other manager
        /// references.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_colorManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.colorManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for animationManager; the setter assigns a StoryAnimationManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_animationManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.animationManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for tweenManager; its setter converts the assigned value to StoryTweeManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_tweenManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tweenManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for choiceManager; has a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_choiceManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.choiceManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for monologueManager; has a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_monologueManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.monologueManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for soundManager; has a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_soundManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.soundManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for historyManager; has a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_historyManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.historyManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for storyUIManager; has a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyUIManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyUIManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for inputManager; has a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_inputManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.inputManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for limeManager, the last of the manager references with a matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_limeManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.limeManager);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for storyMain. No setter is registered for it, so it is read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyMain(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyMain);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for storyMonologueMain; read-only from Lua because no setter is registered.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyMonologueMain(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyMonologueMain);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for storyTapAreaMain; read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyTapAreaMain(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyTapAreaMain);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for storyFilterMain; read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyFilterMain(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyFilterMain);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for story3DMain; read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_story3DMain(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.story3DMain);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for dataLoader; read-only from Lua, like the story...Main references.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dataLoader(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.dataLoader);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for storyLimeMain; read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyLimeMain(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyLimeMain);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for isWaitSoundLoading, one of four read-only flags.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isWaitSoundLoading(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // lua_pushboolean pushes the C# bool directly, so Lua gets true or false and not a
                // C# object.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isWaitSoundLoading);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for isLoading; pushed as a Lua boolean, with no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isLoading(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isLoading);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for isEndScenario; pushed as a Lua boolean, with no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isEndScenario(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isEndScenario);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for isEndOrPauseScenario; pushed as a Lua boolean, with no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isEndOrPauseScenario(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isEndOrPauseScenario);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for choiceList, a List of StoryChoiceMain; has a matching setter that expects the
        /// same list type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_choiceList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                // The list is pushed as a C# object through the translator, not as a Lua table.
                translator.Push(L, gen_to_be_invoked.choiceList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for currentTweenList, a List of StoryTweenPlayer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentTweenList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.currentTweenList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for currentFadeOutList; it shares its element type, StoryFadePlayer, with
        /// currentFadeInList.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentFadeOutList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.currentFadeOutList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for currentFadeInList; a separate member from currentFadeOutList even though the
        /// types match.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentFadeInList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.currentFadeInList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for currentAnimeList, a List of StoryAnimePlayer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentAnimeList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.currentAnimeList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for currentCueList, which is a Dictionary keyed by string with StorySoundPlayer
        /// values, unlike the other collections, which are Lists.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentCueList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.currentCueList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter for scenarioPlayer, reached when Lua assigns engine.scenarioPlayer = value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_scenarioPlayer(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // Slot 1 is the StoryEngine being assigned to.
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    // Slot 2 is the assigned value, converted with GetObject against
                    // StoryScenarioPlayer and then cast; if the cast rejects the value it throws
                    // and becomes a Lua error, and the field is left unchanged.
                    gen_to_be_invoked.scenarioPlayer = (StoryScenarioPlayer)translator.GetObject(L, 2, typeof(StoryScenarioPlayer));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Assignments return no values to Lua.
            return 0;
        }
        
        /// <summary>
        /// Setter for textManager; converts slot 2 to StoryTextManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_textManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.textManager = (StoryTextManager)translator.GetObject(L, 2, typeof(StoryTextManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for colorManager; converts slot 2 to StoryColorManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_colorManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.colorManager = (StoryColorManager)translator.GetObject(L, 2, typeof(StoryColorManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for animationManager; converts slot 2 to StoryAnimationManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_animationManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.animationManager = (StoryAnimationManager)translator.GetObject(L, 2, typeof(StoryAnimationManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for tweenManager; slot 2 is converted to StoryTweeManager, the type named in the
        /// cast below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_tweenManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.tweenManager = (StoryTweeManager)translator.GetObject(L, 2, typeof(StoryTweeManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for choiceManager; converts slot 2 to StoryChoiceManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_choiceManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.choiceManager = (StoryChoiceManager)translator.GetObject(L, 2, typeof(StoryChoiceManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for monologueManager; converts slot 2 to StoryMonologueManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_monologueManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.monologueManager = (StoryMonologueManager)translator.GetObject(L, 2, typeof(StoryMonologueManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for soundManager; converts slot 2 to StorySoundManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_soundManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.soundManager = (StorySoundManager)translator.GetObject(L, 2, typeof(StorySoundManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for historyManager; converts slot 2 to StoryHistoryManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_historyManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.historyManager = (StoryHistoryManager)translator.GetObject(L, 2, typeof(StoryHistoryManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for storyUIManager; converts slot 2 to StoryUIManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyUIManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.storyUIManager = (StoryUIManager)translator.GetObject(L, 2, typeof(StoryUIManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for inputManager; converts slot 2 to StoryInputManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_inputManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.inputManager = (StoryInputManager)translator.GetObject(L, 2, typeof(StoryInputManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for limeManager; converts slot 2 to StoryLimeManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_limeManager(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.limeManager = (StoryLimeManager)translator.GetObject(L, 2, typeof(StoryLimeManager));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for choiceList; the assigned value must convert to List of StoryChoiceMain.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_choiceList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    // The value is converted with GetObject against the full generic List type, so
                    // whether a Lua table is accepted depends on what the translator can build for
                    // that type.
                    gen_to_be_invoked.choiceList = (System.Collections.Generic.List<StoryChoiceMain>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryChoiceMain>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for currentTweenList; slot 2 is converted to List of StoryTweenPlayer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentTweenList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.currentTweenList = (System.Collections.Generic.List<StoryTweenPlayer>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryTweenPlayer>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for currentFadeOutList; slot 2 is converted to List of StoryFadePlayer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentFadeOutList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.currentFadeOutList = (System.Collections.Generic.List<StoryFadePlayer>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryFadePlayer>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for currentFadeInList; converted to the same List type as currentFadeOutList but
        /// stored in its own member.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentFadeInList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.currentFadeInList = (System.Collections.Generic.List<StoryFadePlayer>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryFadePlayer>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for currentAnimeList; slot 2 is converted to List of StoryAnimePlayer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentAnimeList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.currentAnimeList = (System.Collections.Generic.List<StoryAnimePlayer>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryAnimePlayer>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for currentCueList, the only setter that takes a Dictionary.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentCueList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    StoryEngine gen_to_be_invoked = (StoryEngine)translator.FastGetCSObj(L, 1);
                    // Slot 2 is converted to Dictionary of string to StorySoundPlayer; a value the
                    // cast rejects throws and the catch raises a Lua error.
                    gen_to_be_invoked.currentCueList = (System.Collections.Generic.Dictionary<string, StorySoundPlayer>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, StorySoundPlayer>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No values are returned.
            return 0;
        }
        
		
		
		
		
    }
}
