// Stands in for xLua's LuaFunction: a Lua function handed to C# as an object.
namespace XLua
{
    public class LuaFunction : LuaBase
    {
        public LuaFunction(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
    }
}
