/*
 * Keeps one shared XLua environment on a component of the "Global" object and loads Lua chunks
 * into it. LuaLoader turns a dotted module name into a path, downloads the file and decrypts it
 * with XXTEA. GetLuaTable runs a chunk, optionally inside a per-behaviour environment, and returns
 * its first result if that result is a table.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using XLua;
using System.IO;
using System.Text;

public class LuaSys: MonoBehaviour {

	public static string LuaPassword = "LUA_PASSWORD_PLACEHOLDER";

	static GameObject mG;
	static LuaSys mInstance;

	internal LuaEnv luaEnv;

	private LuaSys() {
		luaEnv = new LuaEnv();
	}

	public static GameObject Global{
		get {
			if (mG == null) {
				mG = GameObject.Find("Global") ?? new GameObject("Global");
			}
			return mG;
		}
	}

	/// <summary>
	/// Finds or creates the "Global" object and reuses the LuaSys component on it, adding one only
	/// when none exists.
	/// </summary>
	public static LuaSys Instance{
		get {
			if (mInstance == null) {
				var g = Global;
				mInstance = g.GetComponent<LuaSys>();
				if (mInstance == null) {
					mInstance = g.AddComponent<LuaSys>();
				}
			}
			return mInstance;
		}
	}

	public LuaEnv GlobalEnv {
		get { 
			return luaEnv;
		}
	}
	    
	/// <summary>
	/// Names not found in env fall back to the global table through __index. Injected objects are
	/// stored under their object names, so a later injection with a duplicate name overwrites an
	/// earlier one.
	/// </summary>
	public LuaTable NewEnv(LuaMonoBehaviour lb) {
		LuaTable env = luaEnv.NewTable();
		LuaTable meta = luaEnv.NewTable();
		meta.Set("__index", luaEnv.Global);
		env.SetMetaTable(meta);
		meta.Dispose();
		env.Set("mono", lb);

		if (lb.injections != null && lb.injections.Length > 0) {
			foreach(var i in lb.injections.Where(i => {
				return i.obj != null;
			})){
				env.Set(i.obj.name, i.obj);
			}
		}
		return env;
    }

	public byte[] LuaLoader(string filename) {
		return LuaLoader(ref filename);
	}

	/// <summary>
	/// Strips a trailing extension, then turns dots into slashes: "ui.main" becomes "ui/main" plus
	/// the extension. The result stays null unless the download callback has run before the method
	/// returns.
	/// </summary>
	public byte[] LuaLoader(ref string filename) {
		var ext = LuaAsset.LuaExtension;
		if (filename.EndsWith(ext)) {
			filename = filename.Remove(filename.LastIndexOf(ext));
		}
		byte[] bytes = null;
		var path = filename.Replace(".", "/")+ext;
		App.Log("LuaLoader: "+path);
		AppSceneDownloadShortTop.Download(path, (outpath) => {
			FileInfo outfile = new FileInfo(AppPath.Private + "/Asset/resource/" + outpath.ToLower());
			bytes = Security.XXTEA.Decrypt(File.ReadAllBytes(outfile.FullName), LuaPassword);
		});
		return bytes;
	}

	void Awake() {
		luaEnv.AddLoader(LuaLoader);
	}

	public LuaTable GetLuaTable(string path, LuaMonoBehaviour self = null, string name = null) {
		LuaTable env = null;
		if (self != null) {
			env = NewEnv(self);
		}
		return GetLuaTable(LuaLoader(path), env, name ?? path);
	}

	public LuaTable GetLuaTable(byte[] textBytes, LuaMonoBehaviour self, string name) {
		LuaTable env = null;
		if (self != null) {
			env = NewEnv(self);
		}
		return GetLuaTable(textBytes, env, name ?? "path");
	}

	public LuaTable GetLuaTable(byte[] textBytes, LuaTable env, string name) {
		if (textBytes == null) {
			return null;
		}
		// When the first byte is 0xEF, the first three bytes are overwritten with spaces before
		// the text is decoded as UTF-8.
		if (textBytes.Length >= 3 && textBytes[0] == 0xEF) {
			textBytes[0] = 0x20;
			textBytes[1] = 0x20;
			textBytes[2] = 0x20;
		}
		// Runs the chunk under name, in env if one is given. A non-table first result yields null.
		var arr = luaEnv.DoString(Encoding.UTF8.GetString(textBytes), name, env);
		if (arr != null && arr.Length > 0) {
			var lt = arr[0] as LuaTable;
			return lt;
		}
		return null;
	}

}
