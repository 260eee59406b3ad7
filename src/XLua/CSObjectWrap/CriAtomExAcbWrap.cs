/*
 * Exposes the CriAtomExAcb type to Lua scripts through xLua: Lua calls made on an instance or on
 * the class table arrive here as raw stack callbacks. __Register must run once per Lua state
 * before scripts touch the type. It builds the per-instance method table, the nativeHandle getter,
 * and a class table holding the two static loaders. Each callback finds the ObjectTranslator for
 * the calling state, reads its arguments from fixed stack slots, and picks an overload by the Lua
 * type of those arguments. It calls the CriAtomExAcb member and pushes the results back, and any
 * C# exception is turned into a Lua error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and the registration routine; the instance constructor creates
    /// nothing that the callbacks read.
    /// </summary>
    public class CriAtomExAcbWrap 
    {
        public CriAtomExAcbWrap() { }
        
		
        
        /// <summary>
        /// Registration happens in two phases that must stay paired:
        /// BeginObjectRegister/EndObjectRegister fill the tables shared by every CriAtomExAcb
        /// instance, then BeginClassRegister/EndClassRegister fill the static class table.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is tied to this Lua state; it maps Lua values to C# objects and back,
			// so every callback below looks it up again from the same L rather than caching it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CriAtomExAcb);
			// The trailing counts are 0 metamethods, 14 methods, 1 getter and 0 setters, matching
			// the registrations that follow; when adding or removing a member, change the count
			// with it.
			Utils.BeginObjectRegister(type, L, translator, 0, 14, 1, 0);
			
			
            
			// Every METHOD_IDX entry is reached from Lua with colon syntax, such as acb:Dispose(),
			// so the instance sits in stack slot 1 and user arguments start at slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Exists", _m_Exists);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCueInfo", _m_GetCueInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCueInfoByIndex", _m_GetCueInfoByIndex);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCueInfoList", _m_GetCueInfoList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWaveFormInfo", _m_GetWaveFormInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNumCuePlaying", _m_GetNumCuePlaying);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBlockIndex", _m_GetBlockIndex);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNumUsableAisacControls", _m_GetNumUsableAisacControls);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUsableAisacControl", _m_GetUsableAisacControl);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUsableAisacControlList", _m_GetUsableAisacControlList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetCueTypeState", _m_ResetCueTypeState);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttachAwbFile", _m_AttachAwbFile);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DetachAwbFile", _m_DetachAwbFile);
			
			
			// Only a getter is registered for nativeHandle, so Lua can read it but there is no
			// setter to assign it through.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "nativeHandle", _g_get_nativeHandle);
            
			// No extra handlers are passed here, so instance member lookups depend on the entries
			// registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the handler for calling the class table as a constructor;
		    // the two static loaders below are the only registered class functions.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			// The _xlua_st_ suffix marks static callbacks: they receive no instance, so their
			// arguments start at stack slot 1.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LoadAcbFile", _m_LoadAcbFile_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LoadAcbData", _m_LoadAcbData_xlua_st_);
            
			
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Calling the class table as a function in Lua, for example CriAtomExAcb(), lands here and
        /// always raises a Lua error; instances come from the loaders instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // luaL_error raises the error inside the Lua state; the int return only satisfies the
            // callback signature.
            return LuaAPI.luaL_error(L, "CriAtomExAcb does not have a constructor!");
        }
        
		
        
		
        
        /// <summary>
        /// Static loader called as CriAtomExAcb.LoadAcbFile(binder, acbPath, awbPath); argument
        /// count and types are not checked, so the values are read straight from slots 1 to 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadAcbFile_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
			    
			    
                    
                    // GetObject converts whatever is in slot 1 and the cast then requires a
                    // CriFsBinder; a value of another type makes the cast throw, which the catch
                    // below reports as a Lua error.
                    CriFsBinder gen_param_binder = (CriFsBinder)translator.GetObject(L, 1, typeof(CriFsBinder));
                    string gen_param_acbFile = LuaAPI.lua_tostring(L, 2);
                    string gen_param_awbFile = LuaAPI.lua_tostring(L, 3);
                    
                        // The loaded object is pushed as one return value; a null result reaches
                        // Lua through translator.Push like any other value.
                        var gen_ret =  CriAtomExAcb.LoadAcbFile( gen_param_binder, gen_param_acbFile, gen_param_awbFile );
                    translator.Push(L, gen_ret);
                    
			        return 1;
                
				
            } catch(System.Exception gen_e) {
                // Every failure inside the try becomes a Lua error whose message carries the full
                // exception text, including its stack trace, so Lua callers can catch it with
                // pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as LoadAcbFile, but the parameter order differs: the raw ACB bytes come
        /// first in slot 1, the binder in slot 2 and the AWB path in slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadAcbData_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
			    
			    
                    
                    // lua_tobytes reads a Lua string as a byte array, so binary ACB contents are
                    // passed as a Lua string.
                    byte[] gen_param_acbData = LuaAPI.lua_tobytes(L, 1);
                    CriFsBinder gen_param_binder = (CriFsBinder)translator.GetObject(L, 2, typeof(CriFsBinder));
                    string gen_param_awbData = LuaAPI.lua_tostring(L, 3);
                    
                        var gen_ret =  CriAtomExAcb.LoadAcbData( gen_param_acbData, gen_param_binder, gen_param_awbData );
                    translator.Push(L, gen_ret);
                    
			        return 1;
                
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        /// <summary>
        /// Called as acb:Dispose(); returns no values to Lua, so the call yields nothing in the
        /// script.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Dispose(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    // FastGetCSObj reads the userdata in slot 1 and the cast to CriAtomExAcb throws if
			    // slot 1 holds another object type, ending in the catch below.
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.Dispose(  );
                    
				
				
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two overloads share one Lua name, so the callback picks one by the type of slot 2 and
        /// requires exactly two stack slots (self plus one argument).
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Exists(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                // gen_cur_top counts the instance too, so acb:Exists(5) gives 2; acb:Exists(5, 6)
                // gives 3, matches no branch and ends in the invalid-arguments error.
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				// The number test runs first and uses the value's Lua type, so acb:Exists(7) calls
				// the cue-id overload, while acb:Exists("7") is a string and goes to the name
				// overload.
				if (gen_cur_top == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
                    int cueId = LuaAPI.xlua_tointeger(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.Exists( cueId );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
				}
				// Nil is accepted alongside strings, so acb:Exists(nil) picks the name overload
				// with whatever lua_tostring returns for nil.
				if (gen_cur_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
				{
                    string name = LuaAPI.lua_tostring(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.Exists( name );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
				}
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, such as acb:Exists(true) or a call with no
            // argument; this sits outside the try, so it reports a usage error rather than a C#
            // exception.
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.Exists!");
        }
        
        /// <summary>
        /// The C# out parameter becomes a second Lua return value, so scripts write local ok, info
        /// = acb:GetCueInfo(idOrName); the overload is chosen as in Exists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCueInfo(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				if (gen_cur_top == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
                    int cueId = LuaAPI.xlua_tointeger(L, 2);
                    CriAtomEx.CueInfo cueInfo;
                    
                    // An out argument must be assigned by the callee before it returns normally,
                    // so cueInfo holds a defined value here whatever the boolean result.
                    var gen_ret = gen_to_be_invoked.GetCueInfo( cueId, out cueInfo );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    // The info is pushed whether or not the lookup succeeded, so Lua callers
                    // should test the first return value before trusting the second.
                    translator.Push(L, cueInfo);
                    
                    
                    
                    
                    // Returning 2 tells Lua to take the boolean and the info from the top of the
                    // stack, in the order they were pushed.
                    return 2;
				}
				if (gen_cur_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
				{
                    string name = LuaAPI.lua_tostring(L, 2);
                    CriAtomEx.CueInfo cueInfo;
                    
                    var gen_ret = gen_to_be_invoked.GetCueInfo( name, out cueInfo );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    translator.Push(L, cueInfo);
                    
                    
                    
                    
                    return 2;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.GetCueInfo!");
        }
        
        /// <summary>
        /// Single overload, so there is no argument-count or type check: slot 2 is read as an
        /// integer index, and extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCueInfoByIndex(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                
                {
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    CriAtomEx.CueInfo cueInfo;
                    
                    // Returns ok, info to Lua in that order, the same two-value shape as
                    // GetCueInfo.
                    var gen_ret = gen_to_be_invoked.GetCueInfoByIndex( index, out cueInfo );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    translator.Push(L, cueInfo);
                    
                    
                    
                    
                    return 2;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments beyond self; any extra values on the stack are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCueInfoList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                
                {
                    
                    
                    var gen_ret = gen_to_be_invoked.GetCueInfoList(  );
                    // The returned collection is handed to the translator as one value, so Lua
                    // receives it as a single result rather than as multiple values.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Dispatch mirrors GetCueInfo: a number in slot 2 selects the waveform-id overload, and a
        /// string or nil selects the cue-name overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetWaveFormInfo(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				if (gen_cur_top == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
                    int waveformId = LuaAPI.xlua_tointeger(L, 2);
                    CriAtomEx.WaveformInfo waveformInfo;
                    
                    var gen_ret = gen_to_be_invoked.GetWaveFormInfo( waveformId, out waveformInfo );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    // The waveform info is pushed after the boolean whatever its value, giving Lua
                    // local ok, info = acb:GetWaveFormInfo(x).
                    translator.Push(L, waveformInfo);
                    
                    
                    
                    
                    return 2;
				}
				if (gen_cur_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
				{
                    string cueName = LuaAPI.lua_tostring(L, 2);
                    CriAtomEx.WaveformInfo waveformInfo;
                    
                    var gen_ret = gen_to_be_invoked.GetWaveFormInfo( cueName, out waveformInfo );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    translator.Push(L, waveformInfo);
                    
                    
                    
                    
                    return 2;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.GetWaveFormInfo!");
        }
        
        /// <summary>
        /// Returns one integer; the id or name overload is chosen by the Lua type of slot 2 as in
        /// Exists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetNumCuePlaying(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				if (gen_cur_top == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
                    int cueId = LuaAPI.xlua_tointeger(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetNumCuePlaying( cueId );
                    // xlua_pushinteger hands the C# int count to Lua as an integer.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				if (gen_cur_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
				{
                    string name = LuaAPI.lua_tostring(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetNumCuePlaying( name );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.GetNumCuePlaying!");
        }
        
        /// <summary>
        /// Needs exactly three stack slots: self, a category given as number or name, and a block
        /// name; slot 3 may be a string or nil in both branches.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetBlockIndex(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				// Example: acb:GetBlockIndex(2, "intro") has slot 2 as a number and takes this
				// category-id branch.
				if (gen_cur_top == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3)))
				{
                    int categoryId = LuaAPI.xlua_tointeger(L, 2);
                    string name = LuaAPI.lua_tostring(L, 3);
                    
                    var gen_ret = gen_to_be_invoked.GetBlockIndex( categoryId, name );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				// Example: acb:GetBlockIndex("music", "intro") has a string in slot 2 and takes
				// the category-name branch; acb:GetBlockIndex(2) has only two slots and fails both
				// tests.
				if (gen_cur_top == 3 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)) && (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3)))
				{
                    string categoryName = LuaAPI.lua_tostring(L, 2);
                    string name = LuaAPI.lua_tostring(L, 3);
                    
                    var gen_ret = gen_to_be_invoked.GetBlockIndex( categoryName, name );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.GetBlockIndex!");
        }
        
        /// <summary>
        /// Returns a count for a cue given by id or by name, selected by the type of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetNumUsableAisacControls(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				if (gen_cur_top == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
                    int cueId = LuaAPI.xlua_tointeger(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetNumUsableAisacControls( cueId );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				if (gen_cur_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
				{
                    string cueName = LuaAPI.lua_tostring(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetNumUsableAisacControls( cueName );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.GetNumUsableAisacControls!");
        }
        
        /// <summary>
        /// Needs three stack slots; slot 2 chooses cue id versus cue name, while slot 3 must be a
        /// number in both branches.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetUsableAisacControl(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				// Example: acb:GetUsableAisacControl(4, 0) uses the id overload;
				// acb:GetUsableAisacControl(4, "0") matches neither branch because slot 3 is a
				// string.
				if (gen_cur_top == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
				{
                    int cueId = LuaAPI.xlua_tointeger(L, 2);
                    int index = LuaAPI.xlua_tointeger(L, 3);
                    CriAtomEx.AisacControlInfo aisacControlInfo;
                    
                    var gen_ret = gen_to_be_invoked.GetUsableAisacControl( cueId, index, out aisacControlInfo );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    // Pushed after the boolean, so the script receives ok, info in that order.
                    translator.Push(L, aisacControlInfo);
                    
                    
                    
                    
                    return 2;
				}
				// Nil in slot 2 still selects the name overload, but a nil index in slot 3 does
				// not pass the number test.
				if (gen_cur_top == 3 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
				{
                    string cueName = LuaAPI.lua_tostring(L, 2);
                    int index = LuaAPI.xlua_tointeger(L, 3);
                    CriAtomEx.AisacControlInfo aisacControlInfo;
                    
                    var gen_ret = gen_to_be_invoked.GetUsableAisacControl( cueName, index, out aisacControlInfo );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    translator.Push(L, aisacControlInfo);
                    
                    
                    
                    
                    return 2;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.GetUsableAisacControl!");
        }
        
        /// <summary>
        /// One result: the list object is pushed through the translator; the cue is chosen by id or
        /// name as in the other dispatchers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetUsableAisacControlList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				if (gen_cur_top == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
                    int cueId = LuaAPI.xlua_tointeger(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetUsableAisacControlList( cueId );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				if (gen_cur_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
				{
                    string cueName = LuaAPI.lua_tostring(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetUsableAisacControlList( cueName );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.GetUsableAisacControlList!");
        }
        
        /// <summary>
        /// Returns nothing to Lua; a number in slot 2 is treated as a category id, and a string or
        /// nil as a category name.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetCueTypeState(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
            
                var gen_cur_top = LuaAPI.lua_gettop(L);
            
                
				if (gen_cur_top == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
                    int categoryId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ResetCueTypeState( categoryId );
                    
                    
                    
                    
                    return 0;
				}
				if (gen_cur_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
				{
                    string categoryName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ResetCueTypeState( categoryName );
                    
                    
                    
                    
                    return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CriAtomExAcb.ResetCueTypeState!");
        }
        
        /// <summary>
        /// Instance method with positional arguments and no count or type check: slot 2 is the
        /// binder, slot 3 the ACB path, slot 4 the AWB path.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AttachAwbFile(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
                
                    // A slot 2 value that is not a CriFsBinder makes the cast throw, which the
                    // catch reports as a Lua error.
                    CriFsBinder gen_param_binder = (CriFsBinder)translator.GetObject(L, 2, typeof(CriFsBinder));
                    string gen_param_acbFile = LuaAPI.lua_tostring(L, 3);
                    string gen_param_awbFile = LuaAPI.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.AttachAwbFile( gen_param_binder, gen_param_acbFile, gen_param_awbFile );
                    
                    
                    
                    return 0;
                
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads only slot 2 as a string and returns no values; nothing is checked about the
        /// argument's type or count.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DetachAwbFile(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
            
            
                
                    string gen_param_acbFile = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.DetachAwbFile( gen_param_acbFile );
                    
                    
                    
                    return 0;
                
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getter for nativeHandle: xLua calls it with the instance in slot 1 when a script reads
        /// acb.nativeHandle.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_nativeHandle(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
			    CriAtomExAcb gen_to_be_invoked = (CriAtomExAcb)translator.FastGetCSObj(L, 1);
                
                    // The handle is pushed as light userdata, a bare pointer value that Lua can
                    // compare or pass on but cannot inspect.
                    LuaAPI.lua_pushlightuserdata(L, gen_to_be_invoked.nativeHandle);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The success return sits after the try, so the pushed handle is the single value Lua
            // receives; the catch path exits earlier through luaL_error.
            return 1;
        }
        
        
        
        
        
        
        
        
    }
}
