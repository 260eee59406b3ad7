/*
 * Exposes BSCallbackListerner to Lua through xLua: __Register installs ten instance methods and
 * thirteen constants on the Lua-side type, and __CreateInstance lets Lua build new instances. Each
 * _m_ method is a native Lua C function. It finds the ObjectTranslator for the calling state,
 * takes the receiver from stack slot 1 and its arguments from the slots after it, forwards them to
 * the C# method and returns no values. Any C# exception is turned into a Lua error carrying the
 * exception text, so Lua code sees a failure instead of the exception crossing the native
 * boundary. __Register must run for a state before Lua can use these members.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state; apart from the empty constructor every member is static, and each static
    /// entry point works only through the Lua state pointer it receives.
    /// </summary>
    public class BSCallbackListernerWrap 
    {
		public BSCallbackListernerWrap()
		{
		}
		
		/// <summary>
		/// Registration runs in two paired halves: BeginObjectRegister/EndObjectRegister build the
		/// per-instance method table, then BeginClassRegister/EndClassRegister build the class
		/// table with the constructor and constants.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
		    // The translator is looked up per state, so objects are pushed and fetched against the
		    // same Lua state that is being registered.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(BSCallbackListerner);
            // The 10 is the method count and equals the number of RegisterFunc calls that follow;
            // the zeros beside it are the field getter and setter counts, and none are registered.
            Utils.BeginObjectRegister(type, L, translator, 0, 10, 0, 0, -1);
			
            
			// Each name is the key Lua uses after a colon; for example,
			// listener:OnLoginCallback(code, data) calls _m_OnLoginCallback with the listener at
			// stack slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLoginCallback", _m_OnLoginCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnIsLoginCallback", _m_OnIsLoginCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnIsRealNameAuthCallback", _m_OnIsRealNameAuthCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLogoutCallback", _m_OnLogoutCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGetUserInfoCallback", _m_OnGetUserInfoCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRegisterCallback", _m_OnRegisterCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPayCallback", _m_OnPayCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAccountInvalidCallback", _m_OnAccountInvalidCallback);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInitCallback", _m_OnInitCallback);
            
			// The lower-case name is registered exactly as spelled, so Lua must call
			// listener:log(text).
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "log", _m_log);
			
            
			
			
			
			// No getter or setter tables are passed, which fits the zero getter and setter counts
			// given to BeginObjectRegister.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);
            // __CreateInstance becomes the class table's constructor, so calling the type from Lua
            // reaches it.
            Utils.BeginClassRegister(type, L, __CreateInstance, 14, 0, 0);
            // The status codes are published as plain numbers, so Lua code comparing a callback
            // code against StatusCode_Success compares against 10010 as written here.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StatusCode_Success", 10010);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StatusCode_Failed", 200);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StatusCode_Error", 300);
            // The CALLBACKTYPE constants are strings, and a value can differ in case from its
            // name: CALLBACKTYPE_isRealNameAuth holds "IsRealNameAuth" with a capital I.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_IsLogin", "IsLogin");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_Login", "Login");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_Logout", "Logout");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_Register", "Register");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_UserCenter", "UserCenter");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_GetUserInfo", "GetUserInfo");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_Pay", "Pay");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_Init", "Init");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_AccountInvalid", "AccountInvalid");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CALLBACKTYPE_isRealNameAuth", "IsRealNameAuth");
			
			
            Utils.EndClassRegister(type, L, translator);
		}
        
		
        /// <summary>
        /// The attribute marks the method as callable from native code through a function pointer,
        /// which ahead-of-time compiled Mono targets need for a lua_CSFunction handed to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table, the table itself is argument 1, so a top of
                // exactly 1 means the constructor received no user arguments; any other count
                // skips this block and reaches the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    BSCallbackListerner gen_ret = new BSCallbackListerner();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the int return only
                // satisfies the lua_CSFunction signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not 1, since the success path and the catch
            // both return earlier.
            return LuaAPI.luaL_error(L, "invalid arguments to BSCallbackListerner constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnLoginCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // Slot 1 is the receiver because Lua's colon syntax passes the object first;
                    // if slot 1 holds an object of another type, the cast throws and the catch
                    // reports it as a Lua error.
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    // Lua arguments start at slot 2, so code comes from slot 2 and data from slot
                    // 3, matching listener:OnLoginCallback(code, data).
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    // The payload arrives as a Lua string and is passed on as a C# string, with no
                    // parsing here.
                    string _data = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnLoginCallback( code, _data );
                    
                    
                    
                    // Returning 0 tells Lua that no values were pushed, so the Lua call yields
                    // nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // A failure inside OnLoginCallback surfaces in Lua as an error whose message
                // begins with "c# exception:" followed by the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Differs from the string-based callbacks only in how slot 3 is read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnIsLoginCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    // Unlike most callbacks, the payload here is a LitJson.JsonData, which the
                    // translator fetches and converts from slot 3 instead of reading a raw string.
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.OnIsLoginCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the same integer code and JsonData pair as _m_OnIsLoginCallback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnIsRealNameAuthCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    // Slot 3 goes through the translator's typed conversion, the same as in
                    // _m_OnIsLoginCallback.
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.OnIsRealNameAuthCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Follows the layout of _m_OnLoginCallback: an integer code from slot 2, string data from
        /// slot 3, and nothing returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnLogoutCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    string _data = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnLogoutCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// User info also arrives as a single string; any structure inside it is left to
        /// OnGetUserInfoCallback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnGetUserInfoCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    string _data = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnGetUserInfoCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same code-and-string layout as the other string callbacks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRegisterCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    string _data = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnRegisterCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pay results use the same integer code and string payload; how the string is interpreted
        /// is up to OnPayCallback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnPayCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    string _data = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnPayCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua passes the listener, then the code and data, exactly as for the other string
        /// callbacks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAccountInvalidCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    string _data = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnAccountInvalidCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Init results follow the same two-argument layout after the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnInitCallback(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    int code = LuaAPI.xlua_tointeger(L, 2);
                    string _data = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OnInitCallback( code, _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes one argument after the receiver, unlike the callbacks, which take two.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_log(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    BSCallbackListerner gen_to_be_invoked = (BSCallbackListerner)translator.FastGetCSObj(L, 1);
                
                
                {
                    // The text comes from slot 2, directly after the receiver.
                    string str = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.log( str );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // As in the callbacks, an exception from log becomes a Lua error instead of
                // escaping into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
