/*
 * Makes HSVUtil's static color helpers callable from Lua via xLua. __Register, given a Lua state,
 * looks up that state's translator, registers no instance members, and installs a constructor that
 * always raises an error; it then binds five Lua names to static wrapper functions. Each wrapper
 * reads the argument count from the Lua stack and tests counts and slot types branch by branch to
 * choose a C# overload. It then converts the arguments, calls HSVUtil, pushes exactly one result
 * and returns 1. A C# exception becomes a Lua error prefixed with "c# exception:", and a call
 * matching no branch raises an invalid-arguments error naming the method.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class HSVUtilWrap 	
    {
        public HSVUtilWrap()
		{
		}

		public static void __Register(RealStatePtr L)
		{
		    // The translator belongs to this Lua state; it is fetched here and again inside every
		    // wrapper because each callback receives only the raw state pointer.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(HSVUtil);
			// With all-zero counts here and nulls passed to EndObjectRegister, no instance members
			// are registered for HSVUtil.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, 
			    null, null);
            
			// The class table is set up with __CreateInstance as its constructor; the RegisterFunc
			// calls below sit between BeginClassRegister and EndClassRegister so that
			// Utils.CLS_IDX refers to that table while they run.
			Utils.BeginClassRegister(type, L, __CreateInstance, 6, 0, 0); //for static
			
            // Each Lua-visible name is bound to its wrapper, so a Lua call to ConvertRgbToHsv on
            // the class table reaches _m_ConvertRgbToHsv_xlua_st_.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ConvertRgbToHsv", _m_ConvertRgbToHsv_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ConvertHsvToRgb", _m_ConvertHsvToRgb_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GenerateHsvSpectrum", _m_GenerateHsvSpectrum_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GenerateHSVTexture", _m_GenerateHSVTexture_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GenerateColorTexture", _m_GenerateColorTexture_xlua_st_);
            
			
			Utils.EndClassRegister(type, L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // HSVUtil is exposed only for its static functions, so any attempt to construct it
            // from Lua raises this error unconditionally.
            return LuaAPI.luaL_error(L, "HSVUtil does not have a constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ConvertRgbToHsv_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // lua_gettop gives the number of values on the stack, which for a called C
                // function is its argument count; every overload choice below rests on it.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The three-number form is tested first; lua_type must report LUA_TNUMBER, so a
                // numeric string such as "0.5" does not match here even though lua_tonumber could
                // convert it.
                if(gen_param_count == 3 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)))
                {
                    // Lua numbers arrive as doubles, so r, g and b pass through at full precision,
                    // e.g. 0.25, 0.5, 1 reach the (double, double, double) overload unchanged.
                    double r = (double)LuaAPI.lua_tonumber(L, 1);
                    double g = (double)LuaAPI.lua_tonumber(L, 2);
                    double b = (double)LuaAPI.lua_tonumber(L, 3);
                    
                        HsvColor gen_ret = HSVUtil.ConvertRgbToHsv(r, g, b);
                        // HsvColor results go through the generic Push, unlike the Color results
                        // in ConvertHsvToRgb, which use PushUnityEngineColor.
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // A single argument is accepted only if the translator judges it assignable to
                // UnityEngine.Color; Get then fills the local Color from stack slot 1.
                if(gen_param_count == 1 && translator.Assignable<UnityEngine.Color>(L, 1))
                {
                    UnityEngine.Color color;translator.Get(L, 1, out color);
                    
                        HsvColor gen_ret = HSVUtil.ConvertRgbToHsv(color);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, e.g. two numbers, or three values with any
            // non-number among them.
            return LuaAPI.luaL_error(L, "invalid arguments to HSVUtil.ConvertRgbToHsv!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ConvertHsvToRgb_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Mirrors the RGB path: three numbers select the (h, s, v) overload, and one
                // HsvColor-assignable value selects the HsvColor overload.
                if(gen_param_count == 3 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)))
                {
                    double h = (double)LuaAPI.lua_tonumber(L, 1);
                    double s = (double)LuaAPI.lua_tonumber(L, 2);
                    double v = (double)LuaAPI.lua_tonumber(L, 3);
                    
                        UnityEngine.Color gen_ret = HSVUtil.ConvertHsvToRgb(h, s, v);
                        // The Color result is pushed with the translator's Color-specific push
                        // rather than the generic Push.
                        translator.PushUnityEngineColor(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 1 && translator.Assignable<HsvColor>(L, 1))
                {
                    HsvColor hsvColor;translator.Get(L, 1, out hsvColor);
                    
                        UnityEngine.Color gen_ret = HSVUtil.ConvertHsvToRgb(hsvColor);
                        translator.PushUnityEngineColor(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception is concatenated whole, so the Lua error text carries its ToString
                // output, including type, message and stack trace, after the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to HSVUtil.ConvertHsvToRgb!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GenerateHsvSpectrum_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Overloads are tried from most to fewest arguments: two numbers give from and to,
                // one number gives from only, and no arguments call the parameterless form.
                if(gen_param_count == 2 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)))
                {
                    // xlua_tointeger narrows each Lua number to a C# int before it is passed on.
                    int from = LuaAPI.xlua_tointeger(L, 1);
                    int to = LuaAPI.xlua_tointeger(L, 2);
                    
                        System.Collections.Generic.List<UnityEngine.Color> gen_ret = HSVUtil.GenerateHsvSpectrum(from, to);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 1 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)))
                {
                    int from = LuaAPI.xlua_tointeger(L, 1);
                    
                        System.Collections.Generic.List<UnityEngine.Color> gen_ret = HSVUtil.GenerateHsvSpectrum(from);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // With zero arguments no type checks are needed, and every value is left to the
                // parameterless HSVUtil.GenerateHsvSpectrum().
                if(gen_param_count == 0)
                {
                    
                        System.Collections.Generic.List<UnityEngine.Color> gen_ret = HSVUtil.GenerateHsvSpectrum();
                        translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to HSVUtil.GenerateHsvSpectrum!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GenerateHSVTexture_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Four, three or two numeric arguments map in order to width, height, from and to;
                // trailing ones may be omitted to choose a shorter HSVUtil overload, but width and
                // height are always required.
                if(gen_param_count == 4 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    int to = LuaAPI.xlua_tointeger(L, 4);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateHSVTexture(width, height, from, to);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 3 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateHSVTexture(width, height, from);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 2 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateHSVTexture(width, height);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // One argument, zero arguments, more than four, or any non-number among the first four
            // values end here.
            return LuaAPI.luaL_error(L, "invalid arguments to HSVUtil.GenerateHSVTexture!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GenerateColorTexture_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Two families of overloads share this entry. The first takes (width, height,
                // rootColor, from, to, minS, maxS, minV, maxV) with a number in slot 1, and the
                // second takes (rootColor, rootTexture, from, to, minS, maxS, minV, maxV) with a
                // Color in slot 1. Within each family the branches run from the longest argument
                // list down, and the first branch whose count and slot types all match is the one
                // called.
                if(gen_param_count == 9 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Color>(L, 3) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 8)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 9)))
                {
                    // Example: (64, 32, c, 0, 10, 0.2, 1, 0.5, 1) has nine values with a
                    // Color-assignable c in slot 3, so width=64, height=32, from=0, to=10,
                    // minS=0.2, maxS=1, minV=0.5 and maxV=1.
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.Color rootColor;translator.Get(L, 3, out rootColor);
                    int from = LuaAPI.xlua_tointeger(L, 4);
                    int to = LuaAPI.xlua_tointeger(L, 5);
                    // lua_tonumber yields a double that is narrowed to float here, so a value like
                    // 0.1 reaches HSVUtil as the nearest float rather than the exact double.
                    float minS = (float)LuaAPI.lua_tonumber(L, 6);
                    float maxS = (float)LuaAPI.lua_tonumber(L, 7);
                    float minV = (float)LuaAPI.lua_tonumber(L, 8);
                    float maxV = (float)LuaAPI.lua_tonumber(L, 9);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(width, height, rootColor, from, to, minS, maxS, minV, maxV);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // Eight values are tested against the width/height family first; only if slot 1 is
                // not a number, or a later slot fails its check, does control reach the
                // eight-value rootColor/rootTexture branch further down.
                if(gen_param_count == 8 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Color>(L, 3) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 8)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.Color rootColor;translator.Get(L, 3, out rootColor);
                    int from = LuaAPI.xlua_tointeger(L, 4);
                    int to = LuaAPI.xlua_tointeger(L, 5);
                    float minS = (float)LuaAPI.lua_tonumber(L, 6);
                    float maxS = (float)LuaAPI.lua_tonumber(L, 7);
                    float minV = (float)LuaAPI.lua_tonumber(L, 8);
                    
                        // Dropping maxV selects the shorter C# overload, and the value used in its
                        // place is decided inside HSVUtil.
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(width, height, rootColor, from, to, minS, maxS, minV);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 7 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Color>(L, 3) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.Color rootColor;translator.Get(L, 3, out rootColor);
                    int from = LuaAPI.xlua_tointeger(L, 4);
                    int to = LuaAPI.xlua_tointeger(L, 5);
                    float minS = (float)LuaAPI.lua_tonumber(L, 6);
                    float maxS = (float)LuaAPI.lua_tonumber(L, 7);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(width, height, rootColor, from, to, minS, maxS);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 6 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Color>(L, 3) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.Color rootColor;translator.Get(L, 3, out rootColor);
                    int from = LuaAPI.xlua_tointeger(L, 4);
                    int to = LuaAPI.xlua_tointeger(L, 5);
                    float minS = (float)LuaAPI.lua_tonumber(L, 6);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(width, height, rootColor, from, to, minS);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // Five values stop after to, so no saturation or value bounds are passed at all.
                if(gen_param_count == 5 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Color>(L, 3) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.Color rootColor;translator.Get(L, 3, out rootColor);
                    int from = LuaAPI.xlua_tointeger(L, 4);
                    int to = LuaAPI.xlua_tointeger(L, 5);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(width, height, rootColor, from, to);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 4 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Color>(L, 3) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.Color rootColor;translator.Get(L, 3, out rootColor);
                    int from = LuaAPI.xlua_tointeger(L, 4);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(width, height, rootColor, from);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // The shortest width/height form needs only width, height and rootColor; from, to
                // and all four range values are left to HSVUtil.
                if(gen_param_count == 3 && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Color>(L, 3))
                {
                    int width = LuaAPI.xlua_tointeger(L, 1);
                    int height = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.Color rootColor;translator.Get(L, 3, out rootColor);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(width, height, rootColor);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // Second family: slot 1 must be Color-assignable and slot 2 Texture2D-assignable,
                // so an eight-value call like (c, tex, 0, 10, 0.2, 1, 0.5, 1) lands here after
                // failing the number test on slot 1 in the earlier eight-value branch.
                if(gen_param_count == 8 && translator.Assignable<UnityEngine.Color>(L, 1)&& translator.Assignable<UnityEngine.Texture2D>(L, 2)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 8)))
                {
                    UnityEngine.Color rootColor;translator.Get(L, 1, out rootColor);
                    // GetObject returns object, so a cast to Texture2D is needed; the Assignable
                    // check in the condition has already screened slot 2.
                    UnityEngine.Texture2D rootTexture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    int to = LuaAPI.xlua_tointeger(L, 4);
                    float minS = (float)LuaAPI.lua_tonumber(L, 5);
                    float maxS = (float)LuaAPI.lua_tonumber(L, 6);
                    float minV = (float)LuaAPI.lua_tonumber(L, 7);
                    float maxV = (float)LuaAPI.lua_tonumber(L, 8);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(rootColor, rootTexture, from, to, minS, maxS, minV, maxV);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 7 && translator.Assignable<UnityEngine.Color>(L, 1)&& translator.Assignable<UnityEngine.Texture2D>(L, 2)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7)))
                {
                    UnityEngine.Color rootColor;translator.Get(L, 1, out rootColor);
                    UnityEngine.Texture2D rootTexture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    int to = LuaAPI.xlua_tointeger(L, 4);
                    float minS = (float)LuaAPI.lua_tonumber(L, 5);
                    float maxS = (float)LuaAPI.lua_tonumber(L, 6);
                    float minV = (float)LuaAPI.lua_tonumber(L, 7);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(rootColor, rootTexture, from, to, minS, maxS, minV);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 6 && translator.Assignable<UnityEngine.Color>(L, 1)&& translator.Assignable<UnityEngine.Texture2D>(L, 2)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)))
                {
                    UnityEngine.Color rootColor;translator.Get(L, 1, out rootColor);
                    UnityEngine.Texture2D rootTexture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    int to = LuaAPI.xlua_tointeger(L, 4);
                    float minS = (float)LuaAPI.lua_tonumber(L, 5);
                    float maxS = (float)LuaAPI.lua_tonumber(L, 6);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(rootColor, rootTexture, from, to, minS, maxS);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 5 && translator.Assignable<UnityEngine.Color>(L, 1)&& translator.Assignable<UnityEngine.Texture2D>(L, 2)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)))
                {
                    UnityEngine.Color rootColor;translator.Get(L, 1, out rootColor);
                    UnityEngine.Texture2D rootTexture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    int to = LuaAPI.xlua_tointeger(L, 4);
                    float minS = (float)LuaAPI.lua_tonumber(L, 5);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(rootColor, rootTexture, from, to, minS);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 4 && translator.Assignable<UnityEngine.Color>(L, 1)&& translator.Assignable<UnityEngine.Texture2D>(L, 2)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)))
                {
                    UnityEngine.Color rootColor;translator.Get(L, 1, out rootColor);
                    UnityEngine.Texture2D rootTexture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    int to = LuaAPI.xlua_tointeger(L, 4);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(rootColor, rootTexture, from, to);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                if(gen_param_count == 3 && translator.Assignable<UnityEngine.Color>(L, 1)&& translator.Assignable<UnityEngine.Texture2D>(L, 2)&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)))
                {
                    UnityEngine.Color rootColor;translator.Get(L, 1, out rootColor);
                    UnityEngine.Texture2D rootTexture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
                    int from = LuaAPI.xlua_tointeger(L, 3);
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(rootColor, rootTexture, from);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // The two-value form passes only the root color and texture; it cannot clash with
                // the width/height family, whose shortest form needs three values.
                if(gen_param_count == 2 && translator.Assignable<UnityEngine.Color>(L, 1)&& translator.Assignable<UnityEngine.Texture2D>(L, 2))
                {
                    UnityEngine.Color rootColor;translator.Get(L, 1, out rootColor);
                    UnityEngine.Texture2D rootTexture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
                    
                        UnityEngine.Texture2D gen_ret = HSVUtil.GenerateColorTexture(rootColor, rootTexture);
                        translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Failures from the translator's conversions and from HSVUtil itself are caught
                // alike, since the whole overload dispatch sits inside the try.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for counts of 0, 1 or above 9, and for any count whose slot types fit
            // neither family.
            return LuaAPI.luaL_error(L, "invalid arguments to HSVUtil.GenerateColorTexture!");
            
        }
        
    }
}
