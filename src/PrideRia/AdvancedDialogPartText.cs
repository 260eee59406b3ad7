/*
 * Produces text parts for dialogs by cloning LabelObj and styling its UILabel from the LabelParams
 * entry picked by index. Every setting except position is applied at once. Position is set by a
 * coroutine at the end of the frame, so the clone briefly keeps the prefab's position.
 */
using UnityEngine;

namespace PrideRia
{
/// <summary>
/// ダイアログのテキストプレハブ
/// </summary>
public class AdvancedDialogPartText : MonoBehaviour
{
    public GameObject LabelObj;

	// UILabelデータ群
	[System.Serializable]
	public class UILabelParams
	{
		public string Description;
        public Vector3 Position;            // 位置
        public int MaxLines;                // 最大行数
        public Vector2 WidgetSize;          // ウィジェットのサイズ
        public int FontSize;                // フォントサイズ
		 public UILabel.Effect LabelEffect;  // テキストの効果
		public UIWidget.Pivot Pivot;        // 中心
        public string SampleText;           // サンプル用文字列
    }


    // 各テキストサイズ情報
    public UILabelParams[] LabelParams;

    #region PrivateMethods

    void Awake()
    {
        // Previewモードなら警告を出す
        if (gameObject.name.Contains("(Preview)") )
        {
            string name = gameObject.name.Replace("(Preview)", string.Empty);
            Sys.LogError(name+ "プレハブがPreviewモードになっています。Productモードに設定し直してください");
        }
    }
    #endregion

    #region PublicMethods
    /// <summary>
    /// テキスト部品を作成する
    /// </summary>
    /// <param name="text">表示したい文字列</param>
    /// <param name="textPart">出力された部品</param>
    /// <returns>生成が成功したらtrue、失敗したらfalseを返す</returns>
    public bool MakeTextPart( int textTypeIndex,  string text , out GameObject textPart )
    {
		// ラベルオブジェクトを複製する
        GameObject newLabelObj = (GameObject)GameObject.Instantiate(LabelObj);
        newLabelObj.SetActive(true);

        // ビジュアルパラメータを設定する
        UILabel label = newLabelObj.GetComponent<UILabel>();
        // textTypeIndex must be within LabelParams.
        UILabelParams tmpDataStore = LabelParams[ textTypeIndex ];

        label.pivot = tmpDataStore.Pivot;

		// セットベクターがactiveになるまでほんの少し待ってあげないとsetVec3が反映されない（HPBar用に作ったオブジェクトを使い回してるので、そちらの影響がある可能性がある)
		StartCoroutine(DelaySetPos(label.transform, tmpDataStore.Position));

        label.maxLineCount = tmpDataStore.MaxLines;
        label.width = (int)tmpDataStore.WidgetSize.x;
        label.height = (int)tmpDataStore.WidgetSize.y;
        label.fontSize = tmpDataStore.FontSize;
        label.effectStyle = tmpDataStore.LabelEffect;
        label.text = text;
       
        textPart = newLabelObj;

        // Always returns true when it returns at all; a bad index throws instead.
        return true;
    }

	System.Collections.IEnumerator DelaySetPos(Transform target, Vector3 pos )
	{
		yield return new WaitForEndOfFrame();
		target.localPosition = pos;
	}
    #endregion
}
}
