/*
 * Hands out speech-balloon objects for Flux messages and keeps them over their characters. Two
 * lookup tables are loaded first: message type name to frame resource path, and message id to
 * text. GetScript resolves a message's character, type and text; GetObject either reuses an
 * inactive pooled balloon of that type or creates one, then positions it by projecting the
 * character's world position through the D3D-layer camera's viewport into the Main-layer camera's
 * world space. Shown balloons sit in a monitor list that Update re-projects every frame until
 * Remove deactivates them back into the pool, and Dispose destroys everything the pool holds.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

/// <summary>
/// Fluxのメッセージの管理をするクラス
/// </summary>
public class FluxMessageManager : MonoBehaviour
{
    /// <summary>
    /// Tag used when balloons are created from a resource path. It defaults to "Flux" and is
    /// replaced when AddInfoFromPath creates the info table, or by AddDataFromPath when neither
    /// table exists yet.
    /// </summary>
    string m_tagName;                                                               // リソースのタグ
    /// <summary>
    /// Keys are message type names as produced by Enum.GetName in GetScript; values may carry a
    /// file extension, which getFrameResourcePath strips.
    /// </summary>
    Dictionary<string, string> m_messageInfo;                                       // メッセージタイプ → フレームのパス
    Dictionary<int, FluxMessageDataScriptableData> m_messageData;                   // メッセージid → メッセージデータ
    /// <summary>
    /// Every balloon ever created, grouped by type key; entries are never removed except by
    /// removePoolList, so each list only grows.
    /// </summary>
    Dictionary<string, List<FluxMessageMonitorObject>> m_messageObjectPoolList;     // メッセージタイプごとのフキダシ
    List<FluxMessageMonitorObject> m_monitorList;                                   // 表示中のフキダシ
    GameObject m_linkBaloonObj;                                                     // フキダシのリンク先
    GameObject[] m_charaObjs;                                                       // 使用するキャラクター
    /// <summary>
    /// Both cameras are looked up once on the first GetObject call. That call also adds the first
    /// monitored balloon, so Update always has cameras by the time its list is non-empty.
    /// </summary>
    Camera m_camera3D;
    Camera m_camera2D;

    public FluxMessageManager()
    {
        // These defaults let GetObject and Update run before anything is loaded; the two lookup
        // tables stay null until first added to.
        m_tagName = "Flux";
        m_messageObjectPoolList = new Dictionary<string, List<FluxMessageMonitorObject>>();
        m_monitorList = new List<FluxMessageMonitorObject>();
    }

    /// <summary>
    /// 開放関数
    /// </summary>
    public void Dispose()
    {
        // Tables are cleared and dropped, pooled objects destroyed, and then the pool and monitor
        // list are set to null, which makes Update return immediately from then on.
        if (m_messageInfo != null)
        {
            m_messageInfo.Clear();
            m_messageInfo = null;
        }

        if (m_messageData != null)
        {
            m_messageData.Clear();
            m_messageData = null;
        }

        removePoolList();

        m_messageObjectPoolList = null;
        m_monitorList = null;
    }

    /// <summary>
    /// メッセージオブジェクトのリンク先を登録.
    /// 既に生成しているオブジェクトたちに関しては、位置関係が不明なため、対応していない。使いたい機能ならば、FMessageMotionListRunnerを使用して、モーションを使うなど調整願います.
    /// </summary>
    /// <param name="targetObj_">リンクするオブジェクト</param>
    public void SetLinkBalloon(GameObject targetObj_)
    {
        m_linkBaloonObj = targetObj_;
    }

    /// <summary>
    /// 使用するキャラクターを設定
    /// 必ず呼ぶようにする。
    /// </summary>
    /// <param name="charaObjs_">使用するキャラクター配列</param>
    public void SetCharaObjes(GameObject[] charaObjs_)
    {
        m_charaObjs = charaObjs_;
    }

    /// <summary>
    /// リソースをロードし、フレーム情報を追加
    /// </summary>
    /// <typeparam name="T">シリアライズされたScriptableObjectの型</typeparam>
    /// <param name="resourceData_">シリアライズされているリソース</param>
    public void AddInfoFromScriptableObject<T>(ScriptableObject resourceData_) where T : FluxMessageInfoScriptableObject
    {
        // Info entries go in with Dictionary.Add, so a message type already present, from this
        // asset or an earlier one, throws instead of being skipped. The data methods below differ:
        // they keep the first entry for an id.
        T T_resourceData = (T)resourceData_;

        if (m_messageInfo == null)
        {
            m_messageInfo = new Dictionary<string, string>();
        }

        int max = T_resourceData.dataList.Length;
        for (int i = 0; i < max; ++i)
        {
            m_messageInfo.Add(T_resourceData.dataList[i].messageType, T_resourceData.dataList[i].filePath);
        }
    }

    /// <summary>
    /// リソース・フレーム情報を追加
    /// リソースのロードはリソースマネージャーClassに存在する関数
    /// </summary>
    /// <typeparam name="T">シリアライズされたScriptableObjectの型</typeparam>
    /// <param name="resourcePath_">リソースのパス</param>
    /// <param name="tagName_">リソースのタグ</param>
    public void AddInfoFromPath<T>(string resourcePath_, string tagName_) where T : FluxMessageInfoScriptableObject
    {
        // リソースのロード
        T resourceData = AppResourceManager.Load<T>(resourcePath_, tagName_);

        // ロード失敗だった場合、何もせず、リターン
        if (resourceData == null) { return; }

        // ロードしたデータがinstanceを参照するのと以前参照したリソースパス・タグが違う場合は、イニシャライズする
        if (m_messageInfo == null)
        {
            // Only the load that creates the table sets the tag; later calls with another tag
            // still add their entries, but m_tagName keeps the first value.
            m_tagName = tagName_;
            m_messageInfo = new Dictionary<string, string>();
        }

        // ロードしたデータからデータをinstanceに格納
        int max = resourceData.dataList.Length;
        for (int i = 0; i < max; ++i)
        {
            m_messageInfo.Add(resourceData.dataList[i].messageType, resourceData.dataList[i].filePath);
        }
    }

    /// <summary>
    /// リソースをロードし、フレーム情報を追加
    /// </summary>
    /// <typeparam name="T">シリアライズされたScriptableObjectの型</typeparam>
    /// <param name="resourceData_">シリアライズされているリソース</param>
    public void AddDataFromScriptableObject<T>(ScriptableObject resourceData_) where T : FluxMessageDataScriptableObject
    {
        T T_resourceData = (T)resourceData_;

        if (m_messageData == null)
        {
            m_messageData = new Dictionary<int, FluxMessageDataScriptableData>();
        }

        int max = T_resourceData.dataList.Length;
        for (int i = 0; i < max; ++i)
        {
            FluxMessageDataScriptableData addData = T_resourceData.dataList[i];
            // A repeated messageId is skipped, so the first loaded text wins; if two assets both
            // hold id 10, the text from the earlier call stays.
            if (!m_messageData.ContainsKey(addData.messageId))
            {
                m_messageData.Add(addData.messageId, addData);
            }
        }
    }

    /// <summary>
    /// リソース・メッセージデータを追加
    /// リソースのロードはリソースマネージャーClassに存在する関数
    /// </summary>
    /// <typeparam name="T">シリアライズされたScriptableObjectの型</typeparam>
    /// <param name="resourcePath_">リソースのパス</param>
    /// <param name="tagName_">リソースのタグ</param>
    public void AddDataFromPath<T>(string resourcePath_, string tagName_) where T : FluxMessageDataScriptableObject
    {
        // リソースのロード
        T resourceData = AppResourceManager.Load<T>(resourcePath_, tagName_);

        // ロード失敗だった場合、何もせず、リターン
        if (resourceData == null) { return; }

        // ロードしたデータがinstanceを参照するのと以前参照したリソースパス・タグが違う場合は、イニシャライズする
        if (m_messageData == null)
        {
            // The tag is taken from this load only when neither table exists yet, so a tag set by
            // an info load is never overwritten here.
            if (m_messageInfo == null) m_tagName = tagName_;
            m_messageData = new Dictionary<int, FluxMessageDataScriptableData>();
        }

        // ロードしたデータからデータをinstanceに格納
        int max = resourceData.dataList.Length;
        for (int i = 0; i < max; ++i)
        {
            FluxMessageDataScriptableData addData = resourceData.dataList[i];
            if (!m_messageData.ContainsKey(addData.messageId))
            {
                m_messageData.Add(addData.messageId, addData);
            }
        }
    }

    /// <summary>
    /// 使用するプレハブをFluxMessageDataScriptableDataから取得し、そのプレハブにBalloonScriptをつけて返す
    /// </summary>
    /// <param name="fluxMsgData_">FluxMessageDataScriptableDataの情報</param>
    /// <returns>使用するプレハブ</returns>
    public BalloonScript GetScript(Flux.FMessageData fluxMsgData_)
    {
        // 返り値の初期化
        BalloonScript retMsgObjScript = null;

        //フレームのPrefabオブジェクトを取得
        GameObject msgObj = GetObject(m_charaObjs[(int)fluxMsgData_.m_target], System.Enum.GetName(typeof(Flux.FMessageType), fluxMsgData_.m_type));
        // The call above casts the target to an index into the array from SetCharaObjes, so that
        // array must be set first. It uses the type's enum name as both the pool key and the
        // frame-table key, and a null result means that type has no frame path.
        if (msgObj == null) { return retMsgObjScript; }

        // メッセージオブジェクトのスクリプトを取得
        retMsgObjScript = msgObj.GetComponent<BalloonScript>();

        // ローカル座標を設定
        retMsgObjScript.ctrlPosObj.transform.localPosition = new Vector3(fluxMsgData_.m_localPos.x, fluxMsgData_.m_localPos.y, msgObj.transform.localPosition.z);

        // 回転をさせる。(Z軸)
        retMsgObjScript.ctrlPosObj.transform.rotation = Quaternion.AngleAxis(fluxMsgData_.m_rotateZ, Vector3.forward);
        
        // セリフをセットする
        string serif = getSerif(fluxMsgData_.m_messageId);
        // The offset moved ctrlPosObj in x and y while z was copied from the balloon root's own
        // local z, and the Z-axis angle was applied as a world rotation. The text is empty when
        // the id is unknown or no message data is loaded.
        retMsgObjScript.ctrlBalloonUILabel.text = serif;

        // フォントサイズを決定
        if (fluxMsgData_.m_fontSize > 0)
        {
            // A size of zero or below counts as unset, so 32 is used; for example m_fontSize 0
            // gives 32 and 24 gives 24.
            retMsgObjScript.ctrlBalloonUILabel.fontSize = fluxMsgData_.m_fontSize;
        }
        else
        {
            retMsgObjScript.ctrlBalloonUILabel.fontSize = 32;
        }

        return retMsgObjScript;
    }

    // メッセージデータから指定のメッセージを取得するための関数
    private string getSerif(int messageId_)
    {
        // メッセージがみつからなかった場合、空のメッセージを返すようにする
        string retSerif = string.Empty;

        // メッセージデータのインスタンスが存在しない場合、空のメッセージを返して終了
        if (m_messageData == null) { return string.Empty; }

        // メッセージデータのインスタンスが存在していたら、メッセージｉｄから、該当キーを検索し、取得して返す。
        if (m_messageData.ContainsKey(messageId_))
        {
            retSerif = m_messageData[messageId_].message;
        }

        return retSerif;
    }

    /// <summary>
    /// プレハブを返す
    /// </summary>
    /// <param name="targetObj_">３Dキャラクター</param>
    /// <param name="messageType_">メッセージの属性番号</param>
    /// <param name="prefab_">使うプレハブ</param>
    /// <returns></returns>
    public GameObject GetObject(GameObject targetObj_, string messageType_, GameObject prefab_ = null)
    {
        GameObject retMsgObj = null;

        string messageTypeResourcePath = string.Empty;
        // With a prefab given, the frame table is bypassed; otherwise a type with no frame path
        // returns null before any pool list is made for it.
        if (prefab_ == null)
        {
            messageTypeResourcePath = getFrameResourcePath(messageType_);
            if (messageTypeResourcePath.Length < 1)
            {
                return null;
            }
        }

        // Dictionaryに存在しない場合は、追加する。
        if (!m_messageObjectPoolList.ContainsKey(messageType_))
        {
            // The pool key is the type name even when a prefab is passed, so prefab-made and
            // path-made balloons of one type share a list and either can be reused for the other.
            m_messageObjectPoolList.Add(messageType_, new List<FluxMessageMonitorObject>());
        }

        int pooledMsgObjListMax = m_messageObjectPoolList[messageType_].Count;
        for (int i = 0; i < pooledMsgObjListMax; ++i)
        {
            // A pooled balloon is free while inactive itself; Remove deactivates it to hand it
            // back. Balloons under an inactive link object stay with it.
            if (!m_messageObjectPoolList[messageType_][i].messageObj.activeSelf)
            {
                // A reused balloon is parented back under the manager, then moved under the link
                // object below just like a new one. Its character is rebound so that Update tracks
                // the new target.
                m_messageObjectPoolList[messageType_][i].messageObj.transform.parent = gameObject.transform;
                m_messageObjectPoolList[messageType_][i].messageObj.SetActive(true);
                retMsgObj = m_messageObjectPoolList[messageType_][i].messageObj;

                // オブジェクトを取得したら、キャラクターオブジェクトを登録
                m_messageObjectPoolList[messageType_][i].charactorObj = targetObj_;

                // 管理リストに登録
                m_monitorList.Add(m_messageObjectPoolList[messageType_][i]);
                break;
            }
        }
        if (retMsgObj == null)
        {
            if (prefab_)
            {
                retMsgObj = Instantiate(prefab_);
            }
            else
            {
                retMsgObj = AppUIManager.CreateInstance(messageTypeResourcePath, null, m_tagName);
            }

            // A new balloon joins both its type's pool list and the monitor list in one step.
            FluxMessageMonitorObject obj = new FluxMessageMonitorObject(targetObj_, retMsgObj);

            m_messageObjectPoolList[messageType_].Add(obj);

            // 管理リストに登録
            m_monitorList.Add(obj);
        }

        // Once the link target is set to this GameObject here, it stays the link for later
        // balloons until SetLinkBalloon is called again.
        if (m_linkBaloonObj == null)
        {
            m_linkBaloonObj = gameObject;
        }

        if (m_camera3D == null)
        {
            m_camera3D = UICamera.FindCameraForLayer(AppUIManager.GetLayer(App.UI.D3D)).GetComponent<Camera>();
            m_camera2D = UICamera.FindCameraForLayer(AppUIManager.GetLayer(App.UI.Main)).GetComponent<Camera>();
        }

        GameObject targetMsgObj = m_linkBaloonObj;
        retMsgObj.transform.parent = targetMsgObj.transform;

        // キャラクター座標をカメラに写し、そこからカメラから見みた座標を算出し、２D空間上の座標を取得
        Vector3 pos = m_camera3D.WorldToViewportPoint(targetObj_.transform.position);
        // WorldToViewportPoint gives x and y from 0 to 1 for points inside the 3D view, with z as
        // the distance from that camera. ViewportToWorldPoint then maps the same fractions and
        // distance through the 2D camera, so a character at the centre of the 3D view 10 units
        // away lands at the 2D camera's centre, 10 units in front of it.
        Vector3 calsPos = m_camera2D.ViewportToWorldPoint(pos);
        retMsgObj.transform.position = calsPos;

        // Balloon scale copies the character's local scale, not its world scale.
        retMsgObj.transform.localScale = targetObj_.transform.localScale;

        return retMsgObj;
    }

    /// <summary>
    /// Fluxの演出終了後に、フキダシオブジェクトを管理対象から解除
    /// </summary>
    /// <param name="msgObj_"></param>
    public void Remove(GameObject msgObj_)
    {
        if (msgObj_ == null)
            return;

        // Any object passed in is reparented under the manager and deactivated, even if it is not
        // in the monitor list; pooled ones then count as free for GetObject again. Matching is by
        // instance id and stops at the first hit.
        msgObj_.transform.parent = gameObject.transform;
        int monitorObjListMax = m_monitorList.Count;
        for (int i = 0; i < monitorObjListMax; ++i)
        {
            if (m_monitorList[i].messageObj.GetInstanceID() == msgObj_.GetInstanceID())
            {
                // インスタンスIDが一致するものを見つけたら、管理リストから外してループを抜ける。
                m_monitorList.RemoveAt(i);
                break;
            }
        }
        msgObj_.SetActive(false);
    }

    /// <summary>
    /// フレームイメージをパスから取得
    /// NGUI使用時
    /// 拡張子を排除したパスを返します。
    /// </summary>
    /// <param name="path_">フレームのパス</param>
    /// <returns>フレームイメージ</returns>
    string getFrameResourcePath(string messageType_, string path_ = "")
    {
        // フレームのパスを算出。
        string path = path_;
        // An explicit path_ skips the lookup. The extension is cut with Replace, so
        // "Ui/Balloon.prefab" gives ".prefab" and returns "Ui/Balloon"; an unknown type yields an
        // empty string, which GetObject treats as no frame.
        if (path.Length < 1)
        {
            // NOTICE: フレームが見つからなかったらここで、空を返しているから、
            // AE側でうまくいかず、やりなおしになるようなパターンはケアして、Spriteをセットすることをおすすめする
            path = getFrame(messageType_);
        }
        if (path.Length > 0)
        {
            string extension = Path.GetExtension(path);
            if (!string.IsNullOrEmpty(extension))
            {
                path = path.Replace(extension, string.Empty);
            }
        }

        return path;
    }

    /// <summary>
    /// メッセージタイプでフレーム情報を取得
    /// </summary>
    /// <param name="messageType_">メッセージタイプ</param>
    /// <returns>フレーム情報</returns>
    string getFrame(string messageType_)
    {
        if (m_messageInfo == null)
            return string.Empty;

        return m_messageInfo.ContainsKey(messageType_) ? m_messageInfo[messageType_] : string.Empty;
    }

    /// <summary>
    /// オブジェクトプール開放関数
    /// </summary>
    void removePoolList()
    {
        if (m_messageObjectPoolList != null)
        {
            // Keys are copied first so the loop walks a fixed list. Every pooled balloon is
            // destroyed whether shown or not, then each list, the dictionary and the monitor list
            // are emptied.
            List<string> removeList = new List<string>(m_messageObjectPoolList.Keys);
            int keyNum = removeList.Count;

            // m_messageObjectPoolListの管理しているKeyの数だけループ
            for (int keyCount = 0; keyCount < keyNum; keyCount++)
            {
                int objMax = m_messageObjectPoolList[removeList[keyCount]].Count;

                for (int i = 0; i < objMax; ++i)
                {
                    Destroy(m_messageObjectPoolList[removeList[keyCount]][i].messageObj);
                }
                m_messageObjectPoolList[removeList[keyCount]].Clear();
            }
            m_messageObjectPoolList.Clear();
        }

        m_monitorList.Clear();
    }

    private void Update()
    {
        // Repeats GetObject's projection every frame so each shown balloon follows its character
        // as it moves, and returns at once after Dispose.
        if (m_monitorList == null) { return; }

        //座標計算に使うカメラ (UGUI => NGUI )
        int max = m_monitorList.Count;
        for (int i = 0; i < max; i++)
        {
            // キャラクター座標をカメラに写し、そこからカメラから見みた座標を算出し、２D空間上の座標を取得
            Vector3 pos = m_camera3D.WorldToViewportPoint(m_monitorList[i].charactorObj.transform.position);
            Vector3 calsPos = m_camera2D.ViewportToWorldPoint(pos);
            m_monitorList[i].messageObj.transform.position = calsPos;
        }
    }

    /// <summary>
    /// キャラ付き吹き出しデータ
    /// キャラの文字列を使用するとGCがおこることになりかねないので、キャラクター情報を保持するためのクラスを別途制作
    /// </summary>
    protected class FluxMessageMonitorObject
    {
        /// <summary>
        /// Rebound to a new character whenever GetObject reuses this entry; the balloon object
        /// stays the same for the entry's whole life.
        /// </summary>
        public GameObject charactorObj;     // キャラクター
        public GameObject messageObj;       // メッセージオブジェクト

        public FluxMessageMonitorObject(GameObject charaObj, GameObject msgObj)
        {
            this.charactorObj = charaObj;
            this.messageObj = msgObj;
        }
    }
}
