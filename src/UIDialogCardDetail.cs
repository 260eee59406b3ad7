/*
 * A card detail dialog with four entry points: the user's own card, an album card, a scouted card,
 * and another player's card. Each entry point loads the matching mode into UIDialogCardDetailMain
 * and then opens the dialog. If the user's card intimacy data is not loaded yet, it is requested
 * first, and the dialog opens only when the request returns OK; with any other status nothing
 * opens and finishDel is never called. Additional must run before any entry point, because it sets
 * m_item and hooks the centre button collider. Out wraps the caller's close callback so that lock
 * changes are synced and card textures are released.
 */
using Comm.Api;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User.UCard;
using UnityEngine;

public class UIDialogCardDetail : UIDialog
{
    /// <summary>
    /// Textures loaded under this tag are released on every close, whatever mode opened the dialog.
    /// </summary>
    public const string CardTextureTagName = "CardTexture";

    UIDialogCardDetailMain m_item;

    /// <summary>
    /// Set only by InUserCard; it tells Out that a lock change may need to be pushed back to the
    /// card icons.
    /// </summary>
    private bool m_userCaed = false;

    /// <summary>
    /// The user card number, used by Out to look up the current favorite flag.
    /// </summary>
    private long m_card_no;

    public void InUserCard(
        long cardNum,
        GameObjectDelegate finishDel = null,
        GameObjectDelegate updateDel = null,
        double? parameter_coefficient = null,
        UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None
    )
    {
        // Without intimacy data the request runs first and the work continues only in its
        // callback, so the dialog opens asynchronously in this case.
        if (SysUser.Instance.u_card_intimacy == null)
        {
            SysRequestMember.CardIntimacy(delegate(enStatusCode code)
            {
                if (code == enStatusCode.OK)
                {
                    // These steps are repeated in the else branch; both copies must be changed
                    // together.
                    m_userCaed = true;
                    m_card_no = cardNum;
                    m_item.OnStartUserCard(cardNum, parameter_coefficient, seasonBadge);
                    base.In(finishDel, updateDel);
                }
            });
        }
        else
        {
            m_userCaed = true;
            m_card_no = cardNum;
            m_item.OnStartUserCard(cardNum, parameter_coefficient, seasonBadge);
            base.In(finishDel, updateDel);
        }
    }

    /// <summary>
    /// 図鑑から呼ばれる場合
    /// </summary>
    /// <param name="cardID"></param>
    /// <param name="finishDel"></param>
    /// <param name="updateDel"></param>
    public void InAlbumCard(
        int cardID,
        GameObjectDelegate finishDel = null,
        GameObjectDelegate updateDel = null
    )
    {
        if (SysUser.Instance.u_card_intimacy == null)
        {
            SysRequestMember.CardIntimacy(delegate(enStatusCode code)
            {
                if (code == enStatusCode.OK)
                {
                    m_item.OnStartAlbumCard(cardID);
                    base.In(finishDel, updateDel);
                }
            });
        }
        else
        {
            m_item.OnStartAlbumCard(cardID);
            base.In(finishDel, updateDel);
        }
    }


    /// <summary>
    /// スカウトからカード詳細が押された場合
    /// </summary>
    /// <param name="cardID"></param>
    /// <param name="finishDel"></param>
    /// <param name="updateDel"></param>
    /// <param name="seasonBadge"></param>
    public void InScoutCard(
        int cardID,
        GameObjectDelegate finishDel,
        GameObjectDelegate updateDel,
        UICardIcon.SeasonBadge seasonBadge)
    {
        if (SysUser.Instance.u_card_intimacy == null)
        {
            SysRequestMember.CardIntimacy(delegate(enStatusCode code)
            {
                if (code == enStatusCode.OK)
                {
                    m_item.OnStartScoutCard(cardID, seasonBadge);
                    base.In(finishDel, updateDel);
                }
            });
        }
        else
        {
            m_item.OnStartScoutCard(cardID, seasonBadge);
            base.In(finishDel, updateDel);
        }
    }

    /// <summary>
    /// ユーザー以外のカード詳細コール
    /// </summary>
    /// <param name="cardID"></param>
    /// <param name="cardLevel"></param>
    /// <param name="numIntimacy"></param>
    /// <param name="numSpecialTraining"></param>
    /// <param name="numStarSkillLevel"></param>
    /// <param name="numAdlibSkillLevel"></param>
    /// <param name="finishDel"></param>
    /// <param name="updateDel"></param>
    /// <param name="parameter_coefficient"></param>
    /// <param name="seasonBadge"></param>
    public void InOtherCard(
        int cardID,
        int cardLevel,
        int numIntimacy,
        int numSpecialTraining,
        int numStarSkillLevel,
        int numAdlibSkillLevel,
        GameObjectDelegate finishDel = null,
        GameObjectDelegate updateDel = null,
        double? parameter_coefficient = null,
        UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None
    )
    {
        if (SysUser.Instance.u_card_intimacy == null)
        {
            SysRequestMember.CardIntimacy(delegate(enStatusCode code)
            {
                if (code == enStatusCode.OK)
                {
                    m_item.OnStartOthersCard(cardID, cardLevel, numIntimacy, numSpecialTraining, numStarSkillLevel, numAdlibSkillLevel, parameter_coefficient, seasonBadge);
                    base.In(finishDel, updateDel);
                }
            });
        }
        else
        {
            m_item.OnStartOthersCard(cardID, cardLevel, numIntimacy, numSpecialTraining, numStarSkillLevel, numAdlibSkillLevel, parameter_coefficient, seasonBadge);
            base.In(finishDel, updateDel);
        }
    }

    public override void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // Runs after the base close finishes: it syncs the lock, then releases textures, then
        // calls the caller's finishDel.
        GameObjectDelegate newFinishDel = (GameObject go) =>
        {
            // The sync happens only for a dialog opened with InUserCard, when the main view
            // reports a lock change and CardIconManager exists; the flag is cleared only when the
            // sync runs.
            if (m_userCaed && m_item.IsLockChange && CardIconManager.Instance != null)
            {
                m_userCaed = false;
                // Reads the current favorite_flag from the user's card data and applies it as the
                // icon's lock state.
                UCardObject userCard = SysUser.GetCardObject(m_card_no);
                CardIconManager.Instance.SetLock(m_card_no, userCard.favorite_flag);
            }

            AppTagManager.ReleaseTags(CardTextureTagName);

            if (finishDel != null) finishDel(go);
        };
        base.Out(newFinishDel, updateDel);
    }

    /// <summary>
    /// Must be called before any In* method. It caches the main component, passes it TagName, and
    /// registers callbacks that turn the centre button collider off when the main view's start
    /// callback fires and back on when its end callback fires.
    /// </summary>
    public void Additional()
    {
        m_item = ui.GetComponent<UIDialogCardDetailMain>();
        m_item.Additional(TagName);
        m_item.SetOnStart(colOff);
        m_item.SetOnEnd(colOn);
    }

    private void colOff()
    {
        App.Log("無効化");
        // Turns off the centre button's collider; colOn turns it back on.
        button.btnCenterCol.enabled = false;
    }

    private void colOn()
    {
        App.Log("有効化");
        button.btnCenterCol.enabled = true;
    }
}
