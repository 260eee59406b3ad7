/*
 * Turns a party's card numbers into parallel arrays of card IDs and character IDs, then builds a
 * TalkData for the dialogue between the first two characters. Construction resolves each card
 * through the user and master data, then scans the talk master for the first relation entry that
 * names both characters, in either slot. Change must run for a spot before any line, motion or
 * face property is read, because it picks the spot entry whose pair ID equals that relation's pair
 * ID. TalkData then answers per side, index 0 as left and index 1 as right, choosing request or
 * response data by comparing each side's ID with the starter or ender ID. DownloadPaths lists the
 * assets the characters need.
 */
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MCard;
using PrideRia;

/// <summary>
/// arbeitキャラデータ
/// </summary>
public class ArbeitDataChara
{
    #region Member

    //キャラ/所持カード
    private string m_tagName;
    /// <summary>
    /// Parallel to m_cardIds: entry i is the character of card i, taken from the master card
    /// record.
    /// </summary>
    private int[] m_charaIds;
    private int[] m_cardIds;
    /// <summary>
    /// Area whose talk list file Change loads.
    /// </summary>
    private int m_areaId;

    //会話データ
    private TalkData m_talkData;

    #endregion Member

    public ArbeitDataChara(long[] cardNums_,int areaId_,string tagName_)
    {
        // Area and tag must be stored before create runs, since createTalkData loads the talk
        // master with m_tagName.
        m_areaId = areaId_;
        m_tagName = tagName_;
        create(cardNums_);
    }

    #region Propety

    /// <summary>
    /// 衣装込みキャラID群
    /// </summary>
    public int[] CharaIds
    {
        get { return m_charaIds; }
    }

    /// <summary>
    /// カードID群
    /// </summary>
    public int[] CardIds
    {
        get { return m_cardIds; }
    }

    /// <summary>
    /// 会話データ
    /// </summary>
    public TalkData Talk
    {
        get { return m_talkData; }
    }

    #endregion Propety

    #region パス

    /// <summary>
    /// ダウンロードパス
    /// </summary>
    /// <returns>ダウンロードパス一覧</returns>
    public List<string> DownloadPaths()
    {
        List<string> list = new List<string>();
        // Two paths per card, the card's own SD path and a scene path numbered from 1 by slot,
        // then one fixed prefab, so two cards give five paths.
        for (int i = 0, max = m_cardIds.Length; i < max; ++i)
        {
            list.Add(SysPath.GetSdChr(m_cardIds[i]));
            list.Add(AppSceneArbeit.Path.GetSdChr(i + 1));
        }
        list.Add("Prefab/3D/ArbeitMain/Obj/Arbeit_SdChr01.prefab");
        return list;
    }

    #endregion パス

    #region スポットチェンジ

    /// <summary>
    /// スポットチェンジ
    /// </summary>
    /// <param name="spotId_"></param>
    public void Change(int spotId_)
    {
        // Reloads the talk list on every call and replaces the talk data only when both the spot
        // and the pair match; otherwise the previous talk data stays.
        initTalkData(spotId_);
    }

    #endregion スポットチェンジ

    #region 初期化

    /// <summary>
    /// 生成
    /// </summary>
    /// <param name="cardNums_">パーティカード群</param>
    private void create(long[] cardNums_)
    {
        // Order matters: createTalkData reads m_charaIds, which createChara fills.
        createChara(cardNums_);
        createTalkData();
    }

    /// <summary>
    /// カード群からキャラに変換
    /// </summary>
    /// <param name="cardNums_">カード群</param>
    private void createChara(long[] cardNums_)
    {
        int cardSum = cardNums_.Length;
        m_cardIds = new int[cardSum];
        m_charaIds = new int[cardSum];

        for (int i = 0; i < cardSum; ++i)
        {
            // Each number is first resolved to the user's card to get its card ID, then to the
            // master card for the character ID.
            int cardId = SysUser.GetCardObject(cardNums_[i]).card_id;
            MCardObject baseCard = SysMaster.GetCardObject(cardId);

            m_cardIds[i] = cardId;
            m_charaIds[i] = baseCard.chara_id;
        }
    }

    /// <summary>
    /// 関係データの作成
    /// </summary>
    private void createTalkData()
    {
        //リレーション結果
        m_talkData = new TalkData(m_charaIds);

        //会話マスター
        var talkMaster = AppResourceManager.Load<ArbeitTalkMasterDataScriptableObject>("ScriptableObject/Arbeit/Talk/talk_master.asset", m_tagName);
        // Needs at least two characters, since indices 0 and 1 are read. The first entry naming
        // both wins, in either slot: a relation with left 10 and right 20 matches charaIds [20,
        // 10] as well as [10, 20]. With no match the relation stays null and IsExsitRelationData
        // returns false.
        for (int i = 0, max = talkMaster.relationList.Length; i < max; ++i)
        {
            //2ペア分探索
            if (talkMaster.relationList[i].charaLeftId == m_charaIds[0] || talkMaster.relationList[i].charaRightId == m_charaIds[0])
            {
                if (talkMaster.relationList[i].charaLeftId == m_charaIds[1] || talkMaster.relationList[i].charaRightId == m_charaIds[1])
                {
                    m_talkData.SetRelationData(talkMaster.relationList[i]);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 会話データの作成
    /// </summary>
    private void initTalkData(int spotId_)
    {
        //選択されたスポットの会話データ取得
        //会話スポットとIDがいっつもなぜか違うので探索
        App.Log("initTalkData( " + spotId_ + ")");

        //会話リストファイル
        var talkList = AppResourceManager.Load<ArbeitSpotTalkDataScriptableObject>(AppSceneArbeit.Path.GetTalkArea(m_areaId), m_tagName);
        if (talkList == null)
        {
            App.Log("talk data load error please check data");
        }
        int maxTalkSpot = talkList.talkList.Length;
        ArbeitTalkSpotList topTalk = null;
        // Spots are matched by the spotId value stored in each entry, not by position in the list;
        // the first equal entry is used.
        for (int i = 0; i < maxTalkSpot; ++i)
        {
            if (talkList.talkList[i].spotId == spotId_)
            {
                topTalk = talkList.talkList[i];
                break;
            }
        }
        if (topTalk == null)
        {
            App.Log("talk data spot not found.");
        }

        //gs2側から発行されるペアID送られてきたデータと同一のリスト取得
        maxTalkSpot = topTalk.dataList.Length;
        // Among that spot's entries, only the one whose pairId equals the relation's pair ID is
        // applied; PairId reads the relation set at construction, so a relation must have been
        // found.
        for (int i = 0; i < maxTalkSpot; ++i)
        {
            if (m_talkData.PairId == topTalk.dataList[i].pairId)
            {
                m_talkData.SetTalkData(topTalk.dataList[i]);
                break;
            }
        }
    }

    #endregion 初期化

    /// <summary>
    /// 具体的な会話データ周辺
    /// </summary>
    public class TalkData
    {
        /// <summary>
        /// Set by SetTalkData through Change; every line, motion and face getter reads it.
        /// </summary>
        ArbeitTalkSpotData m_currentTalkData;
        /// <summary>
        /// Set once at construction from the talk master; source of PairId.
        /// </summary>
        ArbeitTalkRelationData m_currentRelationData;
        /// <summary>
        /// Same array as the outer class's m_charaIds; index 0 is treated as the left side and 1 as
        /// the right.
        /// </summary>
        int[] m_charaIds;

        /// <summary>
        /// Zero-pads the number to three digits: motion "5" becomes Act_601_Arbeit_Speak_005, while
        /// "123" stays as it is.
        /// </summary>
        readonly string MotionClip = "Act_601_Arbeit_Speak_{0:000}";

        /// <summary>
        /// Spotに所属するアニメーションファイル
        /// </summary>
        private enum FaceType
        {
            /// <summary>
            /// Numbering starts at 1 and each following member is one higher, so "4" maps to
            /// Face_Smile; getFaceMotion returns the member name itself, so renaming or reordering
            /// members changes the returned strings.
            /// </summary>
            Face_Base = 1,      //基本
            Face_Base2,         //基本２
            Face_Close,         //目つぶり
            Face_Smile,         //微笑
            Face_Smile2,        //笑顔
            Face_Surprise,      //驚き
            Face_Confusion,     //戸惑い
            Face_Pain,          //痛がり
            Face_Anger,         //怒り
            Face_Cry,           //泣き
        }

        /// <param name="charaIds_">キャラID</param>
        public TalkData(int[] charaIds_)
        {
            m_charaIds = charaIds_;
        }

        #region Propeties

        #region Common

        /// <summary>
        /// ペアID
        /// </summary>
        public int PairId
        {
            get { return m_currentRelationData.pairId; }
        }

        /// <summary>
        /// 話始めキャラID
        /// </summary>
        public int StartRequestCharaId
        {
            get { return m_currentTalkData.startRequestCharaId; }
        }

        /// <summary>
        /// 話終わりキャラID
        /// </summary>
        public int EndRequestCharaId
        {
            get { return m_currentTalkData.endRequestCharaId; }
        }

        /// <summary>
        /// 会話データセット
        /// </summary>
        /// <param name="talkData_"></param>
        public void SetTalkData(ArbeitTalkSpotData talkData_)
        {
            App.Log("SetTalkData: [" + talkData_.startRequestCharaId + "]");
            m_currentTalkData = talkData_;
        }

        /// <summary>
        /// 会話ペアリレーションをセット
        /// </summary>
        /// <param name="relationData_"></param>
        public void SetRelationData(ArbeitTalkRelationData relationData_)
        {
            m_currentRelationData = relationData_;
        }

        /// <summary>
        /// 会話データの有無
        /// </summary>
        /// <returns></returns>
        public bool IsExsitRelationData()
        {
            return (m_currentRelationData != null);
        }

        #endregion Common

        #region RequestIndex

        /// <summary>
        /// 会話開始即キャラが会話
        /// </summary>
        /// <returns></returns>
        public bool IsOrderStartFirstLeft()
        {
            // True when the left character (index 0) opens the talk; otherwise the right one does.
            if (m_charaIds[0] == StartRequestCharaId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 会話終了即キャラが会話
        /// </summary>
        /// <returns></returns>
        public bool IsOrderEndFirstLeft()
        {
            // Same test for the closing exchange, against the ender ID.
            if (m_charaIds[0] == EndRequestCharaId)
            {
                return true;
            }
            return false;
        }
        #endregion RequestIndex

        #region Talk

        /// <summary>
        /// 会話開始会話左
        /// </summary>
        public string StartLeftTalk
        {
            get
            {
                // Each side getter passes one slot's character ID; the helper gives the request
                // text to the starter and the response text to the other side.
                return getTalkStart(m_charaIds[0]);
            }
        }

        /// <summary>
        /// 会話開始会話右
        /// </summary>
        public string StartRightTalk
        {
            get
            {
                return getTalkStart(m_charaIds[1]);
            }
        }

        /// <summary>
        /// 会話終了会話左
        /// </summary>
        public string EndLeftTalk
        {
            get
            {
                return getTalkEnd(m_charaIds[0]);
            }
        }

        /// <summary>
        /// 会話終了会話右
        /// </summary>
        public string EndRightTalk
        {
            get
            {
                return getTalkEnd(m_charaIds[1]);
            }
        }

        #endregion Talk

        #region Act

        /// <summary>
        /// 会話開始会話左
        /// </summary>
        public string StartLeftAct
        {
            get
            {
                return getMotionStart(m_charaIds[0]);
            }
        }

        /// <summary>
        /// 会話開始会話右
        /// </summary>
        public string StartRightAct
        {
            get
            {
                return getMotionStart(m_charaIds[1]);
            }
        }

        /// <summary>
        /// 会話終了会話左
        /// </summary>
        public string EndLeftAct
        {
            get
            {
                return getMotionEnd(m_charaIds[0]);
            }
        }

        /// <summary>
        /// 会話終了会話右
        /// </summary>
        public string EndRightAct
        {
            get
            {
                return getMotionEnd(m_charaIds[1]);
            }
        }

        #endregion Act

        #region Face

        /// <summary>
        /// 会話開始会話左
        /// </summary>
        public string StartLeftFace
        {
            get
            {
                return getMotionFaceStart(m_charaIds[0]);
            }
        }

        /// <summary>
        /// 会話開始会話右
        /// </summary>
        public string StartRightFace
        {
            get
            {
                return getMotionFaceStart(m_charaIds[1]);
            }
        }

        /// <summary>
        /// 会話終了会話左
        /// </summary>
        public string EndLeftFace
        {
            get
            {
                return getMotionFaceEnd(m_charaIds[0]);
            }
        }

        /// <summary>
        /// 会話終了会話右
        /// </summary>
        public string EndRightFace
        {
            get
            {
                return getMotionFaceEnd(m_charaIds[1]);
            }
        }

        #endregion Face

        #endregion Propeties

        #region Utility
        /// <summary>
        /// キャラの会話開始台詞
        /// </summary>
        /// <param name="charaId_"></param>
        /// <returns></returns>
        private string getTalkStart(int charaId_)
        {
            // Any ID other than the starter receives the response line, including an ID that
            // belongs to neither side.
            if (m_currentTalkData.startRequestCharaId == charaId_)
            {
                return m_currentTalkData.startTalkRequest;
            }
            return m_currentTalkData.startTalkResponse;
        }

        /// <summary>
        /// キャラの会話開始  アニメーション
        /// </summary>
        /// <param name="charaId_"></param>
        /// <returns></returns>
        private string getMotionStart(int charaId_)
        {
            string ret = string.Empty;
            if (m_currentTalkData.startRequestCharaId == charaId_)
            {
                // The motion fields hold numbers as text and must parse as integers here, since
                // int.Parse is used, unlike the fallback parsing in getFaceMotion.
                ret = string.Format(MotionClip, int.Parse( m_currentTalkData.startMotionRequest));
            }
            else
            {
                ret = string.Format(MotionClip, int.Parse(m_currentTalkData.startMotionResponse));
            }
            return ret;
        }

        /// <summary>
        /// キャラの会話開始表情アニメーション
        /// </summary>
        /// <param name="charaId_"></param>
        /// <returns></returns>
        private string getMotionFaceStart(int charaId_)
        {
            string ret = string.Empty;
            if (m_currentTalkData.startRequestCharaId == charaId_)
            {
                ret = getFaceMotion(m_currentTalkData.startMotionFaceRequest);
            }
            else
            {
                ret = getFaceMotion(m_currentTalkData.startMotionFaceResponse);
            }
            return ret;
        }

        /// <summary>
        /// キャラの会話終了台詞
        /// </summary>
        /// <param name="charaId_"></param>
        /// <returns></returns>
        private string getTalkEnd(int charaId_)
        {
            // Mirrors getTalkStart for the closing exchange, keyed on the ender ID instead of the
            // starter.
            if (m_currentTalkData.endRequestCharaId == charaId_)
            {
                return m_currentTalkData.endTalkRequest;
            }
            return m_currentTalkData.endTalkResponse;
        }

        /// <summary>
        /// キャラの会話終了アニメーション
        /// </summary>
        /// <param name="charaId_"></param>
        /// <returns></returns>
        private string getMotionEnd(int charaId_)
        {
            string ret = string.Empty;
            if (m_currentTalkData.endRequestCharaId == charaId_)
            {
                // Same zero-padded clip name as the start motion, built from the end motion
                // fields.
                ret = string.Format(MotionClip, int.Parse(m_currentTalkData.endMotionRequest));
            }
            else
            {
                ret = string.Format(MotionClip, int.Parse(m_currentTalkData.endMotionResponse));
            }
            return ret;
        }

        /// <summary>
        /// キャラの会話終了顔アニメーション
        /// </summary>
        /// <param name="charaId_"></param>
        /// <returns></returns>
        private string getMotionFaceEnd(int charaId_)
        {
            string ret = string.Empty;
            if (m_currentTalkData.endRequestCharaId == charaId_)
            {
                ret = getFaceMotion(m_currentTalkData.endMotionFaceRequest);
            }
            else
            {
                ret = getFaceMotion(m_currentTalkData.endMotionFaceResponse);
            }
            return ret;
        }

        /// <summary>
        /// 顔デフォルトモーション名　ステートパラメータをセットしてあげないと進まない
        /// </summary>
        /// <returns></returns>
        public string GetFaceDefault()
        {
            // "1" resolves to Face_Base, the first enum member.
            return getFaceMotion("1");
        }

        /// <summary>
        /// 数字からFaceEnumを取得してきて文字列化する
        /// </summary>
        /// <param name="motionNo_"></param>
        /// <returns></returns>
        private string getFaceMotion(string motionNo_)
        {
            int tmpNo;
            FaceType type;
            // Text that is not an integer falls back to Face_Base and is logged. An integer
            // outside 1 to 10 still converts, and Enum.GetName then returns null for it, so "0" or
            // "11" yields null rather than a name.
            if (int.TryParse(motionNo_, out tmpNo))
            {
                type = (FaceType)System.Enum.ToObject(typeof(FaceType), tmpNo);
            }
            else
            {
                type = FaceType.Face_Base;
                App.Log("FaceMotinNo:" + motionNo_ + " not found.");
            }
            return System.Enum.GetName(typeof(FaceType), type);
        }

        #endregion Utility
    }
}
