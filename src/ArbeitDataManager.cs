/*
 * Holds the Arbeit character, spot and campaign data for the current scene and gathers the files
 * they need downloaded. Create builds all three objects from the scene data, passing the area id
 * and tag name to the spot and character data. It must run before DownloadPaths, DataUpdate or
 * Change, because those methods reach into the fields it fills. DataUpdate forwards to the spot
 * data and Change forwards to the character data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//バイト管理クラス
public class ArbeitDataManager :MonoSingleton<ArbeitDataManager>
{
    //プロパティ
    private ArbeitDataChara m_chara;
    /// <summary>
    /// バイトキャラクター
    /// </summary>
    public ArbeitDataChara Chara
    {
        get { return m_chara; }
    }

    //プロパティ
    private ArbeitDataSpot   m_spot;
    /// <summary>
    /// バイト職場
    /// </summary>
    public ArbeitDataSpot Spot
    {
        get { return m_spot; }
    }

    //プロパティ
    private ArbeitDataCampaign m_campaign;
    /// <summary>
    /// バイトキャンペーン
    /// </summary>
    public ArbeitDataCampaign Campaign
    {
        get { return m_campaign; }
    }

    //プロパティ
    private int m_areaId;
    public int AreaId
    {
        get { return m_areaId; }
    }

    //バイトタブ名称
    private string m_tagName = "Arbeit";

    protected override void onAwake()
    {
    }

    /// <summary>
    /// ダウンロードファイルのパスを取得
    /// </summary>
    public System.Collections.IEnumerator DownloadPaths(Action<string[]> result_)
    {
        var paths = new List<string>();
        // Character paths come first and are collected at once; the spot's paths arrive through
        // its callback while its enumerator is stepped.
        paths.AddRange(m_chara.DownloadPaths());

        var enumerator = m_spot.DownloadPaths(list_ =>
        {
            paths.AddRange(list_);
        });
        // Each step of the spot enumerator is yielded outward, so a coroutine running this waits
        // on whatever the spot waits on; result_ fires once, after that enumerator ends.
        while (enumerator.MoveNext())
        {
            yield return enumerator.Current;
        }

        result_(paths.ToArray());
    }

    /// <summary>
    /// データを作成するas
    /// </summary>
    /// <param name="sceneData_"></param>
    public void Create(AppSceneArbeit.SceneData sceneData_)
    {
        m_areaId  = sceneData_.areaId;
        m_spot    = new ArbeitDataSpot(m_areaId , m_tagName);
        m_chara   = new ArbeitDataChara(sceneData_.cardNums, m_areaId , m_tagName);
        m_campaign = new ArbeitDataCampaign();
    }

    /// <summary>
    /// データを更新する
    /// </summary>
    public void DataUpdate(int spotId_)
    {
        m_spot.DataUpdate(spotId_);
    }

    /// <summary>
    /// キャラクターデータ更新
    /// </summary>
    /// <param name="spotId_"></param>
    public void Change(int spotId_)
    {
        m_chara.Change(spotId_);
    }
}
