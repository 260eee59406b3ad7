/*
 * Makes the PerformanceDownloadType enum usable from Lua. __Register first registers no instance
 * members, since an enum value carries none. It then fills a class table with each named value and
 * a __CastFrom function. __CastFrom looks up the translator for the calling Lua state and converts
 * its first argument, a number or a member name, into the enum. It pushes that value back as one
 * result and raises a Lua error for any other argument. Lua code reaches __CastFrom through the
 * class table that __Register fills.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class PerformanceDownloadTypeWrap
    {
        private static LuaDLL.lua_CSFunction cachedCastFrom;

        public PerformanceDownloadTypeWrap() {}

        /// <summary>
        /// Called with a raw Lua state pointer. The translator lookup ties every value registered
        /// below to the ObjectTranslator that owns that state.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero metamethods, methods, getters and setters: an enum value has no instance
            // members, so the object-side begin and end calls get empty counts and null tables.
            Utils.BeginObjectRegister(typeof(PerformanceDownloadType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(PerformanceDownloadType), L, translator, null, null, null, null, null);
            // 26 is the number of class fields added before EndClassRegister: 25 named values plus
            // __CastFrom. Keep this count in step when a value is added or removed.
            Utils.BeginClassRegister(typeof(PerformanceDownloadType), L, null, 26, 0, 0);

            // Index -4 is the class table that BeginClassRegister left on the Lua stack beneath
            // the entries it pushed after it. Every registration here must therefore stay between
            // BeginClassRegister and EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "None", PerformanceDownloadType.None);
            Utils.RegisterObject(L, translator, -4, "App", PerformanceDownloadType.App);
            Utils.RegisterObject(L, translator, -4, "LoadOnly", PerformanceDownloadType.LoadOnly);
            Utils.RegisterObject(L, translator, -4, "UIRoot_RenderTex", PerformanceDownloadType.UIRoot_RenderTex);
            Utils.RegisterObject(L, translator, -4, "UIPanel_Main", PerformanceDownloadType.UIPanel_Main);
            Utils.RegisterObject(L, translator, -4, "UIPanel_Main_Narration", PerformanceDownloadType.UIPanel_Main_Narration);
            Utils.RegisterObject(L, translator, -4, "UIPanel_RenderTex", PerformanceDownloadType.UIPanel_RenderTex);
            Utils.RegisterObject(L, translator, -4, "UIPanel_RenderTex_ShowSpotLight", PerformanceDownloadType.UIPanel_RenderTex_ShowSpotLight);
            Utils.RegisterObject(L, translator, -4, "UIPanel_3D", PerformanceDownloadType.UIPanel_3D);
            Utils.RegisterObject(L, translator, -4, "All_CtrlScale", PerformanceDownloadType.All_CtrlScale);
            Utils.RegisterObject(L, translator, -4, "Link_SdChr", PerformanceDownloadType.Link_SdChr);
            Utils.RegisterObject(L, translator, -4, "Link_Obj", PerformanceDownloadType.Link_Obj);
            Utils.RegisterObject(L, translator, -4, "FluxSeqAll", PerformanceDownloadType.FluxSeqAll);
            Utils.RegisterObject(L, translator, -4, "FluxSeqList", PerformanceDownloadType.FluxSeqList);
            Utils.RegisterObject(L, translator, -4, "FluxSoundFile", PerformanceDownloadType.FluxSoundFile);
            Utils.RegisterObject(L, translator, -4, "FluxMessageInfoFile", PerformanceDownloadType.FluxMessageInfoFile);
            Utils.RegisterObject(L, translator, -4, "FluxMessageDataFile", PerformanceDownloadType.FluxMessageDataFile);
            Utils.RegisterObject(L, translator, -4, "FluxEmoIconFile", PerformanceDownloadType.FluxEmoIconFile);
            Utils.RegisterObject(L, translator, -4, "FluxNarrationFile", PerformanceDownloadType.FluxNarrationFile);
            Utils.RegisterObject(L, translator, -4, "FluxVoiceFile", PerformanceDownloadType.FluxVoiceFile);
            Utils.RegisterObject(L, translator, -4, "FluxShowLabelInfoFile", PerformanceDownloadType.FluxShowLabelInfoFile);
            Utils.RegisterObject(L, translator, -4, "FluxShowLabelDataFile", PerformanceDownloadType.FluxShowLabelDataFile);
            Utils.RegisterObject(L, translator, -4, "Sound_Start", PerformanceDownloadType.Sound_Start);
            Utils.RegisterObject(L, translator, -4, "Sound_Main", PerformanceDownloadType.Sound_Main);
            Utils.RegisterObject(L, translator, -4, "Sound_End", PerformanceDownloadType.Sound_End);
            // __CastFrom goes into the same class table, so Lua code can turn a number or a name
            // into this enum.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(PerformanceDownloadType), L, translator);
        }
        
		/// <summary>
		/// The attribute lets this static method be handed to native Lua as a callback under
		/// ahead-of-time compilation; Lua calls it with the state pointer.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only argument 1 is examined and any extra arguments are ignored. Its Lua type picks
		    // the conversion path.
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast straight to the enum with no check. A number that matches no
				// named member still yields an enum value carrying that number.
				translator.PushPerformanceDownloadType(L, (PerformanceDownloadType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
		        // The string is compared against each member name in the order written, and the
		        // first exact match is pushed. For example, "Sound_Main" fails 23 comparisons
		        // before matching on the 24th.
		        if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "App"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.App);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LoadOnly"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.LoadOnly);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UIRoot_RenderTex"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.UIRoot_RenderTex);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UIPanel_Main"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.UIPanel_Main);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UIPanel_Main_Narration"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.UIPanel_Main_Narration);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UIPanel_RenderTex"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.UIPanel_RenderTex);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UIPanel_RenderTex_ShowSpotLight"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.UIPanel_RenderTex_ShowSpotLight);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UIPanel_3D"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.UIPanel_3D);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "All_CtrlScale"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.All_CtrlScale);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Link_SdChr"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.Link_SdChr);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Link_Obj"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.Link_Obj);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxSeqAll"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxSeqAll);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxSeqList"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxSeqList);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxSoundFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxSoundFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxMessageInfoFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxMessageInfoFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxMessageDataFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxMessageDataFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxEmoIconFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxEmoIconFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxNarrationFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxNarrationFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxVoiceFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxVoiceFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxShowLabelInfoFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxShowLabelInfoFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FluxShowLabelDataFile"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.FluxShowLabelDataFile);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Sound_Start"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.Sound_Start);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Sound_Main"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.Sound_Main);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Sound_End"))
				{
					translator.PushPerformanceDownloadType(L, PerformanceDownloadType.Sound_End);
				}
				else
				{
					// A string naming no member raises a Lua error. luaL_error does not return
					// normally, so the return only satisfies the signature.
					return LuaDLL.Lua.luaL_error(L, "invalid string for PerformanceDownloadType!");
				}
            }
            else 
            {
                // Any type other than number or string, such as nil or a table, raises a Lua error
                // that reports the type found.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for PerformanceDownloadType! Expect number or string, got + " + lua_type);
            }
            
            // Reaching here means exactly one enum value was pushed, so one result is returned to
            // Lua.
            return 1;
        }
    }
}
