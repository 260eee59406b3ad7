/*
 * Shows a download screen that cycles card illustration guides with voice lines while assets
 * download, then verifies card images on worker threads and shows progress before calling the
 * finish callback. DownloadAssetLong queues this screen's own assets, Create instantiates the
 * prefab, Init fills the guide list and starts the caller's download, and DownloadStart hands
 * control to the handler held in Proc.Func. That handler moves from downloadProc to verifyProc, or
 * straight to nextSceneTitle when master card data is empty, and nextSceneTitle turns the fade off
 * and fires FinishDel once. The verify threads share the card list and a finished count guarded by
 * m_locker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Comm.Core.Api.GenericObjects.Master;
using UnityEngine;

/// <summary>
/// カードイラストをDLしている間の進捗とガイド表示を行う機能
/// </summary>
public class DownloadProgressLong : DownloadProgress
{
    public const string MainPath = "Prefab/UI/Download/Download.prefab";

    [SerializeField]
    private Guide m_guid;

    private List<Info> m_infos = new List<Info>();
    /// <summary>
    /// Index of the guide entry currently shown.
    /// </summary>
    private int m_lastInfoIndex;

    private List<string> m_texts = new List<string>();
    private int m_lastTextIndex;

    private Texture m_icon;

    private AppCueSheet m_cueSheet;

    private IEnumerator m_enumerator;

    public System.Action FinishDel { get; set; }

    // ============================================================== //
    // Static

    /// <summary>
    /// リソースのダウンロード
    /// </summary>
    /// <param name="info"></param>
    public static void DownloadAssetLong(DownloadInfoScriptableObject info, string tagName)
    {
        // SE関連
        SysSound.CueSheetInfo basic = SysSound.GetBasic();
        // The acb and awb files of each cue sheet are queued under the caller's tag, like
        // everything else this method queues.
        AppResourceManager.Download(basic.cueSheetAcbDownloadPath, tagName);
        AppResourceManager.Download(basic.cueSheetAwbDownloadPath, tagName);

        SysSound.CueSheetInfo voice = SysSound.GetDownloadVoice();
        AppResourceManager.Download(voice.cueSheetAcbDownloadPath, tagName);
        AppResourceManager.Download(voice.cueSheetAwbDownloadPath, tagName);

        AppResourceManager.Download(MainPath, tagName);

        for (int i = 0, cnt = info.datas.Count; i < cnt; ++i)
        {
            DownloadInfoScriptableObject.Data data = info.datas[i];
            // Each guide's card icon is queued here so that Init can load it with the same tag.
            AppResourceManager.Download(SysPath.GetCardIcon(data.charaId, data.variationId), tagName);
        }
    }

    /// <summary>
    /// Prefabをロードして、スクリプトを返す
    /// </summary>
    /// <param name="dataInfo"></param>
    /// <param name="tagName"></param>
    /// <returns></returns>
    public static DownloadProgressLong Create(DownloadInfoScriptableObject dataInfo, string tagName)
    {
        var main = AppUIManager.CreateInstance(MainPath, App.UI.Main, tagName);
        var self = main.GetComponent<DownloadProgressLong>();
        return self;
    }

    // ============================================================== //
    // MonoBehaviour

    void OnDestroy()
    {
        // Clears the callback so nothing fires after destruction, and aborts any verify threads
        // still running.
        FinishDel = null;
        if (m_threadObject != null)
        {
            m_threadObject.AbortThread();
        }
    }

    /// <summary>
    /// リソースするための処理
    /// </summary>
    public void Resource()
    {
        SysSound.CueSheetInfo voice = SysSound.GetDownloadVoice();
        // Unregisters the voice cue sheet that Init added.
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(voice.cueSheetName);
        FinishDel = null;
    }

    /// <summary>
    /// 初期化処理
    /// </summary>
    /// <param name="finishDel"></param>
    /// <param name="downloadDel"></param>
    /// <param name="tagName">リソースの破棄するためのタグネーム</param>
    public void Init(DownloadInfoScriptableObject dataInfo, string tagName, System.Action finishDel, System.Action downloadDel)
    {
        SysSound.CueSheetInfo voice = SysSound.GetDownloadVoice();

        // The voice cue sheet is added only on the first Init; later calls reuse it.
        if (m_cueSheet == null)
        {
            m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(voice.cueSheetName, false, voice.cueSheetPath);
        }

        m_infos.Clear();
        for (int i = 0, cnt = dataInfo.datas.Count; i < cnt; ++i)
        {
            DownloadInfoScriptableObject.Data data = dataInfo.datas[i];
            Info info = new Info();

            info.icon = AppResourceManager.Load<Texture>(SysPath.GetCardIcon(data.charaId, data.variationId), tagName);
            info.text = data.text;
            info.cueId = data.cueId;

            m_infos.Add(info);
        }

        // Tapping the guide button shows another entry, and the first entry is shown right away.
        m_guid.SetButton(changeGuid);
        changeGuid();
        setOn();

        // FinishDel is stored only after downloadDel returns.
        downloadDel();
        FinishDel = finishDel;
    }

    private void changeGuid()
    {
        App.Log("ガイド更新");
        if (m_cueSheet != null)
        {
            // Stops the previous entry's voice before another entry is chosen.
            m_cueSheet.stop(m_lastInfoIndex.ToString(), true);
        }

        int num = m_infos.Count;
        if (num == 0)
        {
            return;
        }
        else if (num == 1)
        {
            m_lastInfoIndex = 0;
        }
        else
        {
            // 同じものをもってきたときにもっかい取得できるように100回試行する
            for (int index = 0; index < 100; index++)
            {
                // Scales Random.value by the count, so 3 entries and a value of 0.5 give index 1.
                // Up to 100 draws are tried to land on an index different from the last, and if
                // every draw repeats it, the same entry is shown again.
                int num2 = (int)((float)m_infos.Count * UnityEngine.Random.value);
                if (m_lastInfoIndex != num2)
                {
                    m_lastInfoIndex = num2;
                    break;
                }
            }
        }

        var info = m_infos[m_lastInfoIndex];
        m_guid.Setup(info);
        m_cueSheet.playVoice(info.cueId.ToString());
    }


    private void changeText()
    {
        int num = m_texts.Count;
        if (num == 0)
        {
            return;
        }

        // Picks a random text by the same scaling as changeGuid and shows it with m_icon.
        int index = (int)((float)m_texts.Count * UnityEngine.Random.value);
        string text = m_texts[index];
        m_guid.Setup(m_icon, text);
    }

    /// <summary>
    /// ここからダウンロード処理
    /// </summary>
    public void DownloadStart()
    {
        m_enumerator = downloadAsync();
        // From here each call of Proc.Func advances the iterator that waits for downloads.
        Proc.Func = downloadProc;
    }

    /// <summary>
    /// ダウンロードが終わるのを待つ
    /// </summary>
    /// <returns></returns>
    private IEnumerator downloadAsync()
    {
        while (AppResourceManager.IsDownload)
        {
            yield return null;
        }

        // Runs once downloads end: clears the iterator and switches Proc.Func to verification, or
        // to finishing when there is no master card data.
        m_enumerator = null;

        MCard.MCardObject[] cardObjectArray = SysMaster.Instance.m_card;

        if (cardObjectArray != null && cardObjectArray.Length > 0)
        {
            Proc.Func = this.verifyProc;
            startVerify();
        }
        else
        {
            Proc.Func = nextSceneTitle;
        }

        yield return null;
    }

    private void downloadProc()
    {
        if (m_enumerator == null)
        {
            return;
        }

        // Works as a single step: the iterator advances once per call, and the iterator and
        // Proc.Func are cleared only when it has run out.
        while (m_enumerator.MoveNext())
        {
            return;
        }

        m_enumerator = null;
        Proc.Func = null;
    }



    /// <summary>
    /// リソースが全部ダウンロードし終わった
    /// </summary>
    private void nextSceneTitle()
    {
        Proc.Func = null;

        if (!AppFade.IsDone)
        {
            AppFade.FadeOff();
        }

        if (FinishDel != null)
        {
            // The callback runs once and is cleared, so a later call cannot repeat it.
            FinishDel();
            FinishDel = null;
        }
    }

    /// <summary>
    /// オンにする
    /// </summary>
    protected override void on()
    {
    }

    /// <summary>
    /// オフにする
    /// </summary>
    protected override void off()
    {
    }






    //実証チェック
    private void verifyProc()
    {
        if (m_cardList != null)
        {
            // Does nothing until startVerify has built the list. Progress is finished over total,
            // so 6 of 8 cards gives 0.75, and an empty list counts as complete and finishes on the
            // first call.
            float ratio = m_cardList.Count == 0 ? 1f : (float)m_verifyFinishNum / m_cardList.Count;
            SetProgress(ratio, 1, ratio, 1, 0, 1);
            if (m_verifyFinishNum >= m_cardList.Count)
            {
                nextSceneTitle();
            }
        }
    }

    /// <summary>
    /// Upper limit on verify threads; fewer are started when there are fewer cards, so 2 cards
    /// start 2 threads.
    /// </summary>
    private const int CreateThreadNum = 4;
    private int m_createThreadNum = 0;
    private int m_verifyFinishNum = 0;
    private object m_locker = new object();

    public class VerifyCard
    {
        private MCard.MCardObject m_mCardObject;

        private string m_path;

        public VerifyCard(MCard.MCardObject mCardObject, string path)
        {
            m_mCardObject = mCardObject;
            m_path = path;
        }

        public MCard.MCardObject MCardObj { get { return m_mCardObject; } }
        public string Path { get { return m_path; } }
    }

    private List<VerifyCard> m_cardList;

    public class VerifyThread
    {

        private Thread[] m_threads;
        public VerifyThread(int threadNum)
        {
            m_threads = new Thread[threadNum];
        }

        public void StartThread(Action<object> action)
        {
            ParameterizedThreadStart tp = new ParameterizedThreadStart(action);
            for (int index = 0, num = m_threads.Length; index < num; index++)
            {
                Thread t = m_threads[index];
                t = new Thread(tp);
                m_threads[index] = t;
                // Each thread gets its slot index as the start argument, and verify uses it as
                // that thread's first card index.
                t.Start(index);
            }

        }
        public void AbortThread()
        {
            if (m_threads != null)
            {
                for (int index = 0, num = m_threads.Length; index < num; index++)
                {
                    Thread t = m_threads[index];
                    if (t != null)
                    {
                        t.Abort();
                    }
                }
            }
        }
    }

    private void startVerify()
    {
        m_cardList = getCardList();
        int cardNum = m_cardList.Count;
        if (cardNum > 0)
        {
            m_createThreadNum = (cardNum < CreateThreadNum) ? cardNum : CreateThreadNum;
            m_threadObject = new VerifyThread(m_createThreadNum);
            m_threadObject.StartThread(verify);

        }
    }

    VerifyThread m_threadObject;

    private void verify(object obj)
    {
        var cardNum = m_cardList.Count;
        var i = (int)obj;
        // Threads stride through the list by the thread count: with 10 cards and 4 threads, thread
        // 0 takes 0, 4 and 8, and thread 3 takes 3 and 7.
        while (i < cardNum)
        {
            SysDownload.VerifyCard(m_cardList[i].MCardObj, m_cardList[i].Path);

            // The count is shared by all threads and read by verifyProc, so the increment is made
            // under the lock.
            lock (m_locker)
            {
                m_verifyFinishNum++;
            }
            i = i + m_createThreadNum;
        }
    }

    private List<VerifyCard> getCardList()
    {
        List<VerifyCard> verifyCards = new List<VerifyCard>();
        MCard.MCardObject[] cardObjectArray = SysMaster.Instance.m_card;

        for (int i = 0, num = cardObjectArray.Length; i < num; i++)
        {
            MCard.MCardObject cardObject = cardObjectArray[i];
            // Cards with bloom 2 are left out of verification.
            if (cardObject.bloom == 2) continue;

            MCard.MCardObject mCardObj = SysMaster.GetCardObject(cardObject.card_id);
            // Ids are zero-padded to three digits, so chara 5 with variation 12 gives
            // Img/Card01/Card01_005_012.png.
            string Path = string.Format("Img/Card01/Card01_{0:000}_{1:000}.png",
                mCardObj.chara_id, mCardObj.variation_no);

            // Only images the resource manager reports as needing verification are kept.
            bool isExist = AppResourceManager.IsNeedVerify(Path);
            if (isExist)
            {
                verifyCards.Add(new VerifyCard(cardObject, Path));
            }
        }

        return verifyCards;
    }

    // ============================================================== //
    // Class

    /// <summary>
    /// カードイラストのgじゃっほう
    /// </summary>
    private class Info
    {
        public Texture icon;
        public string text;
        public int cueId;
    }

    /// <summary>
    /// Text表示
    /// アイコン名からファイルをせーとする
    /// </summary>
    [Serializable]
    private class Guide
    {
        [SerializeField]
        private UITexture m_icon;
        [SerializeField]
        private UILabel m_text;
        [SerializeField]
        private GameObject m_button;

        public void Setup(Info info)
        {
            Setup(info.icon, info.text);
        }
        public void Setup(Texture icon, string text)
        {
            m_icon.mainTexture = icon;
            m_text.text = text;
        }

        public void SetButton(Action del)
        {
            // Replaces any earlier click handler; each click plays the basic click sound before
            // the callback.
            UIEventListener.Get(m_button).onClick = (_) =>
            {
                MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                if (del != null)
                {
                    del();
                }
            };
        }
    }
}
