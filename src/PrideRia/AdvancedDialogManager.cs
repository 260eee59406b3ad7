/*
 * A singleton MonoBehaviour that creates dialogs from the Box or Belt prefab and registers each
 * under a unique int handle. The handle goes into both a dictionary and an insertion-ordered list,
 * and the dialog is parented under the Center anchor. Callers then refer to dialogs by handle to
 * close them, add text parts or move them. Awake sets the instance and the storage. Start looks up
 * the nine anchor transforms by name under UIRootForDialog, so CreateDialog and SetPosAnchor need
 * Start to have run. RemoveDialogInDictionaryDialog keeps the two collections in step.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PrideRia
{
/// <summary>
/// 高速ダイアログマネージャクラス
/// </summary>
public class AdvancedDialogManager : MonoBehaviour
{
	#region Public

	/// <summary>アンカーの位置
	/// 
	/// 少し大きめにとっておいて、今後増えていっても拡張できるようにしておく
	/// </summary>
	public enum enAnchor
	{
		LeftTop,
		Top,
		RightTop,
		Left,
		Center,
		Right,
		LeftBottom,
		Bottom,
		RightBottom,
		/// <summary>
		/// Max is not an anchor; it is the count used to size m_anchorAry.
		/// </summary>
		Max,
	}
	#endregion

	/// <summary>
	/// Set by the first Awake and cleared only when that same instance is destroyed.
	/// </summary>
	private static AdvancedDialogManager m_instance = null;         // インスタンス用変数

    // ハンドルとダイアログを格納するディクショナリ
    private Dictionary<int, AdvancedDialogBase> m_dictionaryDialog = null;
    // 登録順のハンドル一覧
    private List<int> m_handleOrder = new List<int>();
    

    public AdvancedDialogBox DialogBoxPrefab = null;
    public AdvancedDialogBelt DialogBeltPrefab = null;
    public GameObject UIRootForDialog = null;                 // ダイアログを構えるＵＩルートオブジェクト

	private Transform[] m_anchorAry = null;                    // アンカー用配列


    public AdvancedDialogPartText PartText;

    private PrideRia.DelegateMethodType.DelegateCallback_NoReturnArg0 m_onReturnToTitle = null;       // タイトルに帰るボタンを押したときのイベント
    private PrideRia.DelegateMethodType.DelegateCallback_NoReturnArg0 m_onCloseTimeOutDialog = null;  // 通信エラーダイアログが閉じた時のイベント

    private int m_comErrDialogHandle = 0;   // タイムアウトが出たときのダイアログハンドル

    #region PrivateMethods
    private void Awake()
    {
        // The assertion reports a second manager, and the guard then keeps the first one as the
        // instance.
        Sys.Assert(m_instance == null, "AdvancedDialogManager.Awake(), m_instance is not null!");
        if (m_instance == null)
        {
            m_instance = this;
        }

		m_anchorAry = new Transform[(int)enAnchor.Max];
        m_dictionaryDialog = new Dictionary<int, AdvancedDialogBase>();

        m_comErrDialogHandle = 0;       // デフォルト０は無効定数

        m_tmpPos = Vector3.zero;
    }


    private void Start()
    {
		GameObject temp = null;

		// Each anchor is found by a fixed object name and stored at its enAnchor index.
		Convenience.GetChildObjectAtNameRecursive("AnchorLeftTop", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.LeftTop] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorTop", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.Top] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorRightTop", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.RightTop] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorLeft", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.Left] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorCenter", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.Center] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorRight", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.Right] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorLeftBottom", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.LeftBottom] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorBottom", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.Bottom] = temp.transform;

		Convenience.GetChildObjectAtNameRecursive("AnchorRightBottom", UIRootForDialog, out temp);
		m_anchorAry[(int)enAnchor.RightBottom] = temp.transform;
    }

    private void OnDestroy()
    {
        m_dictionaryDialog.Clear();
        m_dictionaryDialog = null;
        if (m_instance == this)
        {
            m_instance = null;
        }
    }
    #endregion





    /// <summary>
    /// ハンドルからダイアログ及び該当するダイアログのハンドルを取得する
    /// </summary>
    /// <param name="handle">ダイアログに設定された数値</param>
    /// <param name="dialog">発見したダイアログ。発見できなかったらnullを返す</param>
    /// <returns>存在したらtrue,存在しなかったらfalseを返す</returns>
    public bool GetDialogByHandle(int handle, out AdvancedDialogBase dialog )
    {
        return m_dictionaryDialog.TryGetValue(handle, out dialog);
    }

    /// <summary>
    /// ハンドルからダイアログを取得する
    /// </summary>
    /// <param name="handle">ダイアログに設定された数値</param>
    /// <returns>存在したらダイアログへの参照を返す、しなかったらnullを返す</returns>
    public AdvancedDialogBase GetDialogByHandle(int handle)
    {
       AdvancedDialogBase retDialog = null;
       if (m_dictionaryDialog.TryGetValue(handle, out retDialog))
       {
           return retDialog;
       }

       return null;
    }

    /// <summary>
    /// ディクショナリ管理していた情報の削除
    /// </summary>
    public bool RemoveDialogInDictionaryDialog( int handle )
    {
        // List.Remove drops the first matching handle and does nothing if it is absent; only the
        // dictionary's result is returned.
        m_handleOrder.Remove(handle);
        return m_dictionaryDialog.Remove(handle);
    }


    public int CreateDialog(AdvancedDialogBase.enDialogType dialogType, AdvancedDialogBase.DialogBaseSettingParams settingParams )
    {
        AdvancedDialogBase dialogData = null;

        GameObject obj = null;
        switch (dialogType)
        {
            case AdvancedDialogBase.enDialogType.Box:
                obj = Instantiate(DialogBoxPrefab.gameObject) as GameObject;
                break;

            case AdvancedDialogBase.enDialogType.Belt:
                obj = Instantiate(DialogBeltPrefab.gameObject) as GameObject;
                break;
        }

        // The prefab must carry an AdvancedDialogBase component, which is activated here.
        dialogData = obj.GetComponent<AdvancedDialogBase>();
        dialogData.gameObject.SetActive(true);

        // ハンドル数値が他のダイアログの数値と被らないものになるまでループ
        while (true)
        {
            try
            {
                m_dictionaryDialog.Add(dialogData.Handle, dialogData);
                break;
            }
            catch (System.ArgumentException)
            {
                dialogData.MakeHandle();
            }
        }
        m_handleOrder.Add(dialogData.Handle);

        // 他のダイアログを考慮したdepth情報受け渡し
        dialogData.MaxDepthOtherDialog = GetMaxDepthValueForCurrentDialog();

        dialogData.SetSettingParams(settingParams);

        // Parents the dialog under the Center anchor, then resets its local transform.
        dialogData.transform.parent = m_anchorAry[ (int) enAnchor.Center ];
        Convenience.InitTransform(dialogData.transform);

        return dialogData.Handle;
    }

    /// <summary>
    /// 現在のダイアログの中で最大のdepth数値が割り当てられているものを報告する
    /// </summary>
    private int GetMaxDepthValueForCurrentDialog()
    {
        // Starting at 0 means an empty dictionary gives 0 and negative depths are never returned.
        // For example, depths 10 and 25 give 25.
        int maxDepth = 0;
        foreach (KeyValuePair<int, AdvancedDialogBase> item in m_dictionaryDialog)
        {
            int depth = item.Value.MaxDepth;
            if (maxDepth < depth)
            {
                maxDepth = depth;
            }
        }

        return maxDepth;
    }

    /// <summary>
    /// 管理しているダイアログの数を取得する
    /// </summary>
    public int GetDialogCount()
    {
        return m_dictionaryDialog.Count;
    }

    private void ReturnToTitle()
    {
        // Invoked without a null check, so SetOnReturnToTitle must have been called first.
        m_onReturnToTitle();
    }

    private void CloseTimeOutWindow()
    {
        m_onCloseTimeOutDialog();
    }

    public void CloseComErrDialog()
    {
       AdvancedDialogBase dialog;
       // The lookup result is ignored, so the handle must be registered.
       GetDialogByHandle(m_comErrDialogHandle, out dialog);
       dialog.Close();
    }

    public void SetOnReturnToTitle(PrideRia.DelegateMethodType.DelegateCallback_NoReturnArg0 onReturnToTitle)
    {
        m_onReturnToTitle = onReturnToTitle;
    }

    public void SetOnCloseTimeOutDialog(PrideRia.DelegateMethodType.DelegateCallback_NoReturnArg0 dlgt)
    {
        m_onCloseTimeOutDialog = dlgt;
    }

    /// <summary>
    /// ダイアログにテキスト部品を挿入する
    /// </summary>
    /// <param name="text"></param>
    public void AddTextPart( int dialogHandle, int textTypeIndex , string text, bool isTitle = false)
    {
        AdvancedDialogBase targetDialog;
        // The handle must be valid. A title also requires the dialog to be an AdvancedDialogBox,
        // or the cast throws; other text goes to SetBody.
        GetDialogByHandle(dialogHandle, out targetDialog);

        GameObject textPart;
        PartText.MakeTextPart(textTypeIndex, text, out textPart);

        if (isTitle)
        {
            ((AdvancedDialogBox)targetDialog).SetTitle(textPart);
        }
        else
        {
            targetDialog.SetBody(textPart);
        }
    }

    /// <summary>
    /// ダイアログを閉じる
    /// </summary>
    public bool Close( int dialogHandle)
    {
        AdvancedDialogBase targetDialog;
        if (GetDialogByHandle(dialogHandle, out targetDialog))
        {
            targetDialog.Close();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Takes the most recently registered handle that is still in the dictionary.
    /// </summary>
    public bool GetLatestDialogHandle( out int handle)
    {
        AdvancedDialogBase latestDialog = null;

        // ダイアログ管理ディクショナリのリストから一番最後に生成されたダイアログオブジェクトを探す
        // 登録順のハンドル一覧の最後から取得
        if (m_handleOrder.Count > 0)
        {
            // Only the newest handle is tried. If it is missing from the dictionary, the method
            // reports failure even when older dialogs remain.
            m_dictionaryDialog.TryGetValue(m_handleOrder[m_handleOrder.Count - 1], out latestDialog);
        }

        if (latestDialog != null)
        {
            handle = latestDialog.Handle;
            return true;
        }

        // 0 is returned as the handle whenever no dialog is found.
        handle = 0;
        return false;
    }

    /// <summary>
    /// アンカーに配置する
    /// </summary>
    public void SetPosAnchor(int dialogHandle, enAnchor targetAnchor )
    {
        // Copies the anchor's localPosition into the dialog's localPosition. The dialog stays
        // parented where it is, so the result is relative to that parent.
        GetDialogByHandle(dialogHandle).transform.localPosition = m_anchorAry[(int)targetAnchor].localPosition;
    }

    /// <summary>
    /// Scratch vector reused by SetPosRelative.
    /// </summary>
    Vector3 m_tmpPos;
    /// <summary>
    /// 指定した座標から相対に配置する
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    public void SetPosRelative(int dialogHandle, int x, int y)
    {
        Transform dialogTrans = GetDialogByHandle(dialogHandle).transform;

        // For example, a dialog at (100, 50, 3) with x = 20 and y = -10 moves to (120, 40, 0); z
        // is always reset to 0.
        m_tmpPos.x = dialogTrans.localPosition.x + x;
        m_tmpPos.y = dialogTrans.localPosition.y + y;
        m_tmpPos.z = 0;
        dialogTrans.localPosition = m_tmpPos;
    }

    public static AdvancedDialogManager GetInstance()
    {
        // Null before any manager's Awake, and again after that instance is destroyed.
        return m_instance;
    }


}
}
