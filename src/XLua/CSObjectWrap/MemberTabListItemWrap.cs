/*
 * Wraps MemberTabListItem for Lua with a no-argument constructor and three instance methods.
 * OnInit receives a MemberCardDataGenerator.MaterialCardData converted from the second Lua
 * argument, while InsideCallBack and OutsideCallBack each take an int index from the same
 * position. Every callback takes the target object from stack index 1, so Lua must call them with
 * a colon, and any C# exception is raised in Lua as an error with the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MemberTabListItemWrap
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction0; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction2; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction3; 
        
		public MemberTabListItemWrap()
		{
			
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MemberTabListItem);
			
			
			// Three methods and no metamethods, getters or setters; the method count matches the
			// three RegisterFunc lines.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInit", _m_OnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InsideCallBack", _m_InsideCallBack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OutsideCallBack", _m_OutsideCallBack);
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);
			
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the class table may be on the stack, so the constructor accepts no Lua
                // arguments and anything more reaches the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MemberTabListItem gen_ret = new MemberTabListItem();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberTabListItem constructor!");
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnInit(System.IntPtr L)
        {
            try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberTabListItem gen_to_be_invoked = (MemberTabListItem)translator.FastGetCSObj(L, 1);
                    
                    // GetObject converts the Lua value at index 2 to the nested MaterialCardData
                    // type; if the result is of another type the cast throws and the catch reports
                    // it.
                    MemberCardDataGenerator.MaterialCardData _data = (MemberCardDataGenerator.MaterialCardData)translator.GetObject(L, 2, typeof(MemberCardDataGenerator.MaterialCardData));
                    
                    gen_to_be_invoked.OnInit( _data );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InsideCallBack(System.IntPtr L)
        {
            try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberTabListItem gen_to_be_invoked = (MemberTabListItem)translator.FastGetCSObj(L, 1);
                    
                    // xlua_tointeger reads the second argument as an int, and the index is passed
                    // on unchanged with no range check here.
                    int __index = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.InsideCallBack( __index );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OutsideCallBack(System.IntPtr L)
        {
            try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberTabListItem gen_to_be_invoked = (MemberTabListItem)translator.FastGetCSObj(L, 1);
                    
                    // Same conversion as for InsideCallBack; nothing here limits the index.
                    int __index = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OutsideCallBack( __index );
                    
                    
                    
                    // Nothing is pushed, so Lua receives no return values.
                    return 0;
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
		
		
    }
}
