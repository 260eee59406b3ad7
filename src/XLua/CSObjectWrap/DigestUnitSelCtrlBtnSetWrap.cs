/*
 * Exposes DigestUnitSelCtrlBtnSet to Lua. __Register puts twelve instance methods in the method
 * table and the PerformanceStart and EtudeStart getters in the getter table. It puts the static
 * DetectFromPercent in the class table beside the __CreateInstance constructor. Instance callbacks
 * take the receiver from stack slot 1 and their arguments from slot 2 onward, call the matching C#
 * member, and return how many values they pushed. In and Out use the argument count to decide
 * which optional end-of-animation delegates to pass. Any C# exception is reported to Lua as an
 * error with its text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class DigestUnitSelCtrlBtnSetWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(DigestUnitSelCtrlBtnSet);
			// 12 and 2 are the counts of the method and getter registrations that follow; there
			// are no metamethods and no setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 12, 2, 0, -1);

			Utils.RegisterFunc(L, -3, "SetActive", _m_SetActive);
			Utils.RegisterFunc(L, -3, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, -3, "MaybePtIn", _m_MaybePtIn);
			Utils.RegisterFunc(L, -3, "MaybePtOut", _m_MaybePtOut);
			Utils.RegisterFunc(L, -3, "SetMybePtLabel", _m_SetMybePtLabel);
			Utils.RegisterFunc(L, -3, "SetMybePtColor", _m_SetMybePtColor);
			Utils.RegisterFunc(L, -3, "StartSetStartBtn", _m_StartSetStartBtn);
			Utils.RegisterFunc(L, -3, "In", _m_In);
			Utils.RegisterFunc(L, -3, "Out", _m_Out);
			Utils.RegisterFunc(L, -3, "SetBtnStart", _m_SetBtnStart);
			Utils.RegisterFunc(L, -3, "SetStartBtn", _m_SetStartBtn);
			Utils.RegisterFunc(L, -3, "MaybePt", _m_MaybePt);

			Utils.RegisterFunc(L, -2, "PerformanceStart", _g_get_PerformanceStart);
			Utils.RegisterFunc(L, -2, "EtudeStart", _g_get_EtudeStart);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Static functions go in the class table and read their arguments from slot 1, because
			// no receiver is passed.
			Utils.RegisterFunc(L, -4, "DetectFromPercent", _m_DetectFromPercent_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The constructor accepts only a single stack value; any other count falls through
				// to the invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					DigestUnitSelCtrlBtnSet created = new DigestUnitSelCtrlBtnSet();
					translator.Push(L, created);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelCtrlBtnSet constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_SetActive(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// Lua truth rules apply, so any argument other than nil or false, 0 included,
				// activates both buttons.
				bool isActive = LuaAPI.lua_toboolean(L, 2);
				self.SetActive(isActive);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_OnAwake(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// The click listeners that OnAwake adds capture this DigestUnitSelMain. They read
				// its EvSelectedStart and EvSelectedMaybePt at each click, not now. Each OnAwake
				// call adds another pair of listeners.
				DigestUnitSelMain main = (DigestUnitSelMain)translator.GetObject(L, 2, typeof(DigestUnitSelMain));
				self.OnAwake(main);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_MaybePtIn(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				self.MaybePtIn();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_MaybePtOut(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// MaybePtOut clears the scan flag first and then invokes this delegate, but only
				// when it is non-null.
				Action action = translator.GetDelegate<Action>(L, 2);
				self.MaybePtOut(action);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_SetMybePtLabel(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// The string replaces the text of the first Text component found under the maybe
				// pt button.
				string label = LuaAPI.lua_tostring(L, 2);
				self.SetMybePtLabel(label);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_SetMybePtColor(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// The integer goes unchecked into the Animator's Color parameter; a non-number
				// argument reads as 0.
				int index = LuaAPI.xlua_tointeger(L, 2);
				self.SetMybePtColor(index);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_StartSetStartBtn(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				self.StartSetStartBtn();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_In(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				int argCount = LuaAPI.lua_gettop(L);

				// Arguments are matched from most to fewest: three values (receiver plus both
				// delegates), then two (receiver plus endHome), then one (receiver only). For
				// example, btnSet:In(f) has gettop 2, so f becomes endHome and endEmo is null.
				// Because endHome is non-null, In disables the start button's Animator and Text
				// until its animation checker fires. Four values, or a second or third value that
				// is not a GameObjectDelegate, reach the invalid-arguments error.
				if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3))
				{
					GameObjectDelegate endHome = translator.GetDelegate<GameObjectDelegate>(L, 2);
					GameObjectDelegate endEmo = translator.GetDelegate<GameObjectDelegate>(L, 3);
					self.In(endHome, endEmo);
					return 0;
				}
				if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2))
				{
					GameObjectDelegate endHome = translator.GetDelegate<GameObjectDelegate>(L, 2);
					self.In(endHome, null);
					return 0;
				}
				if (argCount == 1)
				{
					self.In(null, null);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelCtrlBtnSet.In!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_Out(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				int argCount = LuaAPI.lua_gettop(L);

				// Matching works the same way as in In. With btnSet:Out() only the receiver is
				// present, so the IsOut flag and Out trigger are still set but no end callback
				// runs.
				if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3))
				{
					GameObjectDelegate endHome = translator.GetDelegate<GameObjectDelegate>(L, 2);
					GameObjectDelegate endEmo = translator.GetDelegate<GameObjectDelegate>(L, 3);
					self.Out(endHome, endEmo);
					return 0;
				}
				if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2))
				{
					GameObjectDelegate endHome = translator.GetDelegate<GameObjectDelegate>(L, 2);
					self.Out(endHome, null);
					return 0;
				}
				if (argCount == 1)
				{
					self.Out(null, null);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelCtrlBtnSet.Out!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_SetBtnStart(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				self.SetBtnStart();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_SetStartBtn(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				self.SetStartBtn();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_MaybePt(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// The index goes unchecked to TotalResultManager's GetPeerDetectData, and the
				// result becomes the PeerDetecter data on the maybe pt button.
				int index = LuaAPI.xlua_tointeger(L, 2);
				self.MaybePt(index);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_DetectFromPercent_xlua_st_(IntPtr L)
		{
			try
			{
				// DetectFromPercent is true only strictly between its low and high limits, so a
				// percent equal to either limit pushes false. A non-number argument reads as 0.
				double percent = LuaAPI.lua_tonumber(L, 1);
				bool detected = DigestUnitSelCtrlBtnSet.DetectFromPercent(percent);
				LuaAPI.lua_pushboolean(L, detected);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _g_get_PerformanceStart(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// Pushes the configured object itself. The start button is this object's parent,
				// not this object.
				translator.Push(L, self.PerformanceStart);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _g_get_EtudeStart(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlBtnSet self = (DigestUnitSelCtrlBtnSet)translator.FastGetCSObj(L, 1);
				// Likewise, the maybe pt button is the parent of EtudeStart, not EtudeStart
				// itself.
				translator.Push(L, self.EtudeStart);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}
	}
}
