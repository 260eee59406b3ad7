#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public Comm.Core.Api.Announce.Down.Response.Root __Gen_Delegate_Imp631(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Announce.Down.Response.Root __gen_ret = (Comm.Core.Api.Announce.Down.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Announce.Down.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Box.Get.Response.Root __Gen_Delegate_Imp632(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Box.Get.Response.Root __gen_ret = (Comm.Core.Api.Box.Get.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Box.Get.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Box.History.Response.Root __Gen_Delegate_Imp633(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Box.History.Response.Root __gen_ret = (Comm.Core.Api.Box.History.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Box.History.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Box.List.Response.Root __Gen_Delegate_Imp634(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Box.List.Response.Root __gen_ret = (Comm.Core.Api.Box.List.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Box.List.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Card.Bloom.Response.Root __Gen_Delegate_Imp635(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Card.Bloom.Response.Root __gen_ret = (Comm.Core.Api.Card.Bloom.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Card.Bloom.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Card.Album.Response.Root __Gen_Delegate_Imp636(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Card.Album.Response.Root __gen_ret = (Comm.Core.Api.Card.Album.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Card.Album.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Card.Intimacy.Response.Root __Gen_Delegate_Imp637(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Card.Intimacy.Response.Root __gen_ret = (Comm.Core.Api.Card.Intimacy.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Card.Intimacy.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Card.Lock.Response.Root __Gen_Delegate_Imp638(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Card.Lock.Response.Root __gen_ret = (Comm.Core.Api.Card.Lock.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Card.Lock.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Card.Selftraining.Response.Root __Gen_Delegate_Imp639(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Card.Selftraining.Response.Root __gen_ret = (Comm.Core.Api.Card.Selftraining.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Card.Selftraining.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Card.Sell.Response.Root __Gen_Delegate_Imp640(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Card.Sell.Response.Root __gen_ret = (Comm.Core.Api.Card.Sell.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Card.Sell.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Card.Specialtraining.Response.Root __Gen_Delegate_Imp641(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Card.Specialtraining.Response.Root __gen_ret = (Comm.Core.Api.Card.Specialtraining.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Cardalbum.Read.Response.Root __Gen_Delegate_Imp642(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Cardalbum.Read.Response.Root __gen_ret = (Comm.Core.Api.Cardalbum.Read.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Deck.Battle.Response.Root __Gen_Delegate_Imp643(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Deck.Battle.Response.Root __gen_ret = (Comm.Core.Api.Deck.Battle.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Deck.Battle.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Deck.Favorite.Response.Root __Gen_Delegate_Imp644(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Deck.Favorite.Response.Root __gen_ret = (Comm.Core.Api.Deck.Favorite.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Deck.Favorite.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Deck.Get.Response.Root __Gen_Delegate_Imp645(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Deck.Get.Response.Root __gen_ret = (Comm.Core.Api.Deck.Get.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Deck.Get.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Deck.Lesson.Response.Root __Gen_Delegate_Imp646(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Deck.Lesson.Response.Root __gen_ret = (Comm.Core.Api.Deck.Lesson.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Deck.Lesson.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Deck.Namechange.Response.Root __Gen_Delegate_Imp647(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Deck.Namechange.Response.Root __gen_ret = (Comm.Core.Api.Deck.Namechange.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Deck.Namechange.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Deck.Performance.Response.Root __Gen_Delegate_Imp648(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Deck.Performance.Response.Root __gen_ret = (Comm.Core.Api.Deck.Performance.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Deck.Performance.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Etude.Retire.Response.Root __Gen_Delegate_Imp649(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Etude.Retire.Response.Root __gen_ret = (Comm.Core.Api.Etude.Retire.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Etude.Retire.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Event.Get.Response.Root __Gen_Delegate_Imp650(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Event.Get.Response.Root __gen_ret = (Comm.Core.Api.Event.Get.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Event.Get.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Exchange.Change.Response.Root __Gen_Delegate_Imp651(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Exchange.Change.Response.Root __gen_ret = (Comm.Core.Api.Exchange.Change.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Exchange.Change.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Exchange.Get.Response.Root __Gen_Delegate_Imp652(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Exchange.Get.Response.Root __gen_ret = (Comm.Core.Api.Exchange.Get.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Exchange.Get.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Acceptlistread.Response.Root __Gen_Delegate_Imp653(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Acceptlistread.Response.Root __gen_ret = (Comm.Core.Api.Friend.Acceptlistread.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Agree.Response.Root __Gen_Delegate_Imp654(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Agree.Response.Root __gen_ret = (Comm.Core.Api.Friend.Agree.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Agree.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Cancel.Response.Root __Gen_Delegate_Imp655(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Cancel.Response.Root __gen_ret = (Comm.Core.Api.Friend.Cancel.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Cancel.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Delete.Response.Root __Gen_Delegate_Imp656(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Delete.Response.Root __gen_ret = (Comm.Core.Api.Friend.Delete.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Delete.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Deny.Response.Root __Gen_Delegate_Imp657(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Deny.Response.Root __gen_ret = (Comm.Core.Api.Friend.Deny.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Deny.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Good.Response.Root __Gen_Delegate_Imp658(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Good.Response.Root __gen_ret = (Comm.Core.Api.Friend.Good.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Good.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Listread.Response.Root __Gen_Delegate_Imp659(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Listread.Response.Root __gen_ret = (Comm.Core.Api.Friend.Listread.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Listread.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Request.Response.Root __Gen_Delegate_Imp660(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Friend.Request.Response.Root __gen_ret = (Comm.Core.Api.Friend.Request.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Request.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Friend.Search.Response.Root __Gen_Delegate_Imp661(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    		 
                Comm.Core.Api.Friend.Search.Response.Root __gen_ret = (Comm.Core.Api.Friend.Search.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Friend.Search.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Illustalbum.Read.Response.Root __Gen_Delegate_Imp662(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Illustalbum.Read.Response.Root __gen_ret = (Comm.Core.Api.Illustalbum.Read.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Illustalbum.Read.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Comm.Core.Api.Illustalbum.Get.Response.Root __Gen_Delegate_Imp663(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
    				
                Comm.Core.Api.Illustalbum.Get.Response.Root __gen_ret = (Comm.Core.Api.Illustalbum.Get.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
	}
}
