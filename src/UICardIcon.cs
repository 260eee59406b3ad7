/*
 * Drives one card icon in Unity. It loads a character texture either synchronously or through an
 * asynchronous AppResourceManager request, and shows a loading indicator only while that request
 * is still pending. Every other badge, label and overlay call is forwarded to the matching
 * sub-widget held by UICardIconInfo. The texture methods share three fields: m_request, m_tagName
 * and m_isIndicator. A texture must be set before ReleaseTexture is called, so that the release
 * uses the same tag the load used.
 */
using System;
using UnityEngine;
//
// UICardIcon
// カードアイコン
//
// ImgChr Icon
// InfoCard Icon
// UseFilter
// SelectFrame
// Closeness
// Evolution
// Training
// LevelMax
// ParamTotal
// ParamCo
// ParamAc
// ParamSr
// ClassSeason
// TypeGroup
// Lock
// Ribbon
// BadgeCount
// BadgeSeason
// NewItem
//
/// <summary>カードアイコン</summary>
public class UICardIcon : MonoBehaviour
{
    /// <summary>数値無し定数</summary>
    public const int NoNumber = -1;

    /// <summary>キャラクターアイコン</summary>
    [SerializeField, Header("キャラクターアイコン")] private ImgChr m_imgChr;
    /// <summary>インフォ</summary>
    [SerializeField, Header("インフォ")] private UICardIconInfo m_uiCardIconInfo;
    /// <summary>インジケータ</summary>
    [SerializeField, Header("インジケータ")] private GameObject m_indicator;
    
    /// <summary>仮想データ</summary>
    private CardIconManager.VirtualData m_virtualData;

    /// <summary>リクエスト</summary>
    private AppResourceManager.Request m_request = null;

    /// <summary>Texture読み込み時タグ</summary>
    private string m_tagName;

    /// <summary>インジケーター表示中判定用</summary>
    private bool m_isIndicator = false;

    /// <summary>コライダー</summary>
    private BoxCollider m_col;

    /// <summary>リクエスト get</summary>
    public AppResourceManager.Request Request
    {
        // This stays null until the first asynchronous SetTexture call. Synchronous loads never
        // replace it, so after one it can still return an older request.
        get { return m_request; }
    }
    
    /// <summary>仮想データ</summary>
    public CardIconManager.VirtualData VirtualData
    {
        get
        {
            return m_virtualData;
        }
        set
        {
            m_virtualData = value;
        }
    }

    /// <summary>コライダー</summary>
    public BoxCollider col
    {
        get
        {
            // The component is looked up once and then cached. If the object has no BoxCollider,
            // Unity's GetComponent returns null, so the lookup repeats on every access and the
            // property returns null.
            if (m_col == null )
            {
                m_col = GetComponent<BoxCollider>();
            }
            return m_col;
        }
    }

    /// <summary>テクスチャをセットする</summary>
    public void SetTexture(int cardID, bool isLoadAsync, string tagName)
    {
        // The card ID is turned into a resource path by SysPath.GetCardIcon, and loading then
        // follows the path-based overload.
        string path = SysPath.GetCardIcon( cardID );
        SetTexture( path, isLoadAsync, tagName );
    }

    /// <summary>テクスチャをセットする</summary>
    public void SetTexture(string path, bool isLoadAsync, string tagName)
    {
        // The tag is stored before either branch runs. ReleaseTexture later releases under this
        // same tag, whichever way the texture was loaded.
        m_tagName = tagName;

        if ( isLoadAsync )
        {
            // The success callback goes through SetTexture(Texture), so a finished load both
            // assigns the texture and hides the indicator.
            Action<UnityEngine.Texture> onSuccessAction = ( UnityEngine.Texture texture ) =>
            {
                SetTexture( texture );
            };
            m_request = AppResourceManager.LoadRequest<UnityEngine.Texture>( onSuccessAction, path, tagName );
            // This call must come after m_request is assigned, because EnableIndicator reads the
            // request's IsDone. If the request has already finished by this point, the indicator
            // is not shown.
            EnableIndicator( true );
        } 
        else
        {
            // The synchronous branch leaves m_request unchanged and never shows the indicator.
            SetTexture( AppResourceManager.Load<UnityEngine.Texture>( path, tagName ) );
        }
    }

    /// <summary>テクスチャをセットする</summary>
    public void SetTexture( UnityEngine.Texture texture )
    {
        // The indicator is hidden before the texture is assigned. EnableIndicator(false) does
        // nothing if the indicator was never shown.
        EnableIndicator( false );
        m_imgChr.texture.mainTexture = texture;
    }

    /// <summary>テクスチャを解放する</summary>
    public void ReleaseTexture()
    {
        // Whatever texture is currently assigned is released under the last stored tag. If
        // SetTexture was never called, m_tagName is still null.
        AppResourceManager.Release( m_imgChr.texture.mainTexture, m_tagName);
    }

    /// <summary>表記を全て無効にする</summary>
    public void DisableAll()
    {
        // 親密度
        EnableCloseness( false );
        // クラス
        EnableClass( false );
        // 数値
        EnableCountBadge( false );
        // 進化
        EnableEvolution( false );
        // カテゴリ
        EnableGroup( false );
        // 熟練度
        EnableLevel( false );
        // 熟練度MAX
        EnableLevelMax( false );
        // 新規
        EnableNew( false );
        // アクト
        EnableParamAc( false );
        // データ分析力
        EnableParamCo( false );
        // SR力
        EnableParamSr( false );
        // 総合力
        EnableParamTotal( false );
        // リボン
        EnableRibbon( false );
        // シーズン報酬
        EnableSeasonBadge( false );
        // トレーニング
        EnableTraining( false );

        // 枠
        EnableFrame( false );
        // タッチ無効	
        SetLock( false );
        // 使用不可
        EnableFilter( false );
    }
    
    /// <summary>ScrollViewで使われるItemのスクリプトを無効化する</summary>
    public void DisabledScrollViewItem()
    {
        // Only a UIDragCamera component on this same object is affected. If the object has none,
        // the method returns without doing anything.
        var script = GetComponent<UIDragCamera>();
        if (script == null)
        {
            return;
        }
        script.enabled = false;
    }

    /// <summary>ローディング(インジケーター)表示</summary>
    public void EnableIndicator( bool enable )
    {
        if( enable )
        {
            // The indicator is shown only when it is not already showing and a request exists that
            // has not finished. This stops a completed or absent request from leaving a spinner
            // visible.
            if ( m_isIndicator == false && m_request != null && !m_request.IsDone )
            {
                m_isIndicator = true;
                m_indicator.SetActive( true );
            }
        }
        else
        {
            // The flag check skips redundant SetActive calls. Because of it, repeated hide calls
            // are harmless.
            if ( m_isIndicator == true )
            {
                m_isIndicator = false;
                m_indicator.SetActive( false );
            }
        }
    }

    /// <summary>フィルター(「使用不可」画像)表示</summary>
    public void EnableFilter( bool enable )
    {
        // The flag is negated before it reaches disableFilter. For example, EnableFilter(false),
        // as called by DisableAll, becomes disableFilter.Enable(true).
        m_uiCardIconInfo.disableFilter.Enable( !enable );
    }

    /// <summary>フレーム(「選択中」画像)表示</summary>
    public void EnableFrame( bool enable )
    {
        m_uiCardIconInfo.selectFrame.Enable( enable );
    }
    
    /// <summary>親密度ハート表示</summary>
    public void EnableCloseness( bool enable )
    {
        m_uiCardIconInfo.closeness.Enable( enable );
    }
    
    /// <summary>親密度ハートセット</summary>
    public void SetCloseness( int closenessNum, int max )
    {
        // Both the current count and the maximum are passed through unchanged. Any range handling
        // is left to the closeness widget.
        m_uiCardIconInfo.closeness.Set( closenessNum, max );
    }
    
    /// <summary>進化星表示</summary>
    public void EnableEvolution( bool enable )
    {
        m_uiCardIconInfo.evolution.Enable( enable );
    }

    /// <summary>進化星セット</summary>
    public void SetEvolution( int evoNum )
    {
        m_uiCardIconInfo.evolution.Set( evoNum );
    }
    
    /// <summary>進化星セット</summary>
    public void SetEvolution( int evoNum , int bloom_group_id)
    {
        // This overload adds bloom_group_id and otherwise behaves like SetEvolution(int).
        m_uiCardIconInfo.evolution.Set( evoNum , bloom_group_id);
    }
    
    /// <summary>トレーニング表示</summary>
    public void EnableTraining( bool enable )
    {
        m_uiCardIconInfo.training.Enable( enable );
    }

    /// <summary>トレーニングセット</summary>
    public void SetTraining( int traNum )
    {
        m_uiCardIconInfo.training.Set( traNum );
    }
    
    /// <summary>熟練度表示</summary>
    public void EnableLevel( bool enable )
    {
        m_uiCardIconInfo.level.Enable( enable );
    }

    /// <summary>熟練度セット</summary>
    public void SetLevel( int levelNum )
    {
        m_uiCardIconInfo.level.Set( levelNum );
    }

    /// <summary>熟練度MAX表示</summary>
    public void EnableLevelMax( bool enable )
    {
        // The max marker is switched on the same level widget through EnableMax, separately from
        // the level number's own Enable.
        m_uiCardIconInfo.level.EnableMax( enable );
    }
    
    /// <summary>パラメータ表示</summary>
    public void EnableParamTotal( bool enable )
    {
        m_uiCardIconInfo.paramTotal.Enable( enable );
    }

    /// <summary>パラメータセット</summary>
    public void SetParamTotal( int paramNum )
    {
        m_uiCardIconInfo.paramTotal.Set( paramNum );
    }

    /// <summary>データ分析力表示</summary>
    public void EnableParamCo( bool enable )
    {
        m_uiCardIconInfo.paramCo.Enable( enable );
    }

    /// <summary>データ分析力セット</summary>
    public void SetParamCo( int paramNum )
    {
        m_uiCardIconInfo.paramCo.Set( paramNum );
    }
    
    /// <summary>アクト力表示</summary>
    public void EnableParamAc( bool enable )
    {
        m_uiCardIconInfo.paramAc.Enable( enable );
    }

    /// <summary>アクト力セット</summary>
    public void SetParamAc( int paramNum )
    {
        m_uiCardIconInfo.paramAc.Set( paramNum );
    }

    /// <summary>SR力表示</summary>
    public void EnableParamSr( bool enable )
    {
        m_uiCardIconInfo.paramSr.Enable( enable );
    }

    /// <summary>SR力セット</summary>
    public void SetParamSr( int paramNum )
    {
        m_uiCardIconInfo.paramSr.Set( paramNum );
    }
    
    /// <summary>クラス風ラベル表示</summary>
    public void EnableClass( bool enable )
    {
        m_uiCardIconInfo.classSeason.Enable( enable );
    }

    /// <summary>クラス風ラベルセット</summary>
    public void SetClass( Season type ) 
    {
        m_uiCardIconInfo.classSeason.Set( type );
    }

    /// <summary>クラス風ラベルセット</summary>
    public void SetClass(Sys.TeamType team_type)
    {
        m_uiCardIconInfo.classSeason.Set(team_type);
    }

    /// <summary>グループ表示</summary>
    public void EnableGroup( bool enable )
    {
        m_uiCardIconInfo.type.Enable( enable );
    }

    /// <summary>グループセット</summary>
    public void SetGroup( Group group )
    {
        m_uiCardIconInfo.type.Set( group );
    }

    /// <summary>ロック表示</summary>
    public void SetLock( bool enable )
    {
        // The lock is switched through Set, not Enable. DisableAll clears it with SetLock(false).
        m_uiCardIconInfo._lock.Set( enable );
    }

    /// <summary>リボン表示</summary>
    public void EnableRibbon( bool enable )
    {
        m_uiCardIconInfo.ribbon.Enable( enable );
    }

    /// <summary>リボンセット</summary>
    public void SetRibbon( Ribbon ribbonType )
    {
        m_uiCardIconInfo.ribbon.Set( ribbonType );
    }

    /// <summary>汎用バッジ(数値)表示</summary>
    public void EnableCountBadge( bool enable )
    {
        // This method and SetCountBadge are the only ones that check m_uiCardIconInfo for null.
        // They silently do nothing when it is missing, while every other setter dereferences it
        // directly.
        if( m_uiCardIconInfo != null )
        {
            m_uiCardIconInfo.badgeCount.Enable( enable );
        }
    }

    /// <summary>汎用バッジ(数値)セット</summary>
    public void SetCountBadge( int countNum )
    {
        if( m_uiCardIconInfo != null )
        {
            m_uiCardIconInfo.badgeCount.Set( countNum );
        }
    }

    /// <summary>シーズン情報バッジ表示</summary>
    public void EnableSeasonBadge( bool enable )
    {
        m_uiCardIconInfo.badgeSeason.Enable( enable );
    }

    /// <summary>シーズン情報バッジセット</summary>
    public void SetSeasonBadge( SeasonBadge badgeType )
    {
        m_uiCardIconInfo.badgeSeason.Set( badgeType );
    }

    /// <summary>「NEW」表示</summary>
    public void EnableNew( bool enable )
    {
        m_uiCardIconInfo._new.Enable( enable );
    }

    /// <summary>アイコン</summary>
    [Serializable]
    public class ImgChr
    {
        /// <summary>キャラクターアイコン</summary>
        public UITexture texture;
    }

    /// <summary>グループタイプ</summary>
    public enum Group
    {
        /// <summary>
        /// None is the first member, so its underlying value is 0 and it is what a default Group
        /// holds.
        /// </summary>
        None,   // なし
        Co,     // データ分析力
        Ac,     // アクト力
        Sr,     // SR力
    }

    /// <summary>リボンタイプ</summary>
    public enum Ribbon
    {
        /// <summary>
        /// Values follow declaration order, so Guest is 0. A default Ribbon is therefore Guest, not
        /// None.
        /// </summary>
        Guest,      // ゲスト
        Lead,       // リード
        Push,       // プッシュ
        Set,        // セット
        Sublead,    // サブリード
        Support,    // サポート
        Lesson,		// レッスン
        Same,		// 同じ
        /// <summary>
        /// None is the last member, with underlying value 8, unlike Group, Season and SeasonBadge
        /// where None is 0.
        /// </summary>
        None,		// 無し
    }

    /// <summary>シーズン/クラスタイプ</summary>
    public enum Season
    {
        /// <summary>
        /// None is 0 and the four seasons take 1 to 4. Others is 5.
        /// </summary>
        None,   // なし
        Spring, // 春
        Summer, // 夏
        Autumn, // 秋
        Winter, // 冬
        Others, // その他(ユニット用)
    }
    
    /// <summary>シーズン表彰バッジ</summary>
    public enum SeasonBadge
    {
        /// <summary>
        /// None is 0, so a default SeasonBadge means no badge.
        /// </summary>
        None,           // なし
        BestSeason,     // ベストシーズン
        PutiSeason,     // プチシーズン
    }
}
