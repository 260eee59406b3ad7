/*
 * Exposes ScoutCutIn to Lua: a default constructor, the OnAwake method, read-only access to
 * SdScript and SdScriptSankaku, and read-write access to imgChrSpriteAlphaTransition, linkSdChr,
 * labelName and labelMessage. All of these act on the object in the first Lua slot, as in
 * obj.labelName or obj:OnAwake(cb, bgm). Every getter pushes one value; every setter reads the
 * instance at slot 1 and the new value at slot 2, casts the value to the field's type and returns
 * nothing. Any C# exception, including a failed cast, is raised as a Lua error with the exception
 * text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class ScoutCutInWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ScoutCutIn);
            // The counts 0, 1, 6 and 4 mean no metamethods, one method, six getters and four
            // setters, and they agree with the registrations that follow, so adding or removing a
            // member means changing these numbers too.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 6, 4, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
            // SdScript and SdScriptSankaku get only getters, so Lua can read them but no setter is
            // registered to assign them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SdScript", _g_get_SdScript);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SdScriptSankaku", _g_get_SdScriptSankaku);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "imgChrSpriteAlphaTransition", _g_get_imgChrSpriteAlphaTransition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr", _g_get_linkSdChr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelName", _g_get_labelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelMessage", _g_get_labelMessage);

            // Setters exist for four of the six getters and use the same names, so one Lua key
            // both reads and writes the same field.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "imgChrSpriteAlphaTransition", _s_set_imgChrSpriteAlphaTransition);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr", _s_set_linkSdChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelName", _s_set_labelName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelMessage", _s_set_labelMessage);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack value is accepted; passing arguments from Lua leads to the
                // invalid-arguments error after the try.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ScoutCutIn obj = new ScoutCutIn();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ScoutCutIn constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // Arguments follow the C# parameter order: slot 2 is converted by GetDelegate into
                // a Func from GameObject to IEnumerator, so a Lua function passed there becomes
                // completeCallback, and slot 3 supplies prevBgm.
                System.Func<UnityEngine.GameObject, System.Collections.IEnumerator> completeCallback = translator.GetDelegate<System.Func<UnityEngine.GameObject, System.Collections.IEnumerator>>(L, 2);
                string prevBgm = LuaAPI.lua_tostring(L, 3);

                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.OnAwake(completeCallback, prevBgm);
                // PushAny chooses how to push by the runtime type of the returned object, since
                // the declared IEnumerator does not fix the concrete type OnAwake returns.
                translator.PushAny(L, gen_ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SdScript(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Every getter below has this shape: the instance comes from slot 1 through
                // FastGetCSObj, the member is pushed, and 1 is returned as the result count.
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SdScript);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SdScriptSankaku(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // Read-only from Lua, like SdScript; no matching setter is registered.
                translator.Push(L, gen_to_be_invoked.SdScriptSankaku);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_imgChrSpriteAlphaTransition(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // Readable and, through the setter further down, writable as a
                // SpriteAlphaTransition.
                translator.Push(L, gen_to_be_invoked.imgChrSpriteAlphaTransition);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkSdChr(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // Paired with a setter that accepts only a GameObject.
                translator.Push(L, gen_to_be_invoked.linkSdChr);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelName(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // labelName and labelMessage are both pushed as the UILabel the setters below
                // store.
                translator.Push(L, gen_to_be_invoked.labelName);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelMessage(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelMessage);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_imgChrSpriteAlphaTransition(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // Slot 2 is cast to SpriteAlphaTransition; a value of another type throws
                // InvalidCastException, which the catch turns into a Lua error.
                gen_to_be_invoked.imgChrSpriteAlphaTransition = (SpriteAlphaTransition)translator.GetObject(L, 2, typeof(SpriteAlphaTransition));

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkSdChr(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // Same pattern with a GameObject: the cast rejects values of any other type.
                gen_to_be_invoked.linkSdChr = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelName(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // The value must be a UILabel; otherwise the cast fails and Lua receives the
                // error.
                gen_to_be_invoked.labelName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelMessage(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutCutIn gen_to_be_invoked = (ScoutCutIn)translator.FastGetCSObj(L, 1);
                // labelMessage takes a UILabel exactly as labelName does.
                gen_to_be_invoked.labelMessage = (UILabel)translator.GetObject(L, 2, typeof(UILabel));

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Returning 0 tells Lua that the assignment produced no results.
            return 0;
        }
    }
}
