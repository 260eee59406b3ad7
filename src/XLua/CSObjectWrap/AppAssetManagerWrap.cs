/*
 * Exposes AppAssetManager to Lua through xLua. __Register fills the per-instance method, getter
 * and setter tables and the class table with static functions, constants and static properties,
 * and every other member here is a callback that Lua reaches through those tables. Each callback
 * finds the ObjectTranslator for the Lua state, reads arguments from fixed stack slots, calls the
 * matching AppAssetManager member, pushes any results and returns how many it pushed. Instance
 * members find the object at index 1 and their arguments from index 2, while static members take
 * their arguments from index 1. Any C# exception is caught and raised into Lua as an error whose
 * text starts with "c# exception:". No state is kept here, and Lua cannot reach these callbacks by
 * name until __Register has run for that state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds only static registration code and static callbacks, so creating an instance of this
    /// class gives Lua nothing. All access to AppAssetManager goes through the functions registered
    /// below.
    /// </summary>
    public class AppAssetManagerWrap
    {
        public AppAssetManagerWrap()
        {
        }
        
        
        /// <summary>
        /// Builds the two sets of tables for a Lua state in a fixed order: first the object tables,
        /// closed by EndObjectRegister, then the class tables, closed by EndClassRegister. Each
        /// Begin call leaves its tables on the Lua stack, which is why the RegisterFunc and
        /// RegisterObject calls use fixed negative indices. Those calls must stay between their own
        /// Begin and End calls, or they would write into the wrong table.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator belongs to this Lua state and is passed to the register helpers, so
            // pushed objects and registered constants use the same object mapping as the
            // callbacks.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppAssetManager);
            // The numbers 0, 22, 9 and 3 size the metamethod, method, getter and setter tables.
            // They match the 22 RegisterFunc calls at -3, the 9 at -2 and the 3 at -1 below, so
            // adding or removing an instance member means updating these counts as well.
            Utils.BeginObjectRegister(type, L, translator, 0, 22, 9, 3, -1);
            // Index -3 is the instance method table. A Lua call such as mgr:Update() finds its
            // function here by name, and the instance arrives at stack index 1.
            Utils.RegisterFunc(L, -3, "Update", _m_Update);
            Utils.RegisterFunc(L, -3, "GetOrderInfo", _m_GetOrderInfo);
            Utils.RegisterFunc(L, -3, "FreezeOrder", _m_FreezeOrder);
            Utils.RegisterFunc(L, -3, "CancelOrder", _m_CancelOrder);
            Utils.RegisterFunc(L, -3, "RetryOrder", _m_RetryOrder);
            Utils.RegisterFunc(L, -3, "AddOrder", _m_AddOrder);
            Utils.RegisterFunc(L, -3, "DeleteSaveData", _m_DeleteSaveData);
            Utils.RegisterFunc(L, -3, "getManifestFile", _m_getManifestFile);
            Utils.RegisterFunc(L, -3, "LoadStorageManifest", _m_LoadStorageManifest);
            Utils.RegisterFunc(L, -3, "DownloadManifest", _m_DownloadManifest);
            Utils.RegisterFunc(L, -3, "getAsset", _m_getAsset);
            Utils.RegisterFunc(L, -3, "CacheClear", _m_CacheClear);
            Utils.RegisterFunc(L, -3, "IsDownloaded", _m_IsDownloaded);
            Utils.RegisterFunc(L, -3, "IsNeedVerify", _m_IsNeedVerify);
            Utils.RegisterFunc(L, -3, "Download", _m_Download);
            Utils.RegisterFunc(L, -3, "DownloadUrl", _m_DownloadUrl);
            Utils.RegisterFunc(L, -3, "DownloadUrlNoUI", _m_DownloadUrlNoUI);
            Utils.RegisterFunc(L, -3, "AbortAll", _m_AbortAll);
            Utils.RegisterFunc(L, -3, "AbortNoUIAll", _m_AbortNoUIAll);
            Utils.RegisterFunc(L, -3, "ReleaseTags", _m_ReleaseTags);
            Utils.RegisterFunc(L, -3, "Release", _m_Release);
            Utils.RegisterFunc(L, -3, "ReleaseAll", _m_ReleaseAll);
            // Index -2 is the instance getter table, used when Lua reads a field such as
            // mgr.UrlRoot. Each getter reads the instance from index 1 and pushes one value.
            Utils.RegisterFunc(L, -2, "UrlRoot", _g_get_UrlRoot);
            Utils.RegisterFunc(L, -2, "IsDownload", _g_get_IsDownload);
            Utils.RegisterFunc(L, -2, "IsLocalOnly", _g_get_IsLocalOnly);
            Utils.RegisterFunc(L, -2, "IsCacheClear", _g_get_IsCacheClear);
            Utils.RegisterFunc(L, -2, "IsDownloadLocalAsset", _g_get_IsDownloadLocalAsset);
            Utils.RegisterFunc(L, -2, "Bundles", _g_get_Bundles);
            Utils.RegisterFunc(L, -2, "Assets", _g_get_Assets);
            Utils.RegisterFunc(L, -2, "Version", _g_get_Version);
            Utils.RegisterFunc(L, -2, "IsManifestChecksum", _g_get_IsManifestChecksum);
            // Index -1 is the instance setter table. Only IsLocalOnly, IsCacheClear and
            // IsDownloadLocalAsset get setter entries; the other six readable instance properties
            // have none here.
            Utils.RegisterFunc(L, -1, "IsLocalOnly", _s_set_IsLocalOnly);
            Utils.RegisterFunc(L, -1, "IsCacheClear", _s_set_IsCacheClear);
            Utils.RegisterFunc(L, -1, "IsDownloadLocalAsset", _s_set_IsDownloadLocalAsset);
            // Closes the object tables. The trailing null arguments mean no extra indexer
            // functions are supplied beyond the tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the constructor that Lua reaches by calling the class
            // itself. The numbers 28, 5 and 4 size the class-field, static-getter and
            // static-setter tables.
            Utils.BeginClassRegister(type, L, __CreateInstance, 28, 5, 4);
            // Static functions go into the class table at -4, so Lua reaches them through the
            // class rather than through an instance. Their callbacks therefore read arguments
            // starting from index 1.
            Utils.RegisterFunc(L, -4, "NextLine", _m_NextLine_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetUrl", _m_GetUrl_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsStorageSize", _m_IsStorageSize_xlua_st_);
            // RegisterObject stores each value once, as a plain entry in the class table. Lua then
            // reads that stored value directly, and no C# callback runs when it is accessed.
            Utils.RegisterObject(L, translator, -4, "StorageName", "Asset/");
            Utils.RegisterObject(L, translator, -4, "PathResource", "resource/");
            Utils.RegisterObject(L, translator, -4, "PathStreaming", "AssetBundle");
            Utils.RegisterObject(L, translator, -4, "PlatformNameAndroid", "Android");
            Utils.RegisterObject(L, translator, -4, "PlatformNameIOS", "iOS");
            Utils.RegisterObject(L, translator, -4, "PlatformNameWindows", "Windows");
            Utils.RegisterObject(L, translator, -4, "PlatformName", "Android");
            Utils.RegisterObject(L, translator, -4, "StorageMaster", "master");
            Utils.RegisterObject(L, translator, -4, "StorageAssetName", "System/storage");
            Utils.RegisterObject(L, translator, -4, "StorageAsset", "System/storage.asset");
            Utils.RegisterObject(L, translator, -4, "StoragePath", "master");
            // These entries read AppAssetManager's static members at the moment __Register runs,
            // so the class table holds the values they had at that point.
            Utils.RegisterObject(L, translator, -4, "PathLocal", AppAssetManager.PathLocal);
            Utils.RegisterObject(L, translator, -4, "PathPrivate", AppAssetManager.PathPrivate);
            Utils.RegisterObject(L, translator, -4, "PathCache", AppAssetManager.PathCache);
            Utils.RegisterObject(L, translator, -4, "SaveKeyChecksum", "ManifestChecksum");
            Utils.RegisterObject(L, translator, -4, "SaveKeyVersion", "ManifestVersion");
            Utils.RegisterObject(L, translator, -4, "ManifestName", "manifest");
            Utils.RegisterObject(L, translator, -4, "ManifestTempName", "manifest.temp");
            Utils.RegisterObject(L, translator, -4, "PathManifest", AppAssetManager.PathManifest);
            Utils.RegisterObject(L, translator, -4, "PathManifestTemp", AppAssetManager.PathManifestTemp);
            // EncodeWord and DecodeWord are stored as the literal strings shown here. EncodeBuf
            // and DecodeBuf are read from the matching static members.
            Utils.RegisterObject(L, translator, -4, "EncodeWord", "LiberA3");
            Utils.RegisterObject(L, translator, -4, "DecodeWord", "UnityFS");
            Utils.RegisterObject(L, translator, -4, "EncodeBuf", AppAssetManager.EncodeBuf);
            Utils.RegisterObject(L, translator, -4, "DecodeBuf", AppAssetManager.DecodeBuf);
            // Static properties get entries in the class getter table at -2 and the class setter
            // table at -1. Unlike the constants above, they call back into C# on every access, so
            // Lua sees the property's current value.
            Utils.RegisterFunc(L, -2, "SeverResourseVersion", _g_get_SeverResourseVersion);
            Utils.RegisterFunc(L, -2, "BannerUrl", _g_get_BannerUrl);
            Utils.RegisterFunc(L, -2, "mSeverResourseVersion", _g_get_mSeverResourseVersion);
            Utils.RegisterFunc(L, -2, "ResourceUrl", _g_get_ResourceUrl);
            Utils.RegisterFunc(L, -2, "ServerUrl", _g_get_ServerUrl);
            // BannerUrl has a getter but no setter, so Lua can only read it. The other four static
            // properties can be both read and written.
            Utils.RegisterFunc(L, -1, "SeverResourseVersion", _s_set_SeverResourseVersion);
            Utils.RegisterFunc(L, -1, "mSeverResourseVersion", _s_set_mSeverResourseVersion);
            Utils.RegisterFunc(L, -1, "ResourceUrl", _s_set_ResourceUrl);
            Utils.RegisterFunc(L, -1, "ServerUrl", _s_set_ServerUrl);
            // Closes the class tables. It must come after every class-table registration above,
            // since those registrations rely on the stack layout that BeginClassRegister set up.
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Lua's call on the class passes the class table as argument 1. A constructor call with no
        /// user arguments therefore leaves exactly one value on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // For example, AppAssetManager() gives a stack top of 1 and builds a new instance.
                // AppAssetManager(x) gives a top of 2, skips this branch and reaches the
                // invalid-arguments error below.
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    AppAssetManager gen_ret = new AppAssetManager();
                    // translator.Push wraps the new object so that Lua can call its registered
                    // methods on it. Returning 1 tells Lua that one result was pushed.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // An exception thrown inside the constructor becomes a Lua error rather than a nil
                // result. Its text is "c# exception:" followed by the exception's full string
                // form.
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only when the argument count did not match the no-argument constructor,
            // because the successful branch returns earlier.
            return LuaAPI.luaL_error(L, "invalid arguments to AppAssetManager constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_NextLine_xlua_st_(System.IntPtr L)
        {
            try {
                // This static function takes no arguments and ignores any that Lua passes. The
                // result is pushed to Lua as a single string.
                string gen_ret = AppAssetManager.NextLine();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetUrl_xlua_st_(System.IntPtr L)
        {
            try {
				
                    // The first Lua argument is the uint passed to GetUrl. There is no instance
                    // slot, because the function is called on the class.
                    uint gen_pop = LuaAPI.xlua_touint(L, 1);
                    string gen_ret = AppAssetManager.GetUrl( gen_pop );
                    LuaAPI.lua_pushstring(L, gen_ret);
				
				
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsStorageSize_xlua_st_(System.IntPtr L)
        {
            try {
				
                    // The argument is read through the 64-bit conversion rather than xlua_touint
                    // as GetUrl does, so a value above the uint range, such as 5,000,000,000, is
                    // not cut down to 32 bits before IsStorageSize sees it.
                    ulong gen_pop = (ulong)LuaAPI.lua_touint64(L, 1);
                    bool gen_ret = AppAssetManager.IsStorageSize( gen_pop );
                    LuaAPI.lua_pushboolean(L, gen_ret);
				
				
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        
        /// <summary>
        /// Called from Lua as mgr:Update(). Index 1 holds the instance, and the callback returns 0
        /// because Lua receives no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Update(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj maps the userdata at index 1 back to its C# object. If that slot
                // does not hold an AppAssetManager, the cast or the call fails and the catch below
                // turns the failure into a Lua error.
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.Update(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetOrderInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // GetOrderInfo returns an AppAssetOrder.Info, which is not a Lua primitive, so
                    // it goes through translator.Push and reaches Lua as one value.
                    AppAssetOrder.Info gen_ret = gen_to_be_invoked.GetOrderInfo(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FreezeOrder(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // FreezeOrder, CancelOrder and RetryOrder all take only the instance and push
                    // nothing. Any extra values Lua passes after the instance are ignored.
                    gen_to_be_invoked.FreezeOrder(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CancelOrder(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.CancelOrder(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RetryOrder(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.RetryOrder(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddOrder(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // The translator converts the value at index 2 to AppAssetOrder.Order before
                    // AddOrder runs. The cast then gives AddOrder the static type it expects.
                    AppAssetOrder.Order _order = (AppAssetOrder.Order)translator.GetObject(L, 2, typeof(AppAssetOrder.Order));
                    
                    gen_to_be_invoked.AddOrder( _order );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DeleteSaveData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Takes no arguments besides the instance and returns nothing to Lua.
                    gen_to_be_invoked.DeleteSaveData(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getManifestFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // lua_tostring follows Lua's conversion rules, so a Lua number passed as the
                    // name arrives as its decimal string; for example, 12 becomes "12".
                    string _name = LuaAPI.lua_tostring(L, 2);
                    // getManifestFile fills _checksum through its out parameter, and the value
                    // then becomes the second Lua result.
                    ulong _checksum;
                    
                    System.IO.FileInfo gen_ret = gen_to_be_invoked.getManifestFile( _name, out _checksum );
                    translator.Push(L, gen_ret);
                    // The checksum is pushed as an unsigned 64-bit value, after the FileInfo, so
                    // the results keep the same order as the C# return value and its out
                    // parameter.
                    LuaAPI.lua_pushuint64(L, _checksum);
                    
                    
                    
                    // Two results are returned, so Lua reads them as local file, sum =
                    // mgr:getManifestFile(name).
                    return 2;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadStorageManifest(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Takes no arguments besides the instance and returns nothing to Lua.
                    // DownloadManifest below is bridged the same way.
                    gen_to_be_invoked.LoadStorageManifest(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadManifest(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.DownloadManifest(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getAsset(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // The name is passed as is, and the resulting AppAsset goes back to Lua as a
                    // single value through the translator.
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                    AppAsset gen_ret = gen_to_be_invoked.getAsset( _name );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CacheClear(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // The directory string is handed straight to CacheClear. No path handling is
                    // done in this callback.
                    string _directory = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.CacheClear( _directory );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsDownloaded(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                    // The result is pushed as a Lua boolean, so Lua sees true or false rather than
                    // a wrapped object.
                    bool gen_ret = gen_to_be_invoked.IsDownloaded( _name );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNeedVerify(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                    // The result is pushed as a Lua boolean, in the same way as IsDownloaded.
                    bool gen_ret = gen_to_be_invoked.IsNeedVerify( _name );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Download(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // Download reads the name, tag and callback from stack slots 2, 3 and 4, in
                    // that order. Changing the C# parameter order means changing these indices
                    // too.
                    string _name = LuaAPI.lua_tostring(L, 2);
                    string _tag = LuaAPI.lua_tostring(L, 3);
                    // GetDelegate turns the Lua function in slot 4 into a System.Action<string>,
                    // which AppAssetManager can call later with a string.
                    System.Action<string> _loadCall = translator.GetDelegate<System.Action<string>>(L, 4);
                    
                    // The returned AppResourceManager.Request goes back to Lua as one value, so
                    // the script can keep a reference to it.
                    AppResourceManager.Request gen_ret = gen_to_be_invoked.Download( _name, _tag, _loadCall );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadUrl(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // DownloadUrl shifts everything one slot to the right compared with Download:
                    // the url is at 2, the path at 3, the tag at 4 and the callback at 5.
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    string _tag = LuaAPI.lua_tostring(L, 4);
                    System.Action<string> _loadCall = translator.GetDelegate<System.Action<string>>(L, 5);
                    
                    AppResourceManager.Request gen_ret = gen_to_be_invoked.DownloadUrl( _url, _path, _tag, _loadCall );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadUrlNoUI(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // Uses the same slots as DownloadUrl; only the AppAssetManager method that
                    // gets called is different.
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    string _tag = LuaAPI.lua_tostring(L, 4);
                    System.Action<string> _loadCall = translator.GetDelegate<System.Action<string>>(L, 5);
                    
                    AppResourceManager.Request gen_ret = gen_to_be_invoked.DownloadUrlNoUI( _url, _path, _tag, _loadCall );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AbortAll(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Takes only the instance. AbortNoUIAll below is bridged the same way but
                    // calls its own method.
                    gen_to_be_invoked.AbortAll(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AbortNoUIAll(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.AbortNoUIAll(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ReleaseTags(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    string _tag = LuaAPI.lua_tostring(L, 2);
                    
                    // The tag is read from slot 2 and is the only argument besides the instance.
                    gen_to_be_invoked.ReleaseTags( _tag );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Release(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    // Release needs a UnityEngine.Object in slot 2, which the translator converts,
                    // and a tag string in slot 3.
                    UnityEngine.Object _obj = (UnityEngine.Object)translator.GetObject(L, 2, typeof(UnityEngine.Object));
                    string _tag = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.Release( _obj, _tag );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ReleaseAll(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Takes only the instance and returns nothing to Lua.
                    gen_to_be_invoked.ReleaseAll(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SeverResourseVersion(System.IntPtr L)
        {
            try {
			    // This is a static getter, so no instance is read and no translator lookup is
			    // needed. The uint is pushed straight onto the stack with xlua_pushuint.
			    LuaAPI.xlua_pushuint(L, AppAssetManager.SeverResourseVersion);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return of 1 sits after the try block, so it runs only when the push did not
            // throw.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_BannerUrl(System.IntPtr L)
        {
            try {
			    // BannerUrl is static and has no setter, so this getter is the only way Lua can
			    // reach it.
			    LuaAPI.lua_pushstring(L, AppAssetManager.BannerUrl);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UrlRoot(System.IntPtr L)
        {
            try {
                // Instance getters read the object from index 1, where the indexed object is
                // placed when Lua reads mgr.UrlRoot.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    LuaAPI.lua_pushstring(L, gen_to_be_invoked.UrlRoot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsDownload(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // Pushes a Lua boolean. IsDownload has no setter registered, so Lua can read it
			    // but not assign it.
			    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsDownload);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsLocalOnly(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // Lua can also assign this property, through _s_set_IsLocalOnly.
			    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsLocalOnly);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsCacheClear(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCacheClear);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsDownloadLocalAsset(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsDownloadLocalAsset);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Bundles(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // Bundles is pushed through the translator as an object rather than converted into
			    // a Lua table here.
			    translator.Push(L, gen_to_be_invoked.Bundles);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Assets(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // Assets is pushed through the translator in the same way as Bundles.
			    translator.Push(L, gen_to_be_invoked.Assets);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Version(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // Version is pushed as a uint with xlua_pushuint, and Lua has no setter for it.
			    LuaAPI.xlua_pushuint(L, gen_to_be_invoked.Version);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsManifestChecksum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // IsManifestChecksum is pushed as a Lua boolean and has no setter registered for
			    // Lua.
			    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsManifestChecksum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mSeverResourseVersion(System.IntPtr L)
        {
            try {
			    // mSeverResourseVersion is a separate static member from SeverResourseVersion, and
			    // each has its own getter and setter.
			    LuaAPI.xlua_pushuint(L, AppAssetManager.mSeverResourseVersion);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ResourceUrl(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // ResourceUrl is a LocalizedString.ServerURL, so it goes through translator.Push
			    // rather than lua_pushstring, unlike ServerUrl below.
			    translator.Push(L, AppAssetManager.ResourceUrl);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ServerUrl(System.IntPtr L)
        {
            try {
			    // ServerUrl is a plain string, so it is pushed directly without the translator.
			    LuaAPI.lua_pushstring(L, AppAssetManager.ServerUrl);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SeverResourseVersion(System.IntPtr L)
        {
            try {
			    // Static setters receive the new value at index 1, because no instance comes
			    // first. An instance setter such as IsLocalOnly reads its value from index 2
			    // instead.
			    AppAssetManager.SeverResourseVersion = LuaAPI.xlua_touint(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_IsLocalOnly(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // lua_toboolean applies Lua's truth rules, in which only nil and false count as
			    // false. For example, mgr.IsLocalOnly = 0 stores true.
			    gen_to_be_invoked.IsLocalOnly = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_IsCacheClear(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // Uses the same Lua truth rules as IsLocalOnly, so any value other than nil or
			    // false sets IsCacheClear to true.
			    gen_to_be_invoked.IsCacheClear = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_IsDownloadLocalAsset(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppAssetManager gen_to_be_invoked = (AppAssetManager)translator.FastGetCSObj(L, 1);
			    // Uses the same Lua truth rules as IsLocalOnly, so any value other than nil or
			    // false sets IsDownloadLocalAsset to true.
			    gen_to_be_invoked.IsDownloadLocalAsset = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mSeverResourseVersion(System.IntPtr L)
        {
            try {
			    // Writes only mSeverResourseVersion and leaves SeverResourseVersion unchanged.
			    AppAssetManager.mSeverResourseVersion = LuaAPI.xlua_touint(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ResourceUrl(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The translator converts the value back to LocalizedString.ServerURL, the reverse
			    // of the getter's Push.
			    AppAssetManager.ResourceUrl = (LocalizedString.ServerURL)translator.GetObject(L, 1, typeof(LocalizedString.ServerURL));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ServerUrl(System.IntPtr L)
        {
            try {
			    // The value is stored as given, and a Lua number becomes its string form through
			    // lua_tostring.
			    AppAssetManager.ServerUrl = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
