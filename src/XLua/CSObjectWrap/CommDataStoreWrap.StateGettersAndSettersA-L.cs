/*
 * Exposes members of Comm.DataStore to Lua as native-callable callbacks, where each one handles a
 * single property. A read callback fetches the DataStore from Lua stack slot 1, pushes one string,
 * boolean or integer property value, and returns 1. A write callback fetches the same receiver
 * from slot 1, converts the value in slot 2 to the property's response type, assigns it, and
 * returns 0. Each call looks up its ObjectTranslator again from the Lua state pointer, so no state
 * is kept between calls apart from the DataStore instance itself. Every C# exception is turned
 * into a Lua error instead of escaping across the native boundary.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public partial class CommDataStoreWrap 	
	{
        /// <summary>
        /// Read accessor for LatestExecuteDate. The MonoPInvokeCallback attribute, typed as
        /// lua_CSFunction, marks this static method as callable from native code, which
        /// ahead-of-time builds need before the Lua runtime can hold a pointer to it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_LatestExecuteDate(System.IntPtr L)
        {
            try {
			    // The translator comes from the pool keyed by the Lua state pointer on every call,
			    // not from a cached field, so the callback works for any Lua state that has a
			    // translator registered. The translator maps Lua userdata to C# objects.
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver, the object whose property the Lua code indexed. If it
                // holds something other than a DataStore, the cast throws and the catch below
                // reports it. If it yields null, the property access on the next step throws
                // instead.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                
					// The property is read at call time, so Lua always gets the current value and
					// never a snapshot. lua_pushstring copies the C# string onto the Lua stack as
					// a Lua string.
					XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.LatestExecuteDate);
					
                // A return of 1 tells Lua that exactly one value, the pushed string, is the result
                // of the read.
                return 1;
            } catch(System.Exception gen_e) {
                // Raises a Lua error whose message is "c# exception:" followed by the exception's
                // ToString text, so the Lua side sees an ordinary error that pcall can catch. The
                // return value only satisfies the C# signature.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Read accessor for LatestDialogMessage. It follows the same sequence as the previous
        /// callback: resolve the translator, take the DataStore from slot 1, push one string, and
        /// return 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_LatestDialogMessage(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver cast is what ties this callback to DataStore. Registering it
                // against an object of another type makes every call fail in the catch with an
                // invalid cast.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                
					// Like the date above, the message string is pushed by copy, so later changes
					// on the C# side do not alter a value Lua has already read.
					XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.LatestDialogMessage);
					
                return 1;
            } catch(System.Exception gen_e) {
                // Any failure while reading, such as an exception thrown by the property getter
                // itself, ends here and reaches Lua as an error carrying the C# exception text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Read accessor for the IsNetworkConfigOk flag, exposed to Lua as a boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsNetworkConfigOk(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                
					// lua_pushboolean maps the C# bool directly to a Lua true or false, so Lua
					// code can test the result without comparing against numbers.
					XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsNetworkConfigOk);
					
                // Returns 1 because one boolean was pushed.
                return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Read accessor for ExistNewVerApp, handled the same way as the other boolean flag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ExistNewVerApp(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver is resolved through FastGetCSObj each time, so the same callback
                // serves every DataStore instance that Lua holds, not just one bound object.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                
					// The value is read from the property at the moment of the call and pushed as
					// a Lua boolean.
					XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.ExistNewVerApp);
					
                return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Read accessor for CountOfUpdatedUStatus, the only integer value among these read
        /// callbacks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CountOfUpdatedUStatus(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                
					// xlua_pushinteger pushes the C# int as a Lua integer, so a count of 3 arrives
					// in Lua as the integer 3, not the float 3.0.
					XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.CountOfUpdatedUStatus);
					
                // One pushed value, so the return is 1, matching the other read callbacks.
                return 1;
            } catch(System.Exception gen_e) {
                // A failure in the count's getter is reported like every other error here, with
                // the "c# exception:" prefix.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Write accessor for AnnounceDown. This is the first of a long run of setters that share
        /// one shape: receiver from slot 1, new value from slot 2, assignment, then return 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_AnnounceDown(System.IntPtr L)
        {
            try {
			    // The setter resolves its translator per call, just like the getters, because
			    // converting the slot 2 value needs the same translator that owns the Lua state's
			    // object mapping.
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the DataStore being modified. Slot 2 holds the value the Lua code
                // assigned.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value in slot 2 toward the requested response type,
                // and the explicit cast then enforces that type. A value that converts to
                // something else makes the cast throw, and nothing is assigned.
                gen_to_be_invoked.AnnounceDown = (Comm.Core.Api.Announce.Down.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Announce.Down.Response.Root));
            } catch(System.Exception gen_e) {
                // The property is assigned only after both the receiver and the converted value
                // succeed, so a failed conversion leaves the old AnnounceDown in place before the
                // Lua error is raised.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment produces no values for Lua. It sits after the try
            // block, so it is reached only when the assignment completed.
            return 0;
        }
        
        /// <summary>
        /// Write accessor for BoxGet, storing an object of the Box.Get response type on the
        /// DataStore.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BoxGet(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Both the type passed to GetObject and the cast must name the same response type.
                // If they diverge, a successful conversion can still fail at the cast.
                gen_to_be_invoked.BoxGet = (Comm.Core.Api.Box.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Box.Get.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for BoxHistory. It follows the same steps as the other setters, with the
        /// Box.History response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BoxHistory(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Any exception thrown by the DataStore property setter during this assignment is
                // also caught below and reported to Lua.
                gen_to_be_invoked.BoxHistory = (Comm.Core.Api.Box.History.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Box.History.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for BoxList, using the Box.List response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BoxList(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The assignment replaces the whole BoxList reference. No fields are merged from
                // the previous value.
                gen_to_be_invoked.BoxList = (Comm.Core.Api.Box.List.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Box.List.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardBloom, taking a Card.Bloom response object from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardBloom(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // A slot 2 value of the wrong type surfaces as a Lua error, not as a silent skip.
                gen_to_be_invoked.CardBloom = (Comm.Core.Api.Card.Bloom.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Card.Bloom.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardAlbum, using the Card.Album response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardAlbum(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CardAlbum = (Comm.Core.Api.Card.Album.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Card.Album.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardIntimacy, using the Card.Intimacy response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardIntimacy(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CardIntimacy = (Comm.Core.Api.Card.Intimacy.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Card.Intimacy.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardLock, using the Card.Lock response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardLock(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // Slot 2 is read only after the receiver in slot 1 has been cast, so a bad
                // receiver fails first, before any conversion of the value runs.
                gen_to_be_invoked.CardLock = (Comm.Core.Api.Card.Lock.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Card.Lock.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardSelftraining, using the Card.Selftraining response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardSelftraining(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CardSelftraining = (Comm.Core.Api.Card.Selftraining.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Card.Selftraining.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardSell, using the Card.Sell response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardSell(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CardSell = (Comm.Core.Api.Card.Sell.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Card.Sell.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardSpecialtraining, using the Card.Specialtraining response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardSpecialtraining(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CardSpecialtraining = (Comm.Core.Api.Card.Specialtraining.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for CardalbumRead. Its response type sits under the Cardalbum namespace,
        /// which is separate from Card.Album above, so the two properties are not interchangeable.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CardalbumRead(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The cast names Cardalbum.Read.Response.Root. An object of the Card.Album
                // response type assigned from Lua fails this cast.
                gen_to_be_invoked.CardalbumRead = (Comm.Core.Api.Cardalbum.Read.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for DeckBattle, the first of the Deck setters, using the Deck.Battle
        /// response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DeckBattle(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DeckBattle = (Comm.Core.Api.Deck.Battle.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Deck.Battle.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for DeckFavorite, using the Deck.Favorite response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DeckFavorite(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DeckFavorite = (Comm.Core.Api.Deck.Favorite.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Deck.Favorite.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for DeckGet, using the Deck.Get response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DeckGet(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DeckGet = (Comm.Core.Api.Deck.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Deck.Get.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for DeckLesson. Its type comes from the Deck namespace, not the Lesson
        /// namespace used by the setters at the end of the class.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DeckLesson(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DeckLesson = (Comm.Core.Api.Deck.Lesson.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Deck.Lesson.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for DeckNamechange, using the Deck.Namechange response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DeckNamechange(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DeckNamechange = (Comm.Core.Api.Deck.Namechange.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Deck.Namechange.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for DeckPerformance, using the Deck.Performance response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DeckPerformance(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DeckPerformance = (Comm.Core.Api.Deck.Performance.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Deck.Performance.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for EtudeStart, using the Etude.Start response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_EtudeStart(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EtudeStart = (Comm.Core.Api.Etude.Start.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Etude.Start.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for EtudeRetire, using the Etude.Retire response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_EtudeRetire(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EtudeRetire = (Comm.Core.Api.Etude.Retire.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Etude.Retire.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for EventGet, using the Event.Get response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_EventGet(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EventGet = (Comm.Core.Api.Event.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Event.Get.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for ExchangeChange, using the Exchange.Change response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ExchangeChange(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ExchangeChange = (Comm.Core.Api.Exchange.Change.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Exchange.Change.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for ExchangeGet, using the Exchange.Get response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ExchangeGet(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ExchangeGet = (Comm.Core.Api.Exchange.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Exchange.Get.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendAcceptlistread, the first of the Friend setters, each of which
        /// takes its own Friend response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendAcceptlistread(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendAcceptlistread = (Comm.Core.Api.Friend.Acceptlistread.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendAgree, using the Friend.Agree response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendAgree(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendAgree = (Comm.Core.Api.Friend.Agree.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Agree.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendCancel, using the Friend.Cancel response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendCancel(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendCancel = (Comm.Core.Api.Friend.Cancel.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Cancel.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendDelete, using the Friend.Delete response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendDelete(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendDelete = (Comm.Core.Api.Friend.Delete.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Delete.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendDeny, using the Friend.Deny response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendDeny(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendDeny = (Comm.Core.Api.Friend.Deny.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Deny.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendGood, using the Friend.Good response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendGood(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendGood = (Comm.Core.Api.Friend.Good.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Good.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendListread, using the Friend.Listread response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendListread(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendListread = (Comm.Core.Api.Friend.Listread.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Listread.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendRequest, using the Friend.Request response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendRequest(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendRequest = (Comm.Core.Api.Friend.Request.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Request.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for FriendSearch, the last of the Friend setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FriendSearch(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendSearch = (Comm.Core.Api.Friend.Search.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Friend.Search.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for IllustalbumRead, using the Illustalbum.Read response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_IllustalbumRead(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IllustalbumRead = (Comm.Core.Api.Illustalbum.Read.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Illustalbum.Read.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for IllustalbumGet, using the Illustalbum.Get response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_IllustalbumGet(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IllustalbumGet = (Comm.Core.Api.Illustalbum.Get.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for InfoBasic, the first of the Info setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_InfoBasic(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.InfoBasic = (Comm.Core.Api.Info.Basic.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Info.Basic.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for InfoConfig, using the Info.Config response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_InfoConfig(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.InfoConfig = (Comm.Core.Api.Info.Config.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Info.Config.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for InfoFriend. It takes Info.Friend.Response.Root, not any of the Friend
        /// namespace response types set above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_InfoFriend(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.InfoFriend = (Comm.Core.Api.Info.Friend.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Info.Friend.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for InfoLow, using the Info.Low response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_InfoLow(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.InfoLow = (Comm.Core.Api.Info.Low.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Info.Low.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for LessonAdvend, using the Lesson.Advend response type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_LessonAdvend(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LessonAdvend = (Comm.Core.Api.Lesson.Advend.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.Advend.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Write accessor for LessonDestruction, the last setter in this class. It follows the same
        /// receiver, convert, assign and return 0 sequence as the others.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_LessonDestruction(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // As in every setter, the cast is the only type check between the Lua value and
                // the DataStore property.
                gen_to_be_invoked.LessonDestruction = (Comm.Core.Api.Lesson.Destruction.Response.Root)translator.GetObject(L, 2, typeof(Comm.Core.Api.Lesson.Destruction.Response.Root));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Nothing is pushed, so 0 results are reported to Lua.
            return 0;
        }
        
		
		
		
		
    }
}
