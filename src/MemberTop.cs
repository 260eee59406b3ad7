/*
 * Drives the member top menu screen. OnStart sets the title bar and back handler, plays the intro
 * animations, builds the campaign pop-up and binds the six navigation buttons. OnInit only redoes
 * the title and intro. Each navigation button stores its scene jump in m_nextDel and calls
 * outAnimation. After the right panel's Out animation ends, outAnimation hides this object and
 * runs the jump. The back handler ends StaticMenu the same way. With several campaign names, the
 * pop-up cycles through them on an animation event.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class MemberTop : MonoBehaviour
{
    public GameObject ctrlL;

    public GameObject ctrlR;

    public GameObject btnUnit;

    public GameObject btnLevelUp;

    public GameObject btnParamUp;

    public GameObject btnEvolution;

    public GameObject btnList;

    public GameObject btnSale;

    [HeaderAttribute("期間限定POP")]
    public GameObject ctrlPopInfo;

    public UILabel labelInfo;

    GameObject header;

    AppCueSheet voice;

    /// <summary>
    /// Names of the campaigns kept for the pop-up. m_count is the index of the name currently
    /// shown.
    /// </summary>
    List<string> m_popString;

    int m_count = 0;

    System.Action m_nextDel;

    public void OnStart()
    {
        memberTopInit();
        popInit();
        buttonSetting();
    }

    public void OnInit()
    {
        memberTopInit();

    }

    void memberTopInit()
    {
        var title = MonoSingleton<MemberManager>.Instance.GetStringMember(
            FixedStringAppStringMember.ID.Mb_Title01
        );

        var flow01 = MonoSingleton<MemberManager>.Instance.GetStringMember(
            FixedStringAppStringMember.ID.Mb_Title01_FlowText01
        );

        var flow02 = MonoSingleton<MemberManager>.Instance.GetStringMember(
            FixedStringAppStringMember.ID.Mb_Title01_FlowText02
        );

        var flow03 = MonoSingleton<MemberManager>.Instance.GetStringMember(
            FixedStringAppStringMember.ID.Mb_Title01_FlowText03
        );

        MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
            title,
            flow01,
            flow02,
            flow03
        );

        // The back handler plays the out animation first and calls StaticMenu.Finish only after it
        // completes.
        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(
            () => {
                outAnimation(
                    () => {
                        MonoSingleton<StaticMenu>.Instance.Finish();
                    }
                );
            }
        );

        MonoSingleton<StaticMenu>.Instance.SetPageTop(
            () => {}
        );

        MonoSingleton<StaticMenu>.Instance.ClearDelegate();

        inAnimation();
    }

    void back()
    {
        App.Log("戻る");
    }

    void inAnimation()
    {
        MonoSingleton<StaticMenu>.Instance.HeaderIn(
            AppScreen.HeaderType.Coin,
            null,
            null
        );

        AnimatorHelper.Get(ctrlL).Play(
            "In"
        );

        // Only ctrlR's In animation has a completion callback, so the collider call and the
        // tutorial check wait for ctrlR alone.
        AnimatorHelper.Get(ctrlR).Play(
            "In",
            (go) => {
                AppUICollider.Off(1);
                if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Member_Top))
                {
                    AppScene<AppSceneMember>.Instance.m_tutorialSubMemberTop.In(
                        () => {},
                        true
                    );
                }

            }
        );
    }

    /// <summary>
    /// Removes the navigation voice cue sheet, switches colliders on, hides the header and plays
    /// both Out animations. del is called without a null check once ctrlR's Out ends, so it must
    /// not be null.
    /// </summary>
    void outAnimation(Action del)
    {
        var data = SysSound.GetNaviVoice();

        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(
            data.cueSheetName
        );

        AppUICollider.On();

        MonoSingleton<StaticMenu>.Instance.HeaderOff();

        AnimatorHelper.Get(ctrlL).Play(
            "Out"
        );

        AnimatorHelper.Get(ctrlR).Play(
            "Out",
            (go) => {
                // The object is deactivated before the follow-up action runs.
                gameObject.SetActive(false);

                del();
            }
        );

    }

    /// <summary>
    /// Each button handler passes m_nextDel right after this call, so outAnimation gets the action
    /// just stored.
    /// </summary>
    void nextOpen(Action del)
    {
        m_nextDel = del;
    }

    void buttonSetting()
    {
        AppClickSoundEventClick.Get(btnUnit).onClick += (go) => 
        {
            App.Log("ユニット編成");
            nextOpen(
                ()=> {
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Unit);
                }
            );
            outAnimation(m_nextDel);
        };

        AppClickSoundEventClick.Get(btnLevelUp).onClick += (go) => 
        {
            App.Log("自主練");
            nextOpen(
                ()=> {
                    // LevelUp and Evolution both jump to the List target and differ only by
                    // listType. listType must therefore be set before JumpScene.
                    AppScene<AppSceneMember>.Instance.listType = AppSceneMember.ListType.LevelUp;
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.List);
                }
            );
            outAnimation(m_nextDel);
        };

        AppClickSoundEventClick.Get(btnParamUp).onClick += (go) => 
        {
            App.Log("特訓");
            nextOpen(
                ()=> {
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.ParamUp);
                }
            );
            outAnimation(m_nextDel);
        };

        AppClickSoundEventClick.Get(btnEvolution).onClick += (go) => 
        {
            App.Log("開花");
            nextOpen(
                ()=> {
                    AppScene<AppSceneMember>.Instance.listType = AppSceneMember.ListType.Evolution;
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.List);
                }
            );
            outAnimation(m_nextDel);
        };

        AppClickSoundEventClick.Get(btnList).onClick += (go) => 
        {
            App.Log("劇団員一覧");
            nextOpen(
                ()=> {
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.TabList);
                }
            );
            outAnimation(m_nextDel);
        };

        AppClickSoundEventClick.Get(btnSale).onClick += (go) => 
        {
            App.Log("退団");
            nextOpen(
                ()=> {
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Sale);
                }
            );
            outAnimation(m_nextDel);
        };
    }

    void popInit()
    {
        // Stays hidden unless popStringSet finds at least one name.
        ctrlPopInfo.SetActive(false);

        m_popString = new List<string>();

        if (SysMaster.Instance.m_campaign != null)
        {
            var campaignLength = SysMaster.Instance.m_campaign.Length;

            App.Log("campaignLength:" + campaignLength);

            for (int i=0; i<campaignLength; ++i)
            {
                var data = SysMaster.Instance.m_campaign[i];

                // Only entries whose campaign_target equals 1 are collected.
                if (data.campaign_target != 1)
                {
                    continue;
                }           

                // campaign_name_id is nullable. Entries without one are skipped, and the rest are
                // cast to int for the SysString lookup.
                if (data.campaign_name_id != null)
                {
                    m_popString.Add(
                        SysString.GetCommon((int)data.campaign_name_id)
                    );
                }
            }
        }
        else 
        {
            App.Log("m_campaign is Null");
        }

        popStringSet();
    }

    void popStringSet()
    {
        int popCount = m_popString.Count;

        if (popCount != 0)
        {
            App.Log("劇団員でキャンペーンは開催されています(キャンペーン数:" + popCount + "個)");
            ctrlPopInfo.SetActive(true);

            // A single name plays "On" once. Several names play "Loop" and register popStringLoop
            // as the animation event handler. In both cases the label starts on the first name.
            if (popCount == 1)
            {
                AnimatorHelper.Get(labelInfo.gameObject).Play(
                    "On"
                );
            }
            else
            {
                AnimatorHelper.Get(labelInfo.gameObject).Play(
                    "Loop"
                );
                labelInfo.GetComponent<AnimationEventHelper>().Event = popStringLoop;
            }

            labelInfo.text = m_popString[0];
        }
        else 
        {
            App.Log("劇団員でキャンペーンは開催されていません");
        }
    }

    /// <summary>
    /// Each event advances m_count and wraps it to 0 at the list count. With three names the label
    /// shows 0, 1, 2, 0 and so on. A stale m_count larger than a shorter list also wraps to 0.
    /// </summary>
    void popStringLoop(int num)
    {
        m_count ++;
        int popCount = m_popString.Count;

        if (popCount <= m_count)
        {
            m_count = 0;
        }

        labelInfo.text = m_popString[m_count];
    }
}
