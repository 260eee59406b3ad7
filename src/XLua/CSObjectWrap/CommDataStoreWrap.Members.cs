/*
 * Exposes one Comm.DataStore instance to Lua through static callbacks that the native Lua side
 * calls with a raw state pointer. Each callback follows the same route: look up the
 * ObjectTranslator for the calling state, take the DataStore from stack slot 1, then either push a
 * property value (getters), assign a converted value from slot 2 (setters), or call a method. The
 * return value is the count of results left for Lua: 1 for the getters, 0 for the setters and the
 * method calls. Any C# exception inside a callback is turned into a Lua error carrying the
 * exception text, so it does not escape into native code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class CommDataStoreWrap
    {
        /// <summary>
        /// The MonoPInvokeCallback attribute marks the method as callable from native code, which
        /// ahead-of-time compiled Mono and IL2CPP builds need before a managed method can be handed
        /// to Lua as a lua_CSFunction; the method must also stay static, which every callback here
        /// is.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AnnounceDown(RealStatePtr L)
        {
            // Everything that can throw sits inside the try, the translator lookup included,
            // because a managed exception must not unwind through the native Lua frames that made
            // this call; the catch turns it into an ordinary Lua error instead.
            try {
                // The translator is looked up again on every call rather than kept in a field, so
                // each callback is bound only to the state it is called with, and no state is
                // carried from one call to the next.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 must hold the DataStore whose member Lua is reading. If the object found
                // there is of another type, the cast throws InvalidCastException; if the lookup
                // gives null, the cast still succeeds and the property read on the next line
                // throws NullReferenceException. Either way the catch below reports it to Lua.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The property is read at the moment Lua accesses it and the value is not kept
                // here, so Lua always sees what the DataStore holds at that time; how the value
                // looks in Lua depends on how the translator maps its runtime type.
                translator.Push(L, gen_to_be_invoked.AnnounceDown);
            } catch(System.Exception gen_e) {
                // The message is the fixed prefix followed by Exception.ToString, that is the
                // exception type, its message and its stack trace; an InvalidCastException from
                // the cast above, for example, surfaces in Lua as an error whose text starts with
                // "c# exception:System.InvalidCastException". The luaL_error result is returned as
                // the callback's result, following the Lua C convention.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1 because exactly one value was pushed; Lua takes that many values from the
            // top of the stack as the result, and the DataStore still sitting in slot 1 is not
            // part of it.
            return 1;
        }

        /// <summary>
        /// Same shape as the AnnounceDown getter with a different property; a change to error
        /// reporting or to how the receiver is found has to be repeated in every callback of this
        /// file, since none of them share a helper.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BoxGet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Only the property name differs from the getter above; a property renamed or
                // removed on Comm.DataStore makes this line fail to build rather than fail at run
                // time.
                translator.Push(L, gen_to_be_invoked.BoxGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This return is reached only when the try block finished; the failing path has
            // already returned from inside the catch.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BoxHistory(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // No argument is read beyond slot 1, so anything else Lua passes along is ignored
                // by this getter.
                translator.Push(L, gen_to_be_invoked.BoxHistory);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BoxList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The value is handed over as is; this callback does not check whether the
                // response it returns has been filled in yet.
                translator.Push(L, gen_to_be_invoked.BoxList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardBloom(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Like every getter here, this leaves the stack one value taller than on entry and
                // reports that single value through the return below.
                translator.Push(L, gen_to_be_invoked.CardBloom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardAlbum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the album response as it currently stands in the DataStore; the read has
                // no side effect on the store.
                translator.Push(L, gen_to_be_invoked.CardAlbum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardIntimacy(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // A getter with no matching setter in this file can only be read from Lua;
                // assigning it from Lua has nothing here to call.
                translator.Push(L, gen_to_be_invoked.CardIntimacy);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardLock(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The cast on the previous line is to the concrete Comm.DataStore type, so a
                // subclass instance in slot 1 passes while an unrelated object raises the cast
                // error.
                translator.Push(L, gen_to_be_invoked.CardLock);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardSelftraining(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the self-training response unchanged; any conversion happens inside the
                // translator's Push, not in this callback.
                translator.Push(L, gen_to_be_invoked.CardSelftraining);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardSell(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Each access pays for the translator lookup, the slot 1 fetch and the push again,
                // so Lua code that uses this value several times can keep it in a local instead.
                translator.Push(L, gen_to_be_invoked.CardSell);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardSpecialtraining(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Same single-value result as the other getters; nothing is written back to the
                // DataStore.
                translator.Push(L, gen_to_be_invoked.CardSpecialtraining);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CardalbumRead(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The album read state is returned as the DataStore holds it at the time of the
                // call.
                translator.Push(L, gen_to_be_invoked.CardalbumRead);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DeckBattle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Follows the same receiver-then-push order; the push must come after the receiver
                // is fetched, since the property is read from that object.
                translator.Push(L, gen_to_be_invoked.DeckBattle);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DeckFavorite(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Returns the stored favourite-deck response; the return value of 1 below must
                // match the single push here, or Lua would read the wrong stack slot as the
                // result.
                translator.Push(L, gen_to_be_invoked.DeckFavorite);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DeckGet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Plain read of the deck response for Lua; failures in reaching the DataStore are
                // reported the same way as in the first getter.
                translator.Push(L, gen_to_be_invoked.DeckGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DeckLesson(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The lesson deck value goes to Lua as the single result of this call.
                translator.Push(L, gen_to_be_invoked.DeckLesson);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DeckNamechange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The name-change response is pushed without checks; a missing value is passed on
                // as whatever the translator makes of it.
                translator.Push(L, gen_to_be_invoked.DeckNamechange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DeckPerformance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Reads the performance deck value; as with the other getters, slot 1 stays
                // untouched.
                translator.Push(L, gen_to_be_invoked.DeckPerformance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EtudeStart(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the start response held for the etude feature as one result.
                translator.Push(L, gen_to_be_invoked.EtudeStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EtudeRetire(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Same getter shape, here for the retire response.
                translator.Push(L, gen_to_be_invoked.EtudeRetire);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EventGet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Returns the event response currently stored; calling it before the store holds
                // one gives Lua whatever the property returns then.
                translator.Push(L, gen_to_be_invoked.EventGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ExchangeChange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Exchange change response is pushed for Lua; any exception thrown by the property
                // itself is also caught and turned into a Lua error.
                translator.Push(L, gen_to_be_invoked.ExchangeChange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ExchangeGet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the exchange list value as one result.
                translator.Push(L, gen_to_be_invoked.ExchangeGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendAcceptlistread(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // From here on, the friend-related getters differ only in the property they read.
                translator.Push(L, gen_to_be_invoked.FriendAcceptlistread);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendAgree(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the agree response; the call count and stack effect match every other
                // getter.
                translator.Push(L, gen_to_be_invoked.FriendAgree);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendCancel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Single-value read of the cancel response.
                translator.Push(L, gen_to_be_invoked.FriendCancel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendDelete(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Single-value read of the delete response.
                translator.Push(L, gen_to_be_invoked.FriendDelete);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendDeny(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Single-value read of the deny response.
                translator.Push(L, gen_to_be_invoked.FriendDeny);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendGood(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Single-value read of the good response.
                translator.Push(L, gen_to_be_invoked.FriendGood);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendListread(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the friend list read value.
                translator.Push(L, gen_to_be_invoked.FriendListread);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendRequest(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the friend request response.
                translator.Push(L, gen_to_be_invoked.FriendRequest);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FriendSearch(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the friend search response.
                translator.Push(L, gen_to_be_invoked.FriendSearch);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IllustalbumRead(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Reads the illustration album read state for Lua.
                translator.Push(L, gen_to_be_invoked.IllustalbumRead);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IllustalbumGet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Reads the illustration album list for Lua.
                translator.Push(L, gen_to_be_invoked.IllustalbumGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_InfoBasic(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The Info getters that follow each push one stored response the same way; this is
                // the basic one.
                translator.Push(L, gen_to_be_invoked.InfoBasic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_InfoConfig(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the stored configuration info.
                translator.Push(L, gen_to_be_invoked.InfoConfig);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_InfoFriend(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the stored friend info.
                translator.Push(L, gen_to_be_invoked.InfoFriend);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_InfoLow(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the value of InfoLow as it stands.
                translator.Push(L, gen_to_be_invoked.InfoLow);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonAdvend(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The Lesson getters from here to LessonStep share this pattern; each pushes one
                // response from the store.
                translator.Push(L, gen_to_be_invoked.LessonAdvend);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonDestruction(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the destruction response.
                translator.Push(L, gen_to_be_invoked.LessonDestruction);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonEnd(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the end response.
                translator.Push(L, gen_to_be_invoked.LessonEnd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonGet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the lesson list response.
                translator.Push(L, gen_to_be_invoked.LessonGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonSweep(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the sweep response.
                translator.Push(L, gen_to_be_invoked.LessonSweep);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonResume(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the resume response.
                translator.Push(L, gen_to_be_invoked.LessonResume);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonStart(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the start response.
                translator.Push(L, gen_to_be_invoked.LessonStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonStep(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the step response.
                translator.Push(L, gen_to_be_invoked.LessonStep);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MusicRead(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Music read state for Lua, read once per access.
                translator.Push(L, gen_to_be_invoked.MusicRead);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MusicGet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Music list for Lua, read once per access.
                translator.Push(L, gen_to_be_invoked.MusicGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MypageMypage(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the my-page response as one result.
                translator.Push(L, gen_to_be_invoked.MypageMypage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OptionUpdate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the option update response.
                translator.Push(L, gen_to_be_invoked.OptionUpdate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PerformanceStart(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Pushes the performance start response.
                translator.Push(L, gen_to_be_invoked.PerformanceStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PerformanceSupport(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Last getter of the file; pushes the support response, after which the setters
                // begin.
                translator.Push(L, gen_to_be_invoked.PerformanceSupport);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Setters get the DataStore in slot 1 and the new value in slot 2, push nothing, and
        /// return 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TransferRegister(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value in slot 2 to the requested response type, and
                // the cast then checks it. A converted object of another type makes the cast throw
                // and Lua gets an error, while a null result passes the cast and the property is
                // set to null.
                gen_to_be_invoked.TransferRegister = (Comm.Core.Api.Transfer.Register.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Transfer.Register.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results, because a Lua assignment expects no value back.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TransferSnschange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Same conversion and cast as the Register setter, with the Snschange response
                // type.
                gen_to_be_invoked.TransferSnschange = (Comm.Core.Api.Transfer.Snschange.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Transfer.Snschange.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TransferSnscancel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Same as above for the Snscancel response; the type given to GetObject and the
                // cast must name the same type, or each conversion would fail the cast.
                gen_to_be_invoked.TransferSnscancel = (Comm.Core.Api.Transfer.Snscancel.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TransferSnsregister(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Stores the converted Snsregister response in the DataStore, replacing whatever
                // it held.
                gen_to_be_invoked.TransferSnsregister = (Comm.Core.Api.Transfer.Snsregister.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TutorialProgress(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored tutorial progress with the value Lua assigns.
                gen_to_be_invoked.TutorialProgress = (Comm.Core.Api.Tutorial.Progress.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_WorkDeck(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored work deck response.
                gen_to_be_invoked.WorkDeck = (Comm.Core.Api.Work.Deck.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Work.Deck.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_WorkEnd(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored work end response.
                gen_to_be_invoked.WorkEnd = (Comm.Core.Api.Work.End.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Work.End.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_WorkStart(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored work start response.
                gen_to_be_invoked.WorkStart = (Comm.Core.Api.Work.Start.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Work.Start.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TaskDaily(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored daily task response; the old value is simply overwritten,
                // not merged.
                gen_to_be_invoked.TaskDaily = (Comm.Core.Api.Task.Daily.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Task.Daily.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TaskWeekly(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored weekly task response.
                gen_to_be_invoked.TaskWeekly = (Comm.Core.Api.Task.Weekly.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Task.Weekly.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TaskLimited(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored limited task response.
                gen_to_be_invoked.TaskLimited = (Comm.Core.Api.Task.Limited.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Task.Limited.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MypageEventperformance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored event performance response for my page.
                gen_to_be_invoked.MypageEventperformance = (Comm.Core.Api.Mypage.Eventperformance.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MypageEventranking(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored event ranking response for my page.
                gen_to_be_invoked.MypageEventranking = (Comm.Core.Api.Mypage.Eventranking.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_StoryEvent(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored story event response.
                gen_to_be_invoked.StoryEvent = (Comm.Core.Api.Story.Event.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Story.Event.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PerformanceRetire(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored retire response.
                gen_to_be_invoked.PerformanceRetire = (Comm.Core.Api.Performance.Retire.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Performance.Retire.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_VersionResource(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored resource version response.
                gen_to_be_invoked.VersionResource = (Comm.Core.Api.Version.Resource.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Version.Resource.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NetworkConfig(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Replaces the stored network config response.
                gen_to_be_invoked.NetworkConfig = (Comm.Core.Api.Network.Config.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Network.Config.Response.Root));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LatestExecuteDate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // lua_tostring takes a Lua string as is and turns a number into its text, so
                // assigning 20 from Lua stores "20". Values that are neither give no string in the
                // standard Lua API, so assigning nil or a table leaves the property without text.
                gen_to_be_invoked.LatestExecuteDate = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LatestDialogMessage(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Same string conversion as LatestExecuteDate, for the last dialog message.
                gen_to_be_invoked.LatestDialogMessage = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsNetworkConfigOk(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Lua truth rules apply here: only nil and false become false, so assigning 0 or
                // an empty string from Lua sets the flag to true.
                gen_to_be_invoked.IsNetworkConfigOk = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ExistNewVerApp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Same Lua truth conversion as IsNetworkConfigOk; nil from Lua clears the flag.
                gen_to_be_invoked.ExistNewVerApp = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Method callbacks take the DataStore in slot 1 and the arguments from slot 2 on, then
        /// return the count of Lua results; none of the three methods here pushes anything.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Purge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The enum value comes from slot 2 through the translator; if Lua passes something
                // it cannot convert, the translator's exception is caught below like any other.
                Comm.Api.enApiType _apiType;translator.Get(L, 2, out _apiType);
                gen_to_be_invoked.Purge( _apiType );
                // The return of 0 sits inside the try, so every path returns: this one on success,
                // and the catch on failure.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PurgeAll(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // PurgeAll takes no argument, so only slot 1 is read; extra values from Lua are
                // ignored.
                gen_to_be_invoked.PurgeAll(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitForUserChange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Calls InitForUserChange on the same DataStore and returns no result; a failure
                // inside that method reaches Lua as an error with the same message prefix as every
                // other callback.
                gen_to_be_invoked.InitForUserChange(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
