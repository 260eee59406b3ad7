/*
 * Makes SoundOrderPlayerVoice usable from xLua. Registration publishes PlayOrderVoice and
 * StopOrderVoice as instance methods and sets up a class table that builds a fresh instance when
 * called with no arguments. Both method callbacks share the same steps: resolve the
 * ObjectTranslator for L, cast slot 1 to the receiver, read the voice name as a string from slot
 * 2, and forward it to the C# method. A C# exception is rethrown into Lua as an error carrying the
 * exception text.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SoundOrderPlayerVoiceWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SoundOrderPlayerVoice );

			// Presizes the metatable for 2 methods and no metamethods, getters or setters, in line
			// with the two registrations that follow.
			Utils.BeginObjectRegister( type, L, translator, 0, 2, 0, 0, -1 );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "PlayOrderVoice", _m_PlayOrderVoice );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "StopOrderVoice", _m_StopOrderVoice );
			Utils.EndObjectRegister( type, L, translator, null, null, null, null, null );

			Utils.BeginClassRegister( type, L, __CreateInstance, 1, 0, 0 );
			Utils.EndClassRegister( type, L, translator );
		}

		#endregion

		#region constructor

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int __CreateInstance( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				// The only accepted call shape is the class table alone on the stack. Passing any
				// argument makes the count 2 or more and leads to the constructor error.
				if( LuaAPI.lua_gettop( L ) == 1 )
				{
					var instance = new SoundOrderPlayerVoice();
					translator.Push( L, instance );
					return 1;
				}
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return LuaAPI.luaL_error( L, "invalid arguments to SoundOrderPlayerVoice constructor!" );
		}

		#endregion

		#region method

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_PlayOrderVoice( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SoundOrderPlayerVoice)translator.FastGetCSObj( L, 1 );
				// The value in slot 2 goes to the C# method as-is, with no check that a string was
				// actually passed.
				string voiceName = LuaAPI.lua_tostring( L, 2 );
				self.PlayOrderVoice( voiceName );
				return 0;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_StopOrderVoice( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SoundOrderPlayerVoice)translator.FastGetCSObj( L, 1 );
				string voiceName = LuaAPI.lua_tostring( L, 2 );
				self.StopOrderVoice( voiceName );
				// The C# method's result is not forwarded, so Lua receives nothing back.
				return 0;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
		}

		#endregion
	}
}
