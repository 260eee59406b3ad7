/// <summary>
/// A Lua script resource. LuaSys.LuaLoader and the download list name script files with this extension.
/// </summary>
public class LuaAsset {

	public const string LuaExtension = ".lua";
}
