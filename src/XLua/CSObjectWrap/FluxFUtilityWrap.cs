/*
 * Exposes the static helpers of Flux.FUtility to Lua through xLua. __Register leaves the instance
 * side empty and fills the class table with two static functions and one constant. Each function
 * reads its arguments from the Lua stack, converts them to C# types, calls the real method and
 * pushes any result back. Any C# exception becomes a Lua error that carries the exception text.
 */
using System;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFUtilityWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FUtility);
			// Instances get no members of their own, so the object-side tables are opened and
			// closed empty.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			Utils.RegisterFunc(L, -4, "IsAnimationEditable", _m_IsAnimationEditable_xlua_st_);
			Utils.RegisterFunc(L, -4, "ResizeAnimationCurve", _m_ResizeAnimationCurve_xlua_st_);
			// The constant is stored in the class table once, at registration, so Lua reads it as
			// a fixed field value.
			Utils.RegisterObject(L, translator, -4, "FLUX_VERSION", 200);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __CreateInstance(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Slot 1 holds the class table the constructor was called through, so a stack of
				// exactly one means no arguments. Any extra argument falls through to the error
				// below.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					Flux.FUtility result = new Flux.FUtility();
					translator.Push(L, result);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FUtility constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_IsAnimationEditable_xlua_st_(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimationClip animationClip = (AnimationClip)translator.GetObject(L, 1, typeof(AnimationClip));
				bool result = Flux.FUtility.IsAnimationEditable(animationClip);
				LuaAPI.lua_pushboolean(L, result);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_ResizeAnimationCurve_xlua_st_(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimationCurve curve = (AnimationCurve)translator.GetObject(L, 1, typeof(AnimationCurve));
				// lua_tonumber yields a double, which is narrowed to float here. A value that is
				// not numeric reads as 0.
				float length = (float)LuaAPI.lua_tonumber(L, 2);
				Flux.FUtility.ResizeAnimationCurve(curve, length);
				// The C# method is void, so the wrapper returns 0 and the Lua call yields no
				// values.
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
