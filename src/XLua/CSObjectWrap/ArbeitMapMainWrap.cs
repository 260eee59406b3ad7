/*
 * Exposes ArbeitMapMain instances to Lua through xLua. __Register fills a per-object method table,
 * a getter table and a class table whose constructor is __CreateInstance. Every other static
 * method is a lua_CSFunction that Lua reaches through those tables. Each callback looks up the
 * ObjectTranslator for the Lua state, reads the C# receiver from stack slot 1, converts the
 * remaining slots to C# arguments, calls the member and pushes any result. Overloads are chosen by
 * stack size and Lua value type in the order written. An unmatched call or a thrown exception is
 * reported as a Lua error, and the seven properties are read-only from Lua because no setters are
 * registered.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
	using LuaAPI = XLua.LuaDLL.Lua;
    public class ArbeitMapMainWrap 
    {
		/// <summary>
		/// The constructor does nothing; all the work is in the static members, which __Register
		/// hands to Lua.
		/// </summary>
		public ArbeitMapMainWrap()
		{}
		
		
		/// <summary>
		/// Must run for a Lua state before Lua code uses ArbeitMapMain, because the callbacks below
		/// are reachable only through the tables built here. The translator found here is the one
		/// each callback later finds again from the same state pointer.
		/// </summary>
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ArbeitMapMain);
			// The 0, 21, 7, 0 counts size the metamethod, method, getter and setter tables. They
			// match the 21 RegisterFunc calls at index -3 and the 7 at index -2 below, so adding
			// or removing an exposed member means updating these numbers as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 21, 7, 0, -1);
			
			// Index -3 is the method table that BeginObjectRegister left on the stack. The string
			// is the name Lua code uses, so renaming it here breaks Lua callers even when the C#
			// method keeps its name.
			Utils.RegisterFunc(L, -3, "ZoomIn", (XLua.LuaDLL.lua_CSFunction)_m_ZoomIn);
            Utils.RegisterFunc(L, -3, "ZoomOut", (XLua.LuaDLL.lua_CSFunction)_m_ZoomOut);
            Utils.RegisterFunc(L, -3, "CreateAreaMap", (XLua.LuaDLL.lua_CSFunction)_m_CreateAreaMap);
            Utils.RegisterFunc(L, -3, "SetSpotJump", (XLua.LuaDLL.lua_CSFunction)_m_SetSpotJump);
            Utils.RegisterFunc(L, -3, "IsCurrentSpot", (XLua.LuaDLL.lua_CSFunction)_m_IsCurrentSpot);
            Utils.RegisterFunc(L, -3, "IsFlick", (XLua.LuaDLL.lua_CSFunction)_m_IsFlick);
            Utils.RegisterFunc(L, -3, "SetInGamePrevMove", (XLua.LuaDLL.lua_CSFunction)_m_SetInGamePrevMove);
            Utils.RegisterFunc(L, -3, "InGamePrevUpdate", (XLua.LuaDLL.lua_CSFunction)_m_InGamePrevUpdate);
            Utils.RegisterFunc(L, -3, "MobIn", (XLua.LuaDLL.lua_CSFunction)_m_MobIn);
            Utils.RegisterFunc(L, -3, "MobOut", (XLua.LuaDLL.lua_CSFunction)_m_MobOut);
            Utils.RegisterFunc(L, -3, "MarkIn", (XLua.LuaDLL.lua_CSFunction)_m_MarkIn);
            Utils.RegisterFunc(L, -3, "MarkOut", (XLua.LuaDLL.lua_CSFunction)_m_MarkOut);
            Utils.RegisterFunc(L, -3, "MarkOn", (XLua.LuaDLL.lua_CSFunction)_m_MarkOn);
            Utils.RegisterFunc(L, -3, "MarkOff", (XLua.LuaDLL.lua_CSFunction)_m_MarkOff);
            Utils.RegisterFunc(L, -3, "MarkOnOff", (XLua.LuaDLL.lua_CSFunction)_m_MarkOnOff);
            Utils.RegisterFunc(L, -3, "SetSelectPrevMove", (XLua.LuaDLL.lua_CSFunction)_m_SetSelectPrevMove);
            Utils.RegisterFunc(L, -3, "SelectPrevUpdate", (XLua.LuaDLL.lua_CSFunction)_m_SelectPrevUpdate);
            Utils.RegisterFunc(L, -3, "SpotSelectOnPressDown", (XLua.LuaDLL.lua_CSFunction)_m_SpotSelectOnPressDown);
            Utils.RegisterFunc(L, -3, "SpotSelectOnDrag", (XLua.LuaDLL.lua_CSFunction)_m_SpotSelectOnDrag);
            Utils.RegisterFunc(L, -3, "SpotSelectOnFlick", (XLua.LuaDLL.lua_CSFunction)_m_SpotSelectOnFlick);
            Utils.RegisterFunc(L, -3, "MoveUpdate", (XLua.LuaDLL.lua_CSFunction)_m_MoveUpdate);
            
			// Index -2 is the getter table, so a Lua read such as obj.SpotId runs the matching
			// _g_get_ callback rather than looking up a method. Nothing is registered at -1, so
			// none of these properties gets a setter.
			Utils.RegisterFunc(L, -2, "LinkObj", (XLua.LuaDLL.lua_CSFunction)_g_get_LinkObj);
            Utils.RegisterFunc(L, -2, "Audience", (XLua.LuaDLL.lua_CSFunction)_g_get_Audience);
            Utils.RegisterFunc(L, -2, "Charactor", (XLua.LuaDLL.lua_CSFunction)_g_get_Charactor);
            Utils.RegisterFunc(L, -2, "CurrentAreaAngle", (XLua.LuaDLL.lua_CSFunction)_g_get_CurrentAreaAngle);
            Utils.RegisterFunc(L, -2, "SpotId", (XLua.LuaDLL.lua_CSFunction)_g_get_SpotId);
            Utils.RegisterFunc(L, -2, "MoveAngle", (XLua.LuaDLL.lua_CSFunction)_g_get_MoveAngle);
            Utils.RegisterFunc(L, -2, "AddForce", (XLua.LuaDLL.lua_CSFunction)_g_get_AddForce);
            
			
			// The nulls pass no indexer callbacks, no array indexers and no base type, so lookups
			// on an instance are served only by the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor, so Lua can call the type
		    // like a function. The 1, 0, 0 counts size its field, static getter and static setter
		    // tables, and no static members are registered between here and EndClassRegister.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// Lua calls the class table to construct an instance and passes that table as slot 1, so a
		/// stack of exactly 1 means no constructor arguments. Only that parameterless form is
		/// offered. For example, calling it with one extra argument gives a top of 2, skips the
		/// branch and reaches the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    ArbeitMapMain gen_ret = new ArbeitMapMain();
                    // Push hands the new object to the translator, which gives Lua a reference to
                    // it. Returning 1 tells Lua that one result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception, including its text, is turned into a Lua error here, so it does
                // not propagate out of a callback that native Lua code invoked.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any stack size other than 1.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain constructor!");
            
        }
        
		
        
		/// <summary>
		/// MonoPInvokeCallbackAttribute marks each static callback so that native code can call it
		/// on ahead-of-time compiled platforms. ZoomIn tries two overloads in order: self plus an
		/// Action-assignable value, then self alone, which passes a null callback. A second
		/// argument that is not assignable to Action matches neither and ends in the
		/// invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ZoomIn(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // FastGetCSObj reads slot 1, the receiver of a colon call such as map:ZoomIn(f).
                // If that slot holds some other C# type, the cast throws and the catch reports it
                // to Lua.
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<System.Action>(L, 2))
                    {
                        // GetDelegate converts slot 2 into a System.Action that ZoomIn can invoke
                        // later to call back into Lua.
                        System.Action _callback = translator.GetDelegate<System.Action>(L, 2);
                        
                        gen_to_be_invoked.ZoomIn( _callback );
                        
                        
                        
                        // ZoomIn returns nothing to Lua, so the result count is 0.
                        return 0;
                    }
                }
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        gen_to_be_invoked.ZoomIn(null);
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain.ZoomIn!");
        }
        
        /// <summary>
        /// Uses the same overload order as ZoomIn: the callback form is checked first, and the bare
        /// form passes null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ZoomOut(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Both the stack size and assignability must hold. For example, map:ZoomOut(5)
                    // has a top of 2 but a number in slot 2, so it falls to the error below.
                    if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<System.Action>(L, 2))
                    {
                        System.Action _callback = translator.GetDelegate<System.Action>(L, 2);
                        
                        gen_to_be_invoked.ZoomOut( _callback );
                        
                        
                        
                        return 0;
                    }
                }
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        gen_to_be_invoked.ZoomOut(null);
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain.ZoomOut!");
        }
        
        /// <summary>
        /// Has a single overload with no stack-size or type checks. Slots 2 to 5 are read by
        /// position, so Lua must pass the matrix size, amp, radius and prefab string in exactly
        /// that order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateAreaMap(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                int _matrix_size = LuaAPI.xlua_tointeger(L, 2);
                int _amp = LuaAPI.xlua_tointeger(L, 3);
                // Lua numbers are doubles, and this cast narrows the value to float. For example,
                // 2.5 stays exact, while 0.1 is rounded to the nearest float.
                float _raius = (float)LuaAPI.lua_tonumber(L, 4);
                // A string read from slot 5 is passed through unchanged as the prefab argument.
                string _orig_area_prefab = LuaAPI.lua_tostring(L, 5);
                
                    var gen_ret = gen_to_be_invoked.CreateAreaMap( _matrix_size, _amp, _raius, _orig_area_prefab );
                    // PushAny chooses how to push the result from its runtime type, so this
                    // wrapper does not depend on the exact return type of CreateAreaMap.
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                // Exactly one value, the CreateAreaMap result, is left for Lua.
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The three-argument form needs a Lua number in slot 2 and an Action in slot 3, and the
        /// two-argument form passes a null callback. For example, map:SetSpotJump(2) has a top of 2
        /// with a number in slot 2 and takes the second branch. map:SetSpotJump("2") matches
        /// neither branch, because lua_type reports a string rather than LUA_TNUMBER.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSpotJump(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
	                // The speed level is checked for Lua type here, unlike the integer arguments
	                // of CreateAreaMap and IsCurrentSpot.
	                if( LuaDLL.Lua.lua_gettop(L) == 3 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<System.Action>(L, 3)) 
                    {
						int _speed_level = LuaAPI.xlua_tointeger(L, 2);
						System.Action _callback = translator.GetDelegate<System.Action>(L, 3);
						
						gen_to_be_invoked.SetSpotJump( _speed_level, _callback );
						
						return 0;
					}
                }
                
                {
	                if( LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                    {
						int _speed_level = LuaAPI.xlua_tointeger(L, 2);
						
						gen_to_be_invoked.SetSpotJump( _speed_level, null );
						
						return 0;
					}
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain.SetSpotJump!");
        }
        
        /// <summary>
        /// Slot 2 is read as an integer spot id without a type check. The bool result goes back to
        /// Lua as a native boolean rather than a wrapped object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsCurrentSpot(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                int _sId = LuaAPI.xlua_tointeger(L, 2);
                
                    var gen_ret = gen_to_be_invoked.IsCurrentSpot( _sId );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads only the receiver. Extra Lua arguments are ignored, because this callback never
        /// checks the stack size.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsFlick(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                
                    var gen_ret = gen_to_be_invoked.IsFlick(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike ZoomIn, this callback has no stack-size check: whatever slot 2 holds goes through
        /// GetDelegate and is passed on as the Action.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetInGamePrevMove(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                System.Action _addForceChaseCoroutine = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.SetInGamePrevMove( _addForceChaseCoroutine );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads only the receiver and pushes nothing, so Lua gets no return values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InGamePrevUpdate(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                
                gen_to_be_invoked.InGamePrevUpdate(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same two-overload pattern as ZoomIn: the callback form first, then self alone
        /// with a null callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MobIn(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<System.Action>(L, 2))
                    {
                        System.Action _callback = translator.GetDelegate<System.Action>(L, 2);
                        
                        gen_to_be_invoked.MobIn( _callback );
                        
                        
                        
                        return 0;
                    }
                }
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        gen_to_be_invoked.MobIn(null);
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain.MobIn!");
        }
        
        /// <summary>
        /// Mirrors MobIn. A non-Action second argument matches neither branch and raises the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MobOut(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<System.Action>(L, 2))
                    {
                        System.Action _callback = translator.GetDelegate<System.Action>(L, 2);
                        
                        gen_to_be_invoked.MobOut( _callback );
                        
                        
                        
                        return 0;
                    }
                }
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        gen_to_be_invoked.MobOut(null);
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain.MobOut!");
        }
        
        /// <summary>
        /// Takes only the receiver and ignores any extra arguments, since the stack size is not
        /// checked.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MarkIn(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                
                gen_to_be_invoked.MarkIn(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like MarkIn, this reads only slot 1 and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MarkOut(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                
                gen_to_be_invoked.MarkOut(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The bare overload is checked before the spot-id one. For example, map:MarkOn() runs
        /// MarkOn(), and map:MarkOn(3) has a top of 2 with a number in slot 2, so it runs
        /// MarkOn(3). map:MarkOn("3") matches neither and ends in the error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MarkOn(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        
                        gen_to_be_invoked.MarkOn(  );
                        
                        
                        
                        return 0;
                    }
                }
                {
                    // Only a Lua number counts as a spot id here; strings and tables are rejected
                    // by the type test, not converted.
                    if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                    {
                        int _spotId = LuaAPI.xlua_tointeger(L, 2);
                        
                        gen_to_be_invoked.MarkOn( _spotId );
                        
                        
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain.MarkOn!");
        }
        
        /// <summary>
        /// Follows the same overload order as MarkOn: no argument first, then a numeric spot id.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MarkOff(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        
                        gen_to_be_invoked.MarkOff(  );
                        
                        
                        
                        return 0;
                    }
                }
                {
                    if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                    {
                        int _spotId = LuaAPI.xlua_tointeger(L, 2);
                        
                        gen_to_be_invoked.MarkOff( _spotId );
                        
                        
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitMapMain.MarkOff!");
        }
        
        /// <summary>
        /// Has a single overload, with no stack-size check before slot 2 is read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MarkOnOff(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
            
                
                
                // GetObject is asked for bool[], so the translator does the conversion from the
                // Lua value in slot 2 before MarkOnOff receives it.
                bool[] _flashes = (bool[])translator.GetObject(L, 2, typeof(bool[]));
                
                gen_to_be_invoked.MarkOnOff( _flashes );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Mirrors SetInGamePrevMove: slot 2 is converted to an Action with no stack-size or
        /// assignability check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSelectPrevMove(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                System.Action _addForceChaseCoroutine = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.SetSelectPrevMove( _addForceChaseCoroutine );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads only the receiver and pushes nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SelectPrevUpdate(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                
                gen_to_be_invoked.SelectPrevUpdate(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the touch data and the GameObject from slots 2 and 3, both fetched by type through
        /// GetObject, with no stack-size check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpotSelectOnPressDown(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                TouchManager.TouchData _touch_data = (TouchManager.TouchData)translator.GetObject(L, 2, typeof(TouchManager.TouchData));
                UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                
                gen_to_be_invoked.SpotSelectOnPressDown( _touch_data, _go );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the same two objects as SpotSelectOnPressDown, plus a Vector2 from slot 4.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpotSelectOnDrag(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                TouchManager.TouchData _touch_data = (TouchManager.TouchData)translator.GetObject(L, 2, typeof(TouchManager.TouchData));
                UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                // Vector2 is a struct, so translator.Get fills this local through the out
                // parameter, and SpotSelectOnDrag receives its own copy.
                UnityEngine.Vector2 _gapPos;translator.Get(L, 4, out _gapPos);
                
                gen_to_be_invoked.SpotSelectOnDrag( _touch_data, _go, _gapPos );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the same two positional arguments as SpotSelectOnPressDown and passes them to
        /// SpotSelectOnFlick.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpotSelectOnFlick(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                TouchManager.TouchData _touch_data = (TouchManager.TouchData)translator.GetObject(L, 2, typeof(TouchManager.TouchData));
                UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                
                gen_to_be_invoked.SpotSelectOnFlick( _touch_data, _go );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads only the receiver; the result count of 0 tells Lua that nothing was pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MoveUpdate(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
            
                
                
                
                gen_to_be_invoked.MoveUpdate(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Each getter runs when Lua reads the property name on an instance, with the instance in
        /// slot 1. It pushes exactly one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LinkObj(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
                // Push picks the Lua representation from the runtime value of LinkObj.
                translator.Push(L, gen_to_be_invoked.LinkObj);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when the push succeeded; on an exception the catch has already
            // returned.
            return 1;
        }
        
        /// <summary>
        /// Follows the same pattern as LinkObj, with the value pushed through translator.Push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Audience(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Audience);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the object-valued Charactor property through translator.Push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Charactor(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Charactor);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// lua_pushnumber hands CurrentAreaAngle to Lua as a plain Lua number rather than a wrapped
        /// object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentAreaAngle(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CurrentAreaAngle);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// xlua_pushinteger keeps SpotId an integer on the Lua side, the same kind of value that
        /// IsCurrentSpot, MarkOn and MarkOff read back with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SpotId(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SpotId);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes MoveAngle as a Lua number, like CurrentAreaAngle.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MoveAngle(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MoveAngle);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes AddForce as a Lua number. Lua can only read it, since no setter is registered for
        /// it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AddForce(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitMapMain gen_to_be_invoked = (ArbeitMapMain)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.AddForce);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
