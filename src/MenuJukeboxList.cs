/*
 * Builds and drives the scrolling list of jukebox tracks. OnAwake registers item callbacks with
 * the sound manager, builds the id list and starts the scroll camera with that list's count. The
 * scroll camera then calls insideCallBack or outsideCallBack with a row index and that row's
 * object. SetMusicItem can be called again later to rebuild the ids from the data manager's
 * MusicList after a sort or filter change. In and Out play the panel's animations and switch the
 * object on or off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// ジュークボックスリスト.
public class MenuJukeboxList : MonoBehaviour
{
    [SerializeField]
    // Animator.
    private Animator m_animator;
    [SerializeField]
    // UI用カメラ.
    private UIScrollViewCamera m_crollViewCamera;
    [SerializeField]
    // アイテムプレハブ.
    private GameObject m_linkItem;
    // アニメーションヘルパー.
    private AnimatorHelper m_animatorHelper;
    // 楽曲ID.
    private List<int> m_menuJukeboxItemMainIdList;

    // 再生ボタンのタイプ.
    public enum BtnType
    {
        Pause = 1,
        Play = 2,
    }

    // Awake.
    public void OnAwake()
    {
        // The six callbacks are positional, so their order must match the sound manager's
        // parameters; the play-button and pause-button setters are each passed twice.
        MonoSingleton<MenuJukeboxSoundManager>.Instance.OnAwakeNormalPlay(setBtnTypePause, normalReset, setTime, setBtnTypePlay, setBtnTypePlay, setBtnTypePause);
        m_animatorHelper = AnimatorHelper.Get(m_animator);
        // This must run before the next line, because OnStart reads the count of the list that
        // SetMusicItem builds.
        SetMusicItem();
        m_crollViewCamera.OnStart("Prefab/UI/Menu/Menu_Jukebox_Item.prefab", m_menuJukeboxItemMainIdList.Count, "Jukebox", insideCallBack, outsideCallBack);
    }

    // 楽曲リストのセット.
    public void SetMusicItem()
    {
        m_menuJukeboxItemMainIdList = new List<int>();
        // Keys are copied in the collection's own order. SortType 1 reverses that order, and any
        // other value keeps it.
        List<int> keys = new List<int>(MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList.Keys);
        if (MonoSingleton<MenuJukeboxDataManager>.Instance.SortType == 1)
        {
            keys.Reverse();
        }
        int count = keys.Count;
        for (int i = 0; i < count; i++)
        {
            MenuJukeboxDataManager.Music music = MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList[keys[i]];
            int music_id = music.music_id;
            int music_type = music.music_type;
            bool flag = false;
            // A filter value of 0 keeps every track. Any other value keeps only tracks whose
            // music_type equals it; for example, a filter of 2 drops type-1 tracks.
            if (MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value != 0 && music_type != MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value)
            {
                flag = true;
            }
            if (!flag)
            {
                // The list stores music_id, not the key, and insideCallBack indexes MusicList with
                // these ids, so each track's music_id must also be its key.
                m_menuJukeboxItemMainIdList.Add(music_id);
            }
        }
        // Passes the new count to the scroll camera so it can resize the list after every rebuild.
        m_crollViewCamera.OnFilter(m_menuJukeboxItemMainIdList.Count, true);
    }

    private void normalPlay(int musicId_, MenuJukeboxItemMain menuJukeboxItemMain_)
    {
        MonoSingleton<MenuJukeboxSoundManager>.Instance.NormalPlay(musicId_, menuJukeboxItemMain_);
    }

    // マークタイプの設定.
    public void SetMark(MenuJukeboxItemMain menuJukeboxItemMain_, int favoriteNo_)
    {
        menuJukeboxItemMain_.SetMark(favoriteNo_);
    }

    /// <summary>
    /// Puts an item back to its idle state: the play icon with a time of 0.
    /// </summary>
    private void normalReset(MenuJukeboxItemMain menuJukeboxItemMain_)
    {
        setBtnTypePlay(menuJukeboxItemMain_);
        setTime(menuJukeboxItemMain_, 0);
    }

    private void setBtnTypePlay(MenuJukeboxItemMain menuJukeboxItemMain_)
    {
        setBtnSprite(menuJukeboxItemMain_, BtnType.Play);
    }

    private void setBtnTypePause(MenuJukeboxItemMain menuJukeboxItemMain_)
    {
        setBtnSprite(menuJukeboxItemMain_, BtnType.Pause);
    }

    private void setBtnSprite(MenuJukeboxItemMain menuJukeboxItemMain_, BtnType btnType_)
    {
        menuJukeboxItemMain_.SetBtnSprite(btnType_);
    }

    private void setTime(MenuJukeboxItemMain menuJukeboxItemMain_, long seconds)
    {
        menuJukeboxItemMain_.SetLabelTime(seconds);
    }

    // In完了.
    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        base.gameObject.SetActive(true);
        // The wrapper lets callers pass a null finish delegate.
        GameObjectDelegate gameObjectDelegate = delegate (GameObject go)
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        m_animatorHelper.Stop();
        m_animatorHelper.Play("In", gameObjectDelegate, updateDel);
    }

    // Out完了.
    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        // The panel is deactivated only once the Out animation reports it has finished, and this
        // happens before the caller's callback runs.
        GameObjectDelegate gameObjectDelegate = delegate (GameObject go)
        {
            base.gameObject.SetActive(false);
            if (finDel != null)
            {
                finDel(go);
            }
        };
        m_animatorHelper.Stop();
        m_animatorHelper.Play("Out", gameObjectDelegate, updateDel);
    }

    private void insideCallBack(int index, GameObject prefab)
    {
        // The row index selects an id from the filtered list, and that id selects the track data.
        // The item receives the track, the play handler and a time-start handler that forwards to
        // the sound manager.
        MenuJukeboxDataManager.Music music = MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList[m_menuJukeboxItemMainIdList[index]];
        Action<int, MenuJukeboxItemMain> setTimeStart = delegate (int musicId_, MenuJukeboxItemMain menuJukeboxItemMain_)
        {
            MonoSingleton<MenuJukeboxSoundManager>.Instance.SetTimeStart(musicId_, menuJukeboxItemMain_);
        };
        MenuJukeboxItemMain component = prefab.GetComponent<MenuJukeboxItemMain>();
        component.OnAwake(music, normalPlay, setTimeStart);
    }

    private void outsideCallBack(int index, GameObject prefab)
    {
        MenuJukeboxItemMain component = prefab.GetComponent<MenuJukeboxItemMain>();
        // When a row is handed to this callback, the sound manager stops tracking time for that
        // row's music id.
        MonoSingleton<MenuJukeboxSoundManager>.Instance.SetTimeStopOutsideCallBack(component.MusicId);
    }
}
