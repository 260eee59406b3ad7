/*
 * Builds a box dialog from the form that the settings select in DialogBoxKindAry. SetForm applies
 * the base sprite and, when the form defines any, a scroll view panel and a restyled scroll bar.
 * It then creates a button object for each form button and a sprite for each decoration, and
 * finally attaches click actions by matching button object names against the settings dictionary.
 * Buttons start inactive and become active only when named in ShowBtnsName. SetBody adds body
 * content, enables scrolling only when that content has an enabled UIDragScrollView, and raises
 * the depth of nested panels. A frame after the open animation starts, the scroll view is reset.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PrideRia
{
/// <summary>
/// 高速ダイアログボックスクラス
/// </summary>
public class AdvancedDialogBox : AdvancedDialogBase
{
    public const string BUTTON_SET_1_NAME = "Ctrl_BtnSet01";
    public const string BUTTON_SET_2_NAME = "Ctrl_BtnSet02";
    public const string BUTTON_SET_3_NAME = "Ctrl_BtnSet03";

    public const string BUTTON_TAG_OK_NAME = "Window_TagOk";
    public const string BUTTON_TAG_CANCEL_NAME = "Window_TagCancel";
    public const string BUTTON_TAG_CLOSE_NAME = "Window_TagClose";
    public const string BUTTON_TAG_YES_NAME = "Window_TagYes";
    public const string BUTTON_TAG_NO_NAME = "Window_TagNo";
    public const string BUTTON_TAG_AGREE_NAME = "Window_TagAgree";
    public const string BUTTON_TAG_DISAGREE_NAME = "Window_TagDisagree";
    public const string BUTTON_TAG_LIST_NAME = "Window_TagList";
    public const string BUTTON_TAG_PROTOCOL_NAME = "Window_TagTos";

    public const string WEB_VIEW_PREFAB_NAME = "DialogBoxParts_WebView";

    public class DialogBoxSettingParams : DialogBaseSettingParams
    {
        public int DialogBoxTypeIndex = 0;               //ダイアログボックスの種類
        /// <summary>
        /// A created button becomes active only if its object name (Button.Name) appears here; when
        /// this is null, every button stays inactive.
        /// </summary>
        public string[] ShowBtnsName = null;             //表示するボタン名
        /// <summary>
        /// Keys are matched against button object names in ActivationButton. Buttons without a key
        /// get no click event. This same dictionary instance is stored in m_dicBtnAction and
        /// cleared by ClearDelegate, so clearing also empties the caller's dictionary.
        /// </summary>
        public Dictionary<string, System.Action> BtnsNameAndAction = null;  //表示するボタン名と回答（動作）
        /// <summary>
        /// Invoked when non-null from OnExecOnCloseAnimFinish, after the close animation ends.
        /// </summary>
        public System.Action ClosedEvent;				//閉じたときのイベント
        /// <summary>
        /// Index into the chosen form's ScrollViewParams. It is read only when that array is
        /// non-empty and must then be within its bounds.
        /// </summary>
        public int ScrollViewIndex = 0;                  //使用するスクロールビューのパターン
    }

    private GameObject m_title;             // ダイアログのタイトルオブジェクト
    private UIScrollView m_scrollView;      // ダイアログのスクロールビュー
    /// <summary>
    /// SetForm restyles this bar, and SetBody activates it when the body content can be dragged to
    /// scroll.
    /// </summary>
    public UIScrollBar ScrollBar;       
    /// <summary>
    /// Looked up from BodyParent in OnStart, or lazily in SetScrollViewClipping, whichever runs
    /// first.
    /// </summary>
    private UIPanel m_bodyPanel;            //ダイアログのスクロールビューパネル

    public UnityEngine.Transform TitleParent = null;    // タイトルの親となるオブジェクト
    public UnityEngine.Transform BtnParent = null;      // ボタン群の親となるオブジェクト
    public UnityEngine.Transform DecorationParent = null;   // デコレーション群の親となるオブジェクト


    // ダイアログボックスの種類
    [System.Serializable]
    public class DialogBoxType
    {
        // ボタンの情報
        [System.Serializable]
        public class Button
        {
            // ボタンにタグを張る際のデータ
            [System.Serializable]
            public class Tag
            {
                public bool Valid;                 // タグ、有効かどうか
                public Vector3 Position;           // ローカル座標
                public Size WidgetSize;            // サイズ
                public UIAtlas Atlas;              // アトラス
                public string SpriteName;          // スプライトの名称
                public Color SpriteColor;          // 頂点カラー
            }

            public string Name;               // ボタンオブジェクトの名称
            public Vector3 Position;          // ローカル座標
            public Size WidgetSize;           // サイズ
            /// <summary>
            /// The tag sprite is drawn at this depth plus one so that it stays above the button.
            /// </summary>
            public int Depth;               // 深度
            public UIAtlas Atlas;           // アトラス
            public string SpriteName;       // スプライトの名称
            public UIBasicSprite.Type SpriteType;    //スプライトのタイプ
            public UIBasicSprite.Flip SpriteFlip;    //フリップの種類
            public Color SpriteColor;    // 頂点カラー
            public Tag TagInfo;             // ボタンのタグ情報
        }

        // デコレーションの情報
        [System.Serializable]
        public class Decoration
        {
            public string Name;          // デコレーションオブジェクトの名称
            public Vector3 Position;     // ローカル座標
            public int Depth;               // 深度
            public Size WidgetSize;      // サイズ
            public UIAtlas Atlas;        // アトラス
            public string SpriteName;    // スプライトの名称
            public UIBasicSprite.Type SpriteType;    //スプライトのタイプ
            public UIBasicSprite.Flip SpriteFlip;    //フリップの種類
            public Color SpriteColor;    // 頂点カラー
        }


        [System.Serializable]
        public struct Pos2DInt
        {
            public int X;
            public int Y;
        }
        

        [System.Serializable]
        public struct Size
        {
            public int Width;
            public int Height;
        }

        [System.Serializable]
        public class ScrollViewParam
        {
            public string Brief;     // コメント解説用

            public UIAtlas Atlas;           // アトラス
            public string ForeSpriteName;   // スプライトの名称
            public string BackSpriteName;   // スプライトの名称

            public Pos2DInt Offset;           // Ｐ１２７　パラメータ解説、「Offset」参照
            /// <summary>
            /// Passed to UIPanel.SetRect as x, y, width and height.
            /// </summary>
            public Rect ViewRect;             // パネルの描画エリア
            public Pos2DInt Softness;         // Ｐ１２７　パラメータ解説、「Softness」参照

            public Vector3 ScrollBarPos;       //スクロールバーのポジション
            public Size ScrollBarSize;          //スクロールバーのサイズ

        }


        public string Brief;        // 概要説明用
        public UIAtlas BaseSpriteAtlas;   // ベーススプライトのアトラス
        public string BaseSpriteName;     // ベーススプライトの名称
        public Size BaseSpriteSize;                   // ベーススプライトのサイズ

        /// <summary>
        /// When empty, SetForm skips all panel and scroll bar setup, and ScrollViewIndex is never
        /// read.
        /// </summary>
        public ScrollViewParam[] ScrollViewParams;           //スクロールビューのパターン
        public Vector3 TitleElementPos;       // タイトルのローカル座標
        /// <summary>
        /// When null, no buttons are created, and ActivationButton then finds nothing under
        /// BtnParent to wire.
        /// </summary>
        public Button[] Buttons;            // ボタンの種類
        public Decoration[] Decorations;    // デコレーションの種類
    }

    public DialogBoxType[] DialogBoxKindAry = null;      // 定義済みの様式パラメータリスト


    private DialogBoxSettingParams m_dialogBoxSettingParam = null;  // 個別設定パラメータ

    private bool m_isEnableScroll = false;          //スクロールを有効にするか？

    /// <summary>
    /// The same instance as the settings' BtnsNameAndAction, assigned in SetButtonEvent.
    /// </summary>
    private Dictionary<string,System.Action> m_dicBtnAction = null;         //ボタンにセットするデリゲート格納用ディクショナリ  

    #region WebView
    /// <summary>
    /// In this class these two fields are only written, by SetWebView.
    /// </summary>
    private bool m_isEnableWebView = false; // WebViewを使うかどうか
    private string m_url = null;            // WebViewに表示するURL 
    #endregion

    private int m_scrollViewPanelIndex = 0;         // ボディーレンダラーのパターンインデックス

    #region OverrideMethods
    public override void OnAwake()
    {
        // このダイアログの種類を代入する
        DialogType = enDialogType.Box;
        m_isEnableWebView = false;
        m_bodyPanel = null;
    }

	/// <summary>
	/// Each component is fetched only when still null, so one cached earlier by
	/// SetScrollViewClipping is kept.
	/// </summary>
	public override void OnStart()
	{
        if (m_scrollView == null)
        {
            m_scrollView = BodyParent.GetComponent<UIScrollView>();
        }

        if (m_bodyPanel == null)
        {
            m_bodyPanel = BodyParent.GetComponent<UIPanel>();
        }
	}

    public override void OnUpdate()
    {
    }

    /// <summary>
    /// The base teardown runs first; then the shared action dictionary is emptied and the scroll
    /// view reference dropped.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        ClearDelegate();
        m_scrollView = null;
    }
    
    public override void OnExecOnOpenAnimStart()
    {
    }

    /// <summary>
    /// Only runs when SetBody enabled scrolling. It activates the scroll view's first child, which
    /// must exist, and then resets the position and refreshes the scroll bars so that they match
    /// the content laid out by this point.
    /// </summary>
    public override void OnExecOnOpenAnimStartNextFrame()
    {
        if (m_isEnableScroll)
        {
            m_scrollView.transform.GetChild(0).gameObject.SetActive(true);
            m_scrollView.ResetPosition();
            m_scrollView.UpdatePosition();
            m_scrollView.UpdateScrollbars(true);
        }
    }

    public override void OnExecOnOpenAnimFinish()
    {
    }

    public override void OnExecOnCloseAnimStart()
    {
    }

    public override void OnExecOnCloseAnimStartNextFrame()
    {
    }

    public override void OnExecOnCloseAnimFinish()
    {
        if (m_dialogBoxSettingParam.ClosedEvent != null)
        {
            m_dialogBoxSettingParam.ClosedEvent();
        }

    }
	#endregion

    /// <summary>
    /// Reads m_dialogBoxSettingParam, so ReflectSettingParams must have run first.
    /// </summary>
    public override void SetForm()
    {
        bool isHit = false;

        int boxTypeIndex = m_dialogBoxSettingParam.DialogBoxTypeIndex;
        // The type index must be from 0 to DialogBoxKindAry.Length - 1.
        Sys.Assert(0 <= boxTypeIndex && boxTypeIndex < DialogBoxKindAry.Length,"指定したダイアログボックスタイプは定義されていません");

        DialogBoxType boxTypeData = DialogBoxKindAry[boxTypeIndex];
        BaseSprite.atlas = boxTypeData.BaseSpriteAtlas;
        BaseSprite.spriteName = boxTypeData.BaseSpriteName;
        BaseSprite.width = boxTypeData.BaseSpriteSize.Width;
        BaseSprite.height = boxTypeData.BaseSpriteSize.Height;

        // スクロールバー
        if( boxTypeData.ScrollViewParams.Length > 0 )
        {
            int scrollViewParamIndex = m_dialogBoxSettingParam.ScrollViewIndex;
            DialogBoxType.ScrollViewParam svp = boxTypeData.ScrollViewParams[scrollViewParamIndex];
            // Sets the clip rectangle, offset and softness of the body panel from the chosen
            // scroll pattern.
            UIPanel wigetPanel = BodyParent.GetComponent<UIPanel>();

            wigetPanel.SetRect(svp.ViewRect.x,svp.ViewRect.y,svp.ViewRect.width,svp.ViewRect.height);
            wigetPanel.clipOffset = new Vector2(svp.Offset.X,svp.Offset.Y);
            wigetPanel.clipSoftness = new Vector2(svp.Softness.X,svp.Softness.Y);

            // Foreground and background widgets of the bar are given the same width and height.
            ScrollBar.transform.localPosition = svp.ScrollBarPos;

            ScrollBar.foregroundWidget.width = svp.ScrollBarSize.Width;
            ScrollBar.foregroundWidget.height = svp.ScrollBarSize.Height;
            ScrollBar.backgroundWidget.width = svp.ScrollBarSize.Width;
            ScrollBar.backgroundWidget.height = svp.ScrollBarSize.Height;

            // Every child of the bar gets the pattern's atlas and must carry a UISprite. A child
            // named "ForeGround" gets ForeSpriteName, and any other child gets BackSpriteName.
            Transform barTrans = ScrollBar.gameObject.transform;
            for (int i = 0; i < barTrans.childCount; i++)
            {
                GameObject child = barTrans.GetChild(i).gameObject;
                UISprite childSprite = child.GetComponent<UISprite>();
                childSprite.atlas = svp.Atlas;
                if (child.name == "ForeGround")
                {
                    childSprite.spriteName = svp.ForeSpriteName;
                }
                else
                {
                    childSprite.spriteName = svp.BackSpriteName;
                }
            }
        }
        
        // 基本
        TitleParent.transform.localPosition = boxTypeData.TitleElementPos;
        if( boxTypeData.Buttons != null )
        {
            int sizeOfButtons = boxTypeData.Buttons.Length;
            for (int i = 0; i < sizeOfButtons; i++)
            {
                DialogBoxType.Button currentButtonData = boxTypeData.Buttons[i];

                // 画像が存在するかを調べる
                isHit = false;
                // Linear search of the atlas sprite list. If the sprite is missing, an error is
                // logged and the button is skipped entirely: no object is created, so its
                // ShowBtnsName entry and its action are ignored.
                foreach (UISpriteData currentSpriteData in currentButtonData.Atlas.spriteList)
                {
                    if (currentButtonData.SpriteName == currentSpriteData.name)
                    {
                        isHit = true;
                        break;
                    }
                }
                if (!isHit)
                {
                    Sys.LogError(string.Format("{0} という名前のスプライトは存在しません！({1})", currentButtonData.SpriteName,currentButtonData.Name));
                    continue;
                }

                // ボタンを生成する
                GameObject btnObj = new GameObject(currentButtonData.SpriteName, new System.Type[] { typeof(UISprite), typeof(BoxCollider), typeof(UIButtonScale), typeof(ButtonAction) });
                btnObj.transform.parent = BtnParent;

                btnObj.name = currentButtonData.Name;
                btnObj.transform.localPosition = currentButtonData.Position;
                // Identity rotation and unit scale, so BtnParent's transform alone governs
                // placement.
                btnObj.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                btnObj.transform.localScale = Vector3.one;

                // スプライトを貼る
                UISprite btnSprite = btnObj.GetComponent<UISprite>();
                btnSprite.depth = currentButtonData.Depth;
                btnSprite.width = currentButtonData.WidgetSize.Width;
                btnSprite.height = currentButtonData.WidgetSize.Height;
                btnSprite.atlas = currentButtonData.Atlas;
                btnSprite.spriteName = currentButtonData.SpriteName;
                btnSprite.type = currentButtonData.SpriteType;
                btnSprite.flip = currentButtonData.SpriteFlip;
                btnSprite.color = currentButtonData.SpriteColor;
                btnSprite.autoResizeBoxCollider = true;    // スプライトが不正だったりすると、ボタンを生成しそこねることがあったので、念のためボックスコライダーはNGUIで生成するようにしている

                // 判定領域を補正する
                btnObj.GetComponent<BoxCollider>().size = new Vector3(btnSprite.width, btnSprite.height, 0);
                btnObj.SetActive(false);

                // デフォルトでは非表示を開始としているので、
                // 個別パラメータで特別に表示用に指定された場合のみ表示にする
                if( m_dialogBoxSettingParam.ShowBtnsName != null )
                {
                    bool v = false;
                // First match wins; duplicate names in ShowBtnsName make no difference.
                for (int j = 0; j < m_dialogBoxSettingParam.ShowBtnsName.Length; j++)
                {
                    if (m_dialogBoxSettingParam.ShowBtnsName[j] == btnObj.name)
                    {
                        v = true;
                        break;
                    }
                }
                if (v)
                {
                    btnObj.SetActive(true);
                }
                }

                // ボタンタグがあれば生成する
                if (currentButtonData.TagInfo.Valid)
                {
                    // 指定された画像が存在するかを調べる
                    isHit = false;
                    // If the tag sprite is missing, continue skips only the tag. The button
                    // created above stays, without a tag.
                    foreach (UISpriteData currentSpriteData in currentButtonData.TagInfo.Atlas.spriteList)
                    {
                        if (currentButtonData.TagInfo.SpriteName == currentSpriteData.name)
                        {
                            isHit = true;
                            break;
                        }
                    }
                    if (!isHit)
                    {
                        Sys.LogError(string.Format("{0} という名前のスプライトは存在しません！({1}ボタンのタグ)", currentButtonData.TagInfo.SpriteName, currentButtonData.Name));
                        continue;
                    }
                    // ボタンの子にスプライトを生成する
                    GameObject tagObj = new GameObject("Tag", new System.Type[] { typeof(UISprite) });
                    tagObj.transform.parent = btnObj.transform;

                    tagObj.transform.localPosition = currentButtonData.TagInfo.Position;
                    tagObj.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                    tagObj.transform.localScale = Vector3.one;

                    // スプライトを貼る
                    UISprite tagSprite = tagObj.GetComponent<UISprite>();
                    DialogBoxType.Button.Tag t = currentButtonData.TagInfo;
                    tagSprite.depth = currentButtonData.Depth + 1;      // ボタンのタグなので
                    tagSprite.width = t.WidgetSize.Width;
                    tagSprite.height = t.WidgetSize.Height;
                    tagSprite.atlas = t.Atlas;
                    tagSprite.spriteName = t.SpriteName;
                    tagSprite.color = t.SpriteColor;
                }
            }
        }

        // デコレーションがあれば生成する
        if (boxTypeData.Decorations != null)
        {
            int sizeOfDecorations = boxTypeData.Decorations.Length;
            for (int i = 0; i < sizeOfDecorations; i++)
            {
                DialogBoxType.Decoration currentDecorationData = boxTypeData.Decorations[i];

                // 画像が存在するかを調べる
                isHit = false;
                foreach (UISpriteData currentSpriteData in currentDecorationData.Atlas.spriteList)
                {
                    if (currentDecorationData.SpriteName == currentSpriteData.name)
                    {
                        isHit = true;
                        break;
                    }
                }
                if (!isHit)
                {
                    Sys.LogError(string.Format("{0} という名前のスプライトは存在しません！({1})", currentDecorationData.SpriteName,currentDecorationData.Name));
                    continue;
                }

                // デコレーションオブジェクトを生成する
                GameObject decoObj = new GameObject(currentDecorationData.SpriteName, new System.Type[] { typeof(UISprite) });
                decoObj.transform.parent = DecorationParent;

                decoObj.name = currentDecorationData.Name;
                decoObj.transform.localPosition = currentDecorationData.Position;
                decoObj.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                decoObj.transform.localScale = Vector3.one;

                // スプライトを貼る
                UISprite btnSprite = decoObj.GetComponent<UISprite>();
                btnSprite.depth = currentDecorationData.Depth;
                btnSprite.width = currentDecorationData.WidgetSize.Width;
                btnSprite.height = currentDecorationData.WidgetSize.Height;
                btnSprite.atlas = currentDecorationData.Atlas;
                btnSprite.spriteName = currentDecorationData.SpriteName;
                btnSprite.type = currentDecorationData.SpriteType;
                btnSprite.flip = currentDecorationData.SpriteFlip;
                btnSprite.color = currentDecorationData.SpriteColor;
            }
        }

        // ボディレンダラーの初期位置を正規化する
        Convenience.SetVector3(BodyParent.transform, 0, 0, 0);

        //ボタンにイベントを登録する
        SetButtonEvent();
        ActivationButton();
    }

    public override void SetBody(GameObject bodyObj)
    {
        base.SetBody(bodyObj);

        // Only the body root is checked for UIDragScrollView. A disabled or missing component
        // leaves scrolling off, and the scroll bar is activated only on the enabled path.
        var dragScrollView = bodyObj.GetComponent<UIDragScrollView>();

        if (dragScrollView != null)
        {
            if (dragScrollView.enabled)
            {
                //bodyのUIScrollViewをここで指定する
                bodyObj.GetComponent<UIDragScrollView>().scrollView = m_scrollView;

                //スクロールを終わらせてたらスクロールバーをアクティブにする
                ScrollBar.gameObject.SetActive(true);
                SetIsEnableScroll(true);
            }
            else
            {
                SetIsEnableScroll(false);
            }
        }
        else
        {
            SetIsEnableScroll(false);
        }

        //anchor関連でdepthがなぜかcast minus(depth + 1)になってしまって下地となるBaseSprite以下に表示されるので+1しておく。

        List<GameObject> uiPanelList = new List<GameObject>();
        // Each collected object has its UIPanel depth raised by AddDepth, so every collected
        // object must carry a UIPanel.
        Convenience.GetChildObjectAtTypeRecursive("UIPanel", bodyObj, ref uiPanelList);

        foreach (var uiPanel in uiPanelList)
        {
            var panelObj = uiPanel.GetComponent<UIPanel>();
            panelObj.depth = panelObj.depth + AddDepth;
        }
    }

	protected override void ReflectSettingParams(DialogBaseSettingParams settingParams)
	{
		base.ReflectSettingParams(settingParams);
		m_dialogBoxSettingParam = (DialogBoxSettingParams)settingParams;
	}

    public override void Close()
    {
        if (m_step <= AdvancedDialogBase.enStep.Display)
            m_step = AdvancedDialogBase.enStep.StartCloseDialogAnim;
    }

    /// <summary>
    /// The title is reparented under TitleParent, whose position SetForm takes from
    /// TitleElementPos. Its local transform is reset so that it sits exactly at TitleParent.
    /// </summary>
    public void SetTitle(GameObject titleObj)
    {
        m_title = titleObj;
        m_title.SetActive(true);
        m_title.transform.parent = TitleParent;

        m_title.transform.localPosition = Vector3.zero;
        m_title.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        m_title.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Walks every child of BtnParent, hidden buttons included, and each child must have a
    /// ButtonAction. Keys with no matching child are ignored.
    /// </summary>
    private void ActivationButton()
    {
        if(m_dicBtnAction==null)
            return;

        // ボタンアクター追加
        for (int i = 0; i < BtnParent.childCount; i++)
        {
            ButtonAction ba = BtnParent.GetChild(i).GetComponent<ButtonAction>();
            System.Action action;

            if ( m_dicBtnAction.TryGetValue( ba.gameObject.name , out action) )
            {
                ba.SetClickEvent(action);
            }
        }
    }

    public void SetButtonEvent()
    {
        m_dicBtnAction = m_dialogBoxSettingParam.BtnsNameAndAction;
    }

    public void SetIsEnableScroll( bool isEnable )
    {
        m_isEnableScroll = isEnable;
    }

    // 各種デリゲートメソッドをクリア
    public void ClearDelegate()
    {
        if(m_dicBtnAction==null)
            return;

        // This clears the same dictionary the settings hold, not a copy.
        m_dicBtnAction.Clear();
    }

    public void SetWebView(string url)
    {
        m_isEnableWebView = true;
        m_url = url;
    }

    /// <summary>
    /// Hides buttons by setting alpha to 0, so hidden ones are still active and still take clicks.
    /// The index follows child order under BtnParent. A button's first child, if any, is its tag
    /// with a UISprite. Extra flags beyond the child count are ignored.
    /// </summary>
    public void SetVisibleBtns( bool[] isVisibleBtns )
    {

        for (int j = 0; j < isVisibleBtns.Length; j++)
        {
            if (BtnParent.childCount > j)
            {
                // Only alpha changes, so a button with alpha 0 stays active and keeps its
                // collider.
                BtnParent.GetChild(j).GetComponent<UISprite>().alpha = (isVisibleBtns[j])? 1.0f : 0.0f;
                if (BtnParent.GetChild(j).childCount > 0)
                    BtnParent.GetChild(j).GetChild(0).GetComponent<UISprite>().alpha = (isVisibleBtns[j]) ? 1.0f : 0.0f;
            }
        }
    }

    public void SetScrollViewClipping( UIDrawCall.Clipping clipType)
    {
        // Lazy lookup, so this works even before OnStart has cached the panel.
        if(m_bodyPanel == null){
            m_bodyPanel = BodyParent.GetComponent<UIPanel>();
        }

        m_bodyPanel.clipping = clipType;
    }
    /// <summary>
    /// ダイアログのパラメータを取得する
    /// </summary>
    public DialogBoxSettingParams GetSettingParams()
    {
        // Returns the stored instance, so changes made by the caller affect this dialog.
        return m_dialogBoxSettingParam;
    }

    public void UpdateScrollView()
    {
        // Requires m_scrollView, which OnStart fetches from BodyParent.
        m_scrollView.UpdatePosition();
    }

}
}
