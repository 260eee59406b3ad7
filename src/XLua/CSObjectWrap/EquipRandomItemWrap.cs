/*
 * Gives Lua read and write access to the equipment field of EquipRandomItem, plus a no-argument
 * constructor. __Register installs one getter and one setter on the object metatable and
 * __CreateInstance on the class table. Each accessor looks up the translator for the Lua state,
 * takes the instance from stack slot 1, and reports C# exceptions back to Lua as errors.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaDLL = XLua.LuaDLL.Lua;
    public class EquipRandomItemWrap 
    {
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EquipRandomItem);
			// The counts 0, 0, 1, 1 match no metamethods, no methods, one getter and one setter.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "equipment", _g_get_equipment);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "equipment", _s_set_equipment);
			
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The class table occupies slot 1, so a top of 1 means EquipRandomItem() was
				// called with no arguments. Any argument reaches the invalid-arguments error.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					
					EquipRandomItem gen_ret = new EquipRandomItem();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.luaL_error(L, "invalid arguments to EquipRandomItem constructor!");
            
        }
		
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
		
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_equipment(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipRandomItem gen_to_be_invoked = (EquipRandomItem)translator.FastGetCSObj(L, 1);
			
			    // The InvEquipment value is pushed through the translator as an object, giving Lua
			    // one result.
			    translator.Push(L, gen_to_be_invoked.equipment);
			
			
			
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_equipment(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipRandomItem gen_to_be_invoked = (EquipRandomItem)translator.FastGetCSObj(L, 1);
                // The value assigned in Lua sits in slot 2 and is requested from the translator as
                // InvEquipment before being stored on the instance from slot 1.
                gen_to_be_invoked.equipment = (InvEquipment)translator.GetObject(L, 2, typeof(InvEquipment));
			
			} catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
