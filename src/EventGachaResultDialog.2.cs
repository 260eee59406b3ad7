/*
 * Controls how many of a result dialog's ten slots are visible. Each ResultItem bundles one slot's
 * root object with its frame, icon, no-hit and label nodes, a badge and a character icon button.
 * itemSetting first hides all ten roots. It then shows a leading run of slots, from item01 up to
 * the larger of its two arguments, so a smaller result never leaves slots from an earlier, larger
 * one on screen.
 */
using UnityEngine;
using UnityEngine.UI;


public class EventGachaResultDialog
{
    #region サブクラス

    /// <summary>
    /// 結果の１ユニット情報クラス
    /// </summary>
    public class ResultItem
    {
        /// <summary>
        /// Root object of the slot and the only member itemSetting reads; its active state decides
        /// whether the slot shows.
        /// </summary>
        public GameObject obj;
        public GameObject nodeFrame;
        public GameObject nodeIcon;
        public GameObject nodeNoHit;
        public GameObject nodeLabel;

        public BadgeController badge;
        public ImageButton charaIcon;
    }
    #endregion


    #region Properties

    /// <summary>
    /// Slots in display order, always revealed as a prefix starting at item01. All ten must be
    /// assigned before itemSetting runs, because it calls SetActive on every obj without a null
    /// check and would throw NullReferenceException otherwise.
    /// </summary>
    public ResultItem item01 { get; set; }
    public ResultItem item02 { get; set; }
    public ResultItem item03 { get; set; }
    public ResultItem item04 { get; set; }
    public ResultItem item05 { get; set; }
    public ResultItem item06 { get; set; }
    public ResultItem item07 { get; set; }
    public ResultItem item08 { get; set; }
    public ResultItem item09 { get; set; }
    public ResultItem item10 { get; set; }

    #endregion



    /**
     * アイテム設定
     **/
    public void itemSetting(int i, int j)
    {
        // The slot count is the larger argument: with i = 3 and j = 7, index is 7 and item01 to
        // item07 become visible.
        int index = Mathf.Max((i), j);

        // 表示リスト初期化
        item01.obj.SetActive(false);
        item02.obj.SetActive(false);
        item03.obj.SetActive(false);
        item04.obj.SetActive(false);
        item05.obj.SetActive(false);
        item06.obj.SetActive(false);
        item07.obj.SetActive(false);
        item08.obj.SetActive(false);
        item09.obj.SetActive(false);
        item10.obj.SetActive(false);

        // There is no default case, so an index above 10, or zero and below, matches nothing and
        // every slot stays hidden after the reset above.
        switch (index)
        {
            // Each case turns on item01 through the slot of its own number and then breaks, since
            // C# forbids falling into the next case.
            case 10:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                item04.obj.SetActive(true);
                item05.obj.SetActive(true);
                item06.obj.SetActive(true);
                item07.obj.SetActive(true);
                item08.obj.SetActive(true);
                item09.obj.SetActive(true);
                item10.obj.SetActive(true);
                break;
            case 9:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                item04.obj.SetActive(true);
                item05.obj.SetActive(true);
                item06.obj.SetActive(true);
                item07.obj.SetActive(true);
                item08.obj.SetActive(true);
                item09.obj.SetActive(true);
                break;
            case 8:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                item04.obj.SetActive(true);
                item05.obj.SetActive(true);
                item06.obj.SetActive(true);
                item07.obj.SetActive(true);
                item08.obj.SetActive(true);
                break;
            case 7:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                item04.obj.SetActive(true);
                item05.obj.SetActive(true);
                item06.obj.SetActive(true);
                item07.obj.SetActive(true);
                break;
            case 6:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                item04.obj.SetActive(true);
                item05.obj.SetActive(true);
                item06.obj.SetActive(true);
                break;
            case 5:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                item04.obj.SetActive(true);
                item05.obj.SetActive(true);
                break;
            case 4:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                item04.obj.SetActive(true);
                break;
            case 3:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                item03.obj.SetActive(true);
                break;
            case 2:
                item01.obj.SetActive(true);
                item02.obj.SetActive(true);
                break;
            case 1:
                item01.obj.SetActive(true);
                break;
        }
    }
}
