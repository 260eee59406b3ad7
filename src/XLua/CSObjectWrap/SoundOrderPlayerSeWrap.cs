/*
 * Exposes SoundOrderPlayerSe to xLua Lua scripts. __Register builds an instance metatable holding
 * PlayOrderSe and StopOrderSe, and a class table that, when called, creates a new instance. Each
 * callback finds the ObjectTranslator for the Lua state, reads the receiver from stack slot 1 and
 * the cue name from slot 2, and calls the matching C# method. Any exception thrown on that path is
 * turned into a Lua error.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SoundOrderPlayerSeWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SoundOrderPlayerSe );

			// The numbers after the translator give the metatable sizes: 0 metamethods, 2 methods,
			// 0 getters, 0 setters, matching the two RegisterFunc calls below.
			Utils.BeginObjectRegister( type, L, translator, 0, 2, 0, 0, -1 );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "PlayOrderSe", _m_PlayOrderSe );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "StopOrderSe", _m_StopOrderSe );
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
				// When Lua calls the class table, the class itself sits in slot 1. A stack top of
				// exactly 1 therefore means no constructor arguments. Any other count falls
				// through to the invalid-arguments error.
				if( LuaAPI.lua_gettop( L ) == 1 )
				{
					var instance = new SoundOrderPlayerSe();
					translator.Push( L, instance );
					return 1;
				}
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return LuaAPI.luaL_error( L, "invalid arguments to SoundOrderPlayerSe constructor!" );
		}

		#endregion

		#region method

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_PlayOrderSe( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				// If the receiver is another type, the cast throws. If it is nil, the method call
				// throws. Both cases end in the catch and become Lua errors.
				var self = (SoundOrderPlayerSe)translator.FastGetCSObj( L, 1 );
				string cueName = LuaAPI.lua_tostring( L, 2 );
				self.PlayOrderSe( cueName );
				// Returning 0 tells Lua that this call leaves no results on the stack.
				return 0;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_StopOrderSe( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SoundOrderPlayerSe)translator.FastGetCSObj( L, 1 );
				string cueName = LuaAPI.lua_tostring( L, 2 );
				self.StopOrderSe( cueName );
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
