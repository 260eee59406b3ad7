/*
 * Exposes DigestUnitSelUnitItemMain to Lua through xLua. __Register fills the per-instance method
 * table with eleven callbacks and builds a class table whose constructor is __CreateInstance.
 * Every callback follows one pattern: find the ObjectTranslator bound to the Lua state, read the
 * receiver from stack slot 1 and its arguments from the slots after it, call the matching C#
 * member, then return how many values it pushed back to Lua. Any C# exception is caught and raised
 * as a Lua error whose message starts with "c# exception:". Only SetChrTexture accepts more than
 * one shape of argument list.
 */
using System;
using System.Collections.Generic;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class DigestUnitSelUnitItemMainWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DigestUnitSelUnitItemMain);
			// The 11 sizes the method table and equals the number of RegisterFunc calls into index
			// -3 below, which is the method table BeginObjectRegister leaves on the stack; the
			// zero getter and setter counts match that no fields or properties are exposed.
			Utils.BeginObjectRegister(type, L, translator, 0, 11, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, -3, "SetPopLinkSkill", _m_SetPopLinkSkill);
			Utils.RegisterFunc(L, -3, "SetunitLabel", _m_SetunitLabel);
			Utils.RegisterFunc(L, -3, "SetLabelSkillLead", _m_SetLabelSkillLead);
			Utils.RegisterFunc(L, -3, "SetLabelSkillGuest", _m_SetLabelSkillGuest);
			Utils.RegisterFunc(L, -3, "SetLabelAdlibLead", _m_SetLabelAdlibLead);
			Utils.RegisterFunc(L, -3, "SetLabelAdlibGuest", _m_SetLabelAdlibGuest);
			Utils.RegisterFunc(L, -3, "SetPtLabelAdlibLead", _m_SetPtLabelAdlibLead);
			Utils.RegisterFunc(L, -3, "SetPtLabelAdlibGuest", _m_SetPtLabelAdlibGuest);
			Utils.RegisterFunc(L, -3, "SetChrTexture", _m_SetChrTexture);
			Utils.RegisterFunc(L, -3, "SetUnitInfo", _m_SetUnitInfo);
			// The relative indices -3, -2 and -1 only point at the right tables between the Begin
			// and End calls, so any new registration has to go before this line.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			// The class-field count of 1 is one more than the entries registered at -4 here, which
			// is none; the other wrappers in this document keep the same relation.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// When Lua calls the class table as a constructor, the table itself arrives in
				// slot 1, so a top of exactly 1 means no arguments were given; any other count
				// falls through to the invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					DigestUnitSelUnitItemMain result = new DigestUnitSelUnitItemMain();
					translator.Push(L, result);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				// luaL_error raises the Lua error and does not return normally; the int result
				// only satisfies the callback signature.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelUnitItemMain constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_OnAwake(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The receiver is read from slot 1, so Lua must call these methods with colon
				// syntax; a dot call would shift every argument down by one slot.
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				int chrID5 = LuaAPI.xlua_tointeger(L, 2);
				DigestUnitSelCtrlBtnSet unitSel = (DigestUnitSelCtrlBtnSet)translator.GetObject(L, 3, typeof(DigestUnitSelCtrlBtnSet));
				// The Lua functions in slots 4, 5, 7 and 8 are turned into C# delegates of the
				// declared signatures, so OnAwake receives callables it can invoke on the C# side.
				System.Action<int, UnityEngine.GameObject> linkSkillCallBack = translator.GetDelegate<System.Action<int, UnityEngine.GameObject>>(L, 4);
				System.Action<int, UnityEngine.GameObject> adLibCallBack = translator.GetDelegate<System.Action<int, UnityEngine.GameObject>>(L, 5);
				List<long> skillidChrDatas = (List<long>)translator.GetObject(L, 6, typeof(List<long>));
				System.Action<int> updateChrID_UI = translator.GetDelegate<System.Action<int>>(L, 7);
				System.Action<System.Action> cbSelUnit = translator.GetDelegate<System.Action<System.Action>>(L, 8);

				// The enumerator is not iterated here. PushAny hands it to Lua as an object and
				// one result is reported, so driving or starting it is left to the Lua caller.
				System.Collections.IEnumerator result = self.OnAwake(chrID5, unitSel, linkSkillCallBack, adLibCallBack, skillidChrDatas, updateChrID_UI, cbSelUnit);
				translator.PushAny(L, result);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetPopLinkSkill(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				// Methods without a result return 0, telling Lua that nothing was pushed.
				self.SetPopLinkSkill();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetunitLabel(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				string ss = LuaAPI.lua_tostring(L, 2);
				self.SetunitLabel(ss);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetLabelSkillLead(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				// The four SetLabel wrappers share this layout: slot 2 is the integer index and
				// slot 3 the text, in the same order as the C# parameters.
				int idx = LuaAPI.xlua_tointeger(L, 2);
				string ss = LuaAPI.lua_tostring(L, 3);
				self.SetLabelSkillLead(idx, ss);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetLabelSkillGuest(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				int idx = LuaAPI.xlua_tointeger(L, 2);
				string ss = LuaAPI.lua_tostring(L, 3);
				self.SetLabelSkillGuest(idx, ss);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetLabelAdlibLead(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				int idx = LuaAPI.xlua_tointeger(L, 2);
				string ss = LuaAPI.lua_tostring(L, 3);
				self.SetLabelAdlibLead(idx, ss);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetLabelAdlibGuest(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				int idx = LuaAPI.xlua_tointeger(L, 2);
				string ss = LuaAPI.lua_tostring(L, 3);
				self.SetLabelAdlibGuest(idx, ss);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetPtLabelAdlibLead(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				// The two SetPtLabel wrappers take only the index from slot 2; no text argument is
				// read.
				int idx = LuaAPI.xlua_tointeger(L, 2);
				self.SetPtLabelAdlibLead(idx);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetPtLabelAdlibGuest(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				int idx = LuaAPI.xlua_tointeger(L, 2);
				self.SetPtLabelAdlibGuest(idx);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetChrTexture(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				// argCount includes the receiver, so 4 means three arguments and 3 means two.
				int argCount = LuaAPI.lua_gettop(L);

				// This form needs numbers in slots 2 and 3 and a value the translator accepts as
				// int? in slot 4. For example, obj:SetChrTexture(1, 0, 2) takes this branch and
				// passes cutoutView = 2.
				if (argCount == 4
					&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER
					&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
					&& translator.Assignable<int?>(L, 4))
				{
					int num = LuaAPI.xlua_tointeger(L, 2);
					int unsel = LuaAPI.xlua_tointeger(L, 3);
					int? cutoutView;
					translator.Get<int?>(L, 4, out cutoutView);
					self.SetChrTexture(num, unsel, cutoutView);
					return 0;
				}
				// With two arguments, as in obj:SetChrTexture(1, 0), cutoutView is passed as null
				// through default(int?).
				if (argCount == 3
					&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER
					&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
				{
					int num = LuaAPI.xlua_tointeger(L, 2);
					int unsel = LuaAPI.xlua_tointeger(L, 3);
					self.SetChrTexture(num, unsel, default(int?));
					return 0;
				}
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// This is reached when neither shape matches, for example a string in slot 2 or five
			// values on the stack.
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelUnitItemMain.SetChrTexture!");
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_SetUnitInfo(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelUnitItemMain self = (DigestUnitSelUnitItemMain)translator.FastGetCSObj(L, 1);
				self.SetUnitInfo();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
