/*
 * Implements the title bar's back button with two last-in-first-out stacks: screen entries
 * recorded through AddBack, and actions registered through AddDelegate. A click runs back().
 * back() pops and runs the newest action if there is one; otherwise it hands control to the
 * StaticMenu scene callback or to next(). next() navigates to the entry below the current one, or
 * to Mypage_Top. ChangeScene is meant to run on each screen change: it always drops registered
 * actions, and empties the screen stack when entering a RisetList scene or another area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TitleBarButton : MonoBehaviour
{
    // シーン遷移時に戻るボタンをリセットするシーン群.
    private static readonly List<AppSceneType.SceneType> RisetList =
        new List<AppSceneType.SceneType>()
    {
        AppSceneType.SceneType.Title,
        AppSceneType.SceneType.Mypage,
        AppSceneType.SceneType.DownloadShortTop,
        AppSceneType.SceneType.DownloadShortWait,
        AppSceneType.SceneType.DownloadLong,
        AppSceneType.SceneType.LoginBonus,
        AppSceneType.SceneType.Movie,
        AppSceneType.SceneType.Present,
    };

    // 戻る先の配置が同階層にあるシーン群.
    private static readonly List<AppSceneType.SceneType> SameHierarchyScene =
        new List<AppSceneType.SceneType>()
    {
        AppSceneType.SceneType.LessonUnitSel,
        AppSceneType.SceneType.Digest,
        AppSceneType.SceneType.PerformanceUnitSel,
    };

    // BoxCollider.
    [SerializeField]
    private BoxCollider m_col = null;

    // 戻る.
    public class ScreenInfo
    {
        // 画面種別.
        public AppScreen.ScreenType screenType;
        // id.
        public int enum_id;
    }

    // 戻るリスト.
    private List<ScreenInfo> m_infoList = new List<ScreenInfo>();
    // ボタンリスト.
    private List<Action> m_delList = new List<Action>();

    // 匿名関数で使用.
    public Action Next;

    #region debug.
    private const string LogTemplate = "リスト : #{0} {1},{2}";
    #endregion

    /// <summary>
    /// 初期化.
    /// </summary>
    public void Init()
    {
        // Each call to Init adds another click handler, so one click would then run back() once
        // per call.
        AppClickSoundEventClose.Get(this.m_col.gameObject).onClick += (GameObject go) =>
        {
            this.back();
        };
    }

    /// <summary>
    /// シーンが変わった時の共通処理.
    /// </summary>
    public void ChangeScene()
    {
        changeScene();
    }

    /// <summary>
    /// 戻るリストに追加.
    /// </summary>
    public void AddBack(int enumId, AppScreen.ScreenType? screenType = null)
    {
        addBack(enumId, screenType);
    }

    /// <summary>
    /// 直前のSceneの情報を削除する
    /// </summary>
    public void SubBack()
    {
        subBack();
    }

    private void subBack()
    {
        int num = m_infoList.Count;
        if(num > 0)
        {
            // Drops only the newest entry; an empty stack is left unchanged.
            m_infoList.RemoveAt(num-1);
        }
    }

    /// <summary>
    /// 戻るリストをクリア.
    /// </summary>
    public void ClearBack()
    {
        clearBack();
    }

    private void clearBack()
    {
        if(m_infoList.Count > 0)
        {
            m_infoList.Clear();
            output();
        }
    }

    /// <summary>
    /// リストに追加.
    /// </summary>
    public void AddDelegate(Action areaBackDelegate)
    {
        addDelegate(areaBackDelegate);
    }

    /// <summary>
    /// 行動.
    /// </summary>
    private void addDelegate(Action areaBackDelegate)
    {
        m_delList.Add(areaBackDelegate);
    }

    /// <summary>
    /// リストデル.
    /// </summary>
    public void ClearDelegateList()
    {
        clearDelegateList();
    }

    private void clearDelegateList()
    {
        m_delList.Clear();
    }

    /// <summary>
    /// 戻り先リスト.
    /// </summary>
    private void addBack(int enum_id, AppScreen.ScreenType? screenType = null)
    {
        // Order matters: first cut the stack at any earlier visit to the target scene, then apply
        // the sibling rule to whatever entry is now on top. Example: with stack [A, B, C] and a
        // new screen in scene B, B and C are removed and the new entry is pushed, giving [A, B].
        clearSameList(screenType);
        clearSameHierarchy();

        var info = new ScreenInfo();
        if (screenType == null)
        {
            info.screenType = AppSceneManager.NextScreen;
        }
        else
        {
            info.screenType = screenType.Value;
        }
        info.enum_id = enum_id;
        m_infoList.Add(info);
        output();
    }

    /// <summary>
    /// リストの重複削除.
    /// </summary>
    private void clearSameList(AppScreen.ScreenType? screenType = null)
    {
        var num = m_infoList.Count;
        if (num == 0)
        {
            return;
        }

        AppScreen.ScreenType nextType;
        if (screenType == null)
        {
            nextType = AppSceneManager.NextScreen;
        }
        else
        {
            nextType = screenType.Value;
        }
        var next = AppScreen.GetScene(nextType);

        // Scans from the bottom, so the oldest match wins and it and everything above it go in one
        // RemoveRange.
        for (var i = 0; i < num; i++)
        {
            var type = m_infoList[i].screenType;
            var scene = AppScreen.GetScene(type);

            if (scene != next)
            {
                continue;
            }

            var count = num - i;
            m_infoList.RemoveRange(i, count);

            output();
            break;
        }
    }

    /// <summary>
    /// 階層が同じシーンがあったら削除
    /// </summary>
    private void clearSameHierarchy()
    {
        var num = m_infoList.Count;
        if( num == 0)
        {
            return;
        }
        var type = m_infoList[m_infoList.Count-1].screenType;
        var scene = AppScreen.GetScene(type);
        // The sibling test compares the top entry with the screen being left (CurrentScreen), not
        // with the target screen.
        var beforeScreen = AppScreen.GetScene(AppSceneManager.CurrentScreen);
        if ( SameHierarchyScene.Contains(scene) && SameHierarchyScene.Contains(beforeScreen))
        {
            m_infoList.RemoveAt(m_infoList.Count-1);

            output();
        }
    }

    /// <summary>
    /// 戻る処理(戻るボタンを押した時)
    /// </summary>
    private void back()
    {
        // 戻るリストが存在するか.
        if (m_delList.Count > 0)
        {
            var num = m_delList.Count;
            var backFunc = m_delList[num - 1];
            if (backFunc != null)
            {
                backFunc();
            }
            // The action is popped even when it is null, so each click consumes exactly one action
            // entry.
            m_delList.RemoveAt(num - 1);
        }
        else
        {
            var func = MonoSingleton<StaticMenu>.Instance.NextSceneCallBack;
            if (func == null)
            {
                next();
            }
            else
            {
                // Exposes next() through Next so the StaticMenu callback can run the default back
                // navigation itself.
                this.Next = this.next;
                func();
            }
        }
    }

    /// <summary>
    /// Nextと似てる(直接Nextを押せない画面で使用)
    /// </summary>
    private void next()
    {
        // With at most one entry there is nothing below the current screen, so it falls back to
        // Mypage_Top.
        if (m_infoList.Count <= 1)
        {
            AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
        }
        else
        {
            // The top entry is the screen being left, and the one below it is the destination,
            // which is also removed. Example: [A(1), B(2), C(3)] pops C, reads B, leaves [A] and
            // calls Back with B's type and 2.
            m_infoList.RemoveAt(m_infoList.Count - 1);

            var info = m_infoList[m_infoList.Count - 1];
            var type = info.screenType;
            var enumId = info.enum_id;
            m_infoList.RemoveAt(m_infoList.Count - 1);

            var next = AppScreen.GetScene(AppSceneManager.NextScreen);
            var idol = AppScreen.GetScene(type);
            // If the destination belongs to the same scene as the pending NextScreen, it goes to
            // Mypage_Top instead.
            if ( idol == next)
            {
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
            }
            else
            {
                AppSceneManager.Back(type, enumId);
            }
        }
    }

    /// <summary>
    /// スクリーン切り替わり時処理.
    /// </summary>
    private void changeScene()
    {
        //Action
        clearDelegateList();

        //Reset
        var sceneNext = AppScreen.GetScene(AppSceneManager.NextScreen);
        if (RisetList.Contains(sceneNext))
        {
            // Returns early because the area check below adds nothing once the stack is empty.
            clearBack();
            return;
        }

        //Area
        var sceneBefore = AppScreen.GetArea(AppSceneManager.CurrentScreen);
        var scenerAfter = AppScreen.GetArea(AppSceneManager.NextScreen);
        // Moving into a different area also starts a fresh back history.
        if (sceneBefore != scenerAfter)
        {
            clearBack();
            return;
        }
    }

    /// <summary>
    /// 戻るリスト.
    /// </summary>
    private void output()
    {
    }
}
