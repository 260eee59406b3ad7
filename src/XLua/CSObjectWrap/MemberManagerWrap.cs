/*
 * Exposes a MemberManager object to Lua through xLua. __Register installs three kinds of entries:
 * 18 methods, 18 readable members and 11 writable members, each reached by name from Lua. Every
 * entry is a static callback that receives the Lua state, finds the ObjectTranslator for that
 * state, takes the target object from stack slot 1 and reads any arguments from slot 2 onward.
 * Overloaded methods are chosen at run time by counting stack slots and testing each argument's
 * Lua type; where overloads differ in length, the longest is tried first. A C# exception becomes a
 * Lua error that carries the exception text, and a call that matches no overload raises an
 * "invalid arguments" error instead.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Each callback is static and looks up its translator from the state pointer on every call, so
    /// the same set of functions can serve any Lua state that ObjectTranslatorPool knows about.
    /// </summary>
    public class MemberManagerWrap
    {
        static LuaCSFunction cachedCallback0;
        static LuaCSFunction cachedCallback1;
        static LuaCSFunction cachedCallback2;
        static LuaCSFunction cachedCallback3;
        static LuaCSFunction cachedCallback4;
        static LuaCSFunction cachedCallback5;
        static LuaCSFunction cachedCallback6;
        static LuaCSFunction cachedCallback7;
        static LuaCSFunction cachedCallback8;
        static LuaCSFunction cachedCallback9;
        static LuaCSFunction cachedCallback10;
        static LuaCSFunction cachedCallback11;
        static LuaCSFunction cachedCallback12;
        static LuaCSFunction cachedCallback13;
        static LuaCSFunction cachedCallback14;
        static LuaCSFunction cachedCallback15;
        static LuaCSFunction cachedCallback16;
        static LuaCSFunction cachedCallback17;
        static LuaCSFunction cachedCallback18;
        static LuaCSFunction cachedCallback19;
        static LuaCSFunction cachedCallback20;
        static LuaCSFunction cachedCallback21;
        static LuaCSFunction cachedCallback22;
        static LuaCSFunction cachedCallback23;
        static LuaCSFunction cachedCallback24;
        static LuaCSFunction cachedCallback25;
        static LuaCSFunction cachedCallback26;
        static LuaCSFunction cachedCallback27;
        static LuaCSFunction cachedCallback28;
        static LuaCSFunction cachedCallback29;
        static LuaCSFunction cachedCallback30;
        static LuaCSFunction cachedCallback31;
        static LuaCSFunction cachedCallback32;
        static LuaCSFunction cachedCallback33;
        static LuaCSFunction cachedCallback34;
        static LuaCSFunction cachedCallback35;
        static LuaCSFunction cachedCallback36;
        static LuaCSFunction cachedCallback37;
        static LuaCSFunction cachedCallback38;
        static LuaCSFunction cachedCallback39;
        static LuaCSFunction cachedCallback40;
        static LuaCSFunction cachedCallback41;
        static LuaCSFunction cachedCallback42;
        static LuaCSFunction cachedCallback43;
        static LuaCSFunction cachedCallback44;
        static LuaCSFunction cachedCallback45;
        static LuaCSFunction cachedCallback46;
        static LuaCSFunction cachedCallback47;
        
        /// <summary>
        /// Must run before Lua touches MemberManager. It installs the instance members between
        /// BeginObjectRegister and EndObjectRegister, then the constructor between
        /// BeginClassRegister and EndClassRegister. Keep each Begin/End pair in this order and
        /// around its own registrations, because each End call finishes what its Begin call opened.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator converts between Lua values and C# objects for this particular state;
			// every later push and read in this method goes through it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MemberManager);
			// The 18, 18 and 11 match the number of RegisterFunc calls that follow for methods,
			// getters and setters. If you add or remove a registration below, change the matching
			// count here as well. The leading 0 means no metamethods are registered, which agrees
			// with the nulls passed to EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 18, 18, 11, -1);
			
			// Method names are the keys Lua uses with a colon call. For example,
			// obj:CardDataUpdate(id) finds _m_CardDataUpdate here and runs it with obj in slot 1
			// and id in slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CardDataUpdate", _m_CardDataUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CardDataRemove", _m_CardDataRemove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetMaterialCardData", _m_ResetMaterialCardData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StarSkillLevelMax", _m_StarSkillLevelMax);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AdlibSkillLevelMax", _m_AdlibSkillLevelMax);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ButtonGrayedOutSet", _m_ButtonGrayedOutSet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveCardNum", _m_SaveCardNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadCardNum", _m_LoadCardNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GrayedOut", _m_GrayedOut);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ListSetting", _m_ListSetting);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateCard", _m_CreateCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckMinCardCout", _m_CheckMinCardCout);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortType", _m_SetSortType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetOrderType", _m_SetOrderType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortType", _m_GetSortType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetOrderType", _m_GetOrderType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStringMember", _m_GetStringMember);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStringCmn", _m_GetStringCmn);
			
			// Getter entries answer reads such as obj.UserData. Seven of them, UserData through
			// PossessionCoin, have no setter entry below, so from this table Lua can read them but
			// cannot assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserData", _g_get_UserData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonUnitData", _g_get_LessonUnitData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PerformanceUnitData", _g_get_PerformanceUnitData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleUnitData", _g_get_BattleUnitData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FavoriteUnitData", _g_get_FavoriteUnitData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WorkSpotUnitData", _g_get_WorkSpotUnitData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PossessionCoin", _g_get_PossessionCoin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_maxPossession", _g_get_m_maxPossession);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_selectUnit", _g_get_m_selectUnit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_continueDeckNo", _g_get_m_continueDeckNo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_strColorBlack", _g_get_m_strColorBlack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_strColorPositive", _g_get_m_strColorPositive);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_strColorNegative", _g_get_m_strColorNegative);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_strColorWarning", _g_get_m_strColorWarning);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_filterList", _g_get_m_filterList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "levelUpSortType", _g_get_levelUpSortType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "materialCardDataList", _g_get_materialCardDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "levelUpSelectData", _g_get_levelUpSelectData);
            
			// Setter entries answer assignments such as obj.m_maxPossession = 5. Each one receives
			// obj in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_maxPossession", _s_set_m_maxPossession);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_selectUnit", _s_set_m_selectUnit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_continueDeckNo", _s_set_m_continueDeckNo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_strColorBlack", _s_set_m_strColorBlack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_strColorPositive", _s_set_m_strColorPositive);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_strColorNegative", _s_set_m_strColorNegative);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_strColorWarning", _s_set_m_strColorWarning);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_filterList", _s_set_m_filterList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "levelUpSortType", _s_set_levelUpSortType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "materialCardDataList", _s_set_materialCardDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "levelUpSelectData", _s_set_levelUpSelectData);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the handler that runs when Lua calls the class. No static
		    // getters or setters are registered between this call and EndClassRegister, which the
		    // two trailing zeros reflect.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Builds a new MemberManager when Lua calls the class. The only accepted stack has exactly
        /// one slot, which means the call passed no constructor arguments. Any other count skips
        /// the branch, leaves the try normally and reaches the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    MemberManager gen_ret = new MemberManager();
                    // Pushing the object hands it to Lua. Returning 1 tells Lua that one result is
                    // waiting on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
			} catch(System.Exception gen_e) {
				// Concatenating the exception calls its ToString, so the Lua error text carries
				// the exception type, message and stack trace. Every catch block in this class
				// uses the same pattern.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached only when the argument count did not match. The luaL_error result is
            // returned so that the error is raised in Lua instead of a value being produced.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberManager constructor!");
            
        }
        
        /// <summary>
        /// Dispatches among three CardDataUpdate overloads that each take one argument after the
        /// instance, choosing by the Lua type of slot 2. The tests run in a fixed order: a number
        /// or 64-bit integer first, then List&lt;long&gt;, then List&lt;long?&gt;. If a value
        /// passes both list checks, the List&lt;long&gt; overload wins because it is tested first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardDataUpdate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Slot 1 holds the instance supplied by the colon call. If it is some other type
                // the cast throws, and if it yields null the method call below throws. Either way
                // the catch turns the exception into a Lua error.
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
			
			    // The top index counts every stack slot, including the instance, so a value of 2
			    // means exactly one argument follows it.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // lua_isint64 accepts the 64-bit integer values xLua uses for long, and the
                // LUA_TNUMBER test accepts ordinary numbers. Both are read as a long. For example,
                // obj:CardDataUpdate(1001) arrives here with _cardID equal to 1001.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                {
                    long _cardID = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CardDataUpdate( _cardID );
                    
                    
                    
                    // The overload returns nothing, so the wrapper reports zero results to Lua.
                    return 0;
                }
                // Reached only if slot 2 is not numeric. Assignable checks that slot 2 can become
                // a List<long> before GetObject does the conversion, so a mismatch moves on to the
                // next test instead of throwing.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<long>>(L, 2))
                {
                    System.Collections.Generic.List<long> _cardID = (System.Collections.Generic.List<long>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<long>));
                    
                    gen_to_be_invoked.CardDataUpdate( _cardID );
                    
                    
                    
                    return 0;
                }
                // This is the last candidate, a list of nullable ids. A value that fails this test
                // as well ends at the invalid-arguments error below.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<long?>>(L, 2))
                {
                    System.Collections.Generic.List<long?> _cardIds = (System.Collections.Generic.List<long?>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<long?>));
                    
                    gen_to_be_invoked.CardDataUpdate( _cardIds );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the stack is not exactly two slots, or slot 2 matches none of the three
            // types. A string argument is one example, and calling with no argument at all (stack
            // of 1) is another.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberManager.CardDataUpdate!");
        }
        
        /// <summary>
        /// Uses the same dispatch pattern as the update wrapper, but with two overloads: one id or
        /// a List&lt;long&gt; of ids. Passing no argument or two arguments gives a stack of 1 or 3,
        /// and that falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardDataRemove(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
			
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Numbers are tested before lists, so a numeric slot 2 never reaches the list
                // branch.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                {
                    long _cardID = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.CardDataRemove( _cardID );
                    
                    
                    
                    return 0;
                }
                // Slot 2 must convert to List<long>. The whole list goes to CardDataRemove in a
                // single call.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<long>>(L, 2))
                {
                    System.Collections.Generic.List<long> _cardIds = (System.Collections.Generic.List<long>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<long>));
                    
                    gen_to_be_invoked.CardDataRemove( _cardIds );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, for example when slot 2 is a string or a table that
            // cannot become List<long>.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberManager.CardDataRemove!");
        }
        
        /// <summary>
        /// Has a single signature with no arguments, so no count or type check happens. Extra Lua
        /// arguments after the instance are ignored rather than rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetMaterialCardData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
                // Runs directly on the instance from slot 1, and zero results are returned to Lua.
                gen_to_be_invoked.ResetMaterialCardData(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Single signature that takes a nullable int group id. Slot 2 is read without a count or
        /// type check, so the only validation is whatever the translator performs while reading it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StarSkillLevelMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
                    // Reading through Get<int?> lets Lua pass nil for the id, which arrives as
                    // null and not as zero.
                    int? _groupId;translator.Get<int?>(L, 2, out _groupId);
                    
                    int gen_ret = gen_to_be_invoked.StarSkillLevelMax( _groupId );
                    // The int result is pushed as a Lua integer, and returning 1 reports that
                    // single value.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Same shape as the star-skill wrapper: a nullable int id from slot 2 and an int result
        /// pushed back as one Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AdlibSkillLevelMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
                    // As in the star-skill wrapper, nil in slot 2 becomes null for the nullable
                    // id.
                    int? _groupId;translator.Get<int?>(L, 2, out _groupId);
                    
                    int gen_ret = gen_to_be_invoked.AdlibSkillLevelMax( _groupId );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Passes three GameObject references from slots 2 to 4 and a BtnGrayedOutType from slot 5
        /// to ButtonGrayedOutSet. There is a single signature, so no count check is made and empty
        /// slots are not rejected at this point.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ButtonGrayedOutSet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
                    // The three objects are fetched with GetObject and then cast. A slot holding
                    // some other type makes the cast throw, and the catch reports that as a Lua
                    // error.
                    UnityEngine.GameObject _buttonObj0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    UnityEngine.GameObject _buttonObj1 = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    UnityEngine.GameObject _buttonObj2 = (UnityEngine.GameObject)translator.GetObject(L, 4, typeof(UnityEngine.GameObject));
                    // The enum is read with Get<T> through an out parameter, the translator's
                    // typed path, rather than GetObject followed by a cast.
                    MemberManager.BtnGrayedOutType _type;translator.Get<MemberManager.BtnGrayedOutType>(L, 5, out _type);
                    
                    gen_to_be_invoked.ButtonGrayedOutSet( _buttonObj0, _buttonObj1, _buttonObj2, _type );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Single signature. Slot 2 is read straight into a long with lua_toint64, with no type
        /// test first, and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SaveCardNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
			        // No count check comes before this read, so a call that leaves out the
			        // argument still gets here.
			        long _cardNum = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.SaveCardNum( _cardNum );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes no arguments and returns the long from LoadCardNum as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadCardNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
                    
                    long gen_ret = gen_to_be_invoked.LoadCardNum(  );
                    // lua_pushint64 keeps the result as a 64-bit integer, matching how SaveCardNum
                    // reads its argument with lua_toint64.
                    LuaAPI.lua_pushint64(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes a List&lt;long&gt; from slot 2, passes it to GrayedOut and pushes the
        /// List&lt;long&gt; that comes back as one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GrayedOut(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
                    // GetObject converts the Lua value in slot 2 to a List<long>, and the cast
                    // throws if the converted object has another type.
                    System.Collections.Generic.List<long> _targetList = (System.Collections.Generic.List<long>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<long>));
                    
                    System.Collections.Generic.List<long> gen_ret = gen_to_be_invoked.GrayedOut( _targetList );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Chooses among three ListSetting overloads by argument count. Six slots add a Func
        /// callback, five add an excluded card id, and four pass only the order, sort and filter
        /// types. Every slot's type is also checked, so a stack of 5 with a string in slot 5
        /// matches no branch and raises the invalid-arguments error. The order type comes first in
        /// this method, unlike CreateCard.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ListSetting(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
			
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // All five argument types are tested before any is read, so a mismatch moves on to
                // the next shorter signature instead of throwing part way through the reads.
                if(gen_param_count == 6&& translator.Assignable<CardSortFilterManager.OrderType>(L, 2)&& translator.Assignable<CardSortFilterManager.SortType>(L, 3)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 4)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 5))&& translator.Assignable<System.Func<System.Collections.Generic.List<long>, long, System.Collections.Generic.List<long>>>(L, 6))
                {
                    CardSortFilterManager.OrderType _orderType;translator.Get<CardSortFilterManager.OrderType>(L, 2, out _orderType);
                    CardSortFilterManager.SortType _sortType;translator.Get<CardSortFilterManager.SortType>(L, 3, out _sortType);
                    CardSortFilterManager.FilterType _filterType;translator.Get<CardSortFilterManager.FilterType>(L, 4, out _filterType);
                    // The excluded id is read as a 64-bit integer, after slot 5 passed the
                    // number-or-int64 test above.
                    long _exceptCardId = LuaAPI.lua_toint64(L, 5);
                    // GetDelegate turns slot 6 into a callable Func<List<long>, long, List<long>>,
                    // which the C# method can call with a list and an id to get a list back.
                    System.Func<System.Collections.Generic.List<long>, long, System.Collections.Generic.List<long>> _f = translator.GetDelegate<System.Func<System.Collections.Generic.List<long>, long, System.Collections.Generic.List<long>>>(L, 6);
                    
                        
                        // The result is a list of lists of card ids, pushed back to Lua as a
                        // single value.
                        System.Collections.Generic.List<System.Collections.Generic.List<long>> gen_ret = gen_to_be_invoked.ListSetting( _orderType, _sortType, _filterType, _exceptCardId, _f );
                        translator.Push(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // The five-slot form has the same first four arguments plus the excluded id, with
                // no Func callback.
                if(gen_param_count == 5&& translator.Assignable<CardSortFilterManager.OrderType>(L, 2)&& translator.Assignable<CardSortFilterManager.SortType>(L, 3)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 4)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 5)))
                {
                    CardSortFilterManager.OrderType _orderType;translator.Get<CardSortFilterManager.OrderType>(L, 2, out _orderType);
                    CardSortFilterManager.SortType _sortType;translator.Get<CardSortFilterManager.SortType>(L, 3, out _sortType);
                    CardSortFilterManager.FilterType _filterType;translator.Get<CardSortFilterManager.FilterType>(L, 4, out _filterType);
                    long _exceptCardId = LuaAPI.lua_toint64(L, 5);
                    
                        
                        System.Collections.Generic.List<System.Collections.Generic.List<long>> gen_ret = gen_to_be_invoked.ListSetting( _orderType, _sortType, _filterType, _exceptCardId );
                        translator.Push(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // The shortest form. Only the three enum slots are checked and read.
                if(gen_param_count == 4&& translator.Assignable<CardSortFilterManager.OrderType>(L, 2)&& translator.Assignable<CardSortFilterManager.SortType>(L, 3)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 4))
                {
                    CardSortFilterManager.OrderType _orderType;translator.Get<CardSortFilterManager.OrderType>(L, 2, out _orderType);
                    CardSortFilterManager.SortType _sortType;translator.Get<CardSortFilterManager.SortType>(L, 3, out _sortType);
                    CardSortFilterManager.FilterType _filterType;translator.Get<CardSortFilterManager.FilterType>(L, 4, out _filterType);
                        
                        System.Collections.Generic.List<System.Collections.Generic.List<long>> gen_ret = gen_to_be_invoked.ListSetting( _orderType, _sortType, _filterType );
                        translator.Push(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the stack has fewer than 4 or more than 6 slots, or when any slot fails
            // its type test.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberManager.ListSetting!");
        }
        
        /// <summary>
        /// Chooses among three CreateCard overloads with 12, 11 or 10 stack slots, which is 11, 10
        /// or 9 arguments. Slots 2 to 7 hold the canvas, sort type, filter type, scroll view,
        /// selection callback and finish callback. Slots 8 to 10 hold a second set of order, sort
        /// and filter types, slot 11 an excluded card id and slot 12 a Func callback. For example,
        /// nine arguments give a stack of 10 and select the third branch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateCard(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
			
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // All eleven argument types are checked before anything is read. A mismatch in any
                // slot sends the call to the shorter signatures, and because their counts differ,
                // it ends at the invalid-arguments error.
                if(gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 2)&& translator.Assignable<CardSortFilterManager.SortType>(L, 3)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 4)&& translator.Assignable<UIScrollViewCamera>(L, 5)&& translator.Assignable<System.Action<long>>(L, 6)&& translator.Assignable<System.Action>(L, 7)&& translator.Assignable<CardSortFilterManager.OrderType>(L, 8)&& translator.Assignable<CardSortFilterManager.SortType>(L, 9)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 10)&& (LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 11))&& translator.Assignable<System.Func<System.Collections.Generic.List<long>, long, System.Collections.Generic.List<long>>>(L, 12))
                {
                    UnityEngine.GameObject loadingCanvas = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    // Slots 3 and 4 are a sort and filter pair that is separate from the pair in
                    // slots 9 and 10. Both pairs are read and passed on.
                    CardSortFilterManager.SortType sortType;translator.Get<CardSortFilterManager.SortType>(L, 3, out sortType);
                    CardSortFilterManager.FilterType filterType;translator.Get<CardSortFilterManager.FilterType>(L, 4, out filterType);
                    UIScrollViewCamera scroll = (UIScrollViewCamera)translator.GetObject(L, 5, typeof(UIScrollViewCamera));
                    // Both callbacks come from GetDelegate. The C# side can invoke onSelectItem
                    // with a card id and onFinish with no arguments.
                    System.Action<long> onSelectItem = translator.GetDelegate<System.Action<long>>(L, 6);
                    System.Action onFinish = translator.GetDelegate<System.Action>(L, 7);
                    CardSortFilterManager.OrderType oType;translator.Get<CardSortFilterManager.OrderType>(L, 8, out oType);
                    CardSortFilterManager.SortType sType;translator.Get<CardSortFilterManager.SortType>(L, 9, out sType);
                    CardSortFilterManager.FilterType fType;translator.Get<CardSortFilterManager.FilterType>(L, 10, out fType);
                    // The excluded card id is read as a 64-bit integer, just as in ListSetting.
                    long exceptCardId = LuaAPI.lua_toint64(L, 11);
                    System.Func<System.Collections.Generic.List<long>, long, System.Collections.Generic.List<long>> f = translator.GetDelegate<System.Func<System.Collections.Generic.List<long>, long, System.Collections.Generic.List<long>>>(L, 12);
                    
                    // CreateCard returns nothing, so the wrapper reports zero results.
                    gen_to_be_invoked.CreateCard( loadingCanvas, sortType, filterType, scroll, onSelectItem, onFinish, oType, sType, fType, exceptCardId, f );
                    
                    
                    
                    return 0;
                }
                // The eleven-slot form drops the Func callback and keeps the excluded id.
                if(gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 2)&& translator.Assignable<CardSortFilterManager.SortType>(L, 3)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 4)&& translator.Assignable<UIScrollViewCamera>(L, 5)&& translator.Assignable<System.Action<long>>(L, 6)&& translator.Assignable<System.Action>(L, 7)&& translator.Assignable<CardSortFilterManager.OrderType>(L, 8)&& translator.Assignable<CardSortFilterManager.SortType>(L, 9)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 10)&& (LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 11)))
                {
                    UnityEngine.GameObject loadingCanvas = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    CardSortFilterManager.SortType sortType;translator.Get<CardSortFilterManager.SortType>(L, 3, out sortType);
                    CardSortFilterManager.FilterType filterType;translator.Get<CardSortFilterManager.FilterType>(L, 4, out filterType);
                    UIScrollViewCamera scroll = (UIScrollViewCamera)translator.GetObject(L, 5, typeof(UIScrollViewCamera));
                    System.Action<long> onSelectItem = translator.GetDelegate<System.Action<long>>(L, 6);
                    System.Action onFinish = translator.GetDelegate<System.Action>(L, 7);
                    CardSortFilterManager.OrderType oType;translator.Get<CardSortFilterManager.OrderType>(L, 8, out oType);
                    CardSortFilterManager.SortType sType;translator.Get<CardSortFilterManager.SortType>(L, 9, out sType);
                    CardSortFilterManager.FilterType fType;translator.Get<CardSortFilterManager.FilterType>(L, 10, out fType);
                    long exceptCardId = LuaAPI.lua_toint64(L, 11);
                    
                    gen_to_be_invoked.CreateCard( loadingCanvas, sortType, filterType, scroll, onSelectItem, onFinish, oType, sType, fType, exceptCardId );
                    
                    
                    
                    return 0;
                }
                // The ten-slot form drops the excluded id as well, and ends at the second filter
                // type in slot 10.
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 2)&& translator.Assignable<CardSortFilterManager.SortType>(L, 3)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 4)&& translator.Assignable<UIScrollViewCamera>(L, 5)&& translator.Assignable<System.Action<long>>(L, 6)&& translator.Assignable<System.Action>(L, 7)&& translator.Assignable<CardSortFilterManager.OrderType>(L, 8)&& translator.Assignable<CardSortFilterManager.SortType>(L, 9)&& translator.Assignable<CardSortFilterManager.FilterType>(L, 10))
                {
                    UnityEngine.GameObject loadingCanvas = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    CardSortFilterManager.SortType sortType;translator.Get<CardSortFilterManager.SortType>(L, 3, out sortType);
                    CardSortFilterManager.FilterType filterType;translator.Get<CardSortFilterManager.FilterType>(L, 4, out filterType);
                    UIScrollViewCamera scroll = (UIScrollViewCamera)translator.GetObject(L, 5, typeof(UIScrollViewCamera));
                    System.Action<long> onSelectItem = translator.GetDelegate<System.Action<long>>(L, 6);
                    System.Action onFinish = translator.GetDelegate<System.Action>(L, 7);
                    CardSortFilterManager.OrderType oType;translator.Get<CardSortFilterManager.OrderType>(L, 8, out oType);
                    CardSortFilterManager.SortType sType;translator.Get<CardSortFilterManager.SortType>(L, 9, out sType);
                    CardSortFilterManager.FilterType fType;translator.Get<CardSortFilterManager.FilterType>(L, 10, out fType);
                    
                    gen_to_be_invoked.CreateCard( loadingCanvas, sortType, filterType, scroll, onSelectItem, onFinish, oType, sType, fType );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 10, 11 or 12, or when any slot fails its type test.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberManager.CreateCard!");
        }
        
        /// <summary>
        /// Reads two List&lt;long&gt; arguments, the card ids and the selected ids. The bool result
        /// is pushed with lua_pushboolean, so Lua receives true or false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckMinCardCout(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
                    // Both lists are fetched with GetObject and a cast, with no count check first,
                    // so leaving out an argument is not rejected at this point.
                    System.Collections.Generic.List<long> _cardIds = (System.Collections.Generic.List<long>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<long>));
                    System.Collections.Generic.List<long> _selectCardIds = (System.Collections.Generic.List<long>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<long>));
                    
                    bool gen_ret = gen_to_be_invoked.CheckMinCardCout( _cardIds, _selectCardIds );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes a string key from slot 2 and a SortType from slot 3. There is a single signature,
        /// so no count or type check happens and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
				    // lua_tostring yields null when slot 2 is nil, and that null is passed to
				    // SetSortType unchanged.
				    string _targetStr = LuaAPI.lua_tostring(L, 2);
                    CardSortFilterManager.SortType _sortType;translator.Get<CardSortFilterManager.SortType>(L, 3, out _sortType);
                    
                    gen_to_be_invoked.SetSortType( _targetStr, _sortType );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Same shape as the sort-type setter, except that the value in slot 3 is read as an
        /// OrderType.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetOrderType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
				    // As in SetSortType, a nil key arrives as null.
				    string _targetStr = LuaAPI.lua_tostring(L, 2);
                    CardSortFilterManager.OrderType _orderType;translator.Get<CardSortFilterManager.OrderType>(L, 3, out _orderType);
                    
                    gen_to_be_invoked.SetOrderType( _targetStr, _orderType );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Looks up a SortType by string key, with the value in slot 3 passed as the default. The
        /// enum result is pushed through the translator as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
				    string _targetStr = LuaAPI.lua_tostring(L, 2);
                    // The default is read with Get<T> like the other enum arguments, so it must be
                    // a SortType value on the Lua side.
                    CardSortFilterManager.SortType _default;translator.Get<CardSortFilterManager.SortType>(L, 3, out _default);
                    
                        CardSortFilterManager.SortType gen_ret = gen_to_be_invoked.GetSortType( _targetStr, _default );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// The order-type counterpart of GetSortType: a string key and an OrderType default go in,
        /// and one OrderType comes back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetOrderType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
                
				    string _targetStr = LuaAPI.lua_tostring(L, 2);
                    CardSortFilterManager.OrderType _default;translator.Get<CardSortFilterManager.OrderType>(L, 3, out _default);
                    
                        // Lua receives the result of GetOrderType as a single value pushed through
                        // the translator.
                        CardSortFilterManager.OrderType gen_ret = gen_to_be_invoked.GetOrderType( _targetStr, _default );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Tries four forms from the longest down: an ID in slot 2 followed by zero to three string
        /// arguments. Each string slot accepts nil as well as a string, and lua_tostring turns nil
        /// into null. For example, obj:GetStringMember(id, nil, "x") gives a stack of 4, so arg1 is
        /// null and arg2 is "x".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetStringMember(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
			
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Only LUA_TSTRING or LUA_TNIL pass the test for slots 3 to 5. A number in one of
                // these slots fails, is not turned into text, and leads to the invalid-arguments
                // error.
                if(gen_param_count == 5&& translator.Assignable<FixedStringAppStringMember.ID>(L, 2)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING))
                {
                    FixedStringAppStringMember.ID kind;translator.Get<FixedStringAppStringMember.ID>(L, 2, out kind);
                    string arg1 = LuaAPI.lua_tostring(L, 3);
                    string arg2 = LuaAPI.lua_tostring(L, 4);
                    string arg3 = LuaAPI.lua_tostring(L, 5);
                    
                        
                        string gen_ret = gen_to_be_invoked.GetStringMember( kind, arg1, arg2, arg3 );
                        // The returned text is pushed as a Lua string and counted as one result.
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // Four slots: the ID plus two string-or-nil arguments.
                if(gen_param_count == 4&& translator.Assignable<FixedStringAppStringMember.ID>(L, 2)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
                {
                    FixedStringAppStringMember.ID kind;translator.Get<FixedStringAppStringMember.ID>(L, 2, out kind);
                    string arg1 = LuaAPI.lua_tostring(L, 3);
                    string arg2 = LuaAPI.lua_tostring(L, 4);
                        
                        string gen_ret = gen_to_be_invoked.GetStringMember( kind, arg1, arg2 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // Three slots: the ID plus one string-or-nil argument.
                if(gen_param_count == 3&& translator.Assignable<FixedStringAppStringMember.ID>(L, 2)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    FixedStringAppStringMember.ID kind;translator.Get<FixedStringAppStringMember.ID>(L, 2, out kind);
                    string arg1 = LuaAPI.lua_tostring(L, 3);
                        
                        string gen_ret = gen_to_be_invoked.GetStringMember( kind, arg1 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // The shortest form passes only the ID.
                if(gen_param_count == 2&& translator.Assignable<FixedStringAppStringMember.ID>(L, 2))
                {
                    FixedStringAppStringMember.ID kind;translator.Get<FixedStringAppStringMember.ID>(L, 2, out kind);
                        
                        string gen_ret = gen_to_be_invoked.GetStringMember( kind );
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for stacks of 1 or more than 5 slots, or when any argument fails its test.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberManager.GetStringMember!");
        }
        
        /// <summary>
        /// Uses the same four-form dispatch as GetStringMember, from the longest down, but the
        /// first argument must be assignable to FixedStringAppStringCmn.ID and the call goes to
        /// GetStringCmn.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetStringCmn(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
            
            
			
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Each of slots 3 to 5 must be a string or nil. Anything else ends the five-slot
                // branch and, since the count is fixed, leads to the error below.
                if(gen_param_count == 5&& translator.Assignable<FixedStringAppStringCmn.ID>(L, 2)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING))
                {
                    FixedStringAppStringCmn.ID kind;translator.Get<FixedStringAppStringCmn.ID>(L, 2, out kind);
                    string arg1 = LuaAPI.lua_tostring(L, 3);
                    string arg2 = LuaAPI.lua_tostring(L, 4);
                    string arg3 = LuaAPI.lua_tostring(L, 5);
                    
                        
                        string gen_ret = gen_to_be_invoked.GetStringCmn( kind, arg1, arg2, arg3 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // Four slots: the ID plus two string-or-nil arguments, with nil passed on as null.
                if(gen_param_count == 4&& translator.Assignable<FixedStringAppStringCmn.ID>(L, 2)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
                {
                    FixedStringAppStringCmn.ID kind;translator.Get<FixedStringAppStringCmn.ID>(L, 2, out kind);
                    string arg1 = LuaAPI.lua_tostring(L, 3);
                    string arg2 = LuaAPI.lua_tostring(L, 4);
                        
                        string gen_ret = gen_to_be_invoked.GetStringCmn( kind, arg1, arg2 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // Three slots: the ID plus one string-or-nil argument.
                if(gen_param_count == 3&& translator.Assignable<FixedStringAppStringCmn.ID>(L, 2)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    FixedStringAppStringCmn.ID kind;translator.Get<FixedStringAppStringCmn.ID>(L, 2, out kind);
                    string arg1 = LuaAPI.lua_tostring(L, 3);
                        
                        string gen_ret = gen_to_be_invoked.GetStringCmn( kind, arg1 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                // Two slots: only the ID. The result is one Lua string.
                if(gen_param_count == 2&& translator.Assignable<FixedStringAppStringCmn.ID>(L, 2))
                {
                    FixedStringAppStringCmn.ID kind;translator.Get<FixedStringAppStringCmn.ID>(L, 2, out kind);
                        
                        string gen_ret = gen_to_be_invoked.GetStringCmn( kind );
                        LuaAPI.lua_pushstring(L, gen_ret);
                            
                        
                        
                        return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the slot count is outside 2 to 5, or when an argument has the wrong Lua
            // type.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberManager.GetStringCmn!");
        }
        
        
        
        /// <summary>
        /// Each getter reads the instance from slot 1, pushes one member value and returns 1. The
        /// return inside the catch skips that count and raises the error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UserData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UserData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable only: __Register has no setter entry for this member.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonUnitData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LessonUnitData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Like the other unit-data getters, it is pushed through the translator and has no
        /// matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PerformanceUnitData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PerformanceUnitData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator. Lua cannot assign it, because no setter is registered.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BattleUnitData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BattleUnitData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same read-only pattern as the other unit-data getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FavoriteUnitData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FavoriteUnitData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua. The value is pushed through the translator as one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_WorkSpotUnitData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.WorkSpotUnitData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua integer with xlua_pushinteger. Readable but not assignable, since it has
        /// no setter entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PossessionCoin(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PossessionCoin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// An integer member with a matching setter below, so Lua can both read it and write it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_maxPossession(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_maxPossession);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator, and the matching setter reads it back with
        /// Get&lt;Sys.UnitType&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_selectUnit(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_selectUnit);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// An integer member, pushed with xlua_pushinteger and written by the matching setter with
        /// xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_continueDeckNo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_continueDeckNo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String members are pushed with lua_pushstring. The four m_strColor getters differ only
        /// in which member they read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_strColorBlack(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.m_strColorBlack);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same string-push pattern as m_strColorBlack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_strColorPositive(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.m_strColorPositive);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same string-push pattern. The matching setter stores null when Lua assigns nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_strColorNegative(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.m_strColorNegative);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The last of the four string getters. Like the others it returns one Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_strColorWarning(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.m_strColorWarning);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the List&lt;FilterType&gt; through the translator. The matching setter can
        /// replace the whole list.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_filterList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_filterList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Dictionary that maps one SortType to another, the same type the matching
        /// setter converts to.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_levelUpSortType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.levelUpSortType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the List&lt;MaterialCardData&gt; through the translator as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_materialCardDataList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.materialCardDataList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the LevelUpSelectData object as one value. The setter below replaces it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_levelUpSelectData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.levelUpSelectData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each setter takes the new value from slot 2, assigns it and returns 0 results. Here
        /// xlua_tointeger reads the value as an int.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_maxPossession(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_maxPossession = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_selectUnit(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // Get writes through an out parameter, so the enum is read into a local first and
                // then assigned to the member.
                Sys.UnitType gen_value;translator.Get<Sys.UnitType>(L, 2, out gen_value);
				gen_to_be_invoked.m_selectUnit = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_continueDeckNo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // The same integer read as m_maxPossession, assigned to m_continueDeckNo.
                gen_to_be_invoked.m_continueDeckNo = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_strColorBlack(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // Assigning nil from Lua stores null here, because lua_tostring yields null for
                // nil.
                gen_to_be_invoked.m_strColorBlack = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_strColorPositive(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // Same string-assignment pattern, and nil becomes null.
                gen_to_be_invoked.m_strColorPositive = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_strColorNegative(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // Same string-assignment pattern as the other m_strColor setters.
                gen_to_be_invoked.m_strColorNegative = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_strColorWarning(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // The last string setter. It stores whatever lua_tostring returns for slot 2.
                gen_to_be_invoked.m_strColorWarning = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_filterList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a List<FilterType>, and the member then refers to
                // that list in place of its previous one.
                gen_to_be_invoked.m_filterList = (System.Collections.Generic.List<CardSortFilterManager.FilterType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CardSortFilterManager.FilterType>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_levelUpSortType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // Replaces the whole SortType-to-SortType Dictionary with the converted value from
                // slot 2.
                gen_to_be_invoked.levelUpSortType = (System.Collections.Generic.Dictionary<CardSortFilterManager.SortType, CardSortFilterManager.SortType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CardSortFilterManager.SortType, CardSortFilterManager.SortType>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_materialCardDataList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // Replaces the member with the List<MaterialCardData> converted from slot 2. The
                // cast throws if the conversion yields another type.
                gen_to_be_invoked.materialCardDataList = (System.Collections.Generic.List<MemberCardDataGenerator.MaterialCardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<MemberCardDataGenerator.MaterialCardData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_levelUpSelectData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MemberManager gen_to_be_invoked = (MemberManager)translator.FastGetCSObj(L, 1);
                // Replaces levelUpSelectData with the object in slot 2, converted through
                // GetObject and cast to LevelUpSelectData.
                gen_to_be_invoked.levelUpSelectData = (LevelUpSelectData)translator.GetObject(L, 2, typeof(LevelUpSelectData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
