/*
 * Exposes StorySoundPlayer and StoryTapAreaMain to Lua through xLua: each wrapper's __Register
 * fills the type's Lua method, getter and setter tables, then installs a constructor. Every
 * callback follows the same path: find the ObjectTranslator for the Lua state, take the C#
 * instance from stack slot 1, read any further arguments from slot 2 onward, call the C# member
 * and push its result. The returned integer tells Lua how many values were pushed, 0 for void
 * calls and 1 for results. A C# exception becomes a Lua error carrying the exception text, and
 * argument shapes that match no overload end in an "invalid arguments" error.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// Static bridge for StorySoundPlayer: eleven instance methods, nine read-only members and a
	/// five-argument constructor.
	/// </summary>
	public class StorySoundPlayerWrap
	{
		/// <summary>
		/// Must run against a Lua state before Lua code uses StorySoundPlayer; each registration
		/// has to sit between the Begin and End call of its phase, because the negative stack
		/// indices refer to the tables those Begin calls push.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(StorySoundPlayer);
			// The counts after the translator size the tables: no metamethods, 11 methods, 9
			// getters and no setters, matching the RegisterFunc calls below, so adding or removing
			// a registration means updating these numbers too.
			Utils.BeginObjectRegister(type, L, translator, 0, 11, 9, 0, -1);
			// Index -3 is the method table; the string is the Lua-side key, so player:GetKey()
			// reaches the GetKey callback below.
			Utils.RegisterFunc(L, -3, "GetKey", GetKey);
			Utils.RegisterFunc(L, -3, "IsSoundStatus", IsSoundStatus);
			Utils.RegisterFunc(L, -3, "IsSoundOffStatus", IsSoundOffStatus);
			Utils.RegisterFunc(L, -3, "SoundPlayVoice", SoundPlayVoice);
			Utils.RegisterFunc(L, -3, "SoundPlaySe", SoundPlaySe);
			Utils.RegisterFunc(L, -3, "SoundPlayBgm", SoundPlayBgm);
			Utils.RegisterFunc(L, -3, "Play", Play);
			Utils.RegisterFunc(L, -3, "getTime", getTime);
			Utils.RegisterFunc(L, -3, "soundForceStop", soundForceStop);
			Utils.RegisterFunc(L, -3, "soundStop", soundStop);
			Utils.RegisterFunc(L, -3, "setWaitType", setWaitType);
			// Index -2 is the getter table, so these members are read as fields, as in
			// player.isPlaying, rather than called.
			Utils.RegisterFunc(L, -2, "isPlaying", get_isPlaying);
			Utils.RegisterFunc(L, -2, "cueSheetName", get_cueSheetName);
			Utils.RegisterFunc(L, -2, "cueName", get_cueName);
			Utils.RegisterFunc(L, -2, "loopFlg", get_loopFlg);
			Utils.RegisterFunc(L, -2, "fadeOutTime", get_fadeOutTime);
			Utils.RegisterFunc(L, -2, "fadeInTime", get_fadeInTime);
			Utils.RegisterFunc(L, -2, "volume", get_volume);
			Utils.RegisterFunc(L, -2, "label", get_label);
			Utils.RegisterFunc(L, -2, "soundType", get_soundType);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			// The constructor callback is what runs when Lua calls the class itself, e.g.
			// StorySoundPlayer(sheet, a, b, data, cb).
			Utils.BeginClassRegister(type, L, _CreateStorySoundPlayer, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int _CreateStorySoundPlayer(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				// Slot 1 holds the called class table, so five constructor arguments give a stack
				// of six. Every slot is checked before any conversion: slots 3 and 4 accept a
				// string or nil, and slot 6 must be assignable to Action<StorySoundPlayer> as
				// judged by the translator. Any mismatch skips the block and reaches the error
				// below.
				if (LuaAPI.lua_gettop(L) == 6 && translator.Assignable<AppCueSheet>(L, 2)
					&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
					&& (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
					&& translator.Assignable<StoryScenarioData>(L, 5)
					&& translator.Assignable<Action<StorySoundPlayer>>(L, 6))
				{
					AppCueSheet arg0 = (AppCueSheet)translator.GetObject(L, 2, typeof(AppCueSheet));
					string arg1 = LuaAPI.lua_tostring(L, 3);
					string arg2 = LuaAPI.lua_tostring(L, 4);
					StoryScenarioData arg3 = (StoryScenarioData)translator.GetObject(L, 5, typeof(StoryScenarioData));
					// GetDelegate turns the Lua value in slot 6 into a C# delegate, so the player
					// can later call back into Lua.
					Action<StorySoundPlayer> arg4 = translator.GetDelegate<Action<StorySoundPlayer>>(L, 6);
					StorySoundPlayer obj = new StorySoundPlayer(arg0, arg1, arg2, arg3, arg4);
					// Push hands the new instance to Lua; returning 1 leaves it as the call's
					// single result.
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				// luaL_error raises a Lua error, so the Lua caller receives the exception text as
				// an ordinary Lua error.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}

			// Reached only when the argument check above fails, e.g. a call with four arguments or
			// a number in slot 3.
			return LuaAPI.luaL_error(L, "invalid arguments to StorySoundPlayer constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int GetKey(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// FastGetCSObj reads the instance in slot 1, which Lua's colon syntax fills with
				// the receiver; a dot call without the receiver puts the first argument there
				// instead.
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				string o = obj.GetKey();
				// The C# string returned by GetKey reaches Lua as a Lua string.
				LuaAPI.lua_pushstring(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int IsSoundStatus(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				bool o = obj.IsSoundStatus();
				LuaAPI.lua_pushboolean(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int IsSoundOffStatus(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				bool o = obj.IsSoundOffStatus();
				LuaAPI.lua_pushboolean(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int SoundPlayVoice(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				// The stack count picks the overload; it includes the receiver, so 1 means no
				// argument and 2 means one.
				int count = LuaAPI.lua_gettop(L);

				// Worked case: player:SoundPlayVoice(0.5) leaves two slots with a number in slot
				// 2, so the float overload gets 0.5; player:SoundPlayVoice("0.5") has a string in
				// slot 2, matches neither branch and ends in the invalid-arguments error.
				if (count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
					// lua_tonumber yields a double, narrowed here to float.
					float arg0 = (float)LuaAPI.lua_tonumber(L, 2);
					obj.SoundPlayVoice(arg0);
					return 0;
				}
				else if (count == 1)
				{
					// Parameterless overload, used when Lua passes nothing after the receiver.
					obj.SoundPlayVoice();
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}

			return LuaAPI.luaL_error(L, "invalid arguments to StorySoundPlayer.SoundPlayVoice!");
		}

		/// <summary>
		/// Same overload choice as SoundPlayVoice: one number argument calls the float overload, no
		/// argument the parameterless one, anything else raises an error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int SoundPlaySe(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				int count = LuaAPI.lua_gettop(L);

				if (count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
					float arg0 = (float)LuaAPI.lua_tonumber(L, 2);
					obj.SoundPlaySe(arg0);
					return 0;
				}
				else if (count == 1)
				{
					obj.SoundPlaySe();
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}

			return LuaAPI.luaL_error(L, "invalid arguments to StorySoundPlayer.SoundPlaySe!");
		}

		/// <summary>
		/// Same two-way overload choice, by stack count and a number check on slot 2.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int SoundPlayBgm(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				int count = LuaAPI.lua_gettop(L);

				if (count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
					float arg0 = (float)LuaAPI.lua_tonumber(L, 2);
					obj.SoundPlayBgm(arg0);
					return 0;
				}
				else if (count == 1)
				{
					obj.SoundPlayBgm();
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}

			return LuaAPI.luaL_error(L, "invalid arguments to StorySoundPlayer.SoundPlayBgm!");
		}

		/// <summary>
		/// Takes no arguments and reads none; extra Lua arguments are left on the stack unread.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int Play(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				obj.Play();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int getTime(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				long o = obj.getTime();
				// lua_pushint64 passes the long without first converting it to a double as
				// lua_pushnumber would, so large values keep every digit.
				LuaAPI.lua_pushint64(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int soundForceStop(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				obj.soundForceStop();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int soundStop(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				obj.soundStop();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int setWaitType(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				// Unlike the play methods, no count or type check guards slot 2; whatever
				// lua_tostring reads there is handed on as is.
				string arg0 = LuaAPI.lua_tostring(L, 2);
				obj.setWaitType(arg0);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		/// <summary>
		/// Getter callbacks run on field access; slot 1 is the instance being read.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_isPlaying(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushboolean(L, obj.isPlaying);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_cueSheetName(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, obj.cueSheetName);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_cueName(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, obj.cueName);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_loopFlg(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushboolean(L, obj.loopFlg);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_fadeOutTime(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				// fadeOutTime, fadeInTime and volume all reach Lua as plain numbers through
				// lua_pushnumber.
				LuaAPI.lua_pushnumber(L, obj.fadeOutTime);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_fadeInTime(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushnumber(L, obj.fadeInTime);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_volume(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushnumber(L, obj.volume);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_label(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, obj.label);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_soundType(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StorySoundPlayer obj = (StorySoundPlayer)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, obj.soundType);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

	}

	/// <summary>
	/// Static bridge for StoryTapAreaMain, exposing its tapArea member for reading and writing,
	/// plus a no-argument constructor.
	/// </summary>
	public class StoryTapAreaMainWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(StoryTapAreaMain);
			// One getter and one setter, matching the two RegisterFunc calls; both use the name
			// tapArea, so reading and assigning obj.tapArea each reach C#.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			Utils.RegisterFunc(L, -2, "tapArea", get_tapArea);
			// Index -1 is the setter table, consulted when Lua assigns obj.tapArea = value.
			Utils.RegisterFunc(L, -1, "tapArea", set_tapArea);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, _CreateStoryTapAreaMain, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int _CreateStoryTapAreaMain(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				// Only the class table is on the stack when the constructor is called with no
				// arguments; any argument raises the count above 1 and leads to the error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					StoryTapAreaMain obj = new StoryTapAreaMain();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}

			return LuaAPI.luaL_error(L, "invalid arguments to StoryTapAreaMain constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int get_tapArea(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StoryTapAreaMain obj = (StoryTapAreaMain)translator.FastGetCSObj(L, 1);
				// translator.Push is used because the value is a UnityEngine.GameObject, which Lua
				// receives as an object reference rather than a primitive.
				translator.Push(L, obj.tapArea);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		static int set_tapArea(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				StoryTapAreaMain obj = (StoryTapAreaMain)translator.FastGetCSObj(L, 1);
				// In a setter call slot 2 holds the assigned value; GetObject converts it to a
				// GameObject before the assignment.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				obj.tapArea = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

	}
}
