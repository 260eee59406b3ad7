/*
 * Binds the value type Flux.FrameRange to Lua through xLua: a constructor, an equality metamethod,
 * nine instance methods, and read and write access to Start, End and Length. Because the struct is
 * a value, each instance wrapper copies it off the Lua stack with translator.Get and works on that
 * copy. Where the copy may have changed, the wrapper writes it back into slot 1 with
 * translator.Update. Results are pushed as Lua integers, booleans or strings, and any C# exception
 * is raised as a Lua error carrying its text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFrameRangeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FrameRange);
			// The counts 1, 9, 3 and 3 match the one metamethod, nine methods, three getters and
			// three setters registered below. The indices -4 to -1 select those four tables in the
			// same order.
			Utils.BeginObjectRegister(type, L, translator, 1, 9, 3, 3, -1);
			// Mapping __eq lets Lua's == compare two FrameRange values with the C# == operator
			// rather than by userdata identity.
			Utils.RegisterFunc(L, -4, "__eq", __EqMeta);
			Utils.RegisterFunc(L, -3, "Cull", _m_Cull);
			Utils.RegisterFunc(L, -3, "Contains", _m_Contains);
			Utils.RegisterFunc(L, -3, "ContainsExclusive", _m_ContainsExclusive);
			Utils.RegisterFunc(L, -3, "Collides", _m_Collides);
			Utils.RegisterFunc(L, -3, "Overlaps", _m_Overlaps);
			Utils.RegisterFunc(L, -3, "GetOverlap", _m_GetOverlap);
			Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
			Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
			Utils.RegisterFunc(L, -2, "Start", _g_get_Start);
			Utils.RegisterFunc(L, -2, "End", _g_get_End);
			Utils.RegisterFunc(L, -2, "Length", _g_get_Length);
			Utils.RegisterFunc(L, -1, "Start", _s_set_Start);
			Utils.RegisterFunc(L, -1, "End", _s_set_End);
			Utils.RegisterFunc(L, -1, "Length", _s_set_Length);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __CreateInstance(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A call such as FrameRange(10, 20) leaves three slots: the class table, 10 and
				// 20, so start is 10 and end is 20. Both arguments must be Lua numbers, or this
				// branch is skipped.
				if (LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
				{
					int start = LuaAPI.xlua_tointeger(L, 2);
					int end = LuaAPI.xlua_tointeger(L, 3);
					Flux.FrameRange result = new Flux.FrameRange(start, end);
					translator.Push(L, result);
					return 1;
				}
				// With no arguments, the default struct with every field zero is pushed, and no
				// FrameRange constructor runs.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					translator.Push(L, default(Flux.FrameRange));
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FrameRange constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __EqMeta(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Both operands must convert to FrameRange. Comparing with any other type reaches
				// the error below instead of yielding false.
				if (translator.Assignable<Flux.FrameRange>(L, 1) && translator.Assignable<Flux.FrameRange>(L, 2))
				{
					Flux.FrameRange left;
					translator.Get<Flux.FrameRange>(L, 1, out left);
					Flux.FrameRange right;
					translator.Get<Flux.FrameRange>(L, 2, out right);
					LuaAPI.lua_pushboolean(L, left == right);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to right hand of == operator, need Flux.FrameRange!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Cull(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Get copies the struct out of slot 1, so the method runs on this copy and not on
				// the value Lua holds.
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				int frame = LuaAPI.xlua_tointeger(L, 2);
				int result = self.Cull(frame);
				LuaAPI.xlua_pushinteger(L, result);
				// Any change Cull makes lives only in the copy, so Update stores the copy back
				// into slot 1. Without it, the change would be lost on the Lua side.
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Contains(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				int frameNumber = LuaAPI.xlua_tointeger(L, 2);
				bool result = self.Contains(frameNumber);
				LuaAPI.lua_pushboolean(L, result);
				// Every method wrapper writes back in the same way, whether or not the call alters
				// the range.
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_ContainsExclusive(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				int frameNumber = LuaAPI.xlua_tointeger(L, 2);
				bool result = self.ContainsExclusive(frameNumber);
				LuaAPI.lua_pushboolean(L, result);
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Collides(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				Flux.FrameRange other;
				// The argument range is copied too, but only slot 1 is updated afterwards, so any
				// change to this copy never reaches Lua.
				translator.Get<Flux.FrameRange>(L, 2, out other);
				bool result = self.Collides(other);
				LuaAPI.lua_pushboolean(L, result);
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Overlaps(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				Flux.FrameRange other;
				translator.Get<Flux.FrameRange>(L, 2, out other);
				bool result = self.Overlaps(other);
				LuaAPI.lua_pushboolean(L, result);
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_GetOverlap(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				Flux.FrameRange other;
				translator.Get<Flux.FrameRange>(L, 2, out other);
				Flux.FrameRangeOverlap result = self.GetOverlap(other);
				// The overlap result is pushed with a dedicated push for Flux.FrameRangeOverlap
				// instead of the generic Push.
				translator.PushFluxFrameRangeOverlap(L, result);
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Equals(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				// Slot 2 is read as a plain object, so any Lua value is passed on, and
				// FrameRange.Equals decides the result for arguments that are not FrameRange.
				object obj = translator.GetObject(L, 2, typeof(object));
				bool result = self.Equals(obj);
				LuaAPI.lua_pushboolean(L, result);
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_GetHashCode(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				// The hash is pushed as a Lua integer, and the usual write-back follows even
				// though only a value was read.
				int result = self.GetHashCode();
				LuaAPI.xlua_pushinteger(L, result);
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_ToString(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				string result = self.ToString();
				LuaAPI.lua_pushstring(L, result);
				translator.Update(L, 1, self);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_Start(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				// Getters only read the copy, so they need no Update.
				LuaAPI.xlua_pushinteger(L, self.Start);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Control reaches this return only after the push succeeded, so the error path and
			// this path never both report a count.
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_End(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				LuaAPI.xlua_pushinteger(L, self.End);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_Length(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				LuaAPI.xlua_pushinteger(L, self.Length);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_Start(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				// Assigning to the copy alone would be invisible to Lua. The Update below stores
				// the modified struct back into slot 1, so r.Start = 5 in Lua takes effect.
				self.Start = LuaAPI.xlua_tointeger(L, 2);
				translator.Update(L, 1, self);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Setters return 0, because a Lua field assignment expects no values.
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_End(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				// Same copy, modify and write-back sequence as the Start setter.
				self.End = LuaAPI.xlua_tointeger(L, 2);
				translator.Update(L, 1, self);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_Length(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FrameRange self;
				translator.Get<Flux.FrameRange>(L, 1, out self);
				// Whatever Length's setter does to the other fields happens on the copy and
				// reaches Lua only through the Update that follows.
				self.Length = LuaAPI.xlua_tointeger(L, 2);
				translator.Update(L, 1, self);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
