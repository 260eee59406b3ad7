/*
 * Drives one spot entry in the unit-select list: Set fills the name, the new and clear markers,
 * the countdown and up to one icon per drop slot, then onUpdate is called repeatedly to refresh
 * the countdown from the stored spot. Set must run before onUpdate does anything, since onUpdate
 * returns while no spot is stored. Time comes from AppUser.Date, and an empty countdown string is
 * what switches the entry to its available state. Every public method first checks its static
 * XLua.DelegateBridge and, when set, runs that instead of its own body.
 */
using System;
using Comm.Core.Api.GenericObjects.Others;
using UnityEngine;

public class ArbeitUnitSelItemMain : MonoBehaviour
{
    [SerializeField]
    private ArbeitUnitSelItemMain.UI m_ui;

    private ArbeitUnitSelData.ArbeitData.SpotData m_spotData;

    private static XLua.DelegateBridge _c__Hotfix0_ctor;

    private static XLua.DelegateBridge __Hotfix0_onUpdate;

    private static XLua.DelegateBridge __Hotfix0_Set;

    private static XLua.DelegateBridge __Hotfix0_getItemTexture;

    public ArbeitUnitSelItemMain()
    {
        XLua.DelegateBridge dlgt = ArbeitUnitSelItemMain._c__Hotfix0_ctor;
        if (dlgt != null)
        {
            dlgt.__Gen_Delegate_Imp27(this);
        }
    }

    public void onUpdate()
    {
        XLua.DelegateBridge dlgt = ArbeitUnitSelItemMain.__Hotfix0_onUpdate;
        if (dlgt != null)
        {
            dlgt.__Gen_Delegate_Imp27(this);
        }
        else
        {
            // Before the first Set there is no spot, so the countdown is left as it is.
            if (this.m_spotData == null)
            {
                return;
            }
            this.m_ui.spotTime.SetTime(this.m_spotData.enableTime);
        }
    }

    public void Set(ArbeitUnitSelData.ArbeitData.SpotData spotData_, int[] charaIds_, string tagName_, Action<ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject> touchEvent_)
    {
        XLua.DelegateBridge dlgt = ArbeitUnitSelItemMain.__Hotfix0_Set;
        if (dlgt != null)
        {
            dlgt.__Gen_Delegate_Imp130(this, spotData_, charaIds_, tagName_, touchEvent_);
        }
        else
        {
            this.m_spotData = spotData_;
            this.m_ui.spotName.text = spotData_.spotName;
            this.m_ui.spotTime.SetTime(spotData_.enableTime);
            // The new marker is shown only while the spot's clearFlg is false.
            this.m_ui.spotNew.Enable(!spotData_.clearFlg);
            this.m_ui.spotClear.Enable(MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.IsClearPair(spotData_.areaId, spotData_.spotId, charaIds_));
            int num = spotData_.itemList.Length;
            int num2 = this.m_ui.dropItem.itemTextureList.Length;
            // Loops over the texture slots, not the items: with 2 items and 4 slots, slots 0 and 1
            // get icons and click events and slots 2 and 3 are hidden. Items past the last slot
            // are never shown.
            for (int i = 0; i < num2; i++)
            {
                if (i < num)
                {
                    this.m_ui.dropItem.itemTextureList[i].gameObject.SetActive(true);
                    this.m_ui.dropItem.itemTextureList[i].mainTexture = this.getItemTexture(spotData_.itemList[i].type, spotData_.itemList[i].option_id, tagName_);
                    // The copy is needed because every closure in a for loop shares the single
                    // variable i. Without it, each handler would read the final i, which equals
                    // num2, and would index past the item list.
                    int idx = i;
                    this.m_ui.dropItem.SetEvent(idx, delegate ()
                    {
                        touchEvent_.Invoke(spotData_.itemList[idx]);
                    });
                }
                else
                {
                    this.m_ui.dropItem.itemTextureList[i].gameObject.SetActive(false);
                }
            }
        }
    }

    private Texture getItemTexture(int itemType_, int? optionId_, string tagName_)
    {
        XLua.DelegateBridge dlgt = ArbeitUnitSelItemMain.__Hotfix0_getItemTexture;
        if (dlgt != null)
        {
            return dlgt.__Gen_Delegate_Imp546(this, itemType_, optionId_, tagName_);
        }
        return AppResourceManager.Load<Texture>(SysPath.GetIcon(itemType_, optionId_), tagName_);
    }

    [Serializable]
    private class UI
    {
        public UI.SpotNew spotNew;

        public UI.SpotClear spotClear;

        public UI.SpotTime spotTime;

        public UI.SpotDropItem dropItem;

        public UILabel spotName;

        [Serializable]
        public class SpotNew : UI.AnimatorObject
        {
            [SerializeField]
            private GameObject obj;

            public void Enable(bool true_)
            {
                this.obj.SetActive(true_);
            }
        }

        [Serializable]
        public class SpotClear : UI.AnimatorObject
        {
            [SerializeField]
            private GameObject obj;

            public void Enable(bool true_)
            {
                this.obj.SetActive(true_);
            }
        }

        [Serializable]
        public class SpotTime
        {
            public GameObject possibleObj;

            public GameObject unlockTimeObj;

            public UILabel possibleLabel;

            public UILabel unlockLabel;

            public UILabel unlockTimeLabel;

            public void Possible()
            {
                // activeInHierarchy also depends on parent objects, so while an ancestor is
                // inactive this check does not return early and both objects are set again.
                if (this.possibleObj.activeInHierarchy)
                {
                    return;
                }
                this.possibleObj.SetActive(true);
                this.unlockTimeObj.SetActive(false);
            }

            public void ImPossible()
            {
                if (!this.possibleObj.activeInHierarchy)
                {
                    return;
                }
                this.possibleObj.SetActive(false);
                this.unlockTimeObj.SetActive(true);
            }

            public void SetTime(DateTime time_)
            {
                string remainTimeToString = this.getRemainTimeToString(time_);
                // An empty string means no time remains, so the spot is shown as available.
                if (remainTimeToString.Length < 1)
                {
                    this.Possible();
                }
                else
                {
                    this.ImPossible();
                    // The label is written only when the text changes, which keeps the per-update
                    // refresh from touching the label every frame.
                    if (!remainTimeToString.Equals(this.unlockTimeLabel.text))
                    {
                        this.unlockTimeLabel.text = remainTimeToString;
                    }
                }
            }

            private string getRemainTimeToString(DateTime enableTime_)
            {
                string result = string.Empty;
                TimeSpan remainTime = this.getRemainTime(enableTime_);
                // Exactly zero remaining yields an empty string. Any positive remainder, even a
                // few seconds, yields text such as "00:00", because seconds are dropped.
                if (remainTime != TimeSpan.Zero)
                {
                    // Days are folded into hours, so 1 day, 3 hours and 5 minutes is formatted as
                    // "27:05".
                    int num = remainTime.Hours + remainTime.Days * 24;
                    int minutes = remainTime.Minutes;
                    result = string.Format("{0:00}:{1:00}", num, minutes);
                }
                return result;
            }

            private TimeSpan getRemainTime(DateTime enableTime_)
            {
                DateTime date = AppUser.Date;
                // When the enable time is at or after the current app date, the difference is
                // returned. When it is already past, zero is returned, so the result is never
                // negative.
                if (enableTime_.CompareTo(date) >= 0)
                {
                    return enableTime_ - date;
                }
                return TimeSpan.Zero;
            }
        }

        [Serializable]
        public class SpotDropItem
        {
            public UILabel title;

            public UITexture[] itemTextureList;

            public void SetEvent(int idx_, Action act_)
            {
                // A slot index beyond the texture array is ignored.
                if (this.itemTextureList.Length <= idx_)
                {
                    return;
                }
                // The handler is assigned, not added, so calling Set again replaces the slot's
                // earlier click handler instead of stacking another one. The click sound plays
                // before the action runs.
                UIEventListener.Get(this.itemTextureList[idx_].gameObject).onClick = delegate (GameObject go)
                {
                    MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                    act_.Invoke();
                };
            }
        }

        [Serializable]
        public class AnimatorObject
        {
            [SerializeField]
            private Animator m_anime;

            private AnimatorHelper m_animeHelper;

            /// <summary>
            /// In, Out, On and Off all share this one field, so starting a new animation replaces
            /// any callback still waiting from an earlier one.
            /// </summary>
            private Action m_finishDel;

            public AnimatorHelper Anime
            {
                get
                {
                    // The helper is fetched once on first use and cached for later calls.
                    if (this.m_animeHelper == null)
                    {
                        this.m_animeHelper = AnimatorHelper.Get(this.m_anime);
                    }
                    return this.m_animeHelper;
                }
            }

            public void In(Action finishDel = null)
            {
                this.m_finishDel = finishDel;
                this.Anime.Play("In", delegate (GameObject go)
                {
                    this.onFinish();
                }, null);
            }

            public void Out(Action finishDel = null)
            {
                this.m_finishDel = finishDel;
                this.Anime.Play("Out", delegate (GameObject go)
                {
                    this.onFinish();
                }, null);
            }

            public void On(Action finishDel = null)
            {
                this.m_finishDel = finishDel;
                this.Anime.Play("On", delegate (GameObject go)
                {
                    this.onFinish();
                }, null);
            }

            public void Off(Action finishDel = null)
            {
                this.m_finishDel = finishDel;
                this.Anime.Play("Off", delegate (GameObject go)
                {
                    this.onFinish();
                }, null);
            }

            public void Loop()
            {
                // Loop passes no finish callback, so it neither calls nor clears a stored
                // m_finishDel.
                this.Anime.Play("Loop", default(GameObjectDelegate), default(GameObjectDelegate));
            }

            private void onFinish()
            {
                // A null callback, the default for the optional parameter, makes the animation
                // finish silently.
                if (this.m_finishDel != null)
                {
                    this.m_finishDel();
                }
            }
        }
    }
}
