/*
 * Drives the rookie login bonus screen through three states. Init must run first: it sets up the
 * animator helpers, then uses the login count and the scene's chosen rookie card and message to
 * fill the character, the reward label and icon, and the item list. In plays the intro as a chain
 * of callbacks (main, stamp, an optional lightline for tomorrow's item, then the speech balloon)
 * that ends in onAll, which sets the On state. Tap skips the chain straight to On. A tap while in
 * On waits for the item list's sound-off, plays the Off animation, and then stops the voice and
 * calls NextSceneCallBack.
 */
using System;
using UnityEngine;

/// <summary>
/// ログインボーナス：新人
/// </summary>
public class LoginBonusRookie : MonoBehaviour
{ 
    /// <summary>
    /// State
    /// </summary>
    public enum State
    {
        /// <summary>
        /// In
        /// </summary>
        In,

        /// <summary>
        /// On
        /// </summary>
        On,

        /// <summary>
        /// Off
        /// </summary>
        Off,
    }

    [SerializeField]
    LoginBonusRookieCharactor m_chr;

    [SerializeField]
    LoginBonusRookieItemList m_itemList;

    [SerializeField]
    UILabel m_label;

    [SerializeField]
    UITexture m_texture;

    [SerializeField]
    Animator m_anime;

    [SerializeField]
    Animator m_animeSelif;

    UIEventListener m_event;

    AnimatorHelper m_animeHel;

    AnimatorHelper m_animeSelifHel;

    /// <summary>
    /// Starts as Off, so Tap before In does nothing. In sets In, onAll sets On, and a tap in On
    /// sets Off again, so further taps during the exit are ignored.
    /// </summary>
    State m_currentState = State.Off;

    int m_cardID;

    /// <summary>
    /// Makes the voice play at most once, whether the animation event or onAll triggers it first.
    /// </summary>
    bool m_voiceDone = false;

    string m_messageString;

    AppCueSheet m_cueSheet;

    /// <summary>
    /// Run once, when the screen first reaches On, and then cleared.
    /// </summary>
    public Action OnCallBack;

    /// <summary>
    /// Called after the Off animation finishes and the voice has been stopped.
    /// </summary>
    public Action NextSceneCallBack;

    /// <summary>
    /// Init
    /// </summary>
    public void Init()
    {
        m_animeHel = AnimatorHelper.Get(m_anime);
        m_animeSelifHel = AnimatorHelper.Get(m_animeSelif);

        var Response = AppSceneLoginBonus.Response;

        var loginCount = Response.u_loginbonus_rookie.login_count;

        // The login count picks the master reward row shown as today's bonus.
        var dayNumber = loginCount.Value;

        var cardID = AppScene<AppSceneLoginBonus>.Instance.rookieCardID;

        var cardPath = SysPath.GetCard20(cardID);

        var messageStr = AppScene<AppSceneLoginBonus>.Instance.rookieMessage;

        m_chr.SetLabel(messageStr);

        m_chr.SetTexture(cardPath);

        var helper = m_anime.GetComponent<AnimationEventHelper>();

        if (helper != null)
        {
            // The event index is ignored, so any animation event on the main animator starts the
            // voice; m_voiceDone stops repeats.
            helper.Event = (index) => { startVoice() ; } ;
        }

        var paramerter = SysMaster.GetLoginbonusRookieObject(dayNumber);

        var iconPath = SysPath.GetIcon(paramerter.type, paramerter.option_id);

        var itemStr = SysString.GetRewardItem(paramerter.type, paramerter.option_id, SysString.ChardNameType.Default);

        var numberStr = SysString.GetRewardNum(paramerter.type, paramerter.num, paramerter.option_id);

        var unitStr = SysString.GetRewardUnit(paramerter.type, paramerter.option_id);

        // Item name, amount and unit are joined with no separator, in that order.
        var bodyStr = string.Concat(itemStr, numberStr, unitStr);

        m_label.text = Sys.GetFixedString(m_label, bodyStr);

        m_texture.mainTexture = AppResourceManager.Load<Texture>(iconPath, "LoginBonus");

        // Must run before In, because In and onAll read TodayItem and TomorrowItem, which the list
        // sets here.
        m_itemList.Init();
    }

    /// <summary>
    /// In
    /// </summary>
    public void In()
    {
        m_currentState = State.In;

        inMain(() =>
        {
            inStamp(() =>
            {
                // TomorrowItem is null when no slot follows today's, such as on the last day, so
                // the lightline step is skipped.
                if (m_itemList.TomorrowItem != null)
                {
                    inLight(() =>
                    {
                        inSelif(() =>
                        {
                            onAll();
                        });
                    });
                }
                else
                {
                    inSelif(() =>
                    {
                        onAll();
                    });
                }
            });
        });
    }

    /// <summary>
    /// Tap
    /// </summary>
    public void Tap()
    {
        switch (m_currentState)
        {
            case State.In:
                {
                    MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

                    // Tapping during the intro jumps to the final On poses without waiting for the
                    // chain.
                    onAll();
                }
                break;

            case State.On:
                {
                    // Switched to Off before the sound-off wait, so a repeated tap cannot start
                    // the exit twice.
                    m_currentState = State.Off;

                    MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

                    // Calls next once tomorrow's lightline sound-off completes, or calls it at
                    // once when there is no tomorrow item.
                    m_itemList.SeOff(next);
                }
                break;
        }
    }

    /// <summary>
    /// next
    /// </summary>
    void next()
    {
        GameObjectDelegate goDel = (GameObject go) =>
        {
            stopVoice();
            NextSceneCallBack();
        };

        // Stopping first restarts the main animator from its On loop into the Off clip.
        m_animeHel.Stop();
        m_animeHel.Play("Off", goDel, null);
    }

    /// <summary>
    /// startVoice
    /// </summary>
    void startVoice()
    {
        if (m_voiceDone)
        {
            return;
        }
        m_voiceDone = true;

        var cueName = SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.rookieCharaID);

        // キューシートを追加する
        m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cueName.cueSheetName, false, cueName.cueSheetPath);

        // Plays cue "0" of the newly added sheet; stopVoice stops the same cue.
        m_cueSheet.playVoice(0.ToString(), null);
    }

    /// <summary>
    /// stopVoice
    /// </summary>
    void stopVoice()
    {
        // m_cueSheet is set by startVoice, which onAll always calls before entering On, and next
        // only runs after a tap in On.
        m_cueSheet.stop(0.ToString(), false);
    }

    /// <summary>
    /// inMain
    /// </summary>
    /// <param name="finishDel"></param>
    void inMain(Action finishDel = null)
    {
        m_animeHel.Stop();

        m_animeHel.Play("In", (GameObject go) =>
        {
            if (finishDel != null)
            {
                finishDel();
            }
        }, null);
    }

    /// <summary>
    /// inStamp
    /// </summary>
    /// <param name="finishDel"></param>
    void inStamp(Action finishDel = null)
    {
        m_itemList.TodayItem.InStamp(() =>
        {
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }

    /// <summary>
    /// inLight
    /// </summary>
    /// <param name="finishDel"></param>
    void inLight(Action finishDel = null)
    {
        m_itemList.TomorrowItem.InLightline(() =>
        {
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }

    /// <summary>
    /// inSelif
    /// </summary>
    /// <param name="finishDel"></param>
    void inSelif(Action finishDel = null)
    {
        m_animeSelifHel.Stop();

        m_animeSelifHel.Play("In", (GameObject go) =>
        {
            if (finishDel != null)
            {
                finishDel();
            }
        }, null);
    }

    /// <summary>
    /// onAll
    /// </summary>
    /// <param name="finishDel"></param>
    void onAll(Action finishDel = null)
    {
        // Shows every part in its finished pose at once, so it serves both as the end of the intro
        // chain and as the skip target from Tap.
        m_currentState = State.On;

        startVoice();

        m_animeHel.Stop();
        m_animeHel.Play("On", null, null);

        m_animeSelifHel.Stop();
        m_animeSelifHel.Play("On", null, null);

        // Passing null means nothing waits on the stamp here.
        m_itemList.TodayItem.OnStamp(null);

        if (m_itemList.TomorrowItem != null)
        {
            m_itemList.TomorrowItem.OnLightline(null);
        }

        if (OnCallBack != null)
        {
            OnCallBack();
            // Cleared so a second onAll, for example a tap followed by the chain finishing, does
            // not fire it twice.
            OnCallBack = null;
        }
    }
}
