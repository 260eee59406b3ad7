/*
 * Connects the public profile containers. EnableData switches the user-info and play-data sections
 * on or off. It also registers cardSetting with the user-info section, so card numbers reported by
 * MenuProfileUserInfo are passed on to MenuProfileCard.cardSet, where -1 clears the card slot.
 */
using Comm.Api;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.User.UDeckFavorite;
using UnityEngine;

/*
 MenuProfileDeliveryProfileクラス : プロフィール公開の処理
  
 MonoBehaviour        
*/
public class MenuProfileDeliveryProfile : MonoBehaviour
{
    #region publicメンバ

    #region ユーザ情報
    [Header("ユーザー情報")]
    [SerializeField]
    public MenuProfileUserInfo m_menuProfileUserInfo;

    [Header("プレイデータ")]
    [SerializeField]
    public MenuProfilePlayData m_menuProfilePlayData;

    [Header("カード")]
    [SerializeField]
    public MenuProfileCard m_menuProfileCard;

    #endregion
    #endregion

    #region メソッド

    #region publicメソッド

    /// <summary>
    /// 公開情報の各コンテナの機能の有無を決める
    /// </summary>
    /// <param name="userInfo">ユーザ情報</param>
    /// <param name="playData">プレイ情報</param>
    public void EnableData(bool userInfo, bool playData)
    {
        m_menuProfileUserInfo.EnableSetting(userInfo);
        // 名刺のカードセット用の処置
        m_menuProfileUserInfo.CardNumDelSet(cardSetting);

        // Play data is only switched; unlike user info, it gets no callback.
        m_menuProfilePlayData.EnableSetting(playData);
    }


    #endregion

    #region privateメソッド

    /// <summary>
    /// 名刺のカードセットを決める
    /// </summary>
    /// <param name="cardNum">カードナンバー</param>
    private void cardSetting(long cardNum)
    {
        // Passes the number through unchanged, including -1 for an empty slot.
        m_menuProfileCard.cardSet(cardNum);
    }

    #endregion

    #endregion

}
