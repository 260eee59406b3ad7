/*
 * Exposes EventRankingDataManager to Lua through xLua by registering nine instance methods, five
 * read-only property getters and a no-argument constructor. __Register runs first and binds each
 * Lua-visible name to one static callback. At call time each callback finds the ObjectTranslator
 * for the Lua state, reads the receiver from stack slot 1 and converts any further arguments. It
 * then calls the managed member and pushes any result back. Any managed exception is turned into a
 * Lua error carrying the exception text, so C# failures never unwind through native Lua frames.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members, so the instance constructor below has nothing to set up.
    /// </summary>
    public class EventRankingDataManagerWrap 
    {
        public EventRankingDataManagerWrap()
        {
        }
        
        /// <summary>
        /// Must run before Lua touches the type; the counts passed to BeginObjectRegister (9
        /// methods, 5 getters, 0 setters) match the RegisterFunc calls below, so adding a binding
        /// means updating these numbers too.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Each Lua state has its own translator, and every callback looks it up again from L
            // rather than caching it.
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EventRankingDataManager);
            Utils.BeginObjectRegister(type, L, translator, 0, 9, 5, 0, -1);
            
            // Index -3 addresses the method table that BeginObjectRegister left on the Lua stack;
            // every name here is looked up on instances, as in obj:ReCreateAll().
            Utils.RegisterFunc(L, -3, "ReCreateAll", _m_ReCreateAll);
            Utils.RegisterFunc(L, -3, "ReCreateSearchs", _m_ReCreateSearchs);
            Utils.RegisterFunc(L, -3, "ResponseInfoSearch", _m_ResponseInfoSearch);
            Utils.RegisterFunc(L, -3, "DownloadSearch", _m_DownloadSearch);
            Utils.RegisterFunc(L, -3, "SetMyRank", _m_SetMyRank);
            Utils.RegisterFunc(L, -3, "GetMyRankIdx", _m_GetMyRankIdx);
            Utils.RegisterFunc(L, -3, "SetUpdateTIme", _m_SetUpdateTIme);
            Utils.RegisterFunc(L, -3, "SetEvent", _m_SetEvent);
            Utils.RegisterFunc(L, -3, "LoadingRequest", _m_LoadingRequest);
            
			
			// Index -2 is the getter table, so these names read as properties (obj.MyRank) rather
			// than calls; with no setters registered, none of the five can be assigned from Lua.
			Utils.RegisterFunc(L, -2, "Searchs", _g_get_Searchs);
            Utils.RegisterFunc(L, -2, "MyRank", _g_get_MyRank);
            Utils.RegisterFunc(L, -2, "UpdateTime", _g_get_UpdateTime);
            Utils.RegisterFunc(L, -2, "LoadingRequestObj", _g_get_LoadingRequestObj);
            Utils.RegisterFunc(L, -2, "RankingData", _g_get_RankingData);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Installs __CreateInstance as the constructor invoked when Lua calls the class table.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute marks the method as a native callback for ahead-of-time compiled
        /// platforms, where Lua calls it through a function pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack entry is accepted; any other count skips construction and
                // reaches the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    EventRankingDataManager gen_ret = new EventRankingDataManager();
                    translator.Push(L, gen_ret);
                    
                    
                    
                    // The return value of every callback here is the number of results left on the
                    // Lua stack: 1 for the new object.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return statement
                // only satisfies the C# signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EventRankingDataManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ReCreateAll(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver supplied by colon-call syntax; if it holds another type
                // the cast throws, and if it is null the invocation throws, and either exception
                // is reported through the catch below.
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.ReCreateAll(  );
                    
                    
                    
                    // Zero results tells Lua the call returns nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ReCreateSearchs(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.ReCreateSearchs(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ResponseInfoSearch(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                // The callback is converted without checking the argument count, so a missing
                // second argument is handled by whatever GetDelegate returns for an empty slot.
                System.Action _callBack = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.ResponseInfoSearch( _callBack );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadSearch(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
            
                // The argument count, receiver included, chooses between the two accepted call
                // shapes.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                
                // With a callback: obj:DownloadSearch(fn) gives a count of 2, and the argument
                // must be convertible to System.Action; obj:DownloadSearch(5) also gives 2 but
                // fails the check and ends at the invalid-arguments error.
                if(gen_param_count == 2 && translator.Assignable<System.Action>(L, 2)) 
                {
                    System.Action _callBack = translator.GetDelegate<System.Action>(L, 2);
                    
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadSearch( _callBack );
                    // PushAny wraps the returned enumerator so Lua can hold it and later hand it
                    // back, for example to LoadingRequest.
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Without a callback: obj:DownloadSearch() gives a count of 1 and calls the method
                // with a null callback.
                if(gen_param_count == 1) 
                {
                    
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadSearch( null );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither call shape matched and no exception was thrown.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EventRankingDataManager.DownloadSearch!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetMyRank(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.SetMyRank(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetMyRankIdx(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // The index is pushed as a Lua integer, so Lua receives a number rather than a
                    // wrapped object.
                    int gen_ret = gen_to_be_invoked.GetMyRankIdx(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetUpdateTIme(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.SetUpdateTIme(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetEvent(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                // The second argument is read as an integer event id and passed straight through.
                int _id = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.SetEvent( _id );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadingRequest(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to an IEnumerator; a value that cannot be converted
                // makes the cast throw, and the catch reports it as a Lua error.
                System.Collections.IEnumerator ie = (System.Collections.IEnumerator)translator.GetObject(L, 2, typeof(System.Collections.IEnumerator));
                
                gen_to_be_invoked.LoadingRequest( ie );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Searchs(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
            
                // Getters push the current value on each read; Lua keeps no copy between reads.
                translator.Push(L, gen_to_be_invoked.Searchs);
            
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A getter always reports one result; on failure the error is raised inside the catch
            // before this line.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MyRank(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
            
                // MyRank is pushed through the general translator path, the same as the other four
                // getters.
                translator.Push(L, gen_to_be_invoked.MyRank);
            
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UpdateTime(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
            
                translator.Push(L, gen_to_be_invoked.UpdateTime);
            
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_LoadingRequestObj(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
            
                translator.Push(L, gen_to_be_invoked.LoadingRequestObj);
            
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RankingData(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EventRankingDataManager gen_to_be_invoked = (EventRankingDataManager)translator.FastGetCSObj(L, 1);
            
                // The last getter follows the same pattern: read the member on the receiver, push
                // it, report one result.
                translator.Push(L, gen_to_be_invoked.RankingData);
            
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
    }
}
