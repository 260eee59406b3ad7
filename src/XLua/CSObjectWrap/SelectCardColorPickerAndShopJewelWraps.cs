/*
 * Exposes six game classes to Lua through xLua. Each wrapper's __Register fills the per-instance
 * method, getter and setter tables for one type and installs a constructor callback for calls on
 * the class itself. A Lua call lands in one of the static lua_CSFunction callbacks. The callback
 * finds the ObjectTranslator for the state, takes the C# object from stack slot 1, converts the
 * remaining slots to C# values, calls the real member and pushes any result back. Every callback
 * wraps this in try/catch so a C# exception becomes a Lua error carrying the exception text, and
 * __Register must run before Lua can construct the type or reach its members.
 */
namespace XLua.CSObjectWrap
{
	/// <summary>
	/// Binds SelectCardData: one overloaded constructor, an overloaded Set method and read-only
	/// access to cardNum and cardId.
	/// </summary>
	public class SelectCardDataWrap
	{
		/// <summary>
		/// The wrapper holds no state; every callback below is static and gets everything it needs
		/// from the Lua state pointer.
		/// </summary>
		public SelectCardDataWrap()
		{
		}

		public static void __Register(System.IntPtr L)
		{
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SelectCardData);
			// The counts after the translator are meta-methods, methods, getters and setters (0,
			// 1, 2, 0 here), matching the three RegisterFunc calls that follow; adding a member
			// below means raising the matching count here.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 0, -1);
			// Index -3 is the method table, -2 the getter table and -1 the setter table that
			// BeginObjectRegister left on the stack; with no setter registered, cardNum and cardId
			// can be read but not assigned from Lua.
			XLua.Utils.RegisterFunc(L, -3, "Set", new XLua.LuaDLL.lua_CSFunction(SelectCardDataWrap._m_Set));
			XLua.Utils.RegisterFunc(L, -2, "cardNum", new XLua.LuaDLL.lua_CSFunction(SelectCardDataWrap._g_get_cardNum));
			XLua.Utils.RegisterFunc(L, -2, "cardId", new XLua.LuaDLL.lua_CSFunction(SelectCardDataWrap._g_get_cardId));
			XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			// The creator callback runs when Lua calls the class table itself, for example
			// SelectCardData(7).
			XLua.Utils.BeginClassRegister(type, L, new XLua.LuaDLL.lua_CSFunction(SelectCardDataWrap.__CreateInstance), 1, 0, 0);
			XLua.Utils.EndClassRegister(type, L, translator);
		}

		/// <summary>
		/// The attribute marks the static method as a native callback, so it can be handed to Lua
		/// in ahead-of-time builds such as IL2CPP.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				// When Lua calls the class, slot 1 holds the class table and the real argument
				// sits in slot 2, so a top of 2 means exactly one argument. Any Lua number or
				// int64 passes this test, so SelectCardData(7) reads 7 with lua_toint64 and calls
				// the long constructor.
				if (LuaDLL.Lua.lua_gettop(L) == 2 && (XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isint64(L, 2)))
				{
					long num = LuaDLL.Lua.lua_toint64(L, 2);
					SelectCardData selectCardData = new SelectCardData(num);
					translator.Push(L, selectCardData);
					return 1;
				}
				if (LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TNUMBER)
				{
					int num2 = LuaDLL.Lua.xlua_tointeger(L, 2);
					SelectCardData selectCardData = new SelectCardData(num2);
					translator.Push(L, selectCardData);
					return 1;
				}
			}
			catch (System.Exception ex)
			{
				// luaL_error raises a Lua error rather than returning normally; converting the
				// exception here keeps it from unwinding through native Lua code.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			// Reached when no branch matched, for example SelectCardData() with no argument or
			// SelectCardData("x") with a string.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to SelectCardData constructor!");
		}

		/// <summary>
		/// Lua method obj:Set(n): slot 1 is the object itself and slot 2 the value; it returns no
		/// results to Lua.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_Set(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				SelectCardData selectCardData = (SelectCardData)translator.FastGetCSObj(L, 1);
				int num = LuaDLL.Lua.lua_gettop(L);
				// Same overload order as the constructor: obj:Set(12) passes the number check, is
				// read as long 12 and goes to Set(long).
				if (num == 2 && (XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isint64(L, 2)))
				{
					long cardNum;
					cardNum = LuaDLL.Lua.lua_toint64(L, 2);
					selectCardData.Set(cardNum);
					return 0;
				}
				if (num == 2 && LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TNUMBER)
				{
					int cardId;
					cardId = LuaDLL.Lua.xlua_tointeger(L, 2);
					selectCardData.Set(cardId);
					return 0;
				}
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			// Any argument count other than one, or a non-numeric value, ends here as a Lua error.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to SelectCardData.Set!");
		}

		/// <summary>
		/// Getter for obj.cardNum: pushed with lua_pushint64 so a 64-bit value keeps its full range
		/// in Lua; returns one result.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_cardNum(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				SelectCardData selectCardData = (SelectCardData)translator.FastGetCSObj(L, 1);
				LuaDLL.Lua.lua_pushint64(L, selectCardData.cardNum);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Getter for obj.cardId: pushed as an int with xlua_pushinteger; returns one result.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_cardId(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				SelectCardData selectCardData = (SelectCardData)translator.FastGetCSObj(L, 1);
				LuaDLL.Lua.xlua_pushinteger(L, selectCardData.cardId);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}
	}
	/// <summary>
	/// Binds SetColorPickerColor with a parameterless constructor and a single method,
	/// SetToCurrent; no fields are exposed.
	/// </summary>
	public class SetColorPickerColorWrap
	{
		public SetColorPickerColorWrap()
		{
		}

		public static void __Register(System.IntPtr L)
		{
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SetColorPickerColor);
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			XLua.Utils.RegisterFunc(L, -3, "SetToCurrent", new XLua.LuaDLL.lua_CSFunction(SetColorPickerColorWrap._m_SetToCurrent));
			XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			XLua.Utils.BeginClassRegister(type, L, new XLua.LuaDLL.lua_CSFunction(SetColorPickerColorWrap.__CreateInstance), 1, 0, 0);
			XLua.Utils.EndClassRegister(type, L, translator);
		}

		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				// A top of 1 means only the class table is on the stack, so the constructor was
				// called with no arguments; any argument at all leads to the error below.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SetColorPickerColor setColorPickerColor = new SetColorPickerColor();
					translator.Push(L, setColorPickerColor);
					return 1;
				}
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to SetColorPickerColor constructor!");
		}

		/// <summary>
		/// obj:SetToCurrent() calls SetToCurrent on the object in slot 1; extra Lua arguments are
		/// not read, and nothing is returned.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_SetToCurrent(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				SetColorPickerColor setColorPickerColor = (SetColorPickerColor)translator.FastGetCSObj(L, 1);
				setColorPickerColor.SetToCurrent();
				return 0;
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}
	}
	/// <summary>
	/// Binds ShopBopJewelItem01 with a parameterless constructor and one method, SetParam.
	/// </summary>
	public class ShopBopJewelItem01Wrap
	{
		public ShopBopJewelItem01Wrap()
		{
		}

		public static void __Register(System.IntPtr L)
		{
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShopBopJewelItem01);
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			XLua.Utils.RegisterFunc(L, -3, "SetParam", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelItem01Wrap._m_SetParam));
			XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			XLua.Utils.BeginClassRegister(type, L, new XLua.LuaDLL.lua_CSFunction(ShopBopJewelItem01Wrap.__CreateInstance), 1, 0, 0);
			XLua.Utils.EndClassRegister(type, L, translator);
		}

		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				// Only a call with no arguments constructs; ShopBopJewelItem01(1) fails with the
				// error below.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					ShopBopJewelItem01 shopBopJewelItem = new ShopBopJewelItem01();
					translator.Push(L, shopBopJewelItem);
					return 1;
				}
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShopBopJewelItem01 constructor!");
		}

		/// <summary>
		/// Reads icon path, jewel count and price from slots 2 to 4 without checking the argument
		/// count or types; obj:SetParam(path, 3, 120) calls SetParam(path, 3u, 120u).
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_SetParam(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewelItem01 shopBopJewelItem = (ShopBopJewelItem01)translator.FastGetCSObj(L, 1);
				string strIconPath = LuaDLL.Lua.lua_tostring(L, 2);
				// xlua_touint reads the slot as an unsigned 32-bit value, and the cast gives the
				// C# type the uint parameter needs.
				uint jewelNum = (uint)LuaDLL.Lua.xlua_touint(L, 3);
				uint price = (uint)LuaDLL.Lua.xlua_touint(L, 4);
				shopBopJewelItem.SetParam(strIconPath, jewelNum, price);
				return 0;
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}
	}
	/// <summary>
	/// Binds ShopBopJewelItem02 with a parameterless constructor and a SetParam method taking four
	/// values.
	/// </summary>
	public class ShopBopJewelItem02Wrap
	{
		public ShopBopJewelItem02Wrap()
		{
		}

		public static void __Register(System.IntPtr L)
		{
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShopBopJewelItem02);
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			XLua.Utils.RegisterFunc(L, -3, "SetParam", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelItem02Wrap._m_SetParam));
			XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			XLua.Utils.BeginClassRegister(type, L, new XLua.LuaDLL.lua_CSFunction(ShopBopJewelItem02Wrap.__CreateInstance), 1, 0, 0);
			XLua.Utils.EndClassRegister(type, L, translator);
		}

		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				// As with the other parameterless types, any argument passed to the constructor
				// makes it fail.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					ShopBopJewelItem02 shopBopJewelItem = new ShopBopJewelItem02();
					translator.Push(L, shopBopJewelItem);
					return 1;
				}
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShopBopJewelItem02 constructor!");
		}

		/// <summary>
		/// obj:SetParam(path, n, stone, price) maps slots 2 to 5 to a string, an int, a nullable
		/// int and a uint, in that order, with no count check.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_SetParam(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewelItem02 shopBopJewelItem = (ShopBopJewelItem02)translator.FastGetCSObj(L, 1);
				string strIconPath = LuaDLL.Lua.lua_tostring(L, 2);
				int num = LuaDLL.Lua.xlua_tointeger(L, 3);
				int? stone;
				// The nullable stone parameter is read through the translator's Get rather than a
				// raw integer read, because its C# type is int? and not int.
				translator.Get(L, 4, out stone);
				uint price = (uint)LuaDLL.Lua.xlua_touint(L, 5);
				shopBopJewelItem.SetParam(strIconPath, num, stone, price);
				return 0;
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}
	}
	/// <summary>
	/// Binds ShopBopJewel: the methods Init and Reset and the fields tabGet and tabUse, which can
	/// be read and assigned from Lua.
	/// </summary>
	public class ShopBopJewelWrap
	{
		public ShopBopJewelWrap()
		{
		}

		public static void __Register(System.IntPtr L)
		{
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShopBopJewel);
			// The counts 2, 2 and 2 match the two methods plus tabGet and tabUse, each registered
			// once in the getter table and once in the setter table.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 2, -1);
			XLua.Utils.RegisterFunc(L, -3, "Init", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelWrap._m_Init));
			XLua.Utils.RegisterFunc(L, -3, "Reset", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelWrap._m_Reset));
			XLua.Utils.RegisterFunc(L, -2, "tabGet", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelWrap._g_get_tabGet));
			XLua.Utils.RegisterFunc(L, -2, "tabUse", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelWrap._g_get_tabUse));
			XLua.Utils.RegisterFunc(L, -1, "tabGet", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelWrap._s_set_tabGet));
			XLua.Utils.RegisterFunc(L, -1, "tabUse", new XLua.LuaDLL.lua_CSFunction(ShopBopJewelWrap._s_set_tabUse));
			XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			XLua.Utils.BeginClassRegister(type, L, new XLua.LuaDLL.lua_CSFunction(ShopBopJewelWrap.__CreateInstance), 1, 0, 0);
			XLua.Utils.EndClassRegister(type, L, translator);
		}

		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					ShopBopJewel shopBopJewel = new ShopBopJewel();
					translator.Push(L, shopBopJewel);
					return 1;
				}
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShopBopJewel constructor!");
		}

		/// <summary>
		/// obj:Init() forwards to Init on the object in slot 1 and returns no results.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_Init(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewel shopBopJewel = (ShopBopJewel)translator.FastGetCSObj(L, 1);
				shopBopJewel.Init();
				return 0;
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}

		/// <summary>
		/// obj:Reset() forwards to Reset the same way; neither method reads further arguments.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_Reset(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewel shopBopJewel = (ShopBopJewel)translator.FastGetCSObj(L, 1);
				shopBopJewel.Reset();
				return 0;
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}

		/// <summary>
		/// Getter for obj.tabGet: the value goes through the translator's general Push, since it is
		/// a ShopBopJewel.Tab and not a Lua primitive.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_tabGet(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewel shopBopJewel = (ShopBopJewel)translator.FastGetCSObj(L, 1);
				translator.Push(L, shopBopJewel.tabGet);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Getter for obj.tabUse, built the same way as the tabGet getter.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_tabUse(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewel shopBopJewel = (ShopBopJewel)translator.FastGetCSObj(L, 1);
				translator.Push(L, shopBopJewel.tabUse);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Setter for obj.tabGet = v: slot 1 holds the object and slot 2 the new value. GetObject
		/// converts the value toward ShopBopJewel.Tab before the cast. An assignment yields
		/// nothing, so 0 results are returned.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _s_set_tabGet(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewel shopBopJewel = (ShopBopJewel)translator.FastGetCSObj(L, 1);
				shopBopJewel.tabGet = (ShopBopJewel.Tab)translator.GetObject(L, 2, typeof(ShopBopJewel.Tab));
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 0;
		}

		/// <summary>
		/// Setter for obj.tabUse = v, with the same slot layout and conversion as the tabGet
		/// setter.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _s_set_tabUse(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopBopJewel shopBopJewel = (ShopBopJewel)translator.FastGetCSObj(L, 1);
				shopBopJewel.tabUse = (ShopBopJewel.Tab)translator.GetObject(L, 2, typeof(ShopBopJewel.Tab));
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 0;
		}
	}
	/// <summary>
	/// Binds ShopConfirmJewel: a Refresh method and five fields that can be read and assigned,
	/// three UILabel and two GameObject references.
	/// </summary>
	public class ShopConfirmJewelWrap
	{
		public ShopConfirmJewelWrap()
		{
		}

		public static void __Register(System.IntPtr L)
		{
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShopConfirmJewel);
			// The counts 1, 5 and 5 match Refresh plus the five fields, each registered as both a
			// getter and a setter.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 5, 5, -1);
			XLua.Utils.RegisterFunc(L, -3, "Refresh", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._m_Refresh));
			XLua.Utils.RegisterFunc(L, -2, "labelTotalNum", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._g_get_labelTotalNum));
			XLua.Utils.RegisterFunc(L, -2, "labelPayNum", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._g_get_labelPayNum));
			XLua.Utils.RegisterFunc(L, -2, "labelFreeNum", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._g_get_labelFreeNum));
			XLua.Utils.RegisterFunc(L, -2, "cautionFree", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._g_get_cautionFree));
			XLua.Utils.RegisterFunc(L, -2, "cautionPay", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._g_get_cautionPay));
			XLua.Utils.RegisterFunc(L, -1, "labelTotalNum", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._s_set_labelTotalNum));
			XLua.Utils.RegisterFunc(L, -1, "labelPayNum", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._s_set_labelPayNum));
			XLua.Utils.RegisterFunc(L, -1, "labelFreeNum", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._s_set_labelFreeNum));
			XLua.Utils.RegisterFunc(L, -1, "cautionFree", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._s_set_cautionFree));
			XLua.Utils.RegisterFunc(L, -1, "cautionPay", new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap._s_set_cautionPay));
			XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			XLua.Utils.BeginClassRegister(type, L, new XLua.LuaDLL.lua_CSFunction(ShopConfirmJewelWrap.__CreateInstance), 1, 0, 0);
			XLua.Utils.EndClassRegister(type, L, translator);
		}

		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					ShopConfirmJewel shopConfirmJewel = new ShopConfirmJewel();
					translator.Push(L, shopConfirmJewel);
					return 1;
				}
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShopConfirmJewel constructor!");
		}

		/// <summary>
		/// obj:Refresh() forwards to Refresh on the object in slot 1 and returns no results.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_Refresh(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				shopConfirmJewel.Refresh();
				return 0;
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}

		/// <summary>
		/// Getter for obj.labelTotalNum: the UILabel reference is pushed with the translator's
		/// Push; returns one result.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_labelTotalNum(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				translator.Push(L, shopConfirmJewel.labelTotalNum);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Getter for obj.labelPayNum, built the same way.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_labelPayNum(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				translator.Push(L, shopConfirmJewel.labelPayNum);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Getter for obj.labelFreeNum, built the same way.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_labelFreeNum(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				translator.Push(L, shopConfirmJewel.labelFreeNum);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Getter for obj.cautionFree: pushes the GameObject reference held in the field.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_cautionFree(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				translator.Push(L, shopConfirmJewel.cautionFree);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Getter for obj.cautionPay, built the same way as cautionFree.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _g_get_cautionPay(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				translator.Push(L, shopConfirmJewel.cautionPay);
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 1;
		}

		/// <summary>
		/// Setter for obj.labelTotalNum = v: GetObject converts slot 2 toward UILabel before the
		/// cast, and an exception from either step becomes a Lua error through the catch below.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _s_set_labelTotalNum(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				shopConfirmJewel.labelTotalNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 0;
		}

		/// <summary>
		/// Setter for obj.labelPayNum, with the same slot layout and UILabel conversion.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _s_set_labelPayNum(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				shopConfirmJewel.labelPayNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 0;
		}

		/// <summary>
		/// Setter for obj.labelFreeNum, with the same slot layout and UILabel conversion.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _s_set_labelFreeNum(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				shopConfirmJewel.labelFreeNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 0;
		}

		/// <summary>
		/// Setter for obj.cautionFree = v: the value in slot 2 is converted toward
		/// UnityEngine.GameObject before being stored.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _s_set_cautionFree(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				shopConfirmJewel.cautionFree = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 0;
		}

		/// <summary>
		/// Setter for obj.cautionPay = v, with the same GameObject conversion; it returns 0 results
		/// like every setter here.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _s_set_cautionPay(System.IntPtr L)
		{
			try
			{
				XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
				ShopConfirmJewel shopConfirmJewel = (ShopConfirmJewel)translator.FastGetCSObj(L, 1);
				shopConfirmJewel.cautionPay = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			}
			catch (System.Exception ex)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return 0;
		}
	}
}
