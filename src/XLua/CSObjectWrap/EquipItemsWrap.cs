/*
 * Gives Lua read and write access to the itemIDs array of EquipItems, plus a no-argument
 * constructor. __Register installs the getter and setter on the object metatable and
 * __CreateInstance on the class table. Both accessors find the translator for the calling Lua
 * state, take the instance from stack slot 1, and turn any C# exception into a Lua error carrying
 * the exception text.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaDLL = XLua.LuaDLL.Lua;
    public class EquipItemsWrap 
    {
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EquipItems);
			// The counts 0, 0, 1, 1 match the registrations below: no metamethods, no methods, one
			// getter and one setter.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemIDs", _g_get_itemIDs);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemIDs", _s_set_itemIDs);
			
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Slot 1 holds the class table, so only an argument-free call such as EquipItems()
				// passes; any argument leads to the error at the end.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					
					EquipItems gen_ret = new EquipItems();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.luaL_error(L, "invalid arguments to EquipItems constructor!");
            
        }
		
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
        
		
		
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemIDs(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipItems gen_to_be_invoked = (EquipItems)translator.FastGetCSObj(L, 1);
			
			    // The whole int array is handed to the translator as one value, and one result is
			    // reported.
			    translator.Push(L, gen_to_be_invoked.itemIDs);
			
			
			
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemIDs(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipItems gen_to_be_invoked = (EquipItems)translator.FastGetCSObj(L, 1);
                // Slot 2, the assigned value, is converted by the translator against int[] before
                // the cast.
                gen_to_be_invoked.itemIDs = (int[])translator.GetObject(L, 2, typeof(int[]));
			
			} catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
