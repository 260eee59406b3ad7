/*
 * Exposes UIDialogSort to Lua through xLua. __Register fills the instance tables with two methods,
 * Additional and In, and two read-only getters, currentSortType and currentFilterType, then
 * installs __CreateInstance as the constructor. Each callback takes the receiver from stack slot
 * 1, converts the remaining Lua values to C# types, calls the object and pushes any result back.
 * C# exceptions become Lua errors carrying the exception text, and argument shapes that match no
 * branch raise a named Lua error.
 */
namespace XLua.CSObjectWrap {
	using System;
	using XLua;
	
	public class UIDialogSortWrap {
		
		public UIDialogSortWrap() {
		}
		
		public static void __Register(System.IntPtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogSort);
			// The two 2s correspond to the two methods and two getters registered below, so adding
			// or removing a RegisterFunc call needs the matching count changed too. No setters are
			// registered here, so both properties are read-only from Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 0, -1);
			// Relative index -3 holds the method table and -2 the getter table, as left on the
			// stack by BeginObjectRegister.
			Utils.RegisterFunc(L, -3, "Additional", _m_Additional);
			Utils.RegisterFunc(L, -3, "In", _m_In);
			Utils.RegisterFunc(L, -2, "currentSortType", _g_get_currentSortType);
			Utils.RegisterFunc(L, -2, "currentFilterType", _g_get_currentFilterType);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L) {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call with exactly one stack value constructs an object; any extra
				// argument skips this branch and reaches the error below.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UIDialogSort gen_ret = new UIDialogSort();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogSort constructor!");
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_Additional(System.IntPtr L) {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			
				// Additional takes no arguments and the stack size is never checked, so any Lua
				// values after the receiver are ignored.
				UIDialogSort gen_to_be_invoked = (UIDialogSort)translator.FastGetCSObj(L, 1);
				
				{
					
					gen_to_be_invoked.Additional(  );
					
					
					
					return 0;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_In(System.IntPtr L) {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
				UIDialogSort gen_to_be_invoked = (UIDialogSort)translator.FastGetCSObj(L, 1);
			
            	// The count includes the receiver in slot 1, so 6 means five Lua arguments after
            	// the object.
            	int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
				// Overloads are tried from the longest argument list down, and each shorter branch
				// passes null for the trailing parameters it lacks. For example,
				// dialog:In(sortType, filterType) gives a count of 3, skips the first three checks
				// and calls In(sortType, filterType, null, null, null).
				if(gen_param_count == 6&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType?>>(L, 4)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.FilterType?>>(L, 5)&& translator.Assignable<GameObjectDelegate>(L, 6)) 
				{
					CardSortFilterManager.SortType _sortType;translator.Get(L, 2, out _sortType);
					CardSortFilterManager.FilterType _filterType;translator.Get(L, 3, out _filterType);
					System.Collections.Generic.List<CardSortFilterManager.SortType?> _filterSortTypes = (System.Collections.Generic.List<CardSortFilterManager.SortType?>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType?>));
					System.Collections.Generic.List<CardSortFilterManager.FilterType?> _filterFilterType = (System.Collections.Generic.List<CardSortFilterManager.FilterType?>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType?>));
					// The Lua value in slot 6 is converted into a GameObjectDelegate that In can
					// invoke.
					GameObjectDelegate _callback = translator.GetDelegate<GameObjectDelegate>(L, 6);
					
					gen_to_be_invoked.In( _sortType, _filterType, _filterSortTypes, _filterFilterType, _callback );
					
					
					
					return 0;
				}
				// With five values the callback is omitted, and In receives null for it.
				if(gen_param_count == 5&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType?>>(L, 4)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.FilterType?>>(L, 5)) 
				{
					CardSortFilterManager.SortType _sortType;translator.Get(L, 2, out _sortType);
					CardSortFilterManager.FilterType _filterType;translator.Get(L, 3, out _filterType);
					System.Collections.Generic.List<CardSortFilterManager.SortType?> _filterSortTypes = (System.Collections.Generic.List<CardSortFilterManager.SortType?>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType?>));
					System.Collections.Generic.List<CardSortFilterManager.FilterType?> _filterFilterType = (System.Collections.Generic.List<CardSortFilterManager.FilterType?>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType?>));
					
					gen_to_be_invoked.In( _sortType, _filterType, _filterSortTypes, _filterFilterType, null );
					
					
					
					return 0;
				}
				if(gen_param_count == 4&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType?>>(L, 4)) 
				{
					CardSortFilterManager.SortType _sortType;translator.Get(L, 2, out _sortType);
					CardSortFilterManager.FilterType _filterType;translator.Get(L, 3, out _filterType);
					System.Collections.Generic.List<CardSortFilterManager.SortType?> _filterSortTypes = (System.Collections.Generic.List<CardSortFilterManager.SortType?>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType?>));
					
					gen_to_be_invoked.In( _sortType, _filterType, _filterSortTypes, null, null );
					
					
					
					return 0;
				}
				if(gen_param_count == 3&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)) 
				{
					CardSortFilterManager.SortType _sortType;translator.Get(L, 2, out _sortType);
					CardSortFilterManager.FilterType _filterType;translator.Get(L, 3, out _filterType);
					
					gen_to_be_invoked.In( _sortType, _filterType, null, null, null );
					
					
					
					return 0;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached when the count is below 3 or above 6, or when an Assignable check fails for
			// the given count, such as a string where a SortType is expected.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogSort.In!");
            
		}
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentSortType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UIDialogSort gen_to_be_invoked = (UIDialogSort)translator.FastGetCSObj(L, 1);
                // The property value is pushed as the getter's single result, which is why the
                // method returns 1 below.
                translator.Push(L, gen_to_be_invoked.currentSortType);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentFilterType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UIDialogSort gen_to_be_invoked = (UIDialogSort)translator.FastGetCSObj(L, 1);
                // An exception from casting slot 1 or from reading the property becomes a Lua
                // error instead of a returned value.
                translator.Push(L, gen_to_be_invoked.currentFilterType);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
		
		
	}
}
