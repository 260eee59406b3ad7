/*
 * Builds, for one area, a dictionary from spot ID to SpotData using that area's master workspot
 * rows. A spot is open when the player's rank reaches its open rank, and its end time comes from
 * the user's workspot records. Queries then report open state, remaining time and whether a view
 * angle falls in the display range. DownloadPaths is a coroutine that gathers spot, reward icon
 * and area asset paths, the last set only after the area data has been downloaded and loaded, and
 * hands the combined list to a callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MWorkspot;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using PrideRia;
using UnityEngine;

/// <summary>
/// エリアデータ
/// </summary>
public class ArbeitDataSpot
{
    /// <summary>
    /// スポットデータリスト
    /// </summary>
    private Dictionary<int, SpotData> m_spotDataList;
    /// <summary>
    /// Area filter for both the master rows and the user workspot records.
    /// </summary>
    private int m_areaId;
    private string m_tagName;
    /// <summary>
    /// Half-width in degrees of the display window used by IsDispRange, fixed at 7.5 in the
    /// constructor.
    /// </summary>
    private readonly float m_dispRangeHalfAngle;

    /// <summary>
    /// スポットデータ
    /// </summary>
    public class SpotData
    {
        public int spotId;
        public string spotName;
        public bool openFlg;
        /// <summary>
        /// End of the current dispatch, or the current time when no limit is recorded; refreshed by
        /// DataUpdate.
        /// </summary>
        public DateTime enableTime;
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] dropItemList;
    }

    /// <summary>
    /// ConstructorImpl
    /// </summary>
    public ArbeitDataSpot(int areaId_, string tagName_)
    {
        m_dispRangeHalfAngle = 7.5f;
        m_areaId = areaId_;
        m_tagName = tagName_;
        create();
    }

    #region Properties

    /// <summary>
    /// スポットリスト
    /// </summary>
    public Dictionary<int,SpotData> SpotList
    {
        get
        {
            return m_spotDataList;
        }
    }

    #endregion

    #region パス

    /// <summary>
    /// ダウンロードパス群
    /// </summary>
    /// <returns></returns>
    public IEnumerator DownloadPaths(Action<List<string>> result_)
    {
        // The spot and reward lists are built synchronously; one frame is yielded before the
        // asynchronous asset step starts.
        var all = spotPaths();
        var reward = rewardPaths();

        yield return null;

        all.AddRange(reward);

        // result_ receives spot paths first, then reward icons, then asset paths, and only once
        // the asset callback has run; until then this coroutine passes on what assetPaths yields.
        var assets = assetPaths((list_) =>
        {
            all.AddRange(list_);
            result_(all);
        });
        while (assets.MoveNext())
        {
            yield return assets.Current;
        }
    }

    #endregion

    #region データ更新

    /// <summary>
    /// 指定スポットデータ更新
    /// </summary>
    /// <param name="spotId_"></param>
    public void DataUpdate(int spotId_)
    {
        SpotData spotData = null;

        // Unknown spot IDs are ignored; only enableTime is refreshed, not the open flag.
        if (m_spotDataList.TryGetValue(spotId_, out spotData))
        {
            spotData.enableTime = GetSpotEnableTime(spotId_);
        }
    }

    /// <summary>
    /// スポットの有効フラグをとる
    /// </summary>
    /// <returns></returns>
    public bool[] GetSpotOpenFlgs()
    {
        // Reads the spot list of the ArbeitDataManager singleton rather than m_spotDataList; flag
        // i belongs to the i-th key in that dictionary's key order, the same order
        // GetSpotDataForIdx uses.
        var keys = new List<int>(MonoSingleton<ArbeitDataManager>.Instance.Spot.SpotList.Keys);
        var spotCnt = keys.Count;
        bool[] spotFlgs = new bool[spotCnt];
        for (int i = 0; i < spotCnt; ++i)
        {
            var id = keys[i];
            spotFlgs[i] = MonoSingleton<ArbeitDataManager>.Instance.Spot.SpotList[id].openFlg;
        }

        return spotFlgs;
    }

    //現在開放済みの数
    public int OpenCnt()
    {
        // Like GetSpotOpenFlgs, counts over the singleton's spot list.
        int count = 0;
        var keys = new List<int>(MonoSingleton<ArbeitDataManager>.Instance.Spot.SpotList.Keys);
        for (int i = 0, max = keys.Count; i < max; ++i)
        {
            var id = keys[i];
            if (MonoSingleton<ArbeitDataManager>.Instance.Spot.SpotList[id].openFlg)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// スポット派遣時間が終了する時間をUWorkspotから取得
    /// </summary>
    /// <param name="spotId_"></param>
    /// <returns></returns>
    public DateTime GetSpotEnableTime(int spotId_)
    {
        var userAreaInfo = SysUser.Instance.u_workspot;
        // The first record that matches both area and spot decides the result.
        for (int i = 0, max = userAreaInfo.Length; i < max; ++i)
        {
            var ws = userAreaInfo[i];
            if (ws.workarea_id != m_areaId)
                continue;
            if (ws.workspot_id != spotId_)
                continue;
            // An empty or missing limit, like a missing record, yields the current time, so
            // GetRemainTime then returns zero.
            if (ws.limited_date == null || ws.limited_date.Length < 1)
            {
                return AppUser.Date;
            }
            else
            {
                App.Log("areaId:" + m_areaId + " spotId:" + spotId_ + " limitDate:[" + ws.limited_date + "]");
                return SysRequest.StringToDate(ws.limited_date);
            }
        }
        return AppUser.Date;
    }

    /// <summary>
    /// スポットが解放済みかどうか
    /// </summary>
    /// <param name="spotId_"></param>
    /// <returns>TRUE=解放済み</returns>
    public bool IsSpotOpen(int spotId_)
    {
        bool judge = false;
        var data = GetSpotData(spotId_);
        if (data != null)
        {
            judge = data.openFlg;
        }
        return judge;
    }

    /// <summary>
    /// スポットの派遣終了時刻にに達しているかどうか
    /// </summary>
    /// <param name="spotId_"></param>
    /// <returns>TRUE=終了時刻に達している</returns>
    public bool IsEnable(int spotId_)
    {
        bool judge = false;
        // Goes through the singleton's spot data; remaining time is zero once the end time is at
        // or before now.
        var timeRemaind = MonoSingleton<ArbeitDataManager>.Instance.Spot.GetRemainTime(spotId_);
        if (timeRemaind == TimeSpan.Zero)
        {
            judge = true;
        }
        return judge;
    }

    /// <summary>
    /// スポットが表示範囲かどうか
    /// </summary>
    /// <param name="currentAngle_"></param>
    /// <returns></returns>
    public bool IsDispRange(float currentAngle_)
    {
        bool judge = false;
        // && binds tighter than ||, so the range is -7.5 to 7.5 plus anything at or beyond plus or
        // minus 22.5: 5 and -7.5 are in range, 10 and -20 are not, and 30 is.
        if (currentAngle_ <= m_dispRangeHalfAngle && currentAngle_ >= m_dispRangeHalfAngle * -1 ||
            currentAngle_ >= (m_dispRangeHalfAngle * 3) || currentAngle_ <= (m_dispRangeHalfAngle * 3) * -1)
        {
            judge = true;
        }
        return judge;
    }

    /// <summary>
    /// 残り時間
    /// </summary>
    /// <param name="spotId_"></param>
    /// <returns></returns>
    public TimeSpan GetRemainTime(int spotId_)
    {
        var currentTime = AppUser.Date;
        var data = GetSpotData(spotId_);

        // With an end of 12:10 and a current time of 12:00 this gives ten minutes; any end at or
        // before now gives zero. The spot must exist, since data is dereferenced.
        if (data.enableTime.CompareTo(currentTime) >= 0)
        {
            return data.enableTime - currentTime;
        }

        return TimeSpan.Zero;
    }
    #endregion データ更新

    #region データ取得


    /// <summary>
    /// 指定スポットのデータ取得
    /// </summary>
    /// <param name="spotId_"></param>
    /// <returns></returns>
    public SpotData GetSpotData(int spotId_)
    {
        SpotData data = null;
        if (!m_spotDataList.TryGetValue(spotId_, out data))
        {
            data = null;
        }
        return data;
    }

    /// <summary>
    /// 配列指定で取得する
    /// </summary>
    /// <param name="idx_"></param>
    /// <returns></returns>
    public SpotData GetSpotDataForIdx(int idx_)
    {
        var keys = new List<int>(m_spotDataList.Keys);
        // An index at or past the key count returns null.
        if (keys.Count <= idx_)
        {
            return null;
        }
        var spotId = keys[idx_];

        return GetSpotData(spotId);
    }
    #endregion データ取得

    #region 初期化

    /// <summary>
    /// 生成
    /// </summary>
    private void create()
    {
        m_spotDataList = new Dictionary<int, SpotData>();

        var spotList = SysMaster.Instance.m_workspot;
        var userStatus = SysUser.Instance.u_status;
        for (int i = 0, max = spotList.Length; i < max; ++i)
        {
            var ms = spotList[i];
            // Only rows of this area become spots, the same filter getSpotList applies.
            if (ms.workarea_id != m_areaId)
                    continue;

            SpotData data = new SpotData();

            data.spotId = ms.workspot_id;
            data.spotName = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_ArbeitSpot, ms.workspot_name_id);
            data.enableTime = GetSpotEnableTime(data.spotId);
            // A player of rank 10 opens a spot needing rank 10 but not one needing 11.
            data.openFlg = (userStatus.player_rank >= ms.spot_open_rank);
            data.dropItemList = ms.random_reward_item.item_event_info;
            // Dictionary.Add throws if two rows of this area share a workspot_id.
            m_spotDataList.Add(data.spotId, data);
        }
    }

    //指定されたエリア内のスポットマスターリストを用意する
    MWorkspotObject[] getSpotList(int areaId_)
    {
        var list = new List<MWorkspotObject>();
        for (int i = 0, max = SysMaster.Instance.m_workspot.Length; i < max; ++i)
        {
            if (SysMaster.Instance.m_workspot[i].workarea_id == areaId_)
                list.Add(SysMaster.Instance.m_workspot[i]);
        }
        return list.ToArray();
    }

    #endregion 初期化

    #region パス


    /// <summary>
    /// マップデータで利用されるすべてのアセットパス
    /// </summary>
    /// <returns></returns>
    IEnumerator assetPaths(Action<List<string>> result_)
    {
        string path = AppSceneArbeit.Path.GetArea(m_areaId);
        var download = new List<string>();
        var done = false;
        // Downloads the area data file, then loads it inside the callback under the same tag.
        AppResourceManager.Download(path, m_tagName, (resourcePath) =>
        {
            var data = AppResourceManager.Load<ArbeitDataScriptableObject>(resourcePath, m_tagName);
            //フラックスシーケンスリソース
            for (int i = 0, imax = data.fluxRateList.Length; i < imax; ++i)
            {
                var sequences = data.fluxRateList[i].rateData;
                for (int j = 0, jmax = sequences.Length; j < jmax; ++j)
                {
                    // Sequences with a rate below 1 are skipped; each remaining one adds three act
                    // paths, so two such sequences add six.
                    if (sequences[j].rate < 1f)
                        continue;
                    int sq = sequences[j].sequenceId;
                    download.Add(AppSceneArbeit.Path.GetSeqAct01(sq));
                    download.Add(AppSceneArbeit.Path.GetSeqAct02(sq));
                    download.Add(AppSceneArbeit.Path.GetSeqAct03(sq));
                }
            }

            //フラックスリソースパス
            for (int i = 0, imax = data.fluxPathList.Length; i < imax; ++i)
            {
                var paths = data.fluxPathList[i];
                for (int j = 0, jmax = paths.dataList.Length; j < jmax; ++j)
                {
                    // Resource paths are given the .prefab extension when they lack it.
                    download.Add(prefabExt(paths.dataList[j].resourcePath));
                }
            }
            done = true;
            result_(download);
        });
        // The wait ends once the callback has run, even if the area data yields no paths at all.
        while (!done)
        {
            yield return false;
        }
    }

    /// <summary>
    /// マップデータで使うリソースパス
    /// </summary>
    /// <returns></returns>
    List<string> spotPaths()
    {
        var list = new List<string>();
        // Area-wide files come first, then one path per spot of the area.
        list.Add(AppSceneArbeit.Path.GetTalkArea(m_areaId));
        list.Add(AppSceneArbeit.Path.GetAreaEnv(m_areaId));
        list.Add(AppSceneArbeit.Path.GetAreaAudience(m_areaId));
        var masterSpot = getSpotList(m_areaId);
        for (int i = 0, max = masterSpot.Length; i < max; ++i)
        {
            var m = masterSpot[i];
            list.Add(AppSceneArbeit.Path.GetAreaSpot(m.workarea_id,m.workspot_id));
        }
        return list;
    }

    /// <summary>
    /// すべてのアイテムで使うリソースパス
    /// </summary>
    /// <returns></returns>
    List<string> rewardPaths()
    {
        var list = new List<string>();
        // One icon path is always added before the per-item icons; duplicate paths are not
        // removed.
        list.Add(SysPath.GetIcon(1, null));
        var masterSpot = getSpotList(m_areaId);
        for (int i = 0, max = masterSpot.Length; i < max; ++i)
        {
            var m = masterSpot[i];
            var rnd = m.random_reward_item;
            var items = rnd.item_event_info;
            for (int iItem = 0, maxItem = rnd.item_event_info.Length; iItem < maxItem; ++iItem)
            {
                list.Add(SysPath.GetIcon(items[iItem].type, items[iItem].option_id));
            }

        }
        return list;
    }

    private string prefabExt(string path)
    {
        // Appends the extension only when ".prefab" appears nowhere in the path: "Obj/A" becomes
        // "Obj/A.prefab", and "Obj/A.prefab" stays.
        if (!path.Contains(".prefab"))
        {
            return path + ".prefab";
        }
        return path;
    }

    #endregion パス

}
