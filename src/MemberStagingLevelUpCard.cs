/*
 * Drives a card-sheet animation and its card sound for level-up staging. CardCheck records how
 * many cards were selected, registers cardInSe as the object's animation event handler and starts
 * the sheet clips. cardInSe then plays a sound only for event indices below that stored count, so
 * CardCheck must run before the events arrive.
 */
using XLua;
using UnityEngine;

public class MemberStagingLevelUpCard : MonoBehaviour
{
    public GameObject ctrlCard; //! [out]
    public GameObject ctrlCardSheet; //! [out]
    /// <summary>
    /// Set by CardCheck and read by cardInSe to decide which card events make a sound.
    /// </summary>
    private int m_selectCardCount; //! [out]

    private static DelegateBridge _c__Hotfix0_ctor;

    public MemberStagingLevelUpCard()
    {
        if (null != _c__Hotfix0_ctor)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp27(this);
            return;
        }
    }
    private static DelegateBridge __Hotfix0_Start;

    private void Start()
    {
        if (null != __Hotfix0_Start)
        {
            __Hotfix0_Start.__Gen_Delegate_Imp27(this);
            return;
        }
    }
    private static DelegateBridge __Hotfix0_Update;

    private void Update()
    {
        if (null != __Hotfix0_Update)
        {
            __Hotfix0_Update.__Gen_Delegate_Imp27(this);
            return;
        }
    }

    private static DelegateBridge __Hotfix0_CardCheck;

    public void CardCheck(int selectCardCount)
    {
        if (null != __Hotfix0_CardCheck)
        {
            __Hotfix0_CardCheck.__Gen_Delegate_Imp137(this, selectCardCount);
            return;
        }
        m_selectCardCount = selectCardCount;
        gameObject.GetComponent<AnimationEventHelper>().Event = cardInSe;
        // The checks are cumulative, not exclusive: a count of 3 issues Card_Sheet_01, 02 and 03
        // in that order, 0 or less issues none, and any value above 5 behaves like 5.
        if (selectCardCount >= 1)
        {
            AnimatorHelper.Get(ctrlCardSheet).Play("Card_Sheet_01", null, null);
        }
        if (selectCardCount >= 2)
        {
            AnimatorHelper.Get(ctrlCardSheet).Play("Card_Sheet_02", null, null);
        }
        if (selectCardCount >= 3)
        {
            AnimatorHelper.Get(ctrlCardSheet).Play("Card_Sheet_03", null, null);
        }
        if (selectCardCount >= 4)
        {
            AnimatorHelper.Get(ctrlCardSheet).Play("Card_Sheet_04", null, null);
        }
        if (selectCardCount >= 5)
        {
            AnimatorHelper.Get(ctrlCardSheet).Play("Card_Sheet_05", null, null);
        }
    }

    private static DelegateBridge __Hotfix0_cardInSe;
    private void cardInSe(int index)
    {
        if (null != __Hotfix0_cardInSe)
        {
            __Hotfix0_cardInSe.__Gen_Delegate_Imp137(this, index);
            return;
        }
        // With 3 selected cards, indices 0 to 2 load the card cue sheet and play se_card03, while
        // index 3 and up stay silent.
        if (this.m_selectCardCount > index)
        {
            var cueSheet = SysSound.GetCardSe();
            var cueSe = AppCueSheetManager.Instance.addCueSheetList(cueSheet.cueSheetName, false, cueSheet.cueSheetPath, null);

            cueSe.playSe("se_card03", null);
        }
    }

}
