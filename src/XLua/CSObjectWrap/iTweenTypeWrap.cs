/*
 * Maps the iTweenType enum into Lua. __Register publishes each of its 22 named values as a
 * constant on the class table and adds __CastFrom, which turns a Lua number or string into an
 * iTweenType. No object members are registered and no creator is given, so Lua can read the
 * constants or cast to the type but cannot construct it. __CastFrom checks the Lua type of its
 * first argument, then either casts a number directly or compares a string against each member
 * name in turn. It pushes the result with the translator's PushiTweenType.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaDLL = XLua.LuaDLL.Lua;
    public class iTweenTypeWrap 
    {
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // All counts are zero because enum values expose no methods, getters or setters to
            // Lua.
            Utils.BeginObjectRegister(typeof(iTweenType), L, translator, 0, 0, 0, 0, -1);
			
		    Utils.EndObjectRegister(typeof(iTweenType), L, translator, null, null,
		        null, null, null);
            
            // The creator is null, and 23 class fields are the 22 constants plus __CastFrom.
            // Adding an enum member needs a new RegisterObject line, a new string branch in
            // __CastFrom and a higher count.
            Utils.BeginClassRegister(typeof(iTweenType), L, null, 23, 0, 0);
			// Each constant is registered under its exact C# name, so Lua reads
			// iTweenType.ColorFrom and the others by the same spelling.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ColorFrom", iTweenType.ColorFrom);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ColorTo", iTweenType.ColorTo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MoveAdd", iTweenType.MoveAdd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MoveBy", iTweenType.MoveBy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MoveFrom", iTweenType.MoveFrom);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MoveTo", iTweenType.MoveTo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PunchPosition", iTweenType.PunchPosition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PunchRotation", iTweenType.PunchRotation);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PunchScale", iTweenType.PunchScale);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RotateAdd", iTweenType.RotateAdd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RotateBy", iTweenType.RotateBy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RotateFrom", iTweenType.RotateFrom);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RotateTo", iTweenType.RotateTo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScaleAdd", iTweenType.ScaleAdd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScaleBy", iTweenType.ScaleBy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScaleFrom", iTweenType.ScaleFrom);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScaleTo", iTweenType.ScaleTo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShakePosition", iTweenType.ShakePosition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShakeRotation", iTweenType.ShakeRotation);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShakeScale", iTweenType.ShakeScale);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stop", iTweenType.Stop);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Max", iTweenType.Max);
			
			
			// __CastFrom lives in the same class table as the constants, so Lua calls it as
			// iTweenType.__CastFrom(x).
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(iTweenType), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only slot 1 is examined, and its Lua type alone picks the branch.
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The number is cast to the enum with no range check. A C# enum cast accepts any
			    // integer, so a number that matches no member still produces a value instead of an
			    // error.
			    translator.PushiTweenType(L, (iTweenType)LuaDLL.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string is compared with each member name in the order below, and the first
                // match wins. For example, "ScaleTo" fails sixteen comparisons and matches on the
                // seventeenth.
                if(LuaDLL.xlua_is_eq_str(L, 1, "ColorFrom"))
                {
                    translator.PushiTweenType(L, iTweenType.ColorFrom);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ColorTo"))
                {
                    translator.PushiTweenType(L, iTweenType.ColorTo);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "MoveAdd"))
                {
                    translator.PushiTweenType(L, iTweenType.MoveAdd);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "MoveBy"))
                {
                    translator.PushiTweenType(L, iTweenType.MoveBy);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "MoveFrom"))
                {
                    translator.PushiTweenType(L, iTweenType.MoveFrom);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "MoveTo"))
                {
                    translator.PushiTweenType(L, iTweenType.MoveTo);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "PunchPosition"))
                {
                    translator.PushiTweenType(L, iTweenType.PunchPosition);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "PunchRotation"))
                {
                    translator.PushiTweenType(L, iTweenType.PunchRotation);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "PunchScale"))
                {
                    translator.PushiTweenType(L, iTweenType.PunchScale);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "RotateAdd"))
                {
                    translator.PushiTweenType(L, iTweenType.RotateAdd);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "RotateBy"))
                {
                    translator.PushiTweenType(L, iTweenType.RotateBy);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "RotateFrom"))
                {
                    translator.PushiTweenType(L, iTweenType.RotateFrom);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "RotateTo"))
                {
                    translator.PushiTweenType(L, iTweenType.RotateTo);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ScaleAdd"))
                {
                    translator.PushiTweenType(L, iTweenType.ScaleAdd);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ScaleBy"))
                {
                    translator.PushiTweenType(L, iTweenType.ScaleBy);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ScaleFrom"))
                {
                    translator.PushiTweenType(L, iTweenType.ScaleFrom);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ScaleTo"))
                {
                    translator.PushiTweenType(L, iTweenType.ScaleTo);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ShakePosition"))
                {
                    translator.PushiTweenType(L, iTweenType.ShakePosition);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ShakeRotation"))
                {
                    translator.PushiTweenType(L, iTweenType.ShakeRotation);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "ShakeScale"))
                {
                    translator.PushiTweenType(L, iTweenType.ShakeScale);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "Stop"))
                {
                    translator.PushiTweenType(L, iTweenType.Stop);
                }

                else if(LuaDLL.xlua_is_eq_str(L, 1, "Max"))
                {
                    translator.PushiTweenType(L, iTweenType.Max);
                }

                else
                {
                    // The string matched none of the 22 names, for example a misspelled member.
                    return LuaDLL.luaL_error(L, "invalid string for iTweenType!");
                }

            }
			else 
			{
			    // Any Lua type other than number or string, such as nil or a table, ends here.
			    return LuaDLL.luaL_error(L, "invalid lua type for iTweenType! Expect number or string, got + " + lua_type);
			}
			
			
			// Every branch that reaches this point has pushed exactly one iTweenType value.
			return 1;
		}
		
		
	}
	
}
