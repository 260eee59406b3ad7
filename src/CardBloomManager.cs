/*
 * Caches, for each bloom group, the highest bloom value among the user's album cards and answers
 * lookups from that cache. The cache is built on the first GetBloomNum call. AfterRequest rebuilds
 * it when the album length differs from the one BeforeRequest recorded, so callers wrap an
 * album-changing request with BeforeRequest and then AfterRequest. The cache is built and read
 * through the singleton instance.
 */
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;

/// <summary>
/// 解放に必要な情報を渡すだけのもの
/// </summary>
public class CardBloomManager : MonoSingleton<CardBloomManager>
{
    /// <summary>
    /// Maps a bloom group id to the largest bloom of any owned, non-frame card in that group; null
    /// until first built.
    /// </summary>
    private Dictionary<int, int> m_bloomDict;
    /// <summary>
    /// Album length recorded by BeforeRequest so that AfterRequest can compare against it.
    /// </summary>
    private int m_uCardAlbumLength;

    /// <summary>
    /// カードの枠を取得する
    /// ※0にならないように
    /// </summary>
    /// <param name="bloom_group_id"></param>
    /// <returns></returns>
    public int GetBloomNum(int bloom_group_id)
    {
        // マスタ、ユーザーが取得できていないのはあり得ない
        if (SysUser.Instance == null || SysUser.Instance.u_card_album == null || SysMaster.Instance == null)
        {
            // Returns 0 without building the cache while user or master data is absent, so a later
            // call can still build it.
            return 0;
        }

        if (MonoSingleton<CardBloomManager>.Instance.m_bloomDict == null)
        {
            createData();
        }

        if (MonoSingleton<CardBloomManager>.Instance.m_bloomDict.ContainsKey(bloom_group_id))
        {
            return MonoSingleton<CardBloomManager>.Instance.m_bloomDict[bloom_group_id];
        }

        return 0;
    }

    private void createData()
    {
        if (SysUser.Instance == null || SysUser.Instance.u_card_album == null || SysMaster.Instance == null)
        {
            return;
        }

        MonoSingleton<CardBloomManager>.Instance.m_bloomDict = new Dictionary<int, int>();
        var uCardAlbumObjects = SysUser.Instance.u_card_album;
        var length = SysUser.Instance.u_card_album.Length;

        for (int i = 0; i < length; i++)
        {
            UCardAlbum.UCardAlbumObject cardAlbum = uCardAlbumObjects[i];

            // Cards obtained as a frame do not count toward their group's bloom.
            if (cardAlbum.get_type == (int)EnumCardGetType.FRAME) continue;

            MCard.MCardObject cardObject = SysMaster.GetCardObject(cardAlbum.card_id);
            int bloomGroupId = cardObject.bloom_group_id;

            if (MonoSingleton<CardBloomManager>.Instance.m_bloomDict.ContainsKey(bloomGroupId))
            {
                int bloom = MonoSingleton<CardBloomManager>.Instance.m_bloomDict[bloomGroupId];

                // Keeps the maximum: album cards in group 7 with bloom 1 and then 3 leave 7 mapped
                // to 3, and a later bloom 2 card in that group does not lower it.
                if (bloom < cardObject.bloom) //一応枠4がきてしまう可能性を考慮
                {
                    MonoSingleton<CardBloomManager>.Instance.m_bloomDict[bloomGroupId] = cardObject.bloom;
                }
            }
            else
            {
                MonoSingleton<CardBloomManager>.Instance.m_bloomDict.Add(bloomGroupId, cardObject.bloom);
            }
        }
    }

    public void BeforeRequest()
    {
        if (SysUser.Instance == null || SysUser.Instance.u_card_album == null || SysMaster.Instance == null)
        {
            return;
        }
        m_uCardAlbumLength = SysUser.Instance.u_card_album.Length;
    }

    public void AfterRequest()
    {
        // マスタ、ユーザーが取得できていないのrはあり得ない
        if (SysUser.Instance == null || SysUser.Instance.u_card_album == null || SysMaster.Instance == null)
        {
            return;
        }
        // Only a change in album length triggers a rebuild; an album change that keeps the same
        // length leaves the cache as it was.
        if (m_uCardAlbumLength != SysUser.Instance.u_card_album.Length)
        {
            this.createData();
        }
    }
}
