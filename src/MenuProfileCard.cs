/*
 * Shows one card on the profile name-card. For a user card number it looks up the user card and
 * its master card. It picks a plus-mark sprite by rarity when bloom is 2 or more, then loads the
 * card image under the "Profile" tag. The value -1 marks an empty slot, which hides the mark and
 * clears the texture. MenuProfileDeliveryProfile calls cardSet through its cardSetting callback.
 */
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.User;
using UnityEngine;

public class MenuProfileCard : MonoBehaviour
{
    #region publicメンバ
    /// <summary>
    /// プラスマークオブジェクト
    /// </summary>
    public GameObject plusMark;

    /// <summary>
    /// テクスチャ
    /// </summary>
    public UITexture texture;

    #endregion

    #region メソッド

    /// <summary>
    /// 名刺にカードをセットする
    /// </summary>
    /// <param name="cardNum">カードナンバー</param>
    public void cardSet(long cardNum)
    {
        // -1 is the empty-slot value; it skips every lookup, because GetCardObject would otherwise
        // be given a number that names no card.
        if (cardNum == -1L)
        {
            plusMark.SetActive(false);
            setTexture(cardNum);
            return;
        }
        var playerCard = SysUser.GetCardObject(cardNum);
        var playerMCard = SysMaster.GetCardObject(playerCard.card_id);
        var rarity = 0;
        var bloom = 0;

        rarity = playerMCard.rarity;
        bloom = playerMCard.bloom;

        // For example, a master card with bloom 2 and rarity SR gets "Plus02_Rarity03" and the
        // mark is shown, while bloom 0 or 1 hides the mark.
        if (bloom >= 2)
        {
            // A rarity outside these four cases leaves the previous sprite name in place, but the
            // mark is still activated below.
            switch ((Sys.Rarity)rarity)
            {
                case Sys.Rarity.N:
                    plusMark.GetComponent<UISprite>().spriteName =
                        "Plus02_Rarity01";
                    break;
                case Sys.Rarity.R:
                    plusMark.GetComponent<UISprite>().spriteName =
                       "Plus02_Rarity02";
                    break;
                case Sys.Rarity.SR:
                    plusMark.GetComponent<UISprite>().spriteName =
                       "Plus02_Rarity03";
                    break;
                case Sys.Rarity.SSR:
                    plusMark.GetComponent<UISprite>().spriteName =
                        "Plus02_Rarity04";
                    break;
            }
            plusMark.SetActive(true);
        }
        else
        {
            plusMark.SetActive(false);
        }
        setTexture(cardNum);
    }

    /// <summary>
    /// テクスチャのセット
    /// </summary>
    /// <param name="cardNum">カード番号</param>
    private void setTexture(long cardNum)
    {
        var path = "";
        // Repeats the user and master card lookup that cardSet already did.
        if (cardNum != -1L)
        {
            var playerCard = SysUser.GetCardObject(cardNum);
            var playerMCard = SysMaster.GetCardObject(playerCard.card_id);

            // The image path comes from the master card_id, not from the user card number.
            path = SysPath.GetCard02(playerCard.card_id);

            // Uses the literal tag "Profile", the same tag AppSceneMenuProfile downloads and
            // releases under, so the image is tied to that scene's lifetime.
            texture.mainTexture = AppResourceManager.Load<Texture>(path, "Profile");
        }
        else
        {
            // Clearing the texture leaves an empty slot instead of the previously shown card.
            texture.mainTexture = null;
        }
    }

    #endregion
}
