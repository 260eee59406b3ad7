/*
 * Exposes EtudeDataSet to Lua: a no-argument constructor, a Clear method, and read/write access to
 * the two list fields etudeBgData and etudeBgmData. __Register puts Clear in the method table and
 * one getter and one setter per field in the accessor tables. So obj.etudeBgData reads the field
 * and obj.etudeBgData = v writes it through the callbacks below. Every callback takes the instance
 * from stack slot 1 and turns thrown exceptions into Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
	using UnityEngine;
	
    public class EtudeDataSetWrap
    {
        public EtudeDataSetWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeDataSet);
            // The counts are no metamethods, one method, two getters and two setters. They match
            // the RegisterFunc calls below and must change along with them.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 1, 2, 2, -1);
            Utils.RegisterFunc(L, (Utils.METHOD_IDX + 0), "Clear", (XLua.LuaDLL.lua_CSFunction)_m_Clear);
            // Each accessor is keyed by its Lua field name, so each field name appears once in the
            // getter table and once in the setter table.
            Utils.RegisterFunc(L, (Utils.GETTER_IDX + 0), "etudeBgData", (XLua.LuaDLL.lua_CSFunction)_g_get_etudeBgData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "etudeBgmData", (XLua.LuaDLL.lua_CSFunction)_g_get_etudeBgmData);
            Utils.RegisterFunc(L, (Utils.SETTER_IDX + 0), "etudeBgData", (XLua.LuaDLL.lua_CSFunction)_s_set_etudeBgData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "etudeBgmData", (XLua.LuaDLL.lua_CSFunction)_s_set_etudeBgmData);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Only the class table is on the stack, so there are no constructor arguments;
                // anything else ends in the error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    EtudeDataSet o = new EtudeDataSet();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeDataSet constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clear(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Only slot 1 is read, so obj:Clear(1) behaves like obj:Clear().
                EtudeDataSet gen_to_be_invoked = (EtudeDataSet)objectTranslator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Clear();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_etudeBgData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeDataSet gen_to_be_invoked = (EtudeDataSet)objectTranslator.FastGetCSObj(L, 1);
                // Pushes the list the instance holds at the moment of the read.
                objectTranslator.Push(L, gen_to_be_invoked.etudeBgData);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // The field pushed in the try is the single result Lua receives.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_etudeBgmData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeDataSet gen_to_be_invoked = (EtudeDataSet)objectTranslator.FastGetCSObj(L, 1);
                // Same pattern as etudeBgData, reading the etudeBgmData list instead.
                objectTranslator.Push(L, gen_to_be_invoked.etudeBgmData);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_etudeBgData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeDataSet gen_to_be_invoked = (EtudeDataSet)objectTranslator.FastGetCSObj(L, 1);
                // In a setter call, slot 1 is the instance and slot 2 is the assigned value.
                // GetObject converts that value toward List<EtudeBgData>. If a non-null result has
                // another type, the cast throws and the catch reports it.
                gen_to_be_invoked.etudeBgData = (System.Collections.Generic.List<EtudeBgData>)objectTranslator.GetObject(L, 2, typeof(System.Collections.Generic.List<EtudeBgData>));
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // A setter leaves no results for Lua, hence 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_etudeBgmData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeDataSet gen_to_be_invoked = (EtudeDataSet)objectTranslator.FastGetCSObj(L, 1);
                // Same as the etudeBgData setter but typed List<EtudeBgmData>; the two fields are
                // set independently of each other.
                gen_to_be_invoked.etudeBgmData = (System.Collections.Generic.List<EtudeBgmData>)objectTranslator.GetObject(L, 2, typeof(System.Collections.Generic.List<EtudeBgmData>));
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
    }
}
