/*
 * Binds MenuJukeboxSortBtn to Lua through xLua: an instance table with five methods, plus a
 * constructor on the class table. OnAwake, SetBtnMainLabel and SetBtnSubSprite read a fixed set of
 * stack slots without checking how many arguments arrived. In and Out are overloaded, so their
 * callbacks select a C# overload at runtime from the Lua argument count and from whether each
 * argument converts to GameObjectDelegate. Every callback takes the target object from slot 1 and
 * converts C# exceptions into Lua errors.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
    public class MenuJukeboxSortBtnWrap 	
	{
		public static void __Register(IntPtr L)  
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuJukeboxSortBtn);
            // The 5 must stay equal to the number of RegisterFunc calls that follow. If a method
            // is added or removed, both need changing together.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBtnMainLabel", _m_SetBtnMainLabel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBtnSubSprite", _m_SetBtnSubSprite);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 is the class table the call came through, so 1 means no constructor
                // arguments. MenuJukeboxSortBtn() succeeds, while any call with arguments reaches
                // the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MenuJukeboxSortBtn gen_ret = new MenuJukeboxSortBtn();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Only reached when the argument count was wrong; an exception takes the catch
            // instead.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxSortBtn constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The receiver comes from slot 1, placed there by a colon call. A value of another
                // type makes the cast throw into the catch.
                MenuJukeboxSortBtn gen_to_be_invoked = (MenuJukeboxSortBtn)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Slots 2 and 3 are read as two Action callbacks, in that order. Unlike In and
                    // Out, no count or Assignable check is made here.
                    System.Action _clickBtnMainFunc = translator.GetDelegate<System.Action>(L, 2);
                    System.Action _clickBtnSubFunc = translator.GetDelegate<System.Action>(L, 3);
                    
                    // Both converted delegates are handed to OnAwake in the same order as the Lua
                    // arguments.
                    gen_to_be_invoked.OnAwake( _clickBtnMainFunc, _clickBtnSubFunc );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSortBtn gen_to_be_invoked = (MenuJukeboxSortBtn)translator.FastGetCSObj(L, 1);
            
            
                // The count includes slot 1, the receiver. For example, btn:In(f, g) gives 3.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Branches are tested from the most arguments to the fewest, and each tests the
                // exact count first. For example, btn:In(f, 5) has count 3, but slot 3 fails
                // Assignable. The count-2 branch then does not match either, so the call ends at
                // the error after the try.
                if(gen_param_count == 3&& (translator.Assignable<GameObjectDelegate>(L, 2)) && (translator.Assignable<GameObjectDelegate>(L, 3)))
                {
                    GameObjectDelegate _onInStartFunc = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _onInFinFunc = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.In( _onInStartFunc, _onInFinFunc );
                    
                    
                    
                    return 0;
                }
                // With one Lua argument, it must convert to GameObjectDelegate to pick the
                // single-parameter overload.
                if(gen_param_count == 2&& (translator.Assignable<GameObjectDelegate>(L, 2)))
                {
                    GameObjectDelegate _onInStartFunc = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( _onInStartFunc );
                    
                    
                    
                    return 0;
                }
                // A bare btn:In() with only the receiver calls the parameterless overload.
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.In(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when no branch matched, for instance a wrong count or an argument that isn't
            // convertible to GameObjectDelegate.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxSortBtn.In!");
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSortBtn gen_to_be_invoked = (MenuJukeboxSortBtn)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Same selection scheme as In. Both slots 2 and 3 must convert to
                // GameObjectDelegate for the two-parameter Out.
                if(gen_param_count == 3&& (translator.Assignable<GameObjectDelegate>(L, 2)) && (translator.Assignable<GameObjectDelegate>(L, 3)))
                {
                    GameObjectDelegate _onOutStartFunc = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _onOutFinFunc = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.Out( _onOutStartFunc, _onOutFinFunc );
                    
                    
                    
                    return 0;
                }
                // A single delegate goes to the one-parameter Out overload, whatever role that
                // overload gives it. The local's name does not decide it.
                if(gen_param_count == 2&& (translator.Assignable<GameObjectDelegate>(L, 2)))
                {
                    GameObjectDelegate _onOutFinFunc = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.Out( _onOutFinFunc );
                    
                    
                    
                    return 0;
                }
                // Only the receiver is present, so the parameterless Out runs.
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.Out(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Raised when the count is not 1, 2 or 3, or when a delegate check failed.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxSortBtn.Out!");
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBtnMainLabel(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSortBtn gen_to_be_invoked = (MenuJukeboxSortBtn)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // No further slots are read, so any extra Lua arguments are silently ignored.
                    gen_to_be_invoked.SetBtnMainLabel(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBtnSubSprite(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSortBtn gen_to_be_invoked = (MenuJukeboxSortBtn)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // Like SetBtnMainLabel, this reads nothing beyond the receiver and returns no
                    // values.
                    gen_to_be_invoked.SetBtnSubSprite(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Converts any exception from the cast or from SetBtnSubSprite into a Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		

		
		
		
		
		
    }
	}
}
