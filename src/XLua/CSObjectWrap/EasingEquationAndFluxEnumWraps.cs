/*
 * Exposes three C# enums to Lua through xLua: EasingEquation, Flux.CacheMode and
 * Flux.FCRISoundAction. Each wrapper's __Register builds the Lua class table for its enum. It
 * registers no instance members, stores every named value under its name in the static table, adds
 * a __CastFrom function and then closes the registration. __CastFrom reads stack slot 1 and turns
 * a Lua number or member-name string into the enum value, which it pushes through the translator's
 * typed push helper; other input raises a Lua error. The wrappers share no state, and each looks
 * up the ObjectTranslator bound to the Lua state it is given.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
  namespace XLua.CSObjectWrap
    {
    public class EasingEquationWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;

        public EasingEquationWrap()
        {
        }

        /// <summary>
        /// Builds the Lua binding for EasingEquation on state L in two bracketed phases: object
        /// registration first, then class registration. Each Begin call must be matched by its End
        /// call, and every registration for the class table has to sit between BeginClassRegister
        /// and EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // A static method has no instance to hold a translator, so the one bound to this Lua
            // state is fetched from the pool. RegisterObject uses it to push each enum value as a
            // Lua object.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All-zero counts mean values of this enum get no Lua-visible methods, getters,
            // setters or meta functions. The matching End call right below passes nulls, so no
            // custom indexers or handlers are installed either.
            Utils.BeginObjectRegister(typeof(EasingEquation), L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(typeof(EasingEquation), L, translator, null, null, null, null, null);

            // No creator function is passed, so Lua cannot construct an EasingEquation from the
            // class table. The 42 equals the static fields added below: 41 named values plus
            // __CastFrom. Keep this count in step when members are added or removed.
            Utils.BeginClassRegister(typeof(EasingEquation), L, null, 42, 0, 0);
            // Index -4 is the class table slot that BeginClassRegister left on the Lua stack.
            // Every entry below writes into that same slot, so nothing may push or pop between
            // these calls. Lookups from Lua are by name, so the order of these lines does not
            // matter.
            Utils.RegisterObject(L, translator, -4, "Linear", EasingEquation.Linear);
            Utils.RegisterObject(L, translator, -4, "QuadEaseOut", EasingEquation.QuadEaseOut);
            Utils.RegisterObject(L, translator, -4, "QuadEaseIn", EasingEquation.QuadEaseIn);
            Utils.RegisterObject(L, translator, -4, "QuadEaseInOut", EasingEquation.QuadEaseInOut);
            Utils.RegisterObject(L, translator, -4, "QuadEaseOutIn", EasingEquation.QuadEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "ExpoEaseOut", EasingEquation.ExpoEaseOut);
            Utils.RegisterObject(L, translator, -4, "ExpoEaseIn", EasingEquation.ExpoEaseIn);
            Utils.RegisterObject(L, translator, -4, "ExpoEaseInOut", EasingEquation.ExpoEaseInOut);
            Utils.RegisterObject(L, translator, -4, "ExpoEaseOutIn", EasingEquation.ExpoEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "CubicEaseOut", EasingEquation.CubicEaseOut);
            Utils.RegisterObject(L, translator, -4, "CubicEaseIn", EasingEquation.CubicEaseIn);
            Utils.RegisterObject(L, translator, -4, "CubicEaseInOut", EasingEquation.CubicEaseInOut);
            Utils.RegisterObject(L, translator, -4, "CubicEaseOutIn", EasingEquation.CubicEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "QuartEaseOut", EasingEquation.QuartEaseOut);
            Utils.RegisterObject(L, translator, -4, "QuartEaseIn", EasingEquation.QuartEaseIn);
            Utils.RegisterObject(L, translator, -4, "QuartEaseInOut", EasingEquation.QuartEaseInOut);
            Utils.RegisterObject(L, translator, -4, "QuartEaseOutIn", EasingEquation.QuartEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "QuintEaseOut", EasingEquation.QuintEaseOut);
            Utils.RegisterObject(L, translator, -4, "QuintEaseIn", EasingEquation.QuintEaseIn);
            Utils.RegisterObject(L, translator, -4, "QuintEaseInOut", EasingEquation.QuintEaseInOut);
            Utils.RegisterObject(L, translator, -4, "QuintEaseOutIn", EasingEquation.QuintEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "CircEaseOut", EasingEquation.CircEaseOut);
            Utils.RegisterObject(L, translator, -4, "CircEaseIn", EasingEquation.CircEaseIn);
            Utils.RegisterObject(L, translator, -4, "CircEaseInOut", EasingEquation.CircEaseInOut);
            Utils.RegisterObject(L, translator, -4, "CircEaseOutIn", EasingEquation.CircEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "SineEaseOut", EasingEquation.SineEaseOut);
            Utils.RegisterObject(L, translator, -4, "SineEaseIn", EasingEquation.SineEaseIn);
            Utils.RegisterObject(L, translator, -4, "SineEaseInOut", EasingEquation.SineEaseInOut);
            Utils.RegisterObject(L, translator, -4, "SineEaseOutIn", EasingEquation.SineEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "ElasticEaseOut", EasingEquation.ElasticEaseOut);
            Utils.RegisterObject(L, translator, -4, "ElasticEaseIn", EasingEquation.ElasticEaseIn);
            Utils.RegisterObject(L, translator, -4, "ElasticEaseInOut", EasingEquation.ElasticEaseInOut);
            Utils.RegisterObject(L, translator, -4, "ElasticEaseOutIn", EasingEquation.ElasticEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "BounceEaseOut", EasingEquation.BounceEaseOut);
            Utils.RegisterObject(L, translator, -4, "BounceEaseIn", EasingEquation.BounceEaseIn);
            Utils.RegisterObject(L, translator, -4, "BounceEaseInOut", EasingEquation.BounceEaseInOut);
            Utils.RegisterObject(L, translator, -4, "BounceEaseOutIn", EasingEquation.BounceEaseOutIn);
            Utils.RegisterObject(L, translator, -4, "BackEaseOut", EasingEquation.BackEaseOut);
            Utils.RegisterObject(L, translator, -4, "BackEaseIn", EasingEquation.BackEaseIn);
            Utils.RegisterObject(L, translator, -4, "BackEaseInOut", EasingEquation.BackEaseInOut);
            Utils.RegisterObject(L, translator, -4, "BackEaseOutIn", EasingEquation.BackEaseOutIn);

            // __CastFrom goes into the same class table as the values, so Lua can turn a number or
            // a member name into this enum.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

            // Closes the class registration opened at BeginClassRegister. Any later call using
            // index -4 for this type would no longer address its class table.
            Utils.EndClassRegister(typeof(EasingEquation), L, translator);
        }

        /// <summary>
        /// The attribute lets the static method be handed to the native Lua runtime as a C function
        /// pointer under ahead-of-time compilation. All three __CastFrom methods here carry it for
        /// that reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined and extra arguments are ignored. Calling with no
            // argument gives the Lua type none, which falls through to the type error at the end.
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);

            // A number is read as an integer and cast straight to the enum with no range check.
            // For example, __CastFrom(99) pushes an EasingEquation whose underlying value is 99
            // even if no member has that value.
            if(type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEasingEquation(L, (EasingEquation)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // The whole Lua string is compared with each literal in turn, and the first match
                // is pushed. An unknown string therefore costs 41 comparisons before the error. A
                // new enum member needs a branch in this chain as well as a RegisterObject line
                // above, or it will be readable by name but not castable from its name.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Linear"))
                {
                    translator.PushEasingEquation(L, EasingEquation.Linear);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuadEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuadEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuadEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuadEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuadEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuadEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuadEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuadEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExpoEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ExpoEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExpoEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ExpoEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExpoEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ExpoEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExpoEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ExpoEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CubicEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CubicEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CubicEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CubicEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CubicEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CubicEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CubicEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CubicEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuartEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuartEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuartEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuartEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuartEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuartEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuartEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuartEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuintEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuintEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuintEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuintEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuintEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuintEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QuintEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.QuintEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CircEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CircEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CircEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CircEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CircEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CircEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CircEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.CircEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SineEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.SineEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SineEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.SineEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SineEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.SineEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SineEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.SineEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ElasticEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ElasticEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ElasticEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ElasticEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ElasticEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ElasticEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ElasticEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.ElasticEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BounceEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BounceEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BounceEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BounceEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BounceEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BounceEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BounceEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BounceEaseOutIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BackEaseOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BackEaseOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BackEaseIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BackEaseIn);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BackEaseInOut"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BackEaseInOut);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BackEaseOutIn"))
                {
                    translator.PushEasingEquation(L, EasingEquation.BackEaseOutIn);
                }
                else
                {
                    // A string that matches no member name, such as "Smooth", raises a Lua error
                    // instead of yielding a default value. Nothing is pushed on this path.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EasingEquation!");
                }
            }
            else
            {
                // Nil, booleans, tables, functions, userdata and a missing argument all end here
                // with a Lua error that names the type received.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EasingEquation! Expect number or string, got + "+type);
            }

            // Each successful branch pushed exactly one value, so one result is reported back to
            // Lua.
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for Flux.CacheMode, built with the same two-phase registration and __CastFrom
    /// pattern as EasingEquation, over three named values.
    /// </summary>
    public class FluxCacheModeWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;

        public FluxCacheModeWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            // The translator for this Lua state is fetched from the pool here, just as in the
            // EasingEquation binding.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts again mean no instance members are exposed for Flux.CacheMode values.
            Utils.BeginObjectRegister(typeof(Flux.CacheMode), L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(typeof(Flux.CacheMode), L, translator, null, null, null, null, null);

            // The 4 counts the three named values plus __CastFrom. Adding a CacheMode member means
            // raising it along with the RegisterObject line and the string branch below.
            Utils.BeginClassRegister(typeof(Flux.CacheMode), L, null, 4, 0, 0);
            // Each value is written into the class table at index -4, which must stay unchanged
            // until EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "Editor", Flux.CacheMode.Editor);
            Utils.RegisterObject(L, translator, -4, "RuntimeForward", Flux.CacheMode.RuntimeForward);
            Utils.RegisterObject(L, translator, -4, "RuntimeBackwards", Flux.CacheMode.RuntimeBackwards);

            // As in the EasingEquation binding, __CastFrom is registered before the class table is
            // closed.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

            Utils.EndClassRegister(typeof(Flux.CacheMode), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read, and a missing argument reaches the type error below.
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);

            if(type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast without checking that it names a member. For example, 7
                // yields a CacheMode with underlying value 7.
                translator.PushFluxCacheMode(L, (Flux.CacheMode)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // At most three comparisons are made, and a name is only recognized if it is one
                // of these literals.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Editor"))
                {
                    translator.PushFluxCacheMode(L, Flux.CacheMode.Editor);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RuntimeForward"))
                {
                    translator.PushFluxCacheMode(L, Flux.CacheMode.RuntimeForward);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RuntimeBackwards"))
                {
                    translator.PushFluxCacheMode(L, Flux.CacheMode.RuntimeBackwards);
                }
                else
                {
                    // An unmatched string raises a Lua error and pushes nothing.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for Flux.CacheMode!");
                }
            }
            else
            {
                // Any input that is neither a number nor a string is rejected with its Lua type in
                // the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for Flux.CacheMode! Expect number or string, got + "+type);
            }

            // One value was pushed, so one result is returned.
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for Flux.FCRISoundAction, following the same registration and __CastFrom pattern
    /// as the other two wrappers.
    /// </summary>
    public class FluxFCRISoundActionWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;

        public FluxFCRISoundActionWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods, getters, setters or meta functions are registered for
            // FCRISoundAction values.
            Utils.BeginObjectRegister(typeof(Flux.FCRISoundAction), L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(typeof(Flux.FCRISoundAction), L, translator, null, null, null, null, null);

            // The 4 is the three values Play, Stop and ChangeVolume plus __CastFrom. It has to
            // change together with the entries below.
            Utils.BeginClassRegister(typeof(Flux.FCRISoundAction), L, null, 4, 0, 0);
            // These names must match the string branches in __CastFrom, or a value readable by
            // name could not be cast from that name.
            Utils.RegisterObject(L, translator, -4, "Play", Flux.FCRISoundAction.Play);
            Utils.RegisterObject(L, translator, -4, "Stop", Flux.FCRISoundAction.Stop);
            Utils.RegisterObject(L, translator, -4, "ChangeVolume", Flux.FCRISoundAction.ChangeVolume);

            // __CastFrom is the only function in this class table; everything else is a value.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

            Utils.EndClassRegister(typeof(Flux.FCRISoundAction), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The Lua type of argument 1 alone decides which path runs.
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);

            if(type == LuaTypes.LUA_TNUMBER)
            {
                // The integer cast accepts any value, including ones outside Play, Stop and
                // ChangeVolume.
                translator.PushFluxFCRISoundAction(L, (Flux.FCRISoundAction)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in the order Play, Stop, ChangeVolume, and the first exact
                // match is pushed.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Play"))
                {
                    translator.PushFluxFCRISoundAction(L, Flux.FCRISoundAction.Play);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Stop"))
                {
                    translator.PushFluxFCRISoundAction(L, Flux.FCRISoundAction.Stop);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ChangeVolume"))
                {
                    translator.PushFluxFCRISoundAction(L, Flux.FCRISoundAction.ChangeVolume);
                }
                else
                {
                    // An unknown name fails here with a Lua error rather than falling back to a
                    // default value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for Flux.FCRISoundAction!");
                }
            }
            else
            {
                // Non-number, non-string input raises a Lua error that reports the received type.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for Flux.FCRISoundAction! Expect number or string, got + "+type);
            }

            // A single pushed value is the function's result.
            return 1;
        }
    }
    }
