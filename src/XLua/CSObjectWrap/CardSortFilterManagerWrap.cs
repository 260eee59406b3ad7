/*
 * Exposes the static sorting and filtering entry points of CardSortFilterManager to Lua through
 * xLua. __Register builds the Lua class table for one Lua state. It binds SortFilter,
 * UnitRecommendedClassSort and SortFilterLabel as class functions and __CreateInstance as the
 * constructor, and adds no instance members. Each bound function reads its arguments from the Lua
 * stack with the ObjectTranslator for that state, calls the C# method, pushes one result and
 * returns 1, the number of Lua results. SortFilter chooses among its C# overloads by testing the
 * argument count and the type in each slot in a fixed order. Any C# exception, or a call that fits
 * no tested form, becomes a Lua error.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using MEventBoostCardObject = Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject;

namespace XLua.CSObjectWrap
{
    public class CardSortFilterManagerWrap 	
	{ 
	    private static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction2; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction3; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction4; 
        
		/// <summary>
		/// Call this once for each Lua state that uses the class. The object-side registration is
		/// opened and closed before the class-side one. Each RegisterFunc with CLS_IDX has to stay
		/// between BeginClassRegister and EndClassRegister, because that index refers to the class
		/// table those two calls hold on the stack.
		/// </summary>
		public static void __Register(System.IntPtr L)
        {
        	// The translator is looked up per Lua state from the shared pool. Every callback below
        	// repeats this lookup because each one receives only the raw state pointer.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CardSortFilterManager);
			// The method, getter and setter counts are zero, so this wrapper gives Lua-side
			// instances of CardSortFilterManager no members of their own. Only the static
			// functions registered below are reachable.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null); 
		    // __CreateInstance becomes the constructor, so calling the class from Lua creates a
		    // new CardSortFilterManager.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			// Each string is the key Lua code uses on the class table. Renaming one here breaks
			// every Lua caller that still uses the old key.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SortFilter", _m_SortFilter_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "UnitRecommendedClassSort", _m_UnitRecommendedClassSort_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SortFilterLabel", _m_SortFilterLabel_xlua_st_);
            
			Utils.EndClassRegister(type, L, translator);
		}
		
		
        /// <summary>
        /// The attribute lets native Lua call this static method through a lua_CSFunction pointer
        /// on ahead-of-time compiled platforms. Every callback in this file carries it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack value, the class that Lua called, means no constructor
                // arguments were given. Any other count skips to the argument error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    CardSortFilterManager gen_ret = new CardSortFilterManager();
                    translator.Push(L, gen_ret);
                    // Returns 1 because exactly one value, the new object, was pushed.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception is joined to the "c# exception:" prefix through its ToString, so
                // the Lua error text includes the exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count was wrong. Lua then sees an argument error
            // instead of a C# exception.
            return LuaAPI.luaL_error(L, "invalid arguments to CardSortFilterManager constructor!");
        }
        
        
        /// <summary>
        /// One Lua entry point for every SortFilter form. It tries twelve argument shapes in order,
        /// and the first branch whose count and slot types all pass wins. That branch reads slots 1
        /// to n, calls the matching C# overload and pushes the List&lt;long&gt; it returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SortFilter_xlua_st_(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // No instance is read, so slot 1 holds the first argument Lua passed and the count
                // is the number of arguments. Counts from 2 to 5 have branches.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
            
                // Branches are grouped by which of the first three slots hold lists and which hold
                // single enum values: all lists first, then single order and sort, then single
                // filter, then all single. Within a group the longest form is tested first.
                // Example: order, sort and filter lists give a count of 3, which fails this test
                // and matches the next branch.
                if(gen_param_count == 4&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.OrderType>>(L, 1)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType>>(L, 2)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.FilterType>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 4)) 
                {
                    System.Collections.Generic.List<CardSortFilterManager.OrderType> _orderList = (System.Collections.Generic.List<CardSortFilterManager.OrderType>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<CardSortFilterManager.OrderType>));
                    System.Collections.Generic.List<CardSortFilterManager.SortType> _sortList = (System.Collections.Generic.List<CardSortFilterManager.SortType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType>));
                    System.Collections.Generic.List<CardSortFilterManager.FilterType> _filterList = (System.Collections.Generic.List<CardSortFilterManager.FilterType>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType>));
                    // Boost cards are read from slot 4 only in the forms of four or more
                    // arguments. Shorter forms call overloads that take no boost card list.
                    System.Collections.Generic.List<MEventBoostCardObject> _boostCardList = (System.Collections.Generic.List<MEventBoostCardObject>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<MEventBoostCardObject>));
                    
                        // The list returned by the C# call goes back to Lua as the single result.
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _orderList, _sortList, _filterList, _boostCardList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // This form has lists in all three leading slots and no boost cards. No branch
                // takes five arguments with lists in all three leading slots, so such a call falls
                // through to the argument error at the end.
                if(gen_param_count == 3&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.OrderType>>(L, 1)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType>>(L, 2)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.FilterType>>(L, 3)) 
                {
                    System.Collections.Generic.List<CardSortFilterManager.OrderType> _orderList = (System.Collections.Generic.List<CardSortFilterManager.OrderType>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<CardSortFilterManager.OrderType>));
                    System.Collections.Generic.List<CardSortFilterManager.SortType> _sortList = (System.Collections.Generic.List<CardSortFilterManager.SortType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType>));
                    System.Collections.Generic.List<CardSortFilterManager.FilterType> _filterList = (System.Collections.Generic.List<CardSortFilterManager.FilterType>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType>));
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _orderList, _sortList, _filterList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // OrderType and SortType arrive as single values, the filters as a list, and slots
                // 4 and 5 hold boost cards and a list of long ids. Single enum values are read
                // with the value-typed Get instead of GetObject.
                if(gen_param_count == 5&& translator.Assignable<CardSortFilterManager.OrderType>(L, 1)&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.FilterType>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 4)&& translator.Assignable<System.Collections.Generic.List<long>>(L, 5)) 
                {
                    // Get with an out parameter converts the Lua value directly into the enum
                    // type.
                    CardSortFilterManager.OrderType _order;translator.Get(L, 1, out _order);
                    CardSortFilterManager.SortType _sort;translator.Get(L, 2, out _sort);
                    System.Collections.Generic.List<CardSortFilterManager.FilterType> _filterList = (System.Collections.Generic.List<CardSortFilterManager.FilterType>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType>));
                    System.Collections.Generic.List<MEventBoostCardObject> _boostCardList = (System.Collections.Generic.List<MEventBoostCardObject>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<MEventBoostCardObject>));
                    // Slot 5 is read as a list of long values and passed on as the last argument.
                    // Only the five-argument forms read this slot.
                    System.Collections.Generic.List<long> _otherSortUnitDataIdList = (System.Collections.Generic.List<long>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<long>));
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _order, _sort, _filterList, _boostCardList, _otherSortUnitDataIdList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // This is the branch above without slot 5. The two counts differ, so only one of
                // these two branches can match a given call.
                if(gen_param_count == 4&& translator.Assignable<CardSortFilterManager.OrderType>(L, 1)&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.FilterType>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 4)) 
                {
                    CardSortFilterManager.OrderType _order;translator.Get(L, 1, out _order);
                    CardSortFilterManager.SortType _sort;translator.Get(L, 2, out _sort);
                    System.Collections.Generic.List<CardSortFilterManager.FilterType> _filterList = (System.Collections.Generic.List<CardSortFilterManager.FilterType>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType>));
                    System.Collections.Generic.List<MEventBoostCardObject> _boostCardList = (System.Collections.Generic.List<MEventBoostCardObject>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<MEventBoostCardObject>));
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _order, _sort, _filterList, _boostCardList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // Example: Lua passes an order value, a sort value and a filter list. The count of
                // 3 fails the 4- and 5-argument tests. The earlier 3-argument test fails at slot
                // 1, which needs an order list. This branch then matches.
                if(gen_param_count == 3&& translator.Assignable<CardSortFilterManager.OrderType>(L, 1)&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.FilterType>>(L, 3)) 
                {
                    CardSortFilterManager.OrderType _order;translator.Get(L, 1, out _order);
                    CardSortFilterManager.SortType _sort;translator.Get(L, 2, out _sort);
                    System.Collections.Generic.List<CardSortFilterManager.FilterType> _filterList = (System.Collections.Generic.List<CardSortFilterManager.FilterType>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType>));
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _order, _sort, _filterList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // The filter is now a single value while order and sort stay lists. The type in
                // slot 3 is what separates this group from the first.
                if(gen_param_count == 5&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.OrderType>>(L, 1)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType>>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 4)&& translator.Assignable<System.Collections.Generic.List<long>>(L, 5)) 
                {
                    System.Collections.Generic.List<CardSortFilterManager.OrderType> _orderList = (System.Collections.Generic.List<CardSortFilterManager.OrderType>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<CardSortFilterManager.OrderType>));
                    System.Collections.Generic.List<CardSortFilterManager.SortType> _sortList = (System.Collections.Generic.List<CardSortFilterManager.SortType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType>));
                    CardSortFilterManager.FilterType _filter;translator.Get(L, 3, out _filter);
                    System.Collections.Generic.List<MEventBoostCardObject> _boostCardList = (System.Collections.Generic.List<MEventBoostCardObject>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<MEventBoostCardObject>));
                    System.Collections.Generic.List<long> _otherSortUnitDataIdList = (System.Collections.Generic.List<long>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<long>));
                    
                        // Example: an order list, a sort list, one filter value, boost cards and
                        // an id list give a count of 5. The earlier 5-argument branch fails at
                        // slot 1, which wants a single order value, so this branch matches.
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _orderList, _sortList, _filter, _boostCardList, _otherSortUnitDataIdList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // This is the branch above without the id list in slot 5.
                if(gen_param_count == 4&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.OrderType>>(L, 1)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType>>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 4)) 
                {
                    System.Collections.Generic.List<CardSortFilterManager.OrderType> _orderList = (System.Collections.Generic.List<CardSortFilterManager.OrderType>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<CardSortFilterManager.OrderType>));
                    System.Collections.Generic.List<CardSortFilterManager.SortType> _sortList = (System.Collections.Generic.List<CardSortFilterManager.SortType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType>));
                    CardSortFilterManager.FilterType _filter;translator.Get(L, 3, out _filter);
                    System.Collections.Generic.List<MEventBoostCardObject> _boostCardList = (System.Collections.Generic.List<MEventBoostCardObject>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<MEventBoostCardObject>));
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _orderList, _sortList, _filter, _boostCardList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // Lists for order and sort, one filter value, and no boost cards.
                if(gen_param_count == 3&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.OrderType>>(L, 1)&& translator.Assignable<System.Collections.Generic.List<CardSortFilterManager.SortType>>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)) 
                {
                    System.Collections.Generic.List<CardSortFilterManager.OrderType> _orderList = (System.Collections.Generic.List<CardSortFilterManager.OrderType>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<CardSortFilterManager.OrderType>));
                    System.Collections.Generic.List<CardSortFilterManager.SortType> _sortList = (System.Collections.Generic.List<CardSortFilterManager.SortType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CardSortFilterManager.SortType>));
                    CardSortFilterManager.FilterType _filter;translator.Get(L, 3, out _filter);
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _orderList, _sortList, _filter );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // Order, sort and filter all arrive as single enum values, followed by boost cards
                // and the id list.
                if(gen_param_count == 5&& translator.Assignable<CardSortFilterManager.OrderType>(L, 1)&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 4)&& translator.Assignable<System.Collections.Generic.List<long>>(L, 5)) 
                {
                    CardSortFilterManager.OrderType _order;translator.Get(L, 1, out _order);
                    CardSortFilterManager.SortType _sort;translator.Get(L, 2, out _sort);
                    CardSortFilterManager.FilterType _filter;translator.Get(L, 3, out _filter);
                    System.Collections.Generic.List<MEventBoostCardObject> _boostCardList = (System.Collections.Generic.List<MEventBoostCardObject>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<MEventBoostCardObject>));
                    System.Collections.Generic.List<long> _otherSortUnitDataIdList = (System.Collections.Generic.List<long>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<long>));
                    
                        // The C# overload receives the three enum values together with both lists,
                        // and its result list is pushed as before.
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _order, _sort, _filter, _boostCardList, _otherSortUnitDataIdList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // This is the all-single form with boost cards but without the id list.
                if(gen_param_count == 4&& translator.Assignable<CardSortFilterManager.OrderType>(L, 1)&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 4)) 
                {
                    CardSortFilterManager.OrderType _order;translator.Get(L, 1, out _order);
                    CardSortFilterManager.SortType _sort;translator.Get(L, 2, out _sort);
                    CardSortFilterManager.FilterType _filter;translator.Get(L, 3, out _filter);
                    System.Collections.Generic.List<MEventBoostCardObject> _boostCardList = (System.Collections.Generic.List<MEventBoostCardObject>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<MEventBoostCardObject>));
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _order, _sort, _filter, _boostCardList );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // Three single values and nothing else. Calls that pass a filter list in slot 3
                // have already been taken by the branch at the 3-argument enum-and-list test.
                if(gen_param_count == 3&& translator.Assignable<CardSortFilterManager.OrderType>(L, 1)&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 3)) 
                {
                    CardSortFilterManager.OrderType _order;translator.Get(L, 1, out _order);
                    CardSortFilterManager.SortType _sort;translator.Get(L, 2, out _sort);
                    CardSortFilterManager.FilterType _filter;translator.Get(L, 3, out _filter);
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _order, _sort, _filter );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                // This shortest form takes only an order value and a sort value. A call with one
                // argument, or with more than five, matches no branch and reaches the error below.
                if(gen_param_count == 2&& translator.Assignable<CardSortFilterManager.OrderType>(L, 1)&& translator.Assignable<CardSortFilterManager.SortType>(L, 2)) 
                {
                    CardSortFilterManager.OrderType _order;translator.Get(L, 1, out _order);
                    CardSortFilterManager.SortType _sort;translator.Get(L, 2, out _sort);
                    
                        System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.SortFilter( _order, _sort );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions from argument conversion or from SortFilter itself are caught here
                // and become a Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched on both count and slot types, for example an order
            // list combined with a single sort value.
            return LuaAPI.luaL_error(L, "invalid arguments to CardSortFilterManager.SortFilter!");
        }
        
        /// <summary>
        /// This callback has a single path with no count or type check. Slot 1 is converted to
        /// SelectSeason, and any further arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnitRecommendedClassSort_xlua_st_(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // If the value in slot 1 cannot be converted and the conversion throws, the catch
                // below turns that into a Lua error.
                CardSortFilterManager.SelectSeason _season;translator.Get(L, 1, out _season);
                    
                    // The list of long values from the C# call is pushed as the one Lua result.
                    System.Collections.Generic.List<long> gen_ret = CardSortFilterManager.UnitRecommendedClassSort( _season );
                    translator.Push(L, gen_ret);
                    return 1;
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This follows the same single-path pattern: slot 1 is read as SortType, slot 2 as
        /// FilterType, and any extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SortFilterLabel_xlua_st_(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CardSortFilterManager.SortType _sort;translator.Get(L, 1, out _sort);
                CardSortFilterManager.FilterType _filter;translator.Get(L, 2, out _filter);
                    
                    string gen_ret = CardSortFilterManager.SortFilterLabel( _sort, _filter );
                    // The label is pushed as a plain Lua string through lua_pushstring instead of
                    // through the translator.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
