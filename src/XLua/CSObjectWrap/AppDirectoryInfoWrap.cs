using System;
using System.IO;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class AppDirectoryInfoWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppDirectoryInfo);
			// The counts 0, 6, 5, 0 are sized for the six methods and five getters registered
			// below. Change them together with those lines.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 5, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Create", _m_Create);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateSubdirectory", _m_CreateSubdirectory);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Delete", _m_Delete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDirectories", _m_GetDirectories);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFiles", _m_GetFiles);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveTo", _m_MoveTo);
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Info", _g_get_Info);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Exists", _g_get_Exists);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FullName", _g_get_FullName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Parent", _g_get_Parent);
            
            
                Utils.EndObjectRegister(type, L, translator, null, null, 
		            null, null, null);

		        // Only the constructor sits on the class table, so the field count is 1 with no
		        // static functions.
		        Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
		    
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Overloads are chosen by argument count and Lua type, and the first matching branch wins.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				// Slot 1 is the class table, so real arguments start at slot 2. The string slot
				// must be a Lua string or nil. A number does not match, and the call ends in the
				// invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
				{
					string _path = LuaDLL.Lua.lua_tostring(L, 2);
					
					AppDirectoryInfo gen_ret = new AppDirectoryInfo(_path);
					translator.Push(L, gen_ret);
					return 1;
				}
				// This branch is tested before the DirectoryInfo overload with the same argument
				// count, so a call that fits both takes this one.
				if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)) && translator.Assignable<AppPath.Type>(L, 3))
				{
					string _path = LuaDLL.Lua.lua_tostring(L, 2);
					AppPath.Type _appPathType;translator.Get<AppPath.Type>(L, 3, out _appPathType);
					
					AppDirectoryInfo gen_ret = new AppDirectoryInfo(_path, _appPathType);
					translator.Push(L, gen_ret);
					return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<System.IO.DirectoryInfo>(L, 2) && (LuaDLL.Lua.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 3)))
				{
					System.IO.DirectoryInfo _directoryInfo = (System.IO.DirectoryInfo)translator.GetObject(L, 2, typeof(System.IO.DirectoryInfo));
					string _directoryPath = LuaDLL.Lua.lua_tostring(L, 3);
					
					AppDirectoryInfo gen_ret = new AppDirectoryInfo(_directoryInfo, _directoryPath);
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppDirectoryInfo constructor!");
            
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Create(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the instance. FastGetCSObj does no type check here, so a wrong self
                // fails the cast and surfaces as a Lua error.
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
            
            	
                {
                    
                        bool __flag = gen_to_be_invoked.Create(  );
                        // Create's result goes back to Lua as a boolean.
                        LuaDLL.Lua.lua_pushboolean(L, __flag);
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateSubdirectory(RealStatePtr L)
        {
            try
            {
    		
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
            
                
                {
                    // Slot 2 is read without a count or type check. A Lua number becomes its
                    // string form through lua_tostring.
                    string _subdirectory = LuaDLL.Lua.lua_tostring(L, 2);
                        
                        AppDirectoryInfo gen_ret = gen_to_be_invoked.CreateSubdirectory( _subdirectory );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Delete(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
            
            	
                // With no argument, Delete is called without the recursive flag.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
					
                    gen_to_be_invoked.Delete(  );
                    
                    return 0;
                }
                // The flag must be an actual Lua boolean. Nil, a number or any other value falls
                // through to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool _bRecursive = LuaDLL.Lua.lua_toboolean(L, 2);
					
                    gen_to_be_invoked.Delete( _bRecursive );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppDirectoryInfo.Delete!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDirectories(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
            
            	
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
					
                        // The array is pushed as a single value, so Lua receives one result.
                        AppDirectoryInfo[] gen_ret = gen_to_be_invoked.GetDirectories(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The pattern may be a string or nil. Any other type is rejected with the
                // invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
                {
                    string _searchPattern = LuaDLL.Lua.lua_tostring(L, 2);
					
                        AppDirectoryInfo[] gen_ret = gen_to_be_invoked.GetDirectories( _searchPattern );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppDirectoryInfo.GetDirectories!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFiles(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
            
            	
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
					
                        AppFileInfo[] gen_ret = gen_to_be_invoked.GetFiles(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The pattern rules are the same as for GetDirectories: string or nil only.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
                {
                    string _searchPattern = LuaDLL.Lua.lua_tostring(L, 2);
					
                        AppFileInfo[] gen_ret = gen_to_be_invoked.GetFiles( _searchPattern );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppDirectoryInfo.GetFiles!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MoveTo(RealStatePtr L)
        {
            try
            {
    		
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
            
                
                {
                    // There is no count or type check. Slot 2 is passed through lua_tostring as
                    // is, and nothing is returned.
                    string _destDirName = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.MoveTo( _destDirName );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        

        /// <summary>
        /// Getters are registered under GETTER_IDX, so Lua reads them as fields without call
        /// syntax. Each one pushes exactly one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Info(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Info);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Exists(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.Exists);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FullName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.FullName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parent(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDirectoryInfo gen_to_be_invoked = (AppDirectoryInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Parent);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
