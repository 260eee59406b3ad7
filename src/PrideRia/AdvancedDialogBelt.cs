/*
 * A belt-style dialog that closes itself after DisplayTime seconds, on a screen touch release, or
 * both, depending on its settings. Either way it only closes while it is the newest entry in the
 * shared s_dialogList. ReflectSettingParams stores the settings, which OnUpdate, SetForm and
 * OnExecOnCloseAnimFinish all read, so it must run before any of them. SetForm sizes the base
 * sprite and body panel from the DialogBeltKindAry entry that the settings select. After the close
 * animation ends, ClosedEvent fires.
 */
using UnityEngine;
using PrideRia;

namespace PrideRia
{
/// <summary>
/// 高速ダイアログベルトクラス
/// </summary>
public class AdvancedDialogBelt : AdvancedDialogBase
{
	#region SettingParams

	/// <summary>
	/// IsAutoClose and IsTouchClose are checked independently, so with both true the belt closes on
	/// whichever happens first.
	/// </summary>
	public class DialogBeltSettingParams : DialogBaseSettingParams
	{
		public bool IsAutoClose = true;       // ダイアログを自動的に閉じるか？
		public bool IsTouchClose = true;      // 画面タッチで閉じる必要があるか？
		public float DisplayTime = 2.0f;      // 表示時間(秒)
		/// <summary>
		/// Index into DialogBeltKindAry used by SetForm; it must be from 0 to Length - 1, or the
		/// assertion there fails.
		/// </summary>
		public int DialogBeltTypeIndex;

        /// <summary>
        /// Invoked from OnExecOnCloseAnimFinish, so it runs after the close animation ends, not
        /// when Close is called.
        /// </summary>
        public DelegateMethodType.DelegateCallback_NoReturnArg0 ClosedEvent;				// 閉じたときのイベント
	}

    #endregion

    private DialogBeltSettingParams m_dialogBeltSettingParam = null;  // 個別設定パラメータ
    /// <summary>
    /// Set from Time.time in OnAwake. For example, with a start of 10.0 and a DisplayTime of 2.0,
    /// auto-close triggers on the first frame after 12.0 in which the belt is topmost.
    /// </summary>
    private float m_beginTime = 0.0f;
    /// <summary>
    /// Once set, OnUpdate returns at once, so Close is not requested again on later frames.
    /// </summary>
    private bool m_isClosed = false;

    // ダイアログベルトの種類
    [System.Serializable]
    public class DialogBeltType
    {
        public string Brief;        // 概要説明用
        public int BaseSpriteWidth;       // ベーススプライトの横サイズ
        public int BaseSpriteHeight;      // ベーススプライトの縦サイズ
        public Rect PanelRect;
    }

    public DialogBeltType[] DialogBeltKindAry = null;      // 定義済みの様式パラメータリスト

    

    #region OverrideMethods
    public override void OnAwake()
    {
        // このダイアログの種類を代入する
        DialogType = enDialogType.Belt;

        // 開始時間を取得
        m_beginTime = Time.time;

        // 消されたフラグを初期化
        m_isClosed = false;
    }

	public override void OnStart()
	{

	}
    /// <summary>
    /// Both conditions also need this belt to be the last entry of s_dialogList. A belt covered by
    /// a newer dialog keeps waiting, and an expired auto-close fires as soon as the belt is topmost
    /// again.
    /// </summary>
    public override void OnUpdate()
    {
        // 消えたフラグが立っていたら何もしない
        if (m_isClosed) return;

        // 自動で閉じる
        if( m_dialogBeltSettingParam.IsAutoClose &&
             Time.time - m_beginTime > m_dialogBeltSettingParam.DisplayTime && 
             s_dialogList[s_dialogList.Count-1].gameObject == gameObject)
        {
            Close();
            // 消されたフラグを立てる
            m_isClosed = true;
        }

        // 画面タッチした時に閉じる
        if( m_dialogBeltSettingParam.IsTouchClose &&
            InputAssist.IsTouchReleaseScreen() &&
            s_dialogList[s_dialogList.Count-1].gameObject == gameObject)
        {
            Close();
            // 消されたフラグを立てる
            m_isClosed = true;
        }
    }

    public override void OnExecOnOpenAnimStart()
    {
    }

    public override void OnExecOnOpenAnimStartNextFrame()
    {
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
        if (m_dialogBeltSettingParam.ClosedEvent != null)
        {
            m_dialogBeltSettingParam.ClosedEvent();
        }

    }
	#endregion

    public override void SetForm()
    {
        UIPanel wigetPanel = BodyParent.GetComponent<UIPanel>();

        int beltTypeIndex = m_dialogBeltSettingParam.DialogBeltTypeIndex;
        Sys.Assert(0 <= beltTypeIndex && beltTypeIndex < DialogBeltKindAry.Length, "指定したダイアログボックスタイプは定義されていません");

        DialogBeltType beltTypeData = DialogBeltKindAry[beltTypeIndex];
        BaseSprite.width = beltTypeData.BaseSpriteWidth;
        BaseSprite.height = beltTypeData.BaseSpriteHeight;

        // 表示パネルの位置とサイズを調整する
        wigetPanel.SetRect(beltTypeData.PanelRect.x, beltTypeData.PanelRect.y, beltTypeData.PanelRect.width, beltTypeData.PanelRect.height);
    }

    public override void SetBody(GameObject bodyObj)
    {
        base.SetBody(bodyObj);
    }

	protected override void ReflectSettingParams(DialogBaseSettingParams settingParams)
	{
		base.ReflectSettingParams(settingParams);
		// The cast throws if the settings are of another subclass, such as DialogBoxSettingParams.
		m_dialogBeltSettingParam = (DialogBeltSettingParams)settingParams;
	}

    /// <summary>
    /// Moves to the close animation only from steps up to Display. Calls made during or after closing
    /// are ignored, so closing twice does no harm.
    /// </summary>
    public override void Close()
    {
        // Relies on the declaration order of enStep, so steps before Display compare as smaller.
        if (m_step <= AdvancedDialogBase.enStep.Display)
            m_step = AdvancedDialogBase.enStep.StartCloseDialogAnim;
    }
}
}
