/*
 * Binds FriendFriend for Lua. Instances get GetType, GetPath and GetFriendData, and the class
 * table gets a parameterless constructor and the static GetFriendBody lookup. Instance callbacks
 * take the C# receiver from stack slot 1, which a Lua colon call fills. They then call the method
 * with no arguments and push its single result. Exceptions from any callback become Lua errors
 * carrying the exception text.
 */
using System;
using XLua;
using System.Collections.Generic;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FriendFriendWrap 
    {
        public FriendFriendWrap() {}
        public static void __Register(System.IntPtr L)
        {
    		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(FriendFriend);
    		// The 3 is the number of instance methods registered next; no metamethods, getters or
    		// setters are bound for this type.
    		Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
    		// Registering "GetType" here means obj:GetType() in Lua reaches FriendFriend's own
    		// parameterless method returning AppSceneFriend.ItemType, not System.Object.GetType.
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetType", _m_GetType);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPath", _m_GetPath);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFriendData", _m_GetFriendData);
    		
    		
    		Utils.EndObjectRegister(type, L, translator, null, null,
    		    null, null, null);

    		Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
    		Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFriendBody", _m_GetFriendBody_xlua_st_);
    		
    		
            Utils.EndClassRegister(type, L, translator);
        }
		    
		/// <summary>
		/// The same one-value stack test as the other constructors: FriendFriend() takes no
		/// arguments, so passing any gives the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
                    FriendFriend gen_ret = new FriendFriend();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to FriendFriend constructor!");
            
        }
		
		
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // If slot 1 holds some other C# type, the cast throws and the catch below reports
                // it as a Lua error.
                FriendFriend gen_to_be_invoked = (FriendFriend)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        AppSceneFriend.ItemType gen_ret = gen_to_be_invoked.GetType(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendFriend gen_to_be_invoked = (FriendFriend)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        string gen_ret = gen_to_be_invoked.GetPath(  );
                        // The path goes back as a plain Lua string through lua_pushstring rather
                        // than through the translator.
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFriendData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendFriend gen_to_be_invoked = (FriendFriend)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        System.Collections.Generic.List<FriendData> gen_ret = gen_to_be_invoked.GetFriendData(  );
                        // The list is pushed through the translator like other object results,
                        // unlike the string returned by GetPath.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Unlike the dialog wrappers, this static call checks neither argument count nor type.
        /// Slot 1 is read straight as an integer user id, so a missing or non-numeric argument
        /// reaches GetFriendBody with whatever value xlua_tointeger produces for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFriendBody_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                    
                    int _userid = LuaDLL.Lua.xlua_tointeger(L, 1);
                    
                        Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject gen_ret = FriendFriend.GetFriendBody( _userid );
                        // The FriendListObject result is pushed as one value, so the callback
                        // always reports exactly one result unless an exception turns into a Lua
                        // error.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
