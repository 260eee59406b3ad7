/*
 * Exposes the UICardIconInfo class to Lua through xLua. __Register fills the Lua state's tables so
 * that seventeen instance fields can be read and written from Lua, and makes the class table
 * callable as a constructor. Each getter and setter is a static native callback that looks up the
 * ObjectTranslator for the calling state and takes the C# object from stack slot 1. A getter
 * pushes the field's value as one result; a setter converts slot 2 to the field's type, stores it
 * and returns no results. The class keeps no state of its own, and every callback catches C#
 * exceptions and turns them into Lua errors so that none escapes into native Lua code.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks, so instances of the wrapper carry no data.
    /// </summary>
    public class UICardIconInfoWrap
    {
		/// <summary>
		/// Empty constructor: registration and every callback are static, so nothing here needs an
		/// instance.
		/// </summary>
		public UICardIconInfoWrap()
		{
		}

		/// <summary>
		/// Must run for a Lua state before Lua code there uses UICardIconInfo objects. The Begin,
		/// Register and End calls must stay in this order, because each Register call writes into
		/// tables that the preceding Begin call pushed.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			// The translator tied to this Lua state is what the registration helpers use to map
			// the C# type to its Lua tables.
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(UICardIconInfo);
			// Pushes the tables the following calls fill; in this layout the getter table sits at
			// stack index -2 and the setter table at -1. The leading zeros mean no metamethods or
			// instance methods are registered, and the two 17s match the seventeen getter and
			// seventeen setter registrations below, so adding or removing a field means changing
			// the counts and both lists together.
			Utils.BeginObjectRegister(type, L, objectTranslator, 0, 0, 17, 17, -1);
			// Each RegisterFunc binds a Lua key to its callback and leaves the stack as it found
			// it, which is why -2 keeps naming the getter table for every call. Example: reading
			// obj.selectFrame in Lua runs _g_get_selectFrame.
			Utils.RegisterFunc(L, -2, "selectFrame", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_selectFrame));
			Utils.RegisterFunc(L, -2, "disableFilter", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_disableFilter));
			Utils.RegisterFunc(L, -2, "closeness", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_closeness));
			Utils.RegisterFunc(L, -2, "evolution", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_evolution));
			Utils.RegisterFunc(L, -2, "training", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_training));
			Utils.RegisterFunc(L, -2, "level", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_level));
			Utils.RegisterFunc(L, -2, "paramTotal", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_paramTotal));
			Utils.RegisterFunc(L, -2, "paramCo", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_paramCo));
			Utils.RegisterFunc(L, -2, "paramAc", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_paramAc));
			Utils.RegisterFunc(L, -2, "paramSr", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_paramSr));
			Utils.RegisterFunc(L, -2, "classSeason", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_classSeason));
			// The Lua key "type" reads the C# field named type; its setter further down converts
			// values to UICardIconInfo.GroupType.
			Utils.RegisterFunc(L, -2, "type", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_type));
			// The underscore is part of the Lua key, so Lua code reads obj._lock and obj._new, the
			// same names as the C# fields.
			Utils.RegisterFunc(L, -2, "_lock", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get__lock));
			Utils.RegisterFunc(L, -2, "ribbon", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_ribbon));
			Utils.RegisterFunc(L, -2, "badgeCount", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_badgeCount));
			Utils.RegisterFunc(L, -2, "badgeSeason", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get_badgeSeason));
			Utils.RegisterFunc(L, -2, "_new", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._g_get__new));
			// Setters go into the table at -1 under the same keys as the getters, so every exposed
			// field is both readable and writable; for example obj.level = v in Lua runs
			// _s_set_level.
			Utils.RegisterFunc(L, -1, "selectFrame", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_selectFrame));
			Utils.RegisterFunc(L, -1, "disableFilter", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_disableFilter));
			Utils.RegisterFunc(L, -1, "closeness", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_closeness));
			Utils.RegisterFunc(L, -1, "evolution", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_evolution));
			Utils.RegisterFunc(L, -1, "training", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_training));
			Utils.RegisterFunc(L, -1, "level", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_level));
			Utils.RegisterFunc(L, -1, "paramTotal", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_paramTotal));
			Utils.RegisterFunc(L, -1, "paramCo", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_paramCo));
			Utils.RegisterFunc(L, -1, "paramAc", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_paramAc));
			Utils.RegisterFunc(L, -1, "paramSr", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_paramSr));
			Utils.RegisterFunc(L, -1, "classSeason", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_classSeason));
			Utils.RegisterFunc(L, -1, "type", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_type));
			Utils.RegisterFunc(L, -1, "_lock", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set__lock));
			Utils.RegisterFunc(L, -1, "ribbon", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_ribbon));
			Utils.RegisterFunc(L, -1, "badgeCount", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_badgeCount));
			Utils.RegisterFunc(L, -1, "badgeSeason", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set_badgeSeason));
			Utils.RegisterFunc(L, -1, "_new", new LuaDLL.lua_CSFunction(UICardIconInfoWrap._s_set__new));
			// Closes the object registration; the null arguments add no custom indexers or base
			// type on top of the getter and setter tables filled above.
			Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
			// Makes the class table callable, so a Lua call such as UICardIconInfo() reaches
			// __CreateInstance. The zero counts mean no static getters or setters are exposed.
			Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(UICardIconInfoWrap.__CreateInstance), 1, 0, 0);
			// Finishes the class table that BeginClassRegister pushed, so it must come after that
			// call.
			Utils.EndClassRegister(type, L, objectTranslator);
		}

		/// <summary>
		/// Called from native Lua, which is why it carries MonoPInvokeCallback for ahead-of-time
		/// compiled platforms; the int result is the number of values it leaves on the Lua stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				// When the class table is called, Lua passes the table itself as the first
				// argument, so a stack top of 1 means no constructor arguments. Example:
				// UICardIconInfo() gives top 1 and builds an object; UICardIconInfo(5) gives top 2
				// and reaches the error branch.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UICardIconInfo o = new UICardIconInfo();
					// Push hands the new object to Lua; the result of 1 tells Lua that this one
					// value, the new instance, is what the call returns.
					objectTranslator.Push(L, o);
					result = 1;
				}
				else
				{
					// luaL_error raises a Lua error and does not return normally; assigning its
					// value only satisfies the int return type.
					result = LuaDLL.Lua.luaL_error(L, "invalid arguments to UICardIconInfo constructor!");
				}
			}
			catch (Exception ex)
			{
				// C# exceptions must not unwind through native Lua frames, so any failure,
				// including one thrown by the constructor, becomes a Lua error carrying the
				// exception text.
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Getter for obj.selectFrame. Slot 1 holds the Lua-side object; FastGetCSObj returns the
		/// C# instance behind it, and the cast throws InvalidCastException when that instance is
		/// another type, which the catch reports as a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_selectFrame(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				// If FastGetCSObj returns null, reading the field throws NullReferenceException,
				// which ends in the same catch.
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				// Push converts the field value to a Lua value; the result of 1 says exactly one
				// value is on the stack for the caller.
				objectTranslator.Push(L, uICardIconInfo.selectFrame);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key disableFilter with the same slot-1 lookup and single pushed result as
		/// the selectFrame getter.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_disableFilter(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.disableFilter);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key closeness; only the field read differs from the other getters.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_closeness(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.closeness);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key evolution.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_evolution(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.evolution);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key training.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_training(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.training);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key level.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_level(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.level);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key paramTotal, whose setter converts values to
		/// UICardIconInfo.ParameterTotal.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_paramTotal(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.paramTotal);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key paramCo, paired with a setter that uses UICardIconInfo.ParameterCo.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_paramCo(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.paramCo);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key paramAc, paired with a setter that uses UICardIconInfo.ParameterAc.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_paramAc(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.paramAc);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key paramSr, paired with a setter that uses UICardIconInfo.ParameterSr.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_paramSr(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.paramSr);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key classSeason.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_classSeason(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.classSeason);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key "type"; the value pushed is the C# field type, declared with the
		/// nested GroupType type.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_type(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.type);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key _lock, registered with its underscore.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get__lock(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo._lock);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key ribbon, paired with a setter that uses UICardIconInfo.RibbonClass.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_ribbon(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.ribbon);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key badgeCount.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_badgeCount(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.badgeCount);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key badgeSeason.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_badgeSeason(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo.badgeSeason);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Serves the Lua key _new, the last of the seventeen getters counted in
		/// BeginObjectRegister.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get__new(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				objectTranslator.Push(L, uICardIconInfo._new);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for obj.selectFrame = v. The object is in slot 1 and the assigned value in slot
		/// 2; GetObject converts slot 2 toward UICardIconInfo.SelectFrame, and a failed conversion
		/// or cast throws, which the catch turns into a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_selectFrame(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				// The field is written only after both the object lookup and the value conversion
				// succeed, so a failing assignment leaves the field unchanged.
				uICardIconInfo.selectFrame = (UICardIconInfo.SelectFrame)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.SelectFrame));
				// Returning 0 tells Lua that the assignment produces no results.
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for the Lua key disableFilter; slot 2 is converted to
		/// UICardIconInfo.DisableFilter before the store.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_disableFilter(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.disableFilter = (UICardIconInfo.DisableFilter)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.DisableFilter));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for closeness; slot 2 is converted to UICardIconInfo.Closeness.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_closeness(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.closeness = (UICardIconInfo.Closeness)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.Closeness));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for evolution; slot 2 is converted to UICardIconInfo.Evolution.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_evolution(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.evolution = (UICardIconInfo.Evolution)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.Evolution));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for training; slot 2 is converted to UICardIconInfo.Training.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_training(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.training = (UICardIconInfo.Training)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.Training));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for level; slot 2 is converted to UICardIconInfo.Level.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_level(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.level = (UICardIconInfo.Level)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.Level));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for paramTotal; the target type ParameterTotal spells out the word that the Lua
		/// key shortens.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_paramTotal(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.paramTotal = (UICardIconInfo.ParameterTotal)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.ParameterTotal));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for paramCo; slot 2 is converted to UICardIconInfo.ParameterCo.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_paramCo(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.paramCo = (UICardIconInfo.ParameterCo)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.ParameterCo));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for paramAc; slot 2 is converted to UICardIconInfo.ParameterAc.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_paramAc(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.paramAc = (UICardIconInfo.ParameterAc)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.ParameterAc));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for paramSr; slot 2 is converted to UICardIconInfo.ParameterSr.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_paramSr(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.paramSr = (UICardIconInfo.ParameterSr)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.ParameterSr));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for classSeason; slot 2 is converted to UICardIconInfo.ClassSeason.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_classSeason(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.classSeason = (UICardIconInfo.ClassSeason)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.ClassSeason));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for the Lua key "type"; the target type is GroupType, not a type named after the
		/// key, so changing the field's type means changing both the typeof argument and the cast
		/// here.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_type(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.type = (UICardIconInfo.GroupType)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.GroupType));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for _lock; slot 2 is converted to UICardIconInfo.Lock.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set__lock(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo._lock = (UICardIconInfo.Lock)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.Lock));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for ribbon; the target type is RibbonClass rather than a type named after the
		/// key.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_ribbon(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.ribbon = (UICardIconInfo.RibbonClass)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.RibbonClass));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for badgeCount; slot 2 is converted to UICardIconInfo.BadgeCount.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_badgeCount(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.badgeCount = (UICardIconInfo.BadgeCount)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.BadgeCount));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for badgeSeason; slot 2 is converted to UICardIconInfo.BadgeSeason.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_badgeSeason(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo.badgeSeason = (UICardIconInfo.BadgeSeason)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.BadgeSeason));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		/// <summary>
		/// Setter for _new, the last of the seventeen setters counted in BeginObjectRegister; slot
		/// 2 is converted to UICardIconInfo.New.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set__new(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
				UICardIconInfo uICardIconInfo = (UICardIconInfo)objectTranslator.FastGetCSObj(L, 1);
				uICardIconInfo._new = (UICardIconInfo.New)objectTranslator.GetObject(L, 2, typeof(UICardIconInfo.New));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}
	}
}
