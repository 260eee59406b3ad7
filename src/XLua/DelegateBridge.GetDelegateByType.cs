/*
 * Lets C# delegate types be backed by a Lua function that this bridge references, and provides the
 * session helpers that call that function from C#. GetDelegateByType wraps a __Gen_Delegate_ImpN
 * method of this bridge in the requested delegate type. A call runs as a session in this order:
 * InvokeSessionStart takes the environment lock and pushes an error handler and the function, then
 * InParam or InParams push the arguments, then Invoke runs lua_pcall. After that,
 * InvokeSessionEndWithResult or OutParam read the results, and InvokeSessionEnd restores the stack
 * and releases the lock. Every stack index is measured from _oldTop. Sessions can nest because
 * each start saves the previous _oldTop on _stack and each end restores it.
 */
#pragma warning disable 414, 219, 168
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Each branch compares with ==, so only the exact listed type matches. A derived type, or
		/// an unlisted delegate type with the same parameters, falls through to the final null.
		/// Branches are tried top to bottom and the first match wins. A new branch must bind to an
		/// ImpN method whose parameters and return type fit the delegate, or the delegate
		/// construction does not compile.
		/// </summary>
		public override System.Delegate GetDelegateByType(System.Type type)
        {
			if (type == typeof(System.Action))
			{
				return new System.Action(__Gen_Delegate_Imp0);
			}
			
			// Delegate types of the same shape share one body. UnityAction and CoinSelectedConfirm
			// reuse Imp0, the body used for Action.
			if (type == typeof(UnityEngine.Events.UnityAction))
			{
				return new UnityEngine.Events.UnityAction(__Gen_Delegate_Imp0);
			}
			
			if (type == typeof(CoinSelectedConfirm))
			{
				return new CoinSelectedConfirm(__Gen_Delegate_Imp0);
			}
			
			if (type == typeof(System.Action<UnityEngine.Object>))
			{
				return new System.Action<UnityEngine.Object>(__Gen_Delegate_Imp1);
			}
			
			if (type == typeof(System.Action<UnityEngine.Object,UnityEngine.Object>))
			{
				return new System.Action<UnityEngine.Object,UnityEngine.Object>(__Gen_Delegate_Imp2);
			}
			
			if (type == typeof(System.Action<UnityEngine.Object,bool>))
			{
				return new System.Action<UnityEngine.Object,bool>(__Gen_Delegate_Imp3);
			}
			
			if (type == typeof(System.Action<UnityEngine.Object,double>))
			{
				return new System.Action<UnityEngine.Object,double>(__Gen_Delegate_Imp4);
			}
			
			if (type == typeof(System.Action<UnityEngine.Object,UnityEngine.KeyCode>))
			{
				return new System.Action<UnityEngine.Object,UnityEngine.KeyCode>(__Gen_Delegate_Imp5);
			}
			
			if (type == typeof(System.Action<UnityEngine.GameObject>))
			{
				return new System.Action<UnityEngine.GameObject>(__Gen_Delegate_Imp6);
			}
			
			// GameObjectDelegate reuses Imp6, the same body as Action<GameObject>.
			if (type == typeof(GameObjectDelegate))
			{
				return new GameObjectDelegate(__Gen_Delegate_Imp6);
			}
			
			if (type == typeof(System.Action<string>))
			{
				return new System.Action<string>(__Gen_Delegate_Imp7);
			}
			
			if (type == typeof(System.Action<double>))
			{
				return new System.Action<double>(__Gen_Delegate_Imp8);
			}
			
			if (type == typeof(System.Action<UnityEngine.Texture2D>))
			{
				return new System.Action<UnityEngine.Texture2D>(__Gen_Delegate_Imp9);
			}
			
			if (type == typeof(System.Func<double>))
			{
				return new System.Func<double>(__Gen_Delegate_Imp10);
			}
			
			if (type == typeof(System.Func<double,double,double>))
			{
				return new System.Func<double,double,double>(__Gen_Delegate_Imp11);
			}
			
			if (type == typeof(System.Action<bool,bool,bool,bool>))
			{
				return new System.Action<bool,bool,bool,bool>(__Gen_Delegate_Imp12);
			}
			
			if (type == typeof(System.Action<bool,bool,bool>))
			{
				return new System.Action<bool,bool,bool>(__Gen_Delegate_Imp13);
			}
			
			if (type == typeof(System.Action<bool,bool>))
			{
				return new System.Action<bool,bool>(__Gen_Delegate_Imp14);
			}
			
			if (type == typeof(System.Action<bool>))
			{
				return new System.Action<bool>(__Gen_Delegate_Imp15);
			}
			
			if (type == typeof(System.Action<float>))
			{
				return new System.Action<float>(__Gen_Delegate_Imp16);
			}
			
			if (type == typeof(System.Action<int,System.Action<bool>>))
			{
				return new System.Action<int,System.Action<bool>>(__Gen_Delegate_Imp17);
			}
			
			if (type == typeof(System.Action<int,bool>))
			{
				return new System.Action<int,bool>(__Gen_Delegate_Imp18);
			}
			
			if (type == typeof(System.Action<int,int>))
			{
				return new System.Action<int,int>(__Gen_Delegate_Imp19);
			}
			
			if (type == typeof(System.Action<int,int?,System.Action>))
			{
				return new System.Action<int,int?,System.Action>(__Gen_Delegate_Imp20);
			}
			
			if (type == typeof(System.Action<int,string,System.Collections.Generic.List<long?>>))
			{
				return new System.Action<int,string,System.Collections.Generic.List<long?>>(__Gen_Delegate_Imp21);
			}
			
			if (type == typeof(System.Action<int,string>))
			{
				return new System.Action<int,string>(__Gen_Delegate_Imp22);
			}
			
			if (type == typeof(System.Action<int,int,int,int>))
			{
				return new System.Action<int,int,int,int>(__Gen_Delegate_Imp23);
			}
			
			if (type == typeof(System.Action<int>))
			{
				return new System.Action<int>(__Gen_Delegate_Imp24);
			}
			
			// VIdelegate reuses Imp24, the body bound to Action<int>.
			if (type == typeof(UIScrollViewScaling.VIdelegate))
			{
				return new UIScrollViewScaling.VIdelegate(__Gen_Delegate_Imp24);
			}
			
			if (type == typeof(System.Action<int?,int?,int?,int?>))
			{
				return new System.Action<int?,int?,int?,int?>(__Gen_Delegate_Imp25);
			}
			
			if (type == typeof(System.Action<long>))
			{
				return new System.Action<long>(__Gen_Delegate_Imp26);
			}
			
			if (type == typeof(System.Action<object>))
			{
				return new System.Action<object>(__Gen_Delegate_Imp27);
			}
			
			if (type == typeof(System.Action<string[]>))
			{
				return new System.Action<string[]>(__Gen_Delegate_Imp28);
			}
			
			if (type == typeof(System.Action<ulong,string,object>))
			{
				return new System.Action<ulong,string,object>(__Gen_Delegate_Imp29);
			}
			
			if (type == typeof(UnityEngine.UI.InputField.OnValidateInput))
			{
				return new UnityEngine.UI.InputField.OnValidateInput(__Gen_Delegate_Imp30);
			}
			
			if (type == typeof(System.Action<int,DialogContWMusicListItemMain>))
			{
				return new System.Action<int,DialogContWMusicListItemMain>(__Gen_Delegate_Imp31);
			}
			
			if (type == typeof(System.Action<int,UnityEngine.GameObject>))
			{
				return new System.Action<int,UnityEngine.GameObject>(__Gen_Delegate_Imp32);
			}
			
			if (type == typeof(System.Action<int,MenuJukeboxItemMain>))
			{
				return new System.Action<int,MenuJukeboxItemMain>(__Gen_Delegate_Imp33);
			}
			
			if (type == typeof(System.Action<System.Action<System.Action>>))
			{
				return new System.Action<System.Action<System.Action>>(__Gen_Delegate_Imp34);
			}
			
			if (type == typeof(System.Action<System.Action<bool>>))
			{
				return new System.Action<System.Action<bool>>(__Gen_Delegate_Imp35);
			}
			
			if (type == typeof(System.Action<System.Action>))
			{
				return new System.Action<System.Action>(__Gen_Delegate_Imp36);
			}
			
			if (type == typeof(System.Action<AlbumSortFilterManager.SelectType>))
			{
				return new System.Action<AlbumSortFilterManager.SelectType>(__Gen_Delegate_Imp37);
			}
			
			if (type == typeof(System.Action<App.UI>))
			{
				return new System.Action<App.UI>(__Gen_Delegate_Imp38);
			}
			
			if (type == typeof(System.Action<AppAssetBundle>))
			{
				return new System.Action<AppAssetBundle>(__Gen_Delegate_Imp39);
			}
			
			if (type == typeof(System.Action<AppCueSheet,string>))
			{
				return new System.Action<AppCueSheet,string>(__Gen_Delegate_Imp40);
			}
			
			if (type == typeof(System.Action<MemberLevelUpRecommended.ButtonType>))
			{
				return new System.Action<MemberLevelUpRecommended.ButtonType>(__Gen_Delegate_Imp41);
			}
			
			if (type == typeof(System.Action<CardSortFilterManager.SelectSeason>))
			{
				return new System.Action<CardSortFilterManager.SelectSeason>(__Gen_Delegate_Imp42);
			}
			
			if (type == typeof(System.Action<CardSortFilterManager.SortType,CardSortFilterManager.FilterType>))
			{
				return new System.Action<CardSortFilterManager.SortType,CardSortFilterManager.FilterType>(__Gen_Delegate_Imp43);
			}
			
			if (type == typeof(System.Action<Comm.Api.enStatusCode,int?,bool>))
			{
				return new System.Action<Comm.Api.enStatusCode,int?,bool>(__Gen_Delegate_Imp44);
			}
			
			if (type == typeof(System.Action<Comm.Api.enStatusCode>))
			{
				return new System.Action<Comm.Api.enStatusCode>(__Gen_Delegate_Imp45);
			}
			
			if (type == typeof(System.Action<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>))
			{
				return new System.Action<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(__Gen_Delegate_Imp46);
			}
			
			if (type == typeof(System.Action<CommonButton.State>))
			{
				return new System.Action<CommonButton.State>(__Gen_Delegate_Imp47);
			}
			
			if (type == typeof(System.Action<CommonTabButton.State>))
			{
				return new System.Action<CommonTabButton.State>(__Gen_Delegate_Imp48);
			}
			
			if (type == typeof(System.Action<TitleDialogCacheClear.DialogCacheClear>))
			{
				return new System.Action<TitleDialogCacheClear.DialogCacheClear>(__Gen_Delegate_Imp49);
			}
			
			if (type == typeof(System.Action<FriendDialog.DialogCommon>))
			{
				return new System.Action<FriendDialog.DialogCommon>(__Gen_Delegate_Imp50);
			}
			
			if (type == typeof(System.Action<DialogContWMusicListItemMain>))
			{
				return new System.Action<DialogContWMusicListItemMain>(__Gen_Delegate_Imp51);
			}
			
			if (type == typeof(System.Action<TitleDialogDownloadData.DialogDownloadData>))
			{
				return new System.Action<TitleDialogDownloadData.DialogDownloadData>(__Gen_Delegate_Imp52);
			}
			
			if (type == typeof(System.Action<FriendDialog.DialogError>))
			{
				return new System.Action<FriendDialog.DialogError>(__Gen_Delegate_Imp53);
			}
			
			if (type == typeof(System.Action<FriendFriend.DialogPoint>))
			{
				return new System.Action<FriendFriend.DialogPoint>(__Gen_Delegate_Imp54);
			}
			
			if (type == typeof(System.Action<TitleUserPolicyMain.DialogPromotion>))
			{
				return new System.Action<TitleUserPolicyMain.DialogPromotion>(__Gen_Delegate_Imp55);
			}
			
			if (type == typeof(System.Action<TitleUserPolicyMain.DialogStartSelect>))
			{
				return new System.Action<TitleUserPolicyMain.DialogStartSelect>(__Gen_Delegate_Imp56);
			}
			
			if (type == typeof(System.Action<FoxManager.ltvPointId>))
			{
				return new System.Action<FoxManager.ltvPointId>(__Gen_Delegate_Imp57);
			}
			
			if (type == typeof(System.Action<FriendData.Card>))
			{
				return new System.Action<FriendData.Card>(__Gen_Delegate_Imp58);
			}
			
			if (type == typeof(System.Action<FriendDialogConfirm>))
			{
				return new System.Action<FriendDialogConfirm>(__Gen_Delegate_Imp59);
			}
			
			if (type == typeof(System.Action<FriendDialogInfo>))
			{
				return new System.Action<FriendDialogInfo>(__Gen_Delegate_Imp60);
			}
			
			if (type == typeof(System.Action<FriendDialogInput>))
			{
				return new System.Action<FriendDialogInput>(__Gen_Delegate_Imp61);
			}
			
			if (type == typeof(System.Action<FriendDialogSort>))
			{
				return new System.Action<FriendDialogSort>(__Gen_Delegate_Imp62);
			}
			
			if (type == typeof(System.Action<UnityEngine.GameObject,uint>))
			{
				return new System.Action<UnityEngine.GameObject,uint>(__Gen_Delegate_Imp63);
			}
			
			if (type == typeof(System.Action<System.Collections.Generic.List<int>>))
			{
				return new System.Action<System.Collections.Generic.List<int>>(__Gen_Delegate_Imp64);
			}
			
			if (type == typeof(System.Action<System.Collections.Generic.List<string>>))
			{
				return new System.Action<System.Collections.Generic.List<string>>(__Gen_Delegate_Imp65);
			}
			
			if (type == typeof(System.Action<MemberRecommendDigest.SelectParam,MemberRecommendDigest.SelectAttribute>))
			{
				return new System.Action<MemberRecommendDigest.SelectParam,MemberRecommendDigest.SelectAttribute>(__Gen_Delegate_Imp66);
			}
			
			if (type == typeof(System.Action<MemberUnitItem,int>))
			{
				return new System.Action<MemberUnitItem,int>(__Gen_Delegate_Imp67);
			}
			
			if (type == typeof(System.Action<MenuJukeboxItemMain,long>))
			{
				return new System.Action<MenuJukeboxItemMain,long>(__Gen_Delegate_Imp68);
			}
			
			if (type == typeof(System.Action<MenuJukeboxItemMain>))
			{
				return new System.Action<MenuJukeboxItemMain>(__Gen_Delegate_Imp69);
			}
			
			if (type == typeof(System.Action<MenuTitleListData>))
			{
				return new System.Action<MenuTitleListData>(__Gen_Delegate_Imp70);
			}
			
			if (type == typeof(System.Action<AppAssetOrder.Order>))
			{
				return new System.Action<AppAssetOrder.Order>(__Gen_Delegate_Imp71);
			}
			
			if (type == typeof(System.Action<PresentItemManager.FilterType.TypeTerm.Type,PresentItemManager.FilterType.TypeKind.Type>))
			{
				return new System.Action<PresentItemManager.FilterType.TypeTerm.Type,PresentItemManager.FilterType.TypeKind.Type>(__Gen_Delegate_Imp72);
			}
			
			if (type == typeof(System.Action<ArbeitMapMainCharactor.SdChr>))
			{
				return new System.Action<ArbeitMapMainCharactor.SdChr>(__Gen_Delegate_Imp73);
			}
			
			if (type == typeof(System.Action<StoryAnimePlayer>))
			{
				return new System.Action<StoryAnimePlayer>(__Gen_Delegate_Imp74);
			}
			
			if (type == typeof(System.Action<StoryFadePlayer>))
			{
				return new System.Action<StoryFadePlayer>(__Gen_Delegate_Imp75);
			}
			
			if (type == typeof(System.Action<StorySoundPlayer>))
			{
				return new System.Action<StorySoundPlayer>(__Gen_Delegate_Imp76);
			}
			
			if (type == typeof(System.Action<StoryTweenPlayer>))
			{
				return new System.Action<StoryTweenPlayer>(__Gen_Delegate_Imp77);
			}
			
			if (type == typeof(System.Action<Sys.ProgramType>))
			{
				return new System.Action<Sys.ProgramType>(__Gen_Delegate_Imp78);
			}
			
			if (type == typeof(System.Action<UnityEngine.Texture>))
			{
				return new System.Action<UnityEngine.Texture>(__Gen_Delegate_Imp79);
			}
			
			if (type == typeof(System.Action<TitleDialogCacheClear>))
			{
				return new System.Action<TitleDialogCacheClear>(__Gen_Delegate_Imp80);
			}
			
			if (type == typeof(System.Action<TitleDialogDownloadData>))
			{
				return new System.Action<TitleDialogDownloadData>(__Gen_Delegate_Imp81);
			}
			
			if (type == typeof(System.Action<TitleDialogMovieDownload>))
			{
				return new System.Action<TitleDialogMovieDownload>(__Gen_Delegate_Imp82);
			}
			
			if (type == typeof(System.Action<TitleDialogPrologueSkip>))
			{
				return new System.Action<TitleDialogPrologueSkip>(__Gen_Delegate_Imp83);
			}
			
			if (type == typeof(System.Action<TitleDialogTermsConfirm>))
			{
				return new System.Action<TitleDialogTermsConfirm>(__Gen_Delegate_Imp84);
			}
			
			if (type == typeof(System.Action<TitleHandoverConfirmMain>))
			{
				return new System.Action<TitleHandoverConfirmMain>(__Gen_Delegate_Imp85);
			}
			
			if (type == typeof(System.Action<TitleHandoverInputMain>))
			{
				return new System.Action<TitleHandoverInputMain>(__Gen_Delegate_Imp86);
			}
			
			if (type == typeof(System.Action<TitleHandoverMain>))
			{
				return new System.Action<TitleHandoverMain>(__Gen_Delegate_Imp87);
			}
			
			if (type == typeof(System.Action<TitleMenuMain>))
			{
				return new System.Action<TitleMenuMain>(__Gen_Delegate_Imp88);
			}
			
			if (type == typeof(System.Action<TitleUserNameConfirmMain>))
			{
				return new System.Action<TitleUserNameConfirmMain>(__Gen_Delegate_Imp89);
			}
			
			if (type == typeof(System.Action<TitleUserNameInputMain>))
			{
				return new System.Action<TitleUserNameInputMain>(__Gen_Delegate_Imp90);
			}
			
			if (type == typeof(System.Action<TitleUserPolicyMain>))
			{
				return new System.Action<TitleUserPolicyMain>(__Gen_Delegate_Imp91);
			}
			
			if (type == typeof(System.Action<TitleUserUidInputMain>))
			{
				return new System.Action<TitleUserUidInputMain>(__Gen_Delegate_Imp92);
			}
			
			if (type == typeof(System.Action<TutorialBirthdayMain.Birthday>))
			{
				return new System.Action<TutorialBirthdayMain.Birthday>(__Gen_Delegate_Imp93);
			}
			
			if (type == typeof(System.Action<System.Type>))
			{
				return new System.Action<System.Type>(__Gen_Delegate_Imp94);
			}
			
			if (type == typeof(System.Action<PresentItemManager.FilterType.TypeKind.Type>))
			{
				return new System.Action<PresentItemManager.FilterType.TypeKind.Type>(__Gen_Delegate_Imp95);
			}
			
			if (type == typeof(System.Action<PresentItemManager.FilterType.TypeTerm.Type>))
			{
				return new System.Action<PresentItemManager.FilterType.TypeTerm.Type>(__Gen_Delegate_Imp96);
			}
			
			if (type == typeof(System.Action<UILabel>))
			{
				return new System.Action<UILabel>(__Gen_Delegate_Imp97);
			}
			
			if (type == typeof(System.Action<UIScrollViewItem>))
			{
				return new System.Action<UIScrollViewItem>(__Gen_Delegate_Imp98);
			}
			
			if (type == typeof(System.Action<UISprite,float>))
			{
				return new System.Action<UISprite,float>(__Gen_Delegate_Imp99);
			}
			
			if (type == typeof(System.Action<UISprite,float,bool>))
			{
				return new System.Action<UISprite,float,bool>(__Gen_Delegate_Imp100);
			}
			
			if (type == typeof(UIScrollViewScaling.VIIdelegate))
			{
				return new UIScrollViewScaling.VIIdelegate(__Gen_Delegate_Imp101);
			}
			
			if (type == typeof(AppSceneFriend.DataDelegate))
			{
				return new AppSceneFriend.DataDelegate(__Gen_Delegate_Imp102);
			}
			
			if (type == typeof(AppSceneStory.NextSceneDelegate))
			{
				return new AppSceneStory.NextSceneDelegate(__Gen_Delegate_Imp103);
			}
			
			if (type == typeof(StorySelectMain.tabClickDelegate))
			{
				return new StorySelectMain.tabClickDelegate(__Gen_Delegate_Imp104);
			}
			
			if (type == typeof(StorySelectMain.SetMain02Delegate))
			{
				return new StorySelectMain.SetMain02Delegate(__Gen_Delegate_Imp105);
			}
			
			// SetEvent02Delegate shares Imp105 with SetMain02Delegate. SetBack02Delegate and
			// SetMini02Delegate below likewise share Imp106.
			if (type == typeof(StorySelectMain.SetEvent02Delegate))
			{
				return new StorySelectMain.SetEvent02Delegate(__Gen_Delegate_Imp105);
			}
			
			if (type == typeof(StorySelectMain.SetBack02Delegate))
			{
				return new StorySelectMain.SetBack02Delegate(__Gen_Delegate_Imp106);
			}
			
			if (type == typeof(StorySelectMain.SetMini02Delegate))
			{
				return new StorySelectMain.SetMini02Delegate(__Gen_Delegate_Imp106);
			}
			
			if (type == typeof(StorySelectMain.inDialogSimpleDelegate))
			{
				return new StorySelectMain.inDialogSimpleDelegate(__Gen_Delegate_Imp107);
			}
			
			if (type == typeof(ArbeitTouchScript.VoidHitDelegate))
			{
				return new ArbeitTouchScript.VoidHitDelegate(__Gen_Delegate_Imp108);
			}
			
			if (type == typeof(ArbeitTouchScript.VectorFloatDelegate))
			{
				return new ArbeitTouchScript.VectorFloatDelegate(__Gen_Delegate_Imp109);
			}
			
			if (type == typeof(TouchManager.BoolDelegate))
			{
				return new TouchManager.BoolDelegate(__Gen_Delegate_Imp110);
			}
			
			if (type == typeof(TouchManager.VoidDelegate))
			{
				return new TouchManager.VoidDelegate(__Gen_Delegate_Imp111);
			}
			
			if (type == typeof(TouchManager.VectorDelegate))
			{
				return new TouchManager.VectorDelegate(__Gen_Delegate_Imp112);
			}
			
			if (type == typeof(TouchManager.ObjectDelegate))
			{
				return new TouchManager.ObjectDelegate(__Gen_Delegate_Imp113);
			}
			
            // Null means no branch matched. Nothing here throws for an unknown type.
            return null;
        }
		
		/// <summary>
		/// Each start must be followed by exactly one InvokeSessionEnd. That end can be a direct
		/// call, a call through InvokeSessionEndWithResult, or one made by a failing helper.
		/// Otherwise the lock stays held and the Lua stack is never truncated.
		/// </summary>
		public void InvokeSessionStart() 
        {
            // Monitor locks are re-entrant, so a nested session on the same thread does not
            // deadlock. Each Enter is matched by the Exit in InvokeSessionEnd.
            System.Threading.Monitor.Enter(luaEnv.luaEnvLock);

			var cs = luaEnv.L;

            // The enclosing session's base is saved before it is overwritten, which is what makes
            // nesting work.
            _stack.Push(_oldTop);
            // The stack layout from here is: _oldTop+1 holds the error handler, _oldTop+2 holds
            // the function, and the arguments sit above them. For example, with a top of 5 the
            // handler sits at 6 and the function at 7.
            _oldTop = LuaAPI.lua_gettop(cs);
            // The handler goes below the function so lua_pcall can be given its index as the
            // message handler.
            LuaAPI.load_error_func(cs, luaEnv.errorFuncRef);
            // Pushes the Lua function referenced by luaReference, which lands at _oldTop+2.
            LuaAPI.lua_getref(cs, luaReference);
		}

		/// <summary>
		/// On success the session stays open. lua_pcall replaces the function and arguments with
		/// nRet results while the handler at _oldTop+1 stays, so the results start at _oldTop+2.
		/// </summary>
		public void Invoke(int nRet) 
        {
            // The argument count is everything above the handler and the function. With _oldTop 5,
            // two pushed arguments give a top of 9, and 9 - 5 - 2 = 2.
            int error = LuaAPI.lua_pcall(luaEnv.L, LuaAPI.lua_gettop(luaEnv.L) - _oldTop - 2, nRet, _oldTop + 1);
            if (error != 0)
            {
                // The value is copied first because InvokeSessionEnd pops _stack into _oldTop. The
                // session is already closed (stack reset, lock released) when the exception is
                // raised, so the caller must not end it again.
                int oldTop = _oldTop;
                InvokeSessionEnd();
                luaEnv.ThrowExceptionFromError(oldTop);
            }
                
		}
		
		public void InvokeSessionEnd()
        {
            // Truncating to _oldTop drops the handler, the function and any results. The pop then
            // restores the enclosing session's base.
            LuaAPI.lua_settop(luaEnv.L, _oldTop);
            _oldTop = _stack.Pop();
            // The lock is released last, after the stack and _oldTop are back to the enclosing
            // state.
            System.Threading.Monitor.Exit(luaEnv.luaEnvLock);
        }
		
		/// <summary>
		/// Reads the first result and then ends the session in every outcome: a missing result, a
		/// failed conversion or success.
		/// </summary>
		public TResult InvokeSessionEndWithResult<TResult>() 
		{
            // The first result lives at _oldTop+2, so a top below that means nothing was returned,
            // for example after Invoke(0).
            if (LuaAPI.lua_gettop(luaEnv.L) < _oldTop + 2)
            {
                InvokeSessionEnd();
                throw new System.InvalidOperationException("no result!");
            }
			try
			{
				TResult __gen_ret;
				// A conversion failure in Get propagates, but the finally block still ends the
				// session first.
				luaEnv.translator.Get(luaEnv.L, _oldTop + 2, out __gen_ret);
				return __gen_ret;
			}
			finally
			{
				InvokeSessionEnd();
			}
		}
		
		/// <summary>
		/// Pushes one argument between InvokeSessionStart and Invoke. If the push fails, this
		/// method ends the session itself, so the caller must not call InvokeSessionEnd after the
		/// exception.
		/// </summary>
		public void InParam<T>(T p) 
		{
			try 
			{
			    luaEnv.translator.PushByType(luaEnv.L, p);
            } 
            catch(System.Exception e)
            {
                InvokeSessionEnd();
                throw e;
            }
		}

        /// <summary>
        /// Pushes each element in order as a separate argument. An empty array pushes nothing. A
        /// null array throws inside the try, which also ends the session.
        /// </summary>
        public void InParams<T>(T[] ps)
        {
            try
            {
                for(int i = 0; i < ps.Length; i++)
                {
                    luaEnv.translator.PushByType(luaEnv.L, ps[i]);
                }
            }
            catch (System.Exception e)
            {
                InvokeSessionEnd();
                throw e;
            }
        }
        
	     
		/// <summary>
		/// pos is zero-based from the first result. With _oldTop 5 and results at 7 and 8, pos 1
		/// reads slot 8. Unlike InvokeSessionEndWithResult, a successful read leaves the session
		/// open for further reads.
		/// </summary>
		public void OutParam<TResult>(int pos, out TResult ret)
		{
            // Fewer than pos+1 results ends the session before throwing.
            if (LuaAPI.lua_gettop(luaEnv.L) < _oldTop + 2 + pos)
            {
                InvokeSessionEnd();
                throw new System.InvalidOperationException("no result in " + pos);
            }
			
			try 
			{
				// A conversion failure also ends the session before the exception is rethrown.
				luaEnv.translator.Get(luaEnv.L, _oldTop + 2 + pos, out ret);
			}
			catch (System.Exception e)
			{
				InvokeSessionEnd();
				throw e;
			}
		}
    }
}
