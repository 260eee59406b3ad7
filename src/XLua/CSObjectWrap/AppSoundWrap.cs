/*
 * Exposes the static sound-cue API of AppSound to Lua scripts running under xLua. __Register runs
 * once per Lua state and fills a class table with three kinds of entries: twelve static functions
 * that map a cue enum value to a cue name string, forty-eight fixed string constants describing
 * cue sheets, and twelve read-write static fields holding string arrays. Lua calls then enter the
 * private callbacks below. Each callback finds the ObjectTranslator for the calling state, moves
 * values between the Lua stack and C#, and calls or reads AppSound directly. Any C# exception is
 * turned into a Lua error instead of crossing back into native code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Keeps no state of its own; every member except the empty constructor is static, and
    /// AppSound's static members hold all the data, so several Lua states see the same static
    /// fields.
    /// </summary>
    public class AppSoundWrap
    {
        /// <summary>
        /// Has nothing to set up, because all the binding work happens in the static __Register
        /// method.
        /// </summary>
        public AppSoundWrap()
        {
        }
		
		
        /// <summary>
        /// Call order matters here: the object-side registration is opened and closed first, then
        /// the class table is opened, filled and closed. CLS_IDX, GETTER_IDX and SETTER_IDX refer
        /// to tables that BeginClassRegister leaves on the Lua stack, so every RegisterFunc and
        /// RegisterObject call below only works between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// Each Lua state has its own translator, and the same lookup is repeated inside every
			// callback, because a callback receives only the state pointer.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppSound);
			// All the counts passed are zero because AppSound exposes no instance methods, getters
			// or setters to Lua, so only the static class table below carries members.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			// The null arguments mean there are no instance members, indexers or operator hooks to
			// install for AppSound objects.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// __CreateInstance is installed as the class's call handler, so calling AppSound(...)
			// from Lua always raises an error. The last two counts, 12 and 12, match the twelve
			// getters and twelve setters registered below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 61, 12, 12);
			// Each Lua-visible name equals the C# method name. For example, Lua code
			// AppSound.GetCueNameBasicSe(cue) runs _m_GetCueNameBasicSe_xlua_st_, which reads the
			// enum from the first argument.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameBasicSe", _m_GetCueNameBasicSe_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameBasicResult", _m_GetCueNameBasicResult_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameVoiceVolume", _m_GetCueNameVoiceVolume_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameBasicBgm", _m_GetCueNameBasicBgm_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameArbeitSe", _m_GetCueNameArbeitSe_xlua_st_);
			// The Arbeit functions follow the same one-argument pattern as the Basic ones; only
			// the enum type read from the stack and the AppSound method called differ.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameArbeitBgm", _m_GetCueNameArbeitBgm_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameLoginSe", _m_GetCueNameLoginSe_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameRankUpSe", _m_GetCueNameRankUpSe_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameDigestSe", _m_GetCueNameDigestSe_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameCardSe", _m_GetCueNameCardSe_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameScoutSe", _m_GetCueNameScoutSe_xlua_st_);
			// That makes twelve static functions in all, one per cue enum type, each taking one
			// enum argument and returning one string.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCueNameStorySe", _m_GetCueNameStorySe_xlua_st_);
			
			
			// These constants are written as literal strings into the Lua class table when the
			// class is registered, not read from AppSound each time. If AppSound's constants
			// change, these literals must change with them, or Lua code will see the old values.
			// They come in groups of four per cue set: Name, Path, DownloadAcbPath and
			// DownloadAwbPath.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicSeCueSheetName", "Sound001_001_001");
			// The Path entry is the folder name, a slash and the sheet name: "Sound001" + "/" +
			// "Sound001_001_001".
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicSeCueSheetPath", "Sound001/Sound001_001_001");
			// Each download path adds the prefix "Sound/" to the Path entry, followed by ".acb" or
			// ".awb". Within a group, the two download paths differ only in that extension.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicSeCueSheetDownloadAcbPath", "Sound/Sound001/Sound001_001_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicSeCueSheetDownloadAwbPath", "Sound/Sound001/Sound001_001_001.awb");
			// BasicResult and VoiceVolume share the Sound001 folder with BasicSe and differ from
			// it only in the last number of the sheet name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicResultCueSheetName", "Sound001_001_002");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicResultCueSheetPath", "Sound001/Sound001_001_002");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicResultCueSheetDownloadAcbPath", "Sound/Sound001/Sound001_001_002.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicResultCueSheetDownloadAwbPath", "Sound/Sound001/Sound001_001_002.awb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoiceVolumeCueSheetName", "Sound001_001_006");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoiceVolumeCueSheetPath", "Sound001/Sound001_001_006");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoiceVolumeCueSheetDownloadAcbPath", "Sound/Sound001/Sound001_001_006.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoiceVolumeCueSheetDownloadAwbPath", "Sound/Sound001/Sound001_001_006.awb");
			// The BasicBgm group is the only one in the Sound003 folder; its four strings follow
			// the same Name, Path, Acb, Awb layout.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicBgmCueSheetName", "Sound003_001_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicBgmCueSheetPath", "Sound003/Sound003_001_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicBgmCueSheetDownloadAcbPath", "Sound/Sound003/Sound003_001_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasicBgmCueSheetDownloadAwbPath", "Sound/Sound003/Sound003_001_001.awb");
			// From here on, every group lives in the Sound012 folder. Arbeit SE and BGM differ
			// only in the final segment of the name, "_001" versus "_002".
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitSeCueSheetName", "Sound012_001_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitSeCueSheetPath", "Sound012/Sound012_001_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitSeCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_001_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitSeCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_001_001.awb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitBgmCueSheetName", "Sound012_001_002");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitBgmCueSheetPath", "Sound012/Sound012_001_002");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitBgmCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_001_002.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArbeitBgmCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_001_002.awb");
			// The Login, RankUp, Digest, Card, Scout and Story groups keep "_001" as the final
			// segment and change the middle segment instead.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoginSeCueSheetName", "Sound012_004_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoginSeCueSheetPath", "Sound012/Sound012_004_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoginSeCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_004_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoginSeCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_004_001.awb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RankUpSeCueSheetName", "Sound012_005_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RankUpSeCueSheetPath", "Sound012/Sound012_005_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RankUpSeCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_005_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RankUpSeCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_005_001.awb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DigestSeCueSheetName", "Sound012_007_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DigestSeCueSheetPath", "Sound012/Sound012_007_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DigestSeCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_007_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DigestSeCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_007_001.awb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CardSeCueSheetName", "Sound012_008_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CardSeCueSheetPath", "Sound012/Sound012_008_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CardSeCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_008_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CardSeCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_008_001.awb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutSeCueSheetName", "Sound012_009_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutSeCueSheetPath", "Sound012/Sound012_009_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutSeCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_009_001.acb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutSeCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_009_001.awb");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StorySeCueSheetName", "Sound012_010_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StorySeCueSheetPath", "Sound012/Sound012_010_001");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StorySeCueSheetDownloadAcbPath", "Sound/Sound012/Sound012_010_001.acb");
			// This is the last of twelve groups, so forty-eight constants are registered, four for
			// each cue set. The twelve sets match the twelve GetCueName functions and the twelve
			// cue-name fields.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StorySeCueSheetDownloadAwbPath", "Sound/Sound012/Sound012_010_001.awb");
			
			
			
			// The getters are looked up by field name when Lua reads AppSound.BasicSeCueName and
			// the like. Each one reads the static field at the moment of access, so Lua sees
			// changes made from C# or through the setters below.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BasicSeCueName", _g_get_BasicSeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BasicResultCueName", _g_get_BasicResultCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "VoiceVolumeCueName", _g_get_VoiceVolumeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BasicBgmCueName", _g_get_BasicBgmCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArbeitSeCueName", _g_get_ArbeitSeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArbeitBgmCueName", _g_get_ArbeitBgmCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LoginSeCueName", _g_get_LoginSeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RankUpSeCueName", _g_get_RankUpSeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DigestSeCueName", _g_get_DigestSeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardSeCueName", _g_get_CardSeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutSeCueName", _g_get_ScoutSeCueName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "StorySeCueName", _g_get_StorySeCueName);
			
			// The setters run when Lua assigns to one of these names. Assignment replaces the
			// whole static string array on AppSound for every caller in the process, not just for
			// the current Lua state.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BasicSeCueName", _s_set_BasicSeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BasicResultCueName", _s_set_BasicResultCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "VoiceVolumeCueName", _s_set_VoiceVolumeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BasicBgmCueName", _s_set_BasicBgmCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ArbeitSeCueName", _s_set_ArbeitSeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ArbeitBgmCueName", _s_set_ArbeitBgmCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LoginSeCueName", _s_set_LoginSeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RankUpSeCueName", _s_set_RankUpSeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DigestSeCueName", _s_set_DigestSeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardSeCueName", _s_set_CardSeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutSeCueName", _s_set_ScoutSeCueName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "StorySeCueName", _s_set_StorySeCueName);
            
			// Closes the class table opened by BeginClassRegister and publishes it to Lua. Nothing
			// registered after this point would reach the same table.
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        /// <summary>
        /// The MonoPInvokeCallback attribute lets native Lua code call this static method under
        /// ahead-of-time compilation; every callback in this class carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            // Raises a Lua error with this message, so any Lua attempt to construct AppSound fails
            // at once. Lua code can only use the static members registered above.
            return LuaAPI.luaL_error(L, "AppSound does not have a constructor!");
        }
		
		/// <summary>
		/// Each static-function wrapper follows the same pattern. It takes the cue enum from Lua
		/// stack slot 1, calls the matching AppSound method, pushes the returned string and reports
		/// one result. For example, AppSound.GetCueNameBasicSe(v) in Lua returns whatever string
		/// GetCueNameBasicSe gives for v. Arguments beyond the first are never read.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameBasicSe_xlua_st_(RealStatePtr L)
        {
		    // The try block covers conversion, the call and the push. Any failure is reported
		    // through luaL_error instead of letting a managed exception unwind into native Lua
		    // code.
		    try {
            
			    // The translator is needed to convert the Lua value in slot 1 into the C# enum
			    // type.
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    // Get converts the first Lua argument into AppSound.BasicSeCue. If the value
                    // cannot be converted, the resulting exception is caught below and surfaces in
                    // Lua as an error.
                    AppSound.BasicSeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        // The enum value is passed through unchanged; deciding which cue name
                        // comes back is left entirely to AppSound.
                        string gen_ret = AppSound.GetCueNameBasicSe( _cueType );
                        // The string goes onto the Lua stack as a plain Lua string, so the caller
                        // gets a value, not a reference to a C# object.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    // The 1 tells Lua that exactly one value, the string pushed above, is returned
                    // to the caller.
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				// The exception's full ToString text, including its stack trace, is appended after
				// the "c# exception:" prefix, and the result is raised as a Lua error.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Same pattern as the BasicSe wrapper, but the first argument is read as
		/// AppSound.BasicResultCue.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameBasicResult_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    // A value of a different cue enum type is not accepted in place of
                    // BasicResultCue here. Each wrapper converts only to its own enum type.
                    AppSound.BasicResultCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameBasicResult( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Same shape again, reading AppSound.VoiceVolumeCue from slot 1 and returning one string.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameVoiceVolume_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.VoiceVolumeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameVoiceVolume( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Converts the first argument to AppSound.BasicBgmCue and returns GetCueNameBasicBgm's
		/// string as the only result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameBasicBgm_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.BasicBgmCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameBasicBgm( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Converts the first argument to AppSound.ArbeitSeCue; errors during conversion or during
		/// the call both end in the same Lua error path.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameArbeitSe_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.ArbeitSeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameArbeitSe( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Reads AppSound.ArbeitBgmCue from slot 1 and pushes one string.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameArbeitBgm_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.ArbeitBgmCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameArbeitBgm( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Reads AppSound.LoginSeCue from slot 1 and returns GetCueNameLoginSe's result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameLoginSe_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.LoginSeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameLoginSe( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Reads AppSound.RankUpSeCue from slot 1 and returns GetCueNameRankUpSe's result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameRankUpSe_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.RankUpSeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameRankUpSe( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Reads AppSound.DigestSeCue from slot 1 and returns GetCueNameDigestSe's result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameDigestSe_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.DigestSeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameDigestSe( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Reads AppSound.CardSeCue from slot 1 and returns GetCueNameCardSe's result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameCardSe_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.CardSeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameCardSe( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// Reads AppSound.ScoutSeCue from slot 1 and returns GetCueNameScoutSe's result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameScoutSe_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.ScoutSeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameScoutSe( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		/// <summary>
		/// This is the last of the twelve function wrappers; it reads AppSound.StorySeCue and
		/// returns GetCueNameStorySe's result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueNameStorySe_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
            
            
                
                {
                    AppSound.StorySeCue _cueType;translator.Get(L, 1, out _cueType);
                    
                        string gen_ret = AppSound.GetCueNameStorySe( _cueType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            
            
            
            
			}
			catch(System.Exception gen_e) {
				// As in every wrapper, the error message carries the exception text, so Lua-side
				// error handlers can see what failed on the C# side.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		
        
		
		
		/// <summary>
		/// Each getter pushes the current value of one static string-array field and reports one
		/// result. It reads no arguments from the stack.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_BasicSeCueName(RealStatePtr L)
        {
            try {
                // The translator decides how the string array is represented on the Lua side.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    // Push hands the array to the translator as an object; how Lua then sees it,
                    // element by element, depends on the translator, not on this wrapper.
                    translator.Push(L, AppSound.BasicSeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This line is reached only when the push succeeded; the catch path leaves through
            // luaL_error instead.
            return 1;
        }
		
		/// <summary>
		/// Same as the BasicSe getter, for AppSound.BasicResultCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_BasicResultCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.BasicResultCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.VoiceVolumeCueName; the field is read fresh on every access.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_VoiceVolumeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.VoiceVolumeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.BasicBgmCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_BasicBgmCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.BasicBgmCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.ArbeitSeCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ArbeitSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.ArbeitSeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.ArbeitBgmCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ArbeitBgmCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.ArbeitBgmCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.LoginSeCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_LoginSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.LoginSeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.RankUpSeCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RankUpSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.RankUpSeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.DigestSeCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_DigestSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.DigestSeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.CardSeCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CardSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.CardSeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// Pushes AppSound.ScoutSeCueName and returns one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ScoutSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.ScoutSeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		/// <summary>
		/// This is the last of the twelve getters; it pushes AppSound.StorySeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StorySeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, AppSound.StorySeCueName);
			
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		/// <summary>
		/// Each setter takes the value Lua assigned from stack slot 1, converts it to string[] and
		/// stores it in the matching static field on AppSound. It returns no values to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BasicSeCueName(RealStatePtr L)
        {
            try {
                // The translator performs the Lua-to-C# conversion for the assigned value.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // GetObject is asked for a string[]. If the object it returns is some other type,
                // the explicit cast throws InvalidCastException, the catch turns that into a Lua
                // error, and the field keeps its old value.
                AppSound.BasicSeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The 0 tells Lua that an assignment produces no return values.
            return 0;
        }
		
		/// <summary>
		/// Same as the BasicSe setter, storing into AppSound.BasicResultCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BasicResultCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.BasicResultCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.VoiceVolumeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_VoiceVolumeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.VoiceVolumeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.BasicBgmCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BasicBgmCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.BasicBgmCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.ArbeitSeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ArbeitSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.ArbeitSeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.ArbeitBgmCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ArbeitBgmCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.ArbeitBgmCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.LoginSeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_LoginSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.LoginSeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.RankUpSeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_RankUpSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.RankUpSeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.DigestSeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DigestSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.DigestSeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.CardSeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.CardSeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// Stores the converted array into AppSound.ScoutSeCueName.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ScoutSeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.ScoutSeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		/// <summary>
		/// This is the last of the twelve setters; it stores the converted array into
		/// AppSound.StorySeCueName, paired with the getter registered under the same name.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_StorySeCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSound.StorySeCueName = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
