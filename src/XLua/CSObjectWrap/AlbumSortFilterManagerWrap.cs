/*
 * Exposes AlbumSortFilterManager to Lua. __Register installs a parameterless constructor and the
 * static SortFilter on the class table, with no instance members. The SortFilter callback chooses
 * between its three- and two-argument overloads by stack size and argument types. It converts the
 * arguments with the state's ObjectTranslator and pushes the returned List<int> back as its single
 * result. C# exceptions and unmatched calls both end in a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class AlbumSortFilterManagerWrap 
    {
        public AlbumSortFilterManagerWrap() {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AlbumSortFilterManager);
			// All object-side counts are zero because no instance methods, fields or metamethods
			// are registered for this type.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			
            
			
			
            // Registered on the class table under CLS_IDX, so Lua calls it through the class, as
            // in AlbumSortFilterManager.SortFilter(t, g), with no instance at index 1.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SortFilter", _m_SortFilter_xlua_st_);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L) {
            
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Only a stack of exactly one value builds an instance; any other count reaches
                // the invalid-arguments error.
                if(__gen_param_count == 1)
                {
                    
                    AlbumSortFilterManager __cl_gen_ret = new AlbumSortFilterManager();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AlbumSortFilterManager constructor!");
        }
        
		
        
		
        
        
        
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SortFilter_xlua_st_(RealStatePtr L)
		{
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
            
                // With no instance on the stack, arguments start at index 1 and the count equals
                // the argument count: SortFilter(t, g, ids) gives 3 and SortFilter(t, g) gives 2.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 3&& translator.Assignable<AlbumSortFilterManager.SelectType>(L, 1)&& translator.Assignable<AlbumSortFilterManager.GetCardData>(L, 2)&& translator.Assignable<System.Collections.Generic.List<int>>(L, 3)) 
                {
                    AlbumSortFilterManager.SelectType _type;translator.Get(L, 1, out _type);
                    AlbumSortFilterManager.GetCardData _getCard;translator.Get(L, 2, out _getCard);
                    // The list is fetched with GetObject and cast to List<int>, while the enum and
                    // delegate use the typed Get.
                    System.Collections.Generic.List<int> _idList = (System.Collections.Generic.List<int>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<int>));
                    
                        System.Collections.Generic.List<int> __cl_gen_ret = AlbumSortFilterManager.SortFilter( _type, _getCard, _idList );
                        // The returned list is pushed for Lua, and 1 is returned as the result
                        // count.
                        translator.Push(L, __cl_gen_ret);
                        return 1;
                }
                if(__gen_param_count == 2&& translator.Assignable<AlbumSortFilterManager.SelectType>(L, 1)&& translator.Assignable<AlbumSortFilterManager.GetCardData>(L, 2)) 
                {
                    AlbumSortFilterManager.SelectType _type;translator.Get(L, 1, out _type);
                    AlbumSortFilterManager.GetCardData _getCard;translator.Get(L, 2, out _getCard);
                    
                        System.Collections.Generic.List<int> __cl_gen_ret = AlbumSortFilterManager.SortFilter( _type, _getCard );
                        translator.Push(L, __cl_gen_ret);
                        return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached for any count other than 2 or 3, or when an argument fails its Assignable
            // check.
            return LuaAPI.luaL_error(L, "invalid arguments to AlbumSortFilterManager.SortFilter!");
            
        }
        
		
		
		
		
		
    }
}
