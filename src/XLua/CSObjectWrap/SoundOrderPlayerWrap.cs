/*
 * Registers SoundOrderPlayer with xLua with no instance methods, getters or setters, so Lua sees
 * only the type and its class table.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SoundOrderPlayerWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SoundOrderPlayer );

			Utils.BeginObjectRegister( type, L, translator, 0, 0, 0, 0, -1 );
			Utils.EndObjectRegister( type, L, translator, null, null, null, null, null );

			Utils.BeginClassRegister( type, L, __CreateInstance, 1, 0, 0 );
			Utils.EndClassRegister( type, L, translator );
		}

		#endregion

		#region constructor

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int __CreateInstance( IntPtr L )
		{
			// Calling the class table always raises a Lua error. Lua can therefore use only
			// instances that come from C#.
			return LuaAPI.luaL_error( L, "SoundOrderPlayer does not have a constructor!" );
		}

		#endregion
	}
}
