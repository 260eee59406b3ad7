/*
 * Runs the normal stamp-card login bonus screen and calls back to its owner at two points. Init
 * loads the left and right character images and builds the total panel and the stamp grid. In then
 * chains the intro animations: title In1 then In2, today's stamp circle, and tomorrow's light line
 * if there is a tomorrow stamp. The chain ends in onAll, which sets the final look, starts the
 * voices and fires OnCallBack. m_currentState decides what a tap does: during In it skips to
 * onAll, and during On it plays tomorrow's sound-off and then next. next plays the Off animation
 * and calls NextSceneCallBack when it ends.
 */
using System;
using UnityEngine;

//-------------------------------------------------------------------------
/// <summary>
/// ノーマルスタンプシーン
/// </summary>
//-------------------------------------------------------------------------
public class LoginBonusNormal : MonoBehaviour
{
    /// <summary>
    /// ノーマルの状態
    /// </summary>
    public enum State
    {
        In,
        On,
        Off
    }
    [SerializeField, Header("左のキャラクター")]
    private LoginBonusNormalCharactor m_chrL;
    [SerializeField, Header("右のキャラクター")]
    private LoginBonusNormalCharactor m_chrR;
    [SerializeField, Header("通算")]
    private LoginBonusNormalTotal m_total;
    [SerializeField, Header("アイテムリスト")]
    private LoginBonusNormalItemList m_itemList;
    [SerializeField, Header("アニメーション")]
    private Animator m_anime;

    private UIEventListener m_event;

    private AnimatorHelper m_animeHel;

    /// <summary>
    /// Starting in Off means Tap does nothing until In runs. In sets In, onAll sets On, and a tap
    /// in On goes back to Off, so later taps are ignored.
    /// </summary>
    private LoginBonusNormal.State m_currentState = LoginBonusNormal.State.Off;

    /// <summary>
    /// These are created only in startVoice01 and startVoice02, so either one can still be null
    /// when stopVoice runs.
    /// </summary>
    private AppCueSheet m_voice01;
    private AppCueSheet m_voice02;
    /// <summary>
    /// コールバック
    /// </summary>
    public Action OnCallBack;
    /// <summary>
    /// 次のシーンへ
    /// </summary>
    public Action NextSceneCallBack;

    /// <summary>
    /// Must run before In. Building the item list here also sets TodayItem and TomorrowItem, which
    /// the animation chain reads.
    /// </summary>
    public void Init()
    {
        Comm.Core.Api.Mypage.Mypage.Response.Main response = AppSceneLoginBonus.Response;
        int num = response.u_loginbonus.login_count.Value;
        string card = SysPath.GetCard10(AppScene<AppSceneLoginBonus>.Instance.normalCardID_L);
        string card2 = SysPath.GetCard10(AppScene<AppSceneLoginBonus>.Instance.normalCardID_R);
        this.m_chrL.SetTexture(card);
        this.m_chrR.SetTexture(card2);
        this.m_total.Init();
        this.m_itemList.Init();
    }

    /// <summary>
    /// 累計の更新
    /// </summary>
    public void Refresh()
    {
        this.m_total.Refresh();
    }
    /// <summary>
    /// 状態<インアニメーション
    /// </summary>
    public void In()
    {
        // The helper is fetched lazily here, so In must run before any Play or Stop on m_animeHel,
        // including the ones in next and onAll.
        this.getAnimatorHelper();
        this.m_currentState = LoginBonusNormal.State.In;
        this.inMain(delegate
        {
            this.inCircle(delegate
            {
                // TomorrowItem is null when the login count has reached the last stamp slot. In
                // that case the light-line step is skipped and onAll runs straight after the
                // circle.
                if (this.m_itemList.TomorrowItem != null)
                {
                    this.inLight(delegate
                    {
                        this.onAll(null);
                    });
                }
                else
                {
                    this.onAll(null);
                }
            });
        });
    }

    /// <summary>
    /// タップ時
    /// </summary>
    public void Tap()
    {
        // A tap during the intro skips the rest of it by jumping to onAll, and a tap in On leaves
        // the screen. No case matches Off, so a tap in Off is dropped.
        switch (this.m_currentState)
        {
            case State.In:
                MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                this.onAll();
                break;
            case State.On:
                // The state is set to Off before the sound-off starts, so a second tap cannot
                // reach next again.
                this.m_currentState = LoginBonusNormal.State.Off;
                MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                this.m_itemList.SeOff(new Action(this.next));
                break;
        }
    }

    /// <summary>
    /// 次のシーンへ
    /// </summary>
    private void next()
    {
        // NextSceneCallBack is not null-checked, so the owner must set it before the Off animation
        // finishes.
        GameObjectDelegate callBack = delegate (GameObject go)
        {
            this.NextSceneCallBack();
        };
        // Voices and the running animation are cut first so that Off starts cleanly.
        this.stopVoice();
        this.m_animeHel.Stop();
        this.m_animeHel.Play("Off", callBack, null);
    }

    /// <summary>
    /// メインタイトルに出てくる
    /// </summary>
    /// <param name="finishDel">コールバック</param>
    private void inMain(Action finishDel = null)
    {
        // In2 starts from In1's completion callback, and finishDel runs only when In2 ends.
        this.m_animeHel.Play("In1", delegate (GameObject go1)
        {
            this.m_animeHel.Play("In2", delegate (GameObject go2)
            {
                if (finishDel != null)
                {
                    finishDel();
                }
            }, null);
        }, null);
    }

    /// <summary>
    /// スタンプが押されているか
    /// </summary>
    /// <param name="finishDel">コールバック</param>
    private void inCircle(Action finishDel = null)
    {
        // The end of today's stamp circle animation starts the next step of the In chain.
        this.m_itemList.TodayItem.InCircle(delegate
        {
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }

    /// <summary>
    /// 次に押されるスタンプの表示
    /// </summary>
    /// <param name="finishDel">コールバック</param>
    private void inLight(Action finishDel = null)
    {
        // Callers must check that TomorrowItem is not null, as In does before calling this.
        this.m_itemList.TomorrowItem.InLightline(delegate
        {
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }

    /// <summary>
    /// 全スタンプ
    /// </summary>
    /// <param name="finishDel">コールバック</param>
    private void onAll(Action finishDel = null)
    {
        // Can be reached from the end of the In chain or from a tap during it. It replaces any
        // playing animation with On2, stamps today and lights tomorrow.
        this.startVoice01();
        this.m_currentState = LoginBonusNormal.State.On;
        this.m_animeHel.Stop();
        this.m_animeHel.Play("On2", null, null);
        this.m_itemList.TodayItem.OnStamp(null);
        if (this.m_itemList.TomorrowItem != null)
        {
            this.m_itemList.TomorrowItem.OnLightline(null);
        }
        // Clearing the delegate makes the owner's follow-up run once, even if onAll is reached
        // again.
        if (this.OnCallBack != null)
        {
            this.OnCallBack();
            this.OnCallBack = null;
        }
    }

    /// <summary>
    /// startVoice02 is passed as the completion callback, so the right character's voice follows
    /// the left one.
    /// </summary>
    private void startVoice01()
    {
        var cueInfo = SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_L);
        m_voice01 = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cueInfo.cueSheetName, false, cueInfo.cueSheetPath, null);
        m_voice01.playVoice("1",startVoice02);
    }
    private void startVoice02()
    {
        var cueInfo = SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_R);
        m_voice02 = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cueInfo.cueSheetName, false, cueInfo.cueSheetPath, null);
        m_voice02.playVoice("1", null);
    }
    /// <summary>
    /// Both stops are null-checked because m_voice02 exists only after the left voice ends, and
    /// neither exists if onAll never ran.
    /// </summary>
    private void stopVoice()
    {
        if (this.m_voice01 != null)
        {
            this.m_voice01.stop("1", true);
        }
        if (this.m_voice02 != null)
        {
            this.m_voice02.stop("1", true);
        }
    }

    /// <summary>
    /// アニメーションヘルパー取得
    /// </summary>
    private void getAnimatorHelper()
    {
        // The early return keeps the first helper, so later calls to In reuse it.
        if (this.m_animeHel != null)
        {
            return;
        }
        this.m_animeHel = AnimatorHelper.Get(this.m_anime);
    }
}
