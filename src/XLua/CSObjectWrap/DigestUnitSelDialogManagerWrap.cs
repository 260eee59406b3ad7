/*
 * Exposes DigestUnitSelDialogManager to Lua through xLua. __Register installs seven instance
 * methods and a constructor in the Lua type tables for the state L. Each callback then converts
 * Lua stack values into C# arguments, calls the matching method and reports how many results it
 * pushed back to Lua. Every callback looks up the ObjectTranslator for L, takes the target object
 * from stack slot 1, and turns any C# exception into a Lua error carrying the exception text.
 * InOtherCard and InUserCard choose among argument counts and fill omitted trailing arguments with
 * null or SeasonBadge.None, while the other methods read a fixed argument list without checking
 * it.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds only static callbacks and keeps no fields, so nothing is carried between calls except
    /// what the translator and the wrapped objects hold.
    /// </summary>
    public class DigestUnitSelDialogManagerWrap
    {
        /// <summary>
        /// Must run on the Lua state that will later call these methods, because every callback
        /// finds its translator again by the same L.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestUnitSelDialogManager);
			// The 7 here is the number of instance methods registered below, and the zeros mean no
			// metamethods, getters or setters; keep the 7 equal to the RegisterFunc count when
			// adding or removing a method.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			// Each name is the key Lua code uses with method-call syntax, e.g. mgr:InLinkSkill(3)
			// reaches _m_InLinkSkill with mgr in slot 1 and 3 in slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InLinkSkill", _m_InLinkSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InSupport", _m_InSupport);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InCompareActor", _m_InCompareActor);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InOtherCard", _m_InOtherCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InUserCard", _m_InUserCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InAppDialogGuest", _m_InAppDialogGuest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OutAppDialogGuest", _m_OutAppDialogGuest);
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Installs __CreateInstance as the constructor Lua calls to build new instances; no
            // static getters or setters are added.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The constructor takes no arguments, so only a stack of exactly one value is
				// accepted; any extra Lua argument skips this branch and reaches the
				// invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					DigestUnitSelDialogManager gen_ret = new DigestUnitSelDialogManager();
					// The new object goes to Lua as one result, which is why 1 is returned.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error with the exception's text, so the failure reaches
				// the Lua caller, who can catch it with pcall.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelDialogManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InLinkSkill(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Slot 1 is the object the method was called on; if it is not a
                // DigestUnitSelDialogManager the cast throws and the catch below reports that as a
                // Lua error.
                DigestUnitSelDialogManager gen_to_be_invoked = (DigestUnitSelDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                // No count or type check comes first, since InLinkSkill has a single signature;
                // slot 2 is simply read as an int.
                int _skill_id = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.InLinkSkill( _skill_id );
                
                
                
                // Zero results, because InLinkSkill gives nothing back to Lua.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InSupport(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelDialogManager gen_to_be_invoked = (DigestUnitSelDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                // Same shape as InLinkSkill: one int from slot 2, read without a count or type
                // check.
                int _skill_id = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.InSupport( _skill_id );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InCompareActor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelDialogManager gen_to_be_invoked = (DigestUnitSelDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                // Slots 2 to 5 map in order to a 64-bit id, a guest index, a flag and a callback;
                // the stack size is never checked, so extra Lua arguments are ignored.
                long _id = LuaAPI.lua_toint64(L, 2);
                int _cmdGuestIndex = LuaAPI.xlua_tointeger(L, 3);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including 0, gives true.
                bool _isLandTxt = LuaAPI.lua_toboolean(L, 4);
                // The Lua function in slot 5 is wrapped as an Action<long>, so InCompareActor can
                // call back into Lua with a long value.
                System.Action<long> _onCallback = translator.GetDelegate<System.Action<long>>(L, 5);
                
                // All four slots are converted before this call, so an exception during conversion
                // stops the wrapper before InCompareActor runs.
                gen_to_be_invoked.InCompareActor( _id, _cmdGuestIndex, _isLandTxt, _onCallback );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InOtherCard(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelDialogManager gen_to_be_invoked = (DigestUnitSelDialogManager)translator.FastGetCSObj(L, 1);
            
            
			    // The count includes the object in slot 1, so 11 means ten Lua arguments; the
			    // branches go from the longest form down, and the first whose count and slot types
			    // match is used.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Full form: six numbers, two GameObjectDelegate callbacks, a nullable double and
                // a SeasonBadge. Slots 2 to 7 must have Lua type number, so a numeric string such
                // as "5" fails every branch and ends at the invalid-arguments error.
                if(gen_param_count == 11
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER 
                    && translator.Assignable<GameObjectDelegate>(L, 8)
                    && translator.Assignable<GameObjectDelegate>(L, 9)
                    && translator.Assignable<System.Nullable<double>>(L, 10)
                    && translator.Assignable<UICardIcon.SeasonBadge>(L, 11))
                {
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    int _bid = LuaAPI.xlua_tointeger(L, 3);
                    int _star = LuaAPI.xlua_tointeger(L, 4);
                    int _markType = LuaAPI.xlua_tointeger(L, 5);
                    int _exclusive = LuaAPI.xlua_tointeger(L, 6);
                    int _isClick = LuaAPI.xlua_tointeger(L, 7);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 8);
                    GameObjectDelegate _goFormation = translator.GetDelegate<GameObjectDelegate>(L, 9);
                    // The nullable double and the SeasonBadge enum are read through
                    // translator.Get, so their conversion goes through the translator rather than
                    // a plain integer read.
                    System.Nullable<double> _power;translator.Get(L, 10, out _power);
                        UICardIcon.SeasonBadge _season;translator.Get(L, 11, out _season);
                    
                    gen_to_be_invoked.InOtherCard( _idx, _bid, _star, _markType, _exclusive, _isClick, _goCallback, _goFormation, _power, _season );
                    
                    
                    
                    return 0;
                }
                // Ten values: the SeasonBadge is left out, and SeasonBadge.None is passed in its
                // place.
                if(gen_param_count == 10
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER 
                    && translator.Assignable<GameObjectDelegate>(L, 8)
                    && translator.Assignable<GameObjectDelegate>(L, 9)
                    && translator.Assignable<System.Nullable<double>>(L, 10))
                {
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    int _bid = LuaAPI.xlua_tointeger(L, 3);
                    int _star = LuaAPI.xlua_tointeger(L, 4);
                    int _markType = LuaAPI.xlua_tointeger(L, 5);
                    int _exclusive = LuaAPI.xlua_tointeger(L, 6);
                    int _isClick = LuaAPI.xlua_tointeger(L, 7);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 8);
                    GameObjectDelegate _goFormation = translator.GetDelegate<GameObjectDelegate>(L, 9);
                    System.Nullable<double> _power;translator.Get(L, 10, out _power);
                    
                    gen_to_be_invoked.InOtherCard( _idx, _bid, _star, _markType, _exclusive, _isClick, _goCallback, _goFormation, _power, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Nine values: power is also left out and passed as null.
                if(gen_param_count == 9
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER 
                    && translator.Assignable<GameObjectDelegate>(L, 8)
                    && translator.Assignable<GameObjectDelegate>(L, 9))
                {
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    int _bid = LuaAPI.xlua_tointeger(L, 3);
                    int _star = LuaAPI.xlua_tointeger(L, 4);
                    int _markType = LuaAPI.xlua_tointeger(L, 5);
                    int _exclusive = LuaAPI.xlua_tointeger(L, 6);
                    int _isClick = LuaAPI.xlua_tointeger(L, 7);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 8);
                    GameObjectDelegate _goFormation = translator.GetDelegate<GameObjectDelegate>(L, 9);
                    
                    gen_to_be_invoked.InOtherCard( _idx, _bid, _star, _markType, _exclusive, _isClick, _goCallback, _goFormation, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Eight values, e.g. mgr:InOtherCard(1, 2, 3, 4, 5, 6, cb) gives a stack of 8, so
                // goFormation, power and season become null, null and SeasonBadge.None.
                if(gen_param_count == 8
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER 
                    && translator.Assignable<GameObjectDelegate>(L, 8))
                {
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    int _bid = LuaAPI.xlua_tointeger(L, 3);
                    int _star = LuaAPI.xlua_tointeger(L, 4);
                    int _markType = LuaAPI.xlua_tointeger(L, 5);
                    int _exclusive = LuaAPI.xlua_tointeger(L, 6);
                    int _isClick = LuaAPI.xlua_tointeger(L, 7);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 8);
                    
                    gen_to_be_invoked.InOtherCard( _idx, _bid, _star, _markType, _exclusive, _isClick, _goCallback, null, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Seven values, the six numbers only: both callbacks, power and season take their
                // defaults.
                if(gen_param_count == 7
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER 
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER)
                {
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    int _bid = LuaAPI.xlua_tointeger(L, 3);
                    int _star = LuaAPI.xlua_tointeger(L, 4);
                    int _markType = LuaAPI.xlua_tointeger(L, 5);
                    int _exclusive = LuaAPI.xlua_tointeger(L, 6);
                    int _isClick = LuaAPI.xlua_tointeger(L, 7);
                    
                    gen_to_be_invoked.InOtherCard( _idx, _bid, _star, _markType, _exclusive, _isClick, null, null, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			// Reached when no branch matched, e.g. fewer than six Lua arguments, more than ten, or
			// a wrong type in any checked slot.
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelDialogManager.InOtherCard!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InUserCard(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelDialogManager gen_to_be_invoked = (DigestUnitSelDialogManager)translator.FastGetCSObj(L, 1);
            
            
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Same scheme as InOtherCard, from six stack values (five Lua arguments) down to
                // two. Slot 2 passes if it is a Lua number or a value lua_isint64 recognises, and
                // either kind is read with lua_toint64.
                if(gen_param_count == 6
                    && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))
                    && translator.Assignable<GameObjectDelegate>(L, 3)
                    && translator.Assignable<GameObjectDelegate>(L, 4)
                    && translator.Assignable<System.Nullable<double>>(L, 5)
                    && translator.Assignable<UICardIcon.SeasonBadge>(L, 6))
                {
                    long _id = LuaAPI.lua_toint64(L, 2);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    GameObjectDelegate _goFormation = translator.GetDelegate<GameObjectDelegate>(L, 4);
                    System.Nullable<double> _power;translator.Get(L, 5, out _power);
                        UICardIcon.SeasonBadge _season;translator.Get(L, 6, out _season);
                    
                    gen_to_be_invoked.InUserCard( _id, _goCallback, _goFormation, _power, _season );
                    
                    
                    
                    return 0;
                }
                // Season left out and passed as SeasonBadge.None.
                if(gen_param_count == 5
                    && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))
                    && translator.Assignable<GameObjectDelegate>(L, 3)
                    && translator.Assignable<GameObjectDelegate>(L, 4)
                    && translator.Assignable<System.Nullable<double>>(L, 5))
                {
                    long _id = LuaAPI.lua_toint64(L, 2);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    GameObjectDelegate _goFormation = translator.GetDelegate<GameObjectDelegate>(L, 4);
                    System.Nullable<double> _power;translator.Get(L, 5, out _power);
                    
                    gen_to_be_invoked.InUserCard( _id, _goCallback, _goFormation, _power, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Power left out as well and passed as null.
                if(gen_param_count == 4
                    && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))
                    && translator.Assignable<GameObjectDelegate>(L, 3)
                    && translator.Assignable<GameObjectDelegate>(L, 4))
                {
                    long _id = LuaAPI.lua_toint64(L, 2);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    GameObjectDelegate _goFormation = translator.GetDelegate<GameObjectDelegate>(L, 4);
                    
                    gen_to_be_invoked.InUserCard( _id, _goCallback, _goFormation, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Only the first callback is given; goFormation, power and season take their
                // defaults.
                if(gen_param_count == 3
                    && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2))
                    && translator.Assignable<GameObjectDelegate>(L, 3))
                {
                    long _id = LuaAPI.lua_toint64(L, 2);
                    GameObjectDelegate _goCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.InUserCard( _id, _goCallback, null, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                // Id only: e.g. mgr:InUserCard(100) calls InUserCard(100, null, null, null,
                // SeasonBadge.None).
                if(gen_param_count == 2
                    && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isint64(L, 2)))
                {
                    long _id = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.InUserCard( _id, null, null, null, UICardIcon.SeasonBadge.None );
                    
                    
                    
                    return 0;
                }
                
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			// Reached for a call with no id, more than five arguments, or a slot whose type check
			// failed.
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelDialogManager.InUserCard!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InAppDialogGuest(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelDialogManager gen_to_be_invoked = (DigestUnitSelDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                // Slots 2 to 4 become C# delegates without any count or type check, so their
                // conversion is left entirely to GetDelegate.
                System.Action<int, UnityEngine.GameObject> _pushCallback = translator.GetDelegate<System.Action<int, UnityEngine.GameObject>>(L, 2);
                System.Action<int, UnityEngine.GameObject> _actionCallback = translator.GetDelegate<System.Action<int, UnityEngine.GameObject>>(L, 3);
                // _actionTween takes an Action parameter, so the Lua function in slot 4 receives a
                // C# delegate it can call.
                System.Action<System.Action> _actionTween = translator.GetDelegate<System.Action<System.Action>>(L, 4);
                
                gen_to_be_invoked.InAppDialogGuest( _pushCallback, _actionCallback, _actionTween );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OutAppDialogGuest(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                DigestUnitSelDialogManager gen_to_be_invoked = (DigestUnitSelDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                // GetObject fetches slot 2 as a GameObject; if the result is some other type, the
                // cast throws and the catch reports it as a Lua error.
                UnityEngine.GameObject _ui = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                // The type value is read as an unsigned int, unlike the signed integer reads
                // elsewhere in this file.
                uint _type = LuaAPI.xlua_touint(L, 3);
                System.Action _hideFunc = translator.GetDelegate<System.Action>(L, 4);
                
                gen_to_be_invoked.OutAppDialogGuest( _ui, _type, _hideFunc );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
