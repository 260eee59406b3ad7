/*
 * Exposes ActingModeSelectItem to Lua through xLua. __Register installs three instance methods,
 * two property getters and two property setters on the type's object metatable, and a constructor
 * on the class table. Each callback looks up the ObjectTranslator for the calling Lua state and
 * reads the target object from stack slot 1. It takes any further arguments from the slots after
 * it, calls the C# member, and returns how many values it pushed. A C# exception thrown along the
 * way is turned into a Lua error carrying the exception text, so Lua code can trap it with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class ActingModeSelectItemWrap 
    {
        public ActingModeSelectItemWrap() {}

        /// <summary>
        /// Registration is per Lua state: the translator found for L is the one that later maps Lua
        /// userdata back to ActingModeSelectItem instances in every callback below.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ActingModeSelectItem);
            
			
			// The counts 0, 3, 2, 2 size the tables for the three methods, two getters and two
			// setters registered next, so keep them in step when entries are added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 2, 2);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitTutorial", _m_InitTutorial);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIsPractice", _m_GetIsPractice);
            
			// Getters and setters are registered under the same names in separate tables: reading
			// obj.ProgramID in Lua runs the getter, and assigning obj.ProgramID = v runs the
			// setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ProgramID", _g_get_ProgramID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonID", _g_get_LessonID);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ProgramID", _s_set_ProgramID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonID", _s_set_LessonID);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Only the constructor goes on the class table; the zero counts mean no static fields
		    // or properties are exposed.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Calling ActingModeSelectItem() from Lua leaves only the class table on the
                // stack, so a top of 1 means "no arguments". Any other count skips this branch and
                // reaches the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    ActingModeSelectItem gen_ret = new ActingModeSelectItem();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the Lua error itself, and its result is returned only to
                // satisfy the lua_CFunction signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ActingModeSelectItem constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the object the method was called on, as in obj:Init(a, b). A value
			    // of another type there makes the cast throw, which the catch turns into a Lua
			    // error.
			    ActingModeSelectItem gen_to_be_invoked = (ActingModeSelectItem)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Arguments are not type-checked or counted here. Whatever xlua_tointeger
                    // makes of slots 2 and 3 is passed straight to Init.
                    int _programID = LuaAPI.xlua_tointeger(L, 2);
                    int _lessonID = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.Init( _programID, _lessonID );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitTutorial(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelectItem gen_to_be_invoked = (ActingModeSelectItem)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.InitTutorial(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetIsPractice(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelectItem gen_to_be_invoked = (ActingModeSelectItem)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        // The bool is pushed onto the Lua stack, and returning 1 makes it the
                        // single result Lua receives.
                        bool gen_ret = gen_to_be_invoked.GetIsPractice(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ProgramID(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelectItem gen_to_be_invoked = (ActingModeSelectItem)translator.FastGetCSObj(L,1);
                // The pushed integer becomes the getter's result only because 1 is returned after
                // the try block.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ProgramID);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LessonID(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelectItem gen_to_be_invoked = (ActingModeSelectItem)translator.FastGetCSObj(L,1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LessonID);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ProgramID(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelectItem gen_to_be_invoked = (ActingModeSelectItem)translator.FastGetCSObj(L,1);
                // For a property assignment, xLua leaves the object in slot 1 and the assigned
                // value in slot 2.
                gen_to_be_invoked.ProgramID = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LessonID(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ActingModeSelectItem gen_to_be_invoked = (ActingModeSelectItem)translator.FastGetCSObj(L,1);
                gen_to_be_invoked.LessonID = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
