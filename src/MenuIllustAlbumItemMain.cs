/*
 * Drives one album item: it shows the title, the StoryIllust02 texture and a "new" marker for one
 * album id, and it opens the zoom view when clicked. AlbumItemInit must run before a click; it is
 * called right after instantiation, and the click handler is only attached in Start. On the first
 * click of an unseen item, the id is added to MenuIllustAlbumMain's first-view list and the marker
 * is cleared.
 */
using UnityEngine;

// ユーザー情報取得に必要
using UserData = Comm.Core.Api.GenericObjects.User;

// マスタ情報取得に必要
using MasterData = Comm.Core.Api.GenericObjects.Master;

public class MenuIllustAlbumItemMain : MonoBehaviour
{
    // new
    public GameObject ctrlNew;
    // 名称
    public UILabel labelTitle;
    // イラストの画像
    public UITexture imgStoryIllust;
    // タイトル画像
    public UISprite titleBaseSprite;

    // 取得したIllustAlbumIdのキープ
    private int m_illustAlbumId;

    //1度も見ていなければ「１」見ていれば「０」
    private int m_newFlag;

    void Start()
    {
        // イベトを押したとき処理
        buttonSetting();
    }

    void Update()
    {
    }

    public void AlbumItemInit(int illustAlbumId)
    {
        // The flag defaults to 0, so an id missing from the user's owned entries is shown without
        // the marker.
        m_newFlag = 0;

        // ユーザー情報の取得
        UserData.UserObject userData = SysUser.Instance;

        // ユーザが所持しているイラストアルバムIDの合計数
        int num = userData.u_illust_album.Length;

        // ユーザーデータの最大数でループする
        for(int i = 0; i < num; i++)
        {
            var illustAlbumData = userData.u_illust_album[i];
            // The scan stops at the first matching id, so if the id appears twice, only the first
            // entry's new_flag counts.
            if(illustAlbumId == userData.u_illust_album[i].illust_album_id)
            {
                // new判定を取得
                m_newFlag = illustAlbumData.new_flag;
                break;
            }
        }

        m_illustAlbumId = illustAlbumId;

        if(m_newFlag == 0)
        {
            ctrlNew.SetActive(false);
        }
        else
        {
            ctrlNew.SetActive(true);
        }

        // 画像の設定
        setTexture(m_illustAlbumId);
        // 文言の設定
        labelTitle.text = titleSetting(illustAlbumId);
    }

    void buttonSetting()
    {
        // The handler reads m_illustAlbumId and m_newFlag when clicked, so it uses the values
        // AlbumItemInit set.
        AppClickSoundEventClick.Get(gameObject).onClick += delegate (GameObject go)
        {
            App.Log("拡大");
            AppScene<AppSceneMenuIllustAlbum>.Instance.IllustAlbumZoom.GetComponent<MenuIllustAlbumZoom>().MenuIllustAlbumZoomInit(m_illustAlbumId);
            // The id is recorded only on the first click after the flag was 1; resetting the flag
            // to 0 stops a second click from adding it again.
            if(m_newFlag == 1)
            {
                AppScene<AppSceneMenuIllustAlbum>.Instance.IllustAlbum.GetComponent<MenuIllustAlbumMain>().m_illustFirstTimeViewId.Add(m_illustAlbumId);
                m_newFlag = 0;
            }
            ctrlNew.SetActive(false);
        };
    }

    string titleSetting(int illustAlbumId)
    {
        // マスタ情報を取得
        MasterData.MIllustAlbum.MIllustAlbumObject masterData = SysMaster.GetIllustAlbumObject(illustAlbumId);

        // 文言キーからテキストの取得
        string illustTitle = SysString.GetD_StoryIllust(masterData.illust_title_id);

        // テキストを返す
        return illustTitle;
    }

    /// <summary>
    /// The path is built by the same rule as checkSteelDesplay in AppSceneMenuIllustAlbum, so the
    /// texture is one already queued under TagName.
    /// </summary>
    void setTexture(int illustAlbumId)
    {
        // マスタ情報を取得
        MasterData.MIllustAlbum.MIllustAlbumObject masterData = SysMaster.GetIllustAlbumObject(illustAlbumId);

        string illust02Path = string.Empty;

        if (masterData.file_name != null)
        {
            illust02Path = string.Format("Img/StoryIllust02/StoryIllust02_{0}.png", masterData.file_name);
        }
        else
        {
            illust02Path = string.Format("Img/StoryIllust02/StoryIllust02_{0:000}.png", illustAlbumId);
        }

        // 画像を差し替え
        imgStoryIllust.mainTexture = AppResourceManager.Load<Texture>(illust02Path, AppSceneMenuIllustAlbum.TagName);
    }
}
