/*
 * Exposes UIDialogMemberChange to Lua through xLua. __Register installs the instance methods In
 * and Out, a constructor, and a class-level SelectNone value into the Lua tables for the type.
 * Each callback finds the ObjectTranslator for the Lua state and reads arguments off the Lua
 * stack, where slot 1 holds the instance for method calls. It then picks one branch by argument
 * count and argument types, filling omitted trailing C# parameters with null or false. Any C#
 * exception becomes a Lua error through luaL_error, and a call that matches no branch raises an
 * "invalid arguments" error.
 */
using System;
using UnityEngine.UI;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UIDialogMemberChangeWrap 
    {
        /// <summary>
        /// Registration must run before Lua code touches these names, since the callbacks below are
        /// reachable only through the tables filled here.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogMemberChange);
			// The 2 passed here matches the two instance methods registered next; the other counts
			// are zero because no metamethods, getters or setters are added.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			
			// Every slot after the translator is null, so only the default index and newindex
			// handling of xLua serves this type.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Wires __CreateInstance as the constructor that runs when Lua calls the class table.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            // SelectNone is set on the class table as the fixed value -1, so Lua reads it as a
            // plain number rather than through a getter.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SelectNone", -1);
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        /// <summary>
        /// The attribute marks this as a native callback, so it can be handed to the Lua runtime on
        /// platforms that compile ahead of time.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // A stack height of exactly 1 means Lua passed only the class table, with no
			    // constructor arguments; any other count skips this block and ends in the
			    // invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    UIDialogMemberChange __cl_gen_ret = new UIDialogMemberChange();
					// The new object is pushed as userdata, and returning 1 tells Lua that one
					// result is on the stack.
					translator.Push(L, __cl_gen_ret);
                    return 1;
                }
            }
            catch(Exception __gen_e) {
                // luaL_error raises a Lua error carrying the exception text, and its return value
                // is what the callback hands back.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogMemberChange constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_In(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // The cast throws if slot 1 holds another type, and the catch turns that into a
                // Lua error.
                UIDialogMemberChange __cl_gen_to_be_invoked = (UIDialogMemberChange)translator.FastGetCSObj(L, 1);
            
                // Branches go from the longest form, with 9 stack values including self, down to
                // 4, and each count has exactly one branch. A call with 7 values whose 7th is nil
                // fails the boolean test here and matches no other count, so it ends in the
                // invalid-arguments error.
                if(__gen_param_count == 9&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))&& translator.Assignable<UIDialogMemberChange.UnitType>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<GameObjectDelegate>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)) 
                {
                    // The id may come from a Lua number or an int64 userdata, as the test above
                    // allows, and both are read as Int64.
                    System.Int64 _id = LuaAPI.lua_toint64(L, 2);
                    UIDialogMemberChange.UnitType _unitType;translator.Get(L, 3, out _unitType);
                    // The page number is only checked to be a Lua number and is then read as
                    // Int32.
                    System.Int32 _iPageNumber = LuaAPI.xlua_tointeger(L, 4);
                    // Each delegate slot turns a Lua value into a GameObjectDelegate through the
                    // translator.
                    GameObjectDelegate _getDelegate = translator.GetDelegate<GameObjectDelegate>(L, 5);
                    GameObjectDelegate _selectDelegate = translator.GetDelegate<GameObjectDelegate>(L, 6);
                    System.Boolean _gray = LuaAPI.lua_toboolean(L, 7);
                    System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject> _boostedCards = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>)translator.GetObject(L, 8, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>));
                    System.Boolean _iPage = LuaAPI.lua_toboolean(L, 9);
                    
                    __cl_gen_to_be_invoked.In( _id, _unitType, _iPageNumber, _getDelegate, _selectDelegate, _gray, _boostedCards, _iPage );
                    
                    
                    
                    // In returns nothing, so the callback reports zero results to Lua.
                    return 0;
                }
                if(__gen_param_count == 8&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))&& translator.Assignable<UIDialogMemberChange.UnitType>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<GameObjectDelegate>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7)&& translator.Assignable<System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>>(L, 8)) 
                {
                    System.Int64 _id = LuaAPI.lua_toint64(L, 2);
                    UIDialogMemberChange.UnitType _unitType;translator.Get(L, 3, out _unitType);
                    System.Int32 _iPageNumber = LuaAPI.xlua_tointeger(L, 4);
                    GameObjectDelegate _getDelegate = translator.GetDelegate<GameObjectDelegate>(L, 5);
                    GameObjectDelegate _selectDelegate = translator.GetDelegate<GameObjectDelegate>(L, 6);
                    System.Boolean _gray = LuaAPI.lua_toboolean(L, 7);
                    System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject> _boostedCards = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>)translator.GetObject(L, 8, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>));
                    
                    // With 8 values the final boolean is omitted and passed as false.
                    __cl_gen_to_be_invoked.In( _id, _unitType, _iPageNumber, _getDelegate, _selectDelegate, _gray, _boostedCards, false );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 7&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))&& translator.Assignable<UIDialogMemberChange.UnitType>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<GameObjectDelegate>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7)) 
                {
                    System.Int64 _id = LuaAPI.lua_toint64(L, 2);
                    UIDialogMemberChange.UnitType _unitType;translator.Get(L, 3, out _unitType);
                    System.Int32 _iPageNumber = LuaAPI.xlua_tointeger(L, 4);
                    GameObjectDelegate _getDelegate = translator.GetDelegate<GameObjectDelegate>(L, 5);
                    GameObjectDelegate _selectDelegate = translator.GetDelegate<GameObjectDelegate>(L, 6);
                    System.Boolean _gray = LuaAPI.lua_toboolean(L, 7);
                    
                    // With 7 values the boosted-card list is passed as null and the final boolean
                    // as false.
                    __cl_gen_to_be_invoked.In( _id, _unitType, _iPageNumber, _getDelegate, _selectDelegate, _gray, null, false );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 6&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))&& translator.Assignable<UIDialogMemberChange.UnitType>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<GameObjectDelegate>(L, 6)) 
                {
                    System.Int64 _id = LuaAPI.lua_toint64(L, 2);
                    UIDialogMemberChange.UnitType _unitType;translator.Get(L, 3, out _unitType);
                    System.Int32 _iPageNumber = LuaAPI.xlua_tointeger(L, 4);
                    GameObjectDelegate _getDelegate = translator.GetDelegate<GameObjectDelegate>(L, 5);
                    GameObjectDelegate _selectDelegate = translator.GetDelegate<GameObjectDelegate>(L, 6);
                    
                    // With 6 values gray also defaults to false.
                    __cl_gen_to_be_invoked.In( _id, _unitType, _iPageNumber, _getDelegate, _selectDelegate, false, null, false );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 5&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))&& translator.Assignable<UIDialogMemberChange.UnitType>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)) 
                {
                    System.Int64 _id = LuaAPI.lua_toint64(L, 2);
                    UIDialogMemberChange.UnitType _unitType;translator.Get(L, 3, out _unitType);
                    System.Int32 _iPageNumber = LuaAPI.xlua_tointeger(L, 4);
                    GameObjectDelegate _getDelegate = translator.GetDelegate<GameObjectDelegate>(L, 5);
                    
                    // With 5 values only the get delegate is given, and the select delegate is
                    // passed as null.
                    __cl_gen_to_be_invoked.In( _id, _unitType, _iPageNumber, _getDelegate, null, false, null, false );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 4&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))&& translator.Assignable<UIDialogMemberChange.UnitType>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    System.Int64 _id = LuaAPI.lua_toint64(L, 2);
                    UIDialogMemberChange.UnitType _unitType;translator.Get(L, 3, out _unitType);
                    System.Int32 _iPageNumber = LuaAPI.xlua_tointeger(L, 4);
                    
                    // For example, Lua obj:In(42, t, 1) leaves 4 values on the stack and reaches
                    // this branch. It calls In(42, t, 1, null, null, false, null, false).
                    __cl_gen_to_be_invoked.In( _id, _unitType, _iPageNumber, null, null, false, null, false );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when no branch matched, such as with fewer than 4 values or a wrong type in
            // any checked slot.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogMemberChange.In!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Out(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                UIDialogMemberChange __cl_gen_to_be_invoked = (UIDialogMemberChange)translator.FastGetCSObj(L, 1);
            
                // Out takes up to two delegates after self, and each omitted one is passed as
                // null.
                if(__gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate _outDelegate = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _allOutDelegate = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    __cl_gen_to_be_invoked.Out( _outDelegate, _allOutDelegate );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate _outDelegate = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    // With 2 values only the first delegate is given, and the second is passed as
                    // null.
                    __cl_gen_to_be_invoked.Out( _outDelegate, null );
                    
                    
                    
                    return 0;
                }
                // With only self on the stack, Out is called with both delegates null; the count
                // alone decides this, with no type checks.
                if(__gen_param_count == 1) 
                {
                    
                    __cl_gen_to_be_invoked.Out( null, null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached for more than 3 values, or when a delegate slot fails the Assignable test.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogMemberChange.Out!");
        }
    }
}
