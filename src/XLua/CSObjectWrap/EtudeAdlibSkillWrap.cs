/*
 * Exposes four instance methods of EtudeAdlibSkill to Lua, plus a no-argument constructor; no
 * fields or properties are exposed. Each method wrapper looks up the translator for the Lua state,
 * takes the instance from stack slot 1, reads its arguments from the following slots in parameter
 * order, calls the C# method and reports zero results. SetMain and SetSub take a string and a
 * Texture, while SetNumPtMain and SetNumPtSub take one 64-bit integer. C# exceptions are raised in
 * Lua as errors carrying the exception text.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaDLL = XLua.LuaDLL.Lua;
    public class EtudeAdlibSkillWrap 
    {
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EtudeAdlibSkill);
			
            // The counts 0, 4, 0, 0 match the four methods registered next, with no metamethods,
            // getters or setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMain", _m_SetMain);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSub", _m_SetSub);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetNumPtMain", _m_SetNumPtMain);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetNumPtSub", _m_SetNumPtSub);
			
			
            
			
		    Utils.EndObjectRegister(type, L, translator, null, null,
		        null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call with no arguments, such as EtudeAdlibSkill(), passes, because the
				// class table alone fills slot 1.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					
					EtudeAdlibSkill gen_ret = new EtudeAdlibSkill();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.luaL_error(L, "invalid arguments to EtudeAdlibSkill constructor!");
            
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetMain(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeAdlibSkill gen_to_be_invoked = (EtudeAdlibSkill)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // Arguments start at slot 2 because slot 1 is the receiver. For
                    // skill:SetMain("a", tex), "a" is in slot 2 and tex in slot 3. Under standard
                    // Lua rules, lua_tostring also accepts a number here and yields its string
                    // form.
                    string str = LuaDLL.lua_tostring(L, 2);
                    // The Texture in slot 3 is fetched through the translator with an explicit
                    // target type.
                    UnityEngine.Texture p = (UnityEngine.Texture)translator.GetObject(L, 3, typeof(UnityEngine.Texture));
                    
                    // The argument count is not checked, so the call goes ahead with whatever
                    // slots 2 and 3 hold.
                    gen_to_be_invoked.SetMain( str, p );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSub(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeAdlibSkill gen_to_be_invoked = (EtudeAdlibSkill)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // Same argument layout as SetMain: the string in slot 2 and the Texture in
                    // slot 3.
                    string str = LuaDLL.lua_tostring(L, 2);
                    UnityEngine.Texture p = (UnityEngine.Texture)translator.GetObject(L, 3, typeof(UnityEngine.Texture));
                    
                    gen_to_be_invoked.SetSub( str, p );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetNumPtMain(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeAdlibSkill gen_to_be_invoked = (EtudeAdlibSkill)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // Slot 2 is read as a 64-bit integer to match the long parameter, so values
                    // beyond the int range are not narrowed.
                    long l = LuaDLL.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.SetNumPtMain( l );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetNumPtSub(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeAdlibSkill gen_to_be_invoked = (EtudeAdlibSkill)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // Same single 64-bit argument in slot 2 as SetNumPtMain, forwarded to
                    // SetNumPtSub.
                    long l = LuaDLL.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.SetNumPtSub( l );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
		
		
		
    }
}
