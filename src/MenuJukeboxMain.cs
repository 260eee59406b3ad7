/*
 * Runs the jukebox top screen. It wakes the sort button, list, balloon, info panel and character,
 * and registers back and page-top handlers with StaticMenu. It plays all five parts' In and Out
 * animations together. Filter, sort and favourite clicks update the data manager or open dialogs,
 * then rebuild the list. Any exit first goes through addDelegate, so new music ids are sent before
 * leaving.
 */
using System;
using UnityEngine;

//ジュークボックス トップ。
public class MenuJukeboxMain : MonoBehaviour
{
    [SerializeField]
    // ソートボタン.
    private MenuJukeboxSortBtn m_sortBtn;
    [SerializeField]
    // リスト.
    private MenuJukeboxList m_list;
    [SerializeField]
    // キャラ.
    private MenuJukeboxChr m_chr;
    [SerializeField]
    // 吹き出し.
    private MenuJukeboxBalloon m_balloon;
    [SerializeField]
    // インフォメーション.
    private MenuJukeboxInfo m_info;

    // Awake.
    public void OnAwake()
    {
        m_sortBtn.OnAwake(onFilterClick, onSortClick);
        m_list.OnAwake();
        m_balloon.OnAwake();
        m_info.OnAwake(onFavoriterClick);
        m_chr.OnAwake();

        MonoSingleton<StaticMenu>.Instance.AddBack(0, null);

        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(delegate
        {
            AppUICollider.On();
            addDelegate(delegate
            {
                // Back: after any pending new-music request succeeds, play Out and then let
                // StaticMenu finish.
                OnOut(MonoSingleton<StaticMenu>.Instance.Finish);
            });
        });
        MonoSingleton<StaticMenu>.Instance.SetPageTop(delegate
        {
            AppUICollider.On();
            addDelegate(delegate
            {
                OnOut(delegate
                {
                    // Page top: the same path as Back, but it ends by loading the menu top screen.
                    AppSceneManager.Next(AppScreen.ScreenType.Menu_Top);
                });
            });
        });
    }
    // Out完了.
    public void OnOut(Action endCallBack)
    {
        m_sortBtn.Out(null, null);
        // Only the list's Out completion triggers endCallBack, so the other parts' animations are
        // not waited for. endCallBack is invoked directly, so it must not be null.
        m_list.Out(delegate (GameObject go)
        {
            endCallBack();
        }, null);
        m_balloon.Out(null, null);
        m_info.Out(null, null);
        m_chr.Out(null, null);
    }

    // In完了.
    public void OnStart(Action<Action> inSubTutorial)
    {
        m_sortBtn.In(null, null);
        m_list.In(null, null);
        m_balloon.In(null, null);
        m_info.In(null, null);
        // The navigation voice is built only after the character's In animation ends. It is handed
        // to inSubTutorial, which decides when to run it, so inSubTutorial must not be null.
        m_chr.In(delegate (GameObject go1)
        {
            Action action = delegate
            {
                // The voice plays only when the system voice option is on.
                if (SysOption.IsOptionSystemVoice)
                {
                    AppCueSheet appCueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetNaviVoice().cueSheetName, false, SysSound.GetNaviVoice().cueSheetPath, null);
                    appCueSheet.playVoice("6", null);
                }
            };
            inSubTutorial(action);
        }, null);
    }

    /// <summary>
    /// These values line up with FilterBtn6Value. 0 turns off the type filter in SetMusicItem, and
    /// each value indexes one of the sort button's three labels.
    /// </summary>
    public enum FilterType
    {
        All = 0,
        Vocal = 1,
        Bgm = 2
    }

    /// <summary>
    /// A SortType of 1 reverses the key order in SetMusicItem.
    /// </summary>
    public enum SortType
    {
        Up = 0,
        Dw = 1
    }

    // フィルタボタン.
    private void onFilterClick()
    {
        // The list is rebuilt when the dialog applies a setting, and the button label is refreshed
        // only when the dialog closes.
        Action filterSettingCallBack = delegate
        {
            m_list.SetMusicItem();
        };
        Action dialogCloseCallBack = delegate
        {
            m_sortBtn.SetBtnMainLabel();
        };
        MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogMusicFilter(filterSettingCallBack, dialogCloseCallBack);
    }

    // ソートボタン.
    private void onSortClick()
    {
        // Toggles between 1 and 0; any value other than 1 becomes 1. The sprite and the list are
        // then refreshed to match.
        if (MonoSingleton<MenuJukeboxDataManager>.Instance.SortType == 1)
        {
            MonoSingleton<MenuJukeboxDataManager>.Instance.SortType = 0;
        }
        else
        {
            MonoSingleton<MenuJukeboxDataManager>.Instance.SortType = 1;
        }
        m_sortBtn.SetBtnSubSprite();
        m_list.SetMusicItem();
    }
    // 気に入りボタン.
    private void onFavoriterClick()
    {
        Action settingCallBack = delegate
        {
            m_list.SetMusicItem();
        };
        MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogSetMusic(settingCallBack);
    }

    // 新規楽曲リクエスト完了後にシーン遷移を行います.
    private void addDelegate(Action action_)
    {
        // Pending new music ids must be sent before leaving. On a non-OK status the error dialog
        // opens and action_ never runs, so the screen does not change.
        int count = MonoSingleton<MenuJukeboxDataManager>.Instance.NewMusicIdList.Count;
        if (count > 0)
        {
            SysRequestMusic.Read(MonoSingleton<MenuJukeboxDataManager>.Instance.NewMusicIdList.ToArray(), delegate (Comm.Api.enStatusCode statusCode)
            {
                if (statusCode != Comm.Api.enStatusCode.OK)
                {
                    DialogNetworkError.OpenTop(statusCode);
                }
                else
                {
                    action_();
                }
            });
        }
        else
        {
            action_();
        }
    }
}
