/*
 * Loads the arbeit data asset for one area and prepares one play of a spot. The constructor loads
 * the asset and creates Flux and Master. Change builds a new SheetSpot, which rolls a weighted
 * random sheet kind and flux sequence id, then runs the Flux coroutine that builds and registers
 * that sequence's objects. Ready and End switch the sequence's items on and off. During play,
 * SheetSpot.TargetSpot hands out sheet entries once their appear time is reached, removing them as
 * it goes.
 */
using PrideRia;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ArbeitInGameData
{
    /// <summary>
    /// Loaded once in create and shared by every SheetSpot this instance builds.
    /// </summary>
    private ArbeitDataScriptableObject m_arbeitData;
    private InGameDataMaster m_master;
    private InGameDataFlux m_flux;
    private SheetSpot m_sheetSpot;
    private int m_areaId;
    private int m_spotId;
    private string m_tagName;

    public ArbeitDataScriptableObject ArbeitData { get { return m_arbeitData; } }
    public InGameDataMaster Master { get { return m_master; } private set { m_master = value; } }
    public InGameDataFlux Flux { get { return m_flux; } private set { m_flux = value; } }
    public SheetSpot SheetData { get { return m_sheetSpot; } private set { m_sheetSpot = value; } }

    public ArbeitInGameData(int areaId_, GameObject parentFlux_,GameObject parentFluxItem_,string tagName_)
    {
        m_areaId = areaId_;
        m_tagName = tagName_;
        create(parentFlux_, parentFluxItem_);
    }

    private void create(GameObject parentFlux_, GameObject parentFluxItem_)
    {
        if (m_arbeitData == null)
        {
            m_arbeitData = AppResourceManager.Load<ArbeitDataScriptableObject>(AppSceneArbeit.Path.GetArea(m_areaId), m_tagName);
        }
        Flux = new InGameDataFlux(parentFlux_, parentFluxItem_, m_tagName);
        Master = new InGameDataMaster();
    }

    /// <summary>
    /// The caller must drive this enumerator to the end, since the Flux objects are only registered
    /// once it completes; each yield from Flux.Change is passed through unchanged.
    /// </summary>
    public IEnumerator Change(int spotId_)
    {
        m_spotId = spotId_;
        // A new SheetSpot is made on every call, so the random kind and sequence are rolled again
        // and any unconsumed entries of the previous spot are dropped.
        SheetData = new SheetSpot(m_arbeitData, m_spotId);

        IEnumerator loadflux = Flux.Change(SheetData);
        while(loadflux.MoveNext())
        {
            yield return loadflux.Current;
        }
    }

    /// <summary>
    /// Relies on Change having completed for the current sequence; otherwise itemActive only logs
    /// and returns.
    /// </summary>
    public void Ready()
    {
        Flux.Ready();
    }

    public void End()
    {
        Flux.End();
    }

    public class SheetSpot
    {
        private ArbeitDataScriptableObject m_arbeitData;
        private int m_spotId;
        private List<SheetData> m_sheetData;
        private int m_sequenceId;
        public ArbeitDataScriptableObject ArbeitData { get { return m_arbeitData; } }
        public int SequenceId { get { return m_sequenceId; } }

        public SheetSpot(ArbeitDataScriptableObject arbeitData_,int spotId_)
        {
            m_arbeitData = arbeitData_;
            m_spotId = spotId_;
            create();
        }

        /// <summary>
        /// Removes and returns, in list order, the leading entries whose appearTime is at or before
        /// currentTime_. For example, with times 1, 2, 5 and currentTime_ 2, it returns the first
        /// two and keeps 5 for a later call. It stops at the first later entry, so entries behind
        /// it wait even if their time has passed. Null entries are skipped and stay in the list.
        /// </summary>
        public SheetData[] TargetSpot(float currentTime_)
        {
            List<SheetData> items = new List<SheetData>();

            for(int i=m_sheetData.Count,idx=0;idx<i;idx++)
            {
                if(m_sheetData[idx] == null)
                {
                    continue;
                }
                if(m_sheetData[idx].appearTime>currentTime_)
                {
                    break;
                }

                items.Add(m_sheetData[idx]);
                // After the removal the next entry shifts into this slot, so the bound is
                // refreshed and idx is stepped back to examine it.
                m_sheetData.RemoveAt(idx);
                i = m_sheetData.Count;
                idx -= 1;
            }

            return items.ToArray();
        }

        private void create()
        {
            createSpot();
            // The sequence id is rolled after the sheet, each from its own rate list for this
            // spot.
            m_sequenceId = getFluxSequenceId();
        }

        private void createSpot()
        {
            ArbeitRateData[] rateList = getRateList();
            // With no rate entry for this spot, m_sheetData is left null.
            if (rateList == null)
            {
                return;
            }

            int kindId = getSpotKindId(rateList);
            // kindIdToIdx falls back to sheet 0 when no sheet matches this spot and kind.
            int sheetIdx = kindIdToIdx(kindId);

            // dataLine only counts lines for the log below.
            int dataLine = 0;
            ArbeitSpotSheetData spotSheet = m_arbeitData.sheetList[sheetIdx];
            int j = spotSheet.sheetData.Length;
            for (int idx = 0; idx < j; idx++)
            {
                ArbeitAppearTimeDetailData apairTimeDetail = spotSheet.sheetData[idx];
                dataLine += apairTimeDetail.lineData.Length;
            }

            m_sheetData = new List<SheetData>();

            //レーン情報作成
            Dictionary<int, ArbeitLaneData> laneDictionary = new Dictionary<int, ArbeitLaneData>();
            ArbeitLaneData[] laneData = m_arbeitData.laneList;
            int max = laneData.Length;
            for (int idx = 0; idx < max; idx++)
            {
                ArbeitLaneData subData = laneData[idx];
                // Dictionary.Add throws if two lanes share a laneId.
                laneDictionary.Add(subData.laneId, subData);
            }

            int dataCnt = 0;
            for (int idx = 0; idx < j; idx++)
            {
                ArbeitAppearTimeDetailData apairTimeDetail = spotSheet.sheetData[idx];

                for (int subIdx = apairTimeDetail.lineData.Length, readIdx = 0; readIdx < subIdx; readIdx++)
                {
                    ArbeitDetailData workData = apairTimeDetail.lineData[readIdx];

                    // Throws KeyNotFoundException if a line names a laneId missing from laneList.
                    Vector2 lanePos = laneDictionary[workData.laneId].pos;

                    // Every line in a group shares that group's appearTime, so m_sheetData follows
                    // the sheet's group order, then line order.
                    m_sheetData.Add(new SheetData(apairTimeDetail.appearTime, lanePos, workData));
                    dataCnt += 1;
                }
            }

            App.Log("createSpot()  dataLine:" + dataLine + " laneListCount:" + max + " cnt:" + dataCnt);
        }

        private ArbeitRateData[] getRateList()
        {
            ArbeitRateData[] rateList = null;

            for (int i = m_arbeitData.rateList.Length, idx = 0; idx < i; idx++)
            {
                if (m_arbeitData.rateList[idx].spotId != m_spotId)
                {
                    continue;
                }
                rateList = m_arbeitData.rateList[idx].rateData;
                break;
            }

            return rateList;
        }

        /// <summary>
        /// Weighted pick. The roll r is a float in [1, total], and each entry claims the range up
        /// to its running sum. For example, rates 10 and 30 give a total of 40: r ≤ 10 picks the
        /// first kind, and 10 &lt; r ≤ 40 picks the second. An empty list returns 0.
        /// </summary>
        private int getSpotKindId(ArbeitRateData[] rateList_)
        {
            float totalRate = getTotalRate(rateList_);
            float randamRate = Random.Range(1, totalRate);

            int kindId = 0;
            float overRate = 0;
            for (int i = rateList_.Length, idx = 0; idx < i; idx++)
            {
                if (randamRate <= rateList_[idx].rate + overRate)
                {
                    kindId = rateList_[idx].kindId;
                    break;
                }
                overRate += rateList_[idx].rate;
            }

            return kindId;
        }

        /// <summary>
        /// Returns the index of the first sheet matching both this spot and the kind, or 0.
        /// </summary>
        private int kindIdToIdx(int kindId_)
        {
            for (int i = m_arbeitData.sheetList.Length, idx = 0; idx < i; idx++)
            {
                ArbeitSpotSheetData spotSheet = m_arbeitData.sheetList[idx];
                if (spotSheet.spotId != m_spotId || spotSheet.kindId != kindId_)
                {
                    continue;
                }
                return idx;
            }
            return 0;
        }

        private ArbeitFluxSequenceRateData[] getFluxRateList()
        {
            ArbeitFluxSequenceRateData[] rateList = null;

            ArbeitFluxRateData[] fluxRateList = m_arbeitData.fluxRateList;
            int fluxRateListCount = fluxRateList.Length;
            for (int i = fluxRateListCount, idx = 0; idx < i; idx++)
            {
                if (fluxRateList[idx].spotId != m_spotId)
                {
                    continue;
                }
                rateList = fluxRateList[idx].rateData;
                break;
            }

            return rateList;
        }

        /// <summary>
        /// Same weighted pick as getSpotKindId, applied to the flux rate list. It returns 0 when
        /// this spot has no flux rate entry.
        /// </summary>
        private int getFluxSequenceId()
        {
            ArbeitFluxSequenceRateData[] rateList = getFluxRateList();
            if(rateList == null)
            {
                return 0;
            }

            float totalRate = getTotalRate(rateList);

            float randamRate = Random.Range(1, totalRate);

            float overRate = 0;
            int sequenceId = 0;
            for (int i=rateList.Length,idx=0;idx<i;idx++)
            {
                if(randamRate <= rateList[idx].rate + overRate)
                {
                    sequenceId = rateList[idx].sequenceId;
                    break;
                }
                overRate += rateList[idx].rate;
            }

            return sequenceId;
        }

        /// <summary>
        /// Both rate array types pass here through array covariance with ArbeitRateDataBase[].
        /// </summary>
        private float getTotalRate(ArbeitRateDataBase[] rateList_)
        {
            float totalRate = 0;
            for (int i = rateList_.Length, idx = 0; idx < i; idx++)
            {
                totalRate += rateList_[idx].rate;
            }
            return totalRate;
        }

        public class SheetData
        {
            public float appearTime;
            public Vector2 pos;
            public float speed;
            public ArbeitDetailData detailData;

            public SheetData(float appearTime_, Vector2 pos_,ArbeitDetailData workData_)
            {
                appearTime = appearTime_;
                detailData = workData_;

                // speed is the distance from the lane's y to limitHeight divided by the line's
                // speed value. For example, limitHeight 800, pos.y 200 and a line speed of 2 give
                // 300. A line speed of 0 yields infinity or NaN under float division.
                var limitY = ArbeitDisplaySize.Instance.limitHeight;
                pos = pos_;
                var f = limitY - pos.y;

                speed = f / detailData.speed;
            }
        }
    }

    /// <summary>
    /// Loads the shared master asset on construction and serves the game length from it.
    /// </summary>
    public class InGameDataMaster
    {
        private float m_gameTime;
        private ArbeitMasterDataScriptableObject m_data;

        public ArbeitMasterDataScriptableObject Data
        {
            get
            {
                return m_data;
            }
        }

        public InGameDataMaster()
        {
            init();
        }

        public void init()
        {
            if (m_data == null)
            {
                m_data = AppResourceManager.Load<ArbeitMasterDataScriptableObject>("ScriptableObject/Arbeit/master.asset", "Arbeit");
            }
        }

        /// <summary>
        /// The time is cached on first use: the first timeList entry's gameTime, or 30 if the list
        /// is empty. A cached value below 1 counts as unset and is re-read on every call.
        /// </summary>
        public float GetTime()
        {
            if(m_gameTime < 1)
            {
                if(m_data.timeList.Length>0)
                {
                    m_gameTime = m_data.timeList[0].gameTime;
                }
                else
                {
                    m_gameTime = 30;
                }
            }
            return m_gameTime;
        }
    }

    /// <summary>
    /// Keeps the start, show and end objects and the items for each sequence id, built once per id.
    /// It also remembers the parent of each item so the items can be moved back.
    /// </summary>
    public class InGameDataFlux
    {

        private Dictionary<int, GameObject> m_startObjList;
        private Dictionary<int, GameObject> m_showObjList;
        private Dictionary<int, GameObject> m_endObjList;
        private Dictionary<int, List<GameObject>> m_itemObjList;
        /// <summary>
        /// Maps each resolved parent object to the items created for it; resetParentItem uses this
        /// to reparent the items back.
        /// </summary>
        private Dictionary<GameObject, List<GameObject>> m_itemResetList;

        private int m_sequenceId;

        private string m_tagName;
        private GameObject m_parent;
        private GameObject m_parentItem;

        public InGameDataFlux(GameObject parent_, GameObject parentItem_,string tagName_)
        {
            m_startObjList = new Dictionary<int, GameObject>();
            m_showObjList = new Dictionary<int, GameObject>();
            m_endObjList = new Dictionary<int, GameObject>();
            m_itemObjList = new Dictionary<int, List<GameObject>>();
            m_itemResetList = new Dictionary<GameObject, List<GameObject>>();
            m_parent = parent_;
            m_parentItem = parentItem_;
            m_tagName = tagName_;
        }

        /// <summary>
        /// Builds the objects for the sequence if needed, then registers the start, show and end
        /// objects with ArbeitFluxManager, one frame apart.
        /// </summary>
        public IEnumerator Change(SheetSpot sheetSpot_)
        {
            m_sequenceId = sheetSpot_.SequenceId;
            IEnumerator load = create(sheetSpot_);
            while (load.MoveNext())
            {
                yield return load.Current;
            }

            ArbeitFluxManager.Instance.SetCurrentSequenceId(m_sequenceId);
            // create returns early only when the start object exists, and it adds all three
            // together, so all three lookups find the id.
            ArbeitFluxManager.Instance.SetFSequenceStart(m_startObjList[m_sequenceId], m_sequenceId);
			yield return null;
            ArbeitFluxManager.Instance.SetFSequenceShow(m_showObjList[m_sequenceId],m_sequenceId);
			yield return null;
            ArbeitFluxManager.Instance.SetFSequenceEnd(m_endObjList[m_sequenceId],m_sequenceId);
        }

        public void Ready()
        {
            itemActive(true);
        }
        public void End()
        {
            resetParentItem();
            itemActive(false);
        }

        public void Reset()
        {
            resetParentItem();
        }

        /// <summary>
        /// A sequence already built is reused as is, so its instances and items are not duplicated.
        /// The three objects are instantiated one per frame and recorded only after all exist.
        /// </summary>
        private IEnumerator create(SheetSpot sheetSpot_)
        {
            if(m_startObjList.ContainsKey(m_sequenceId))
            {
                yield break;
            }

            GameObject startObj = AppUIManager.CreateInstance(AppSceneArbeit.Path.GetSeqAct01(m_sequenceId),m_parent,m_tagName);
            yield return null;
            GameObject showObj = AppUIManager.CreateInstance(AppSceneArbeit.Path.GetSeqAct02(m_sequenceId),m_parent, m_tagName);
            yield return null;
            GameObject endObj = AppUIManager.CreateInstance(AppSceneArbeit.Path.GetSeqAct03(m_sequenceId), m_parent, m_tagName);
            yield return null;

            m_startObjList.Add(m_sequenceId,startObj);
            m_showObjList.Add(m_sequenceId,showObj);
            m_endObjList.Add(m_sequenceId,endObj);


            createItem(sheetSpot_);
        }

        /// <summary>
        /// Each path entry resolves its parent. "Link_Obj" means the item parent given to the
        /// constructor; any other value goes through GameObject.Find, and an entry whose parent is
        /// not found is skipped. Within one call, entries that share an objectName reuse a single
        /// instance. Every item ends up inactive.
        /// </summary>
        private void createItem(SheetSpot sheetSpot_)
        {
            ArbeitDataScriptableObject data = sheetSpot_.ArbeitData;

            int pathCnt = data.fluxPathList.Length;
            Dictionary<string, GameObject> managedItem = new Dictionary<string, GameObject>();

            for (int pathIdx = 0; pathIdx < pathCnt; pathIdx++)
            {
                ArbeitFluxPathData pathData = data.fluxPathList[pathIdx];

                for (int i=pathData.dataList.Length,idx=0;idx<i;idx++)
                {
                    GameObject pathObj;
                    if (pathData.dataList[idx].parentPath == "Link_Obj")
                    {
                        pathObj = m_parentItem;
                    }
                    else
                    {
                        pathObj = GameObject.Find(pathData.dataList[idx].parentPath);
                    }
                    if(pathObj == null)
                    {
                        continue;
                    }
                    if (!m_itemResetList.ContainsKey(pathObj))
                    {
                        m_itemResetList.Add(pathObj, new List<GameObject>());
                    }

                    //生成
                    GameObject item;
                    if (!managedItem.ContainsKey(pathData.dataList[idx].objectName))
                    {
                        item = AppUIManager.CreateInstance(pathData.dataList[idx].resourcePath, pathObj, m_tagName);
                        if(pathData.dataList[idx].objectName.Length>0)
                        {
                            item.name = pathData.dataList[idx].objectName;
                        }
                        // The key is the instance's name. For an empty objectName that is not the
                        // empty string, so the lookup above never matches and each such entry
                        // creates a new instance.
                        managedItem[item.name] = item;
                    }
                    else
                    {
                        item = managedItem[pathData.dataList[idx].objectName];
                    }

                    //親の付け替え設定
                    m_itemResetList[pathObj].Add(item);

                    addItem(item);

                    App.Log("create flux item :" + item.name + "active false.");
                    item.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Items are grouped under the sequence id current at creation, which is what itemActive
        /// looks up.
        /// </summary>
        private void addItem(GameObject itemObj_)
        {
            if(!m_itemObjList.ContainsKey(m_sequenceId))
            {
                m_itemObjList.Add(m_sequenceId, new List<GameObject>());
            }
            m_itemObjList[m_sequenceId].Add(itemObj_);
        }

        /// <summary>
        /// When switching off, each item's Animator is also disabled; switching on does not
        /// re-enable it.
        /// </summary>
        private void itemActive(bool on_)
        {
            List<GameObject> itemList;

            if (!m_itemObjList.TryGetValue(m_sequenceId, out itemList))
            {
                App.Log("sequenceId " + m_sequenceId + " is item not found.");
                return;
            }

            for (int i = itemList.Count, idx = 0; idx < i; idx++)
            {
                itemList[idx].SetActive(on_);

                if(!on_)
                {
                    Animator animator = itemList[idx].GetComponent<Animator>();
                    if(animator != null)
                    {
                        animator.enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sets transform.parent back to each item's recorded parent. With this setter Unity keeps
        /// the item's world position.
        /// </summary>
        private void resetParentItem()
        {
            if(m_itemResetList!=null)
            {
                // The keys are copied into a list first, and that list is what the loop walks.
                List<GameObject> parents = new List<GameObject>(m_itemResetList.Keys);
                for(int i=parents.Count,idx=0;idx<i;idx++)
                {
                    GameObject parents_ = parents[idx];

                    for( int subI = m_itemResetList[parents_].Count,subIdx=0;subIdx<subI;subIdx++)
                    {
                        m_itemResetList[parents_][subIdx].transform.parent = parents_.transform;
                    }
                }
            }
        }
    }
}
