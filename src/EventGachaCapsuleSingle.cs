/*
 * Shows one capsule opening in close-up for the prize at a given index of the scene's ScoutKamepon
 * result, then reveals the prize and removes it. StartCapsuleAnimation plays the capsule entry for
 * the chosen play type and sets the icon and glow, itemAnimation shows the item, and OutAnimation
 * plays Item_Out. Every wait checks m_waitAnimation, which both animation callbacks and a tap on
 * capsuleColider clear.
 */
using Comm.Core.Api.GenericObjects.Others;
using System.Collections;
using UnityEngine;

public class EventGachaCapsuleSingle : MonoBehaviour
{
    public Animator capsuleAnimation;
    public Animator ligthColorAnimation;
    public BoxCollider capsuleColider;
    public SpriteTexture imgItem;

    /// <summary>
    /// Shared wait flag for the whole sequence. The tap handler set in StartCapsuleAnimation can
    /// clear it at any stage, until that handler is replaced.
    /// </summary>
    private bool m_waitAnimation = false;

    //  カプセルの入手済のレアに応じて光りの色を変更
    private string capsuleRarityStr(int rarity_)
    {
        // Maps option2_id to the capsule clip suffix. 4 maps to SR just like 3, so capsule clips
        // go no higher than SR while the glow below uses SSR. Other values match no case.
        string rarityStr_ = string.Empty;
        switch (rarity_)
        {
            case 1:
                rarityStr_ = "N";
                break;
            case 2:
                rarityStr_ = "R";
                break;
            case 3:
                rarityStr_ = "SR";
                break;
            case 4:
                rarityStr_ = "SR";
                break;

        }

        return rarityStr_;
    }

    //  スカウト画面登場時に、光らせるパターンを指定する
    private string ligthColorRarityStr(int rarity_)
    {
        // Same mapping, except that 4 gives SSR. This suffix is used for the Color_ glow and the
        // Item_ clips.
        string rarityStr_ = string.Empty;
        switch (rarity_)
        {
            case 1:
                rarityStr_ = "N";
                break;
            case 2:
                rarityStr_ = "R";
                break;
            case 3:
                rarityStr_ = "SR";
                break;
            case 4:
                rarityStr_ = "SSR";
                break;
        }
        return rarityStr_;
    }


    public IEnumerator StartCapsuleAnimation(int itemNumber_, int playType_)
    {
        // Set true before the handler is attached, so a tap on capsuleColider skips ahead by
        // clearing it.
        m_waitAnimation = true;
        UIEventListener.Get(capsuleColider.gameObject).onClick = go => m_waitAnimation = false;

        var kameponItem = AppScene<AppSceneEventGacha>.Instance.ScoutKamepon.body.kamepon.item_event_info[itemNumber_];
        string capsuleRarity = capsuleRarityStr(kameponItem.option2_id);
        string ligthColorRarity_ = ligthColorRarityStr(kameponItem.option2_id);
        switch (playType_)
        {

            // Type 1 always enters as N and, for higher rarities, chains a change clip. For
            // example, option2_id 2 plays Capsule_In_N and then Capsule_Chg_NtoR.
            case 1:
                // 通常10連
                AnimatorHelper.Get(capsuleAnimation).Stop();
                AnimatorHelper.Get(capsuleAnimation).Play("Capsule_In_N", go =>
                {
                    if (kameponItem.option2_id != 1)
                    {
                        AnimatorHelper.Get(capsuleAnimation).Play("Capsule_Chg_Nto" + capsuleRarity, go2 => m_waitAnimation = false);
                    }
                    else
                    {
                        m_waitAnimation = false;
                    }
                });
                break;

            // Type 2 enters straight at the capsule rarity. The multi view uses this type for its
            // rarity 3 and 4 prizes.
            case 2:
                // 確定10連
                AnimatorHelper.Get(capsuleAnimation).Stop();
                AnimatorHelper.Get(capsuleAnimation).Play("Capsule_In_" + capsuleRarity, go => m_waitAnimation = false);
                break;
        }

        // The icon and glow are set one frame after the entry clip starts.
        yield return null;

        Texture itemData = AppResourceManager.Load<Texture>(SysPath.GetIcon(kameponItem.type, kameponItem.option_id), "EventGacha");
        imgItem.Texture = itemData;
        AnimatorHelper.Get(ligthColorAnimation).Stop();
        AnimatorHelper.Get(ligthColorAnimation).Play("Color_" + ligthColorRarity_);

        // Ends when the entry clip chain finishes or when the capsule is tapped.
        while (m_waitAnimation)
        {
            yield return null;
        }

        AnimatorHelper.Get(capsuleAnimation).Stop();
        AnimatorHelper.Get(capsuleAnimation).Play("Capsule_On_" + capsuleRarity);
        yield return StartCoroutine(itemAnimation(ligthColorRarity_));

    }

    // カプセル光らせる
    private IEnumerator itemAnimation(string ligthColorRarity_)
    {
        m_waitAnimation = true;
        // Item_In uses the glow suffix, so rarity 4 plays Item_In_SSR even though its capsule
        // clips used SR.
        AnimatorHelper.Get(capsuleAnimation).Play("Item_In_" + ligthColorRarity_, go => m_waitAnimation = false);

        while (m_waitAnimation)
        {
            yield return null;
        }

        // Item_On is played without a completion callback, so this second wait ends only when a
        // tap on capsuleColider clears the flag.
        m_waitAnimation = true;
        AnimatorHelper.Get(capsuleAnimation).Stop();
        AnimatorHelper.Get(capsuleAnimation).Play("Item_On_" + ligthColorRarity_);

        while (m_waitAnimation)
        {
            yield return null;
        }

        yield return StartCoroutine(OutAnimation());

    }

    private IEnumerator OutAnimation()
    {
        bool wait = true;
        // Returns once Item_Out finishes, which is when the waiting multi view resumes.
        AnimatorHelper.Get(capsuleAnimation).Play("Item_Out", go => wait = false);

        while (wait)
        {
            yield return null;
        }
    }

}
