/*
 * Drives a three-drum birthday picker in a tutorial dialog. Setup configures the year, month and
 * day Drumroll instances; each adds a WrapContent to its grid, creates four reusable item prefabs
 * and relabels them from their heights as they scroll. When a drum centres an item, the matching
 * onCentering handler parses the item's label into the shared Birthday. Year and month changes
 * then call CheckDay on the day drum, so the day range follows the real month length. The first
 * press on any drum enables the dialog's right button once. GetBirthDay returns the live Birthday
 * object that these handlers keep updating.
 */
using System;
using UnityEngine;

/// <summary>
/// チュートリアル ガチャ獲得[誕生日入力]ダイアログ.
/// </summary>
public class TutorialBirthdayMain : MonoBehaviour
{
    private const string PathItem = "Prefab/UI/Dialog/DialogContL_InputBirthday_Item.prefab";
    /// <summary>
    /// Vertical spacing between drum items in local units; it is the wrap item size and the divisor
    /// in UpdateItem's label maths, and it is also used by setPosition.
    /// </summary>
    private const int ScrollIntervalWidth = 43;

    /// <summary>
    /// 年度用.
    /// </summary>
    [SerializeField]
    private Drumroll m_year;

    /// <summary>
    /// 月用.
    /// </summary>
    [SerializeField]
    private Drumroll m_month;

    /// <summary>
    /// 日用.
    /// </summary>
    [SerializeField]
    private Drumroll m_day;

    /// <summary>
    /// ボタンコンポーネント.
    /// </summary>
    private UIDialogButton m_button;

    /// <summary>
    /// ボタンが押されているか.
    /// </summary>
    private bool m_touch = false;

    /// <summary>
    /// 選択された誕生日.
    /// </summary>
    private Birthday m_birthDay;

    /// <summary>
    /// ドラムロールの種類.
    /// </summary>
    public enum BirthDayType
    {
        Year,  // 年.
        Month, // 月.
        Day,   // 日.
    }

    /// <summary>
    /// セットアップ.
    /// </summary>
    /// <param name="button">Button.</param>
    public void Setup(UIDialogButton button, string tagName)
    {
        m_button = button;

        // All three drums get the same enableButton callback, so a press on any one of their
        // colliders can enable the button.
        m_year.Setup(BirthDayType.Year, tagName, this.enableButton);
        m_month.Setup(BirthDayType.Month, tagName, this.enableButton);
        m_day.Setup(BirthDayType.Day, tagName, this.enableButton);

        // OnCentering assigns rather than adds, so each drum reports to exactly one of these
        // handlers.
        m_year.OnCentering(this.onCenteringYear);
        m_month.OnCentering(this.onCenteringMonth);
        m_day.OnCentering(this.onCenteringDay);

        // Fields start at 0, and CheckDay only rebuilds the day range once both year and month
        // hold positive values.
        m_birthDay = new Birthday();
    }

    /// <summary>
    /// 選択された誕生日を取得.
    /// </summary>
    public Birthday GetBirthDay
    {
        get
        {
            return m_birthDay;
        }
    }

    /// <summary>
    /// ボタンを有効にする.
    /// </summary>
    private void enableButton()
    {
        // １ドラムでも動けばスタートボタンが有効になる
        if (m_touch == false)
        {
            // m_touch makes this one-shot: EnableRight(true) runs on the first press only, and
            // later presses do nothing.
            m_button.EnableRight(true);
            m_touch = true;
        }
    }

    /// <summary>
    /// OnCentering時（年）.
    /// </summary>
    /// <param name="center">Center.</param>
    private void onCenteringYear(GameObject center)
    {
        if (center == null)
        {
            return;
        }

        // Centering can land on an object without the item component; it is ignored and the
        // birthday stays unchanged.
        TutorialBirthdayItemMain item = center.GetComponent<TutorialBirthdayItemMain>();
        if (item == null)
        {
            return;
        }

        int set;
        // If the label does not parse, the assertion is raised but execution continues, and set,
        // which TryParse leaves at 0, is still stored.
        if (!int.TryParse(item.Label, out set))
        {
            App.Assert("誕生日ダイヤログ内で年の数字を取得できません");
        }

        m_birthDay.year = set;

        // A new year can change February's length, for example a leap year with month 2 gives 29
        // days, so the day drum's range is rebuilt.
        m_day.CheckDay(m_birthDay);
    }

    /// <summary>
    /// OnCentering時（月）.
    /// </summary>
    /// <param name="center">Center.</param>
    private void onCenteringMonth(GameObject center)
    {
        if (center == null)
        {
            return;
        }

        TutorialBirthdayItemMain item = center.GetComponent<TutorialBirthdayItemMain>();

        if (item == null)
        {
            return;
        }

        int set;
        if (!int.TryParse(item.Label, out set))
        {
            App.Assert("誕生日ダイヤログ内で月の数字を取得できません");
        }

        m_birthDay.month = set;

        // Month changes alter the day count, for example moving from month 1 to month 4 shrinks
        // the day labels from 1–31 to 1–30.
        m_day.CheckDay(m_birthDay);
    }

    /// <summary>
    /// OnCentering時（日）.
    /// </summary>
    /// <param name="center">Center.</param>
    private void onCenteringDay(GameObject center)
    {
        if (center == null)
        {
            return;
        }

        TutorialBirthdayItemMain item = center.GetComponent<TutorialBirthdayItemMain>();
        if (item == null)
        {
            return;
        }

        int set;
        if (!int.TryParse(item.Label, out set))
        {
            App.Assert("誕生日ダイヤログ内で日の数字を取得できません");
        }

        // The day does not affect the other drums, so no range check follows.
        m_birthDay.day = set;
    }

    /// <summary>
    /// 誕生日クラス.
    /// </summary>
    public class Birthday
    {
        public int year;
        public int month;
        public int day;
    }

    /// <summary>
    /// ドラムロールクラス.
    /// </summary>
    [Serializable]
    private class Drumroll
    {
        [SerializeField]
        private GameObject m_scrollViewMain;

        [SerializeField]
        private GameObject m_gridMain;

        [SerializeField]
        private BoxCollider m_col;

        private UIScrollView m_uiScrollView;

        private UIPanel m_panel;

        private UICenterOnChild m_centerOnChild;

        private WrapContent m_wrapContent;

        private BirthDayType m_type;

        public bool start
        {
            get;
            set;
        }

        /// <summary>
        /// Small upward offset handed to SetScrollMove in CheckDay after day entries have been
        /// removed.
        /// </summary>
        private readonly Vector3 ScrollMove = new Vector3(0f, 0.2f, 0f);
        /// <summary>
        /// Day value at or above which CheckDay repositions items; only days 28 to 31 can disappear
        /// when a month gets shorter.
        /// </summary>
        private const int MoveBoundaryIndex = 28;

        private const int MinYear = 1900;
        private const int MaxMonth = 12;
        private const int MaxDay = 31;

        /// <summary>
        /// Values shown first; getDiffWrapIndex turns each into a step offset from the matching
        /// centre constant below.
        /// </summary>
        private const int DefaultYear = 1990;
        private const int DefaultMonth = 2;
        private const int DefaultDay = 2;

        /// <summary>
        /// Labels given to the item at y 0; setWrapIndex and UpdateItem count every other label
        /// relative to these.
        /// </summary>
        private const int DefaultYearCenter = 2014;
        private const int DefaultMonthCenter = 10;
        private const int DefaultDayCenter = 27;

        /// <summary>
        /// Number of item prefabs instantiated per drum, which the wrap content cycles through as
        /// the list scrolls.
        /// </summary>
        private const int MaxItemInstance = 4;

        /// <summary>
        /// 年の最大値.
        /// </summary>
        private int MaxYear
        {
            get
            {
                // The latest selectable year is one less than the year from AppUser.Date.
                return AppUser.Date.Year - 1;
            }
        }

        /// <summary>
        /// セットアップ.
        /// </summary>
        /// <param name="type">Type.</param>
        public void Setup(BirthDayType type, string tagName, Action action)
        {
            // m_type must be set first because setWrapIndex and getDiffWrapIndex branch on it.
            m_type = type;

            // 各種コンポーネント取得
            m_uiScrollView = m_scrollViewMain.GetComponent<UIScrollView>();
            m_panel = m_scrollViewMain.GetComponent<UIPanel>();
            m_centerOnChild = m_gridMain.GetComponent<UICenterOnChild>();
            // The wrap component is added at runtime rather than serialized, so it exists only
            // after Setup runs.
            m_wrapContent = m_gridMain.gameObject.AddComponent<WrapContent>();

            int tmpCenter = 0;

            m_centerOnChild.SetSaveLastTarget(true);

            // ドラムロールの種類によって初期値を変更
            switch (type)
            {
            case BirthDayType.Year:
                // Year range becomes 1900 to MaxYear: maxIndex is 2014 − 1900 = 114 and minIndex
                // is 2014 − MaxYear.
                setWrapIndex(MaxYear);
                tmpCenter = DefaultYearCenter;
                break;

            case BirthDayType.Month:
                // Month range 1–12: maxIndex is 10 − 1 = 9 and minIndex is 10 − 12 = −2.
                setWrapIndex(MaxMonth);
                tmpCenter = DefaultMonthCenter;
                break;

            case BirthDayType.Day:
                // The day drum gets no range here; CheckDay sets it once year and month are known.
                tmpCenter = DefaultDayCenter;
                break;
            }

            // Item size is set before Init so that placement and labels use the same spacing.
            m_wrapContent.itemSize = ScrollIntervalWidth;

            // 設定
            m_wrapContent.Init(m_gridMain, tmpCenter, tagName);

            // setPosition runs when centering starts, moving the items to the default value before
            // the user scrolls.
            m_centerOnChild.onStart += this.setPosition;
            UIEventListener.Get(m_col.gameObject).onPress += (GameObject go, bool press) =>
            {
                // Only the press-down edge fires the callback; the release is ignored.
                if (press) 
                {
                    action();
                }
            };
        }

        /// <summary>
        /// 中心に来た際のイベントを登録する.
        /// </summary>
        /// <param name="callBack">Call back.</param>
        public void OnCentering(UICenterOnChild.OnCenterCallback callBack)
        {
            // 中央に来た際のイベント登録
            m_centerOnChild.onCenter = callBack;

        }

        /// <summary>
        /// 表示されたときに正しい位置に表示されない為、スクロールをずらす.
        /// </summary>
        private void setPosition()
        {
            // 正しい位置の誕生日生成のために移動
            // 移動量を計算します
            var sizeH = getDiffWrapIndex() * ScrollIntervalWidth;

            // ビューポートの移動
            var pos = this.m_panel.clipOffset;
            pos = new Vector2(pos.x, sizeH);
            // スクロールビューの移動
            var t = this.m_scrollViewMain.transform.localPosition;
            t = new Vector2(t.x, -sizeH);

            // 初回のみ各子オブジェクト座標の調整(デフォルトで 上・0・下 の三か所に並ぶので真ん中のところを初期位置までずらす)
            for (int i = this.m_gridMain.transform.childCount, j = 0; j < i; j++)
            {
                // Children 0–2 stack downward from sizeH in 43-unit steps and the fourth sits one
                // step above. For the year drum, sizeH = 24 × 43 = 1032 gives 1032, 989, 946 and
                // 1075.
                var child = this.m_gridMain.transform.GetChild(j);
                child.transform.localPosition = new Vector3(
                    child.localPosition.x,
                    sizeH + ((j < 3) ? (j * -43) : ScrollIntervalWidth),
                    child.localPosition.z);

                // Under UpdateItem's rule, child 0 at y 1032 maps to 2014 − 24 = 1990, the default
                // year.
                this.m_wrapContent.ResetItem(child.transform, j);

                if (j == 0)
                {
                    // Centering on child 0 selects that default value on the drum.
                    this.m_centerOnChild.CenterOn(child.transform);
                }
            }
        }

        /// <summary>
        /// 日付チェックして調整.
        /// </summary>
        /// <param name="birthDay">Birth day.</param>
        public void CheckDay(Birthday birthDay)
        {
            // 最大の項目数
            var maxDiff = this.m_wrapContent.maxIndex + Mathf.Abs(this.m_wrapContent.minIndex);
            // DateTime.DaysInMonth rejects a zero year or month, so the range is only rebuilt
            // after both drums have reported a value.
            if (birthDay.year > 0 &&
                birthDay.month > 0)
            {
                // 2月とか
                int currentDay = DateTime.DaysInMonth(birthDay.year, birthDay.month);

                // 選択した年数月数から求めた最大日数に変更
                setWrapIndex(currentDay);
            }

            // maxIndex + |minIndex| is the width of the range. A 31-day month gives 26 + 4 = 30
            // and a 28-day month gives 26 + 1 = 27, so 3 entries were removed.
            var newMaxDiff = this.m_wrapContent.maxIndex + Mathf.Abs(this.m_wrapContent.minIndex);

            // Only a selected day of 28 or more can sit on an entry that vanished. In that case
            // ResetPos shifts every item up by the removed count, for example 3 × 43 = 129, before
            // the scroll is nudged.
            if (MoveBoundaryIndex <= birthDay.day)
            {
                // 変わったら
                if (newMaxDiff < maxDiff)
                {
                    // 差分（何個消えたか）
                    var diff = maxDiff - newMaxDiff;

                    // 差分リセット
                    this.m_wrapContent.ResetPos(diff);

                    // 位置調整
                    this.m_wrapContent.SetScrollMove(ScrollMove);

                }
                else
                {
                    // 差が無ければ調整のためラップコンテント実行
                    this.m_wrapContent.WrapContent();
                }
            }

            // Recenter runs in every case, so the drum snaps back onto an item after any range
            // change.
            m_centerOnChild.Recenter();
        }

        /// <summary>
        /// Offsets used by setPosition: year 2014 − 1990 = 24, month 10 − 2 = 8 and day 27 − 2 = 25
        /// steps from the centre label.
        /// </summary>
        private int getDiffWrapIndex()
        {
            switch (this.m_type)
            {
            case BirthDayType.Year:
                // この数字分ずらす
                return (DefaultYearCenter - DefaultYear);

            case BirthDayType.Month:
                // この数字分ずらす
                return (DefaultMonthCenter - DefaultMonth);

            case BirthDayType.Day:
                // この数字分ずらす
                return (DefaultDayCenter - DefaultDay);

            default:
                return 0;
            }
        }

        /// <summary>
        /// 表示する最大の初期値とMAXの値を求める.
        /// </summary>
        /// <param name="maxNum">Max number.</param>
        private void setWrapIndex(int maxNum)
        {
            int defaultCenter = 0;

            switch (this.m_type)
            {
            case BirthDayType.Year:
                defaultCenter = DefaultYearCenter; // 初期値
                break;

            case BirthDayType.Month:
                defaultCenter = DefaultMonthCenter; // 初期値
                break;

            case BirthDayType.Day:
                defaultCenter = DefaultDayCenter; // 初期値
                break;
            }

            // Labels equal defaultCenter minus the index, so the largest index maps to the lowest
            // value (1900 for year, 1 otherwise) and the smallest index maps to maxNum. For
            // example, days with maxNum 30 give maxIndex 26 and minIndex −3.
            this.m_wrapContent.maxIndex = defaultCenter - ((this.m_type == BirthDayType.Year) ? MinYear : 1); // 最高値 
            this.m_wrapContent.minIndex = defaultCenter - maxNum; // 最低値
        }

        /// <summary>
        /// ラップコンテント継承.
        /// </summary>
        private class WrapContent : UIWrapContent
        {
            /// <summary>
            /// Label of an item resting at y 0; other labels count away from it.
            /// </summary>
            private int m_defaultCenterNum;
            private GameObject[] m_linkItemObjArray = new GameObject[MaxItemInstance];

            /// <summary>
            /// 初期化.
            /// </summary>
            /// <param name="gridMain">Grid main.</param>
            /// <param name="defaultCenterNum">Default center number.</param>
            public void Init(GameObject gridMain, int defaultCenterNum, string tagName)
            {
                m_defaultCenterNum = defaultCenterNum;

                setInitPosDisable(true);

                createInstance(gridMain, tagName);
            }

            /// <summary>
            /// アイテムのインスタンスを作る.
            /// </summary>
            /// <param name="gridMain">Grid main.</param>
            private void createInstance(GameObject gridMain, string tagName)
            {
                for (int i = 0; i < MaxItemInstance; ++i)
                {
                    var itemObj = m_linkItemObjArray[i];
                    itemObj = AppUIManager.CreateInstance(PathItem, gridMain, tagName);

                    // Names are zero-padded, Item000 to Item003, which gives the four children a
                    // stable name order.
                    itemObj.name = string.Format("Item{0:000}", i);
                }
            }

            /// <summary>
            /// アイテム更新.
            /// </summary>
            /// <param name="item">Item.</param>
            /// <param name="index">Index.</param>
            protected override void UpdateItem(Transform item, int index)
            {
                // ラップコンテントの基底関数
                base.UpdateItem(item, index);

                int setNum = m_defaultCenterNum; 
                float setPos = item.localPosition.y;
                // At y 0 an item keeps the centre label. Otherwise y is cast to int and divided by
                // the spacing, so for month, y −86 gives moveIndex −2 and label 10 + 2 = 12.
                if (setPos != 0)
                {
                    // 0じゃないならそこを基準に計算
                    int moveIndex = (int)setPos / TutorialBirthdayMain.ScrollIntervalWidth;
                    setNum -= moveIndex;
                }

                TutorialBirthdayItemMain tmp = item.gameObject.GetComponent<TutorialBirthdayItemMain>();
                if (tmp != null)
                {
                    // Items without the label component keep whatever they showed before.
                    tmp.Label = setNum.ToString(); // ラベルセット
                }
            }

            public void ResetPos(int diff)
            {
                // Shift applied to every child; for example diff 3 with item size 43 moves each
                // one up by 129.
                int sizeH = diff * itemSize;

                for (int i = 0, max = this.gameObject.transform.childCount; i < max; ++i)
                {
                    Transform t = this.gameObject.transform.GetChild(i);

                    // x and z are reset to 0 and only y is kept and shifted. Each child is then
                    // relabelled from its new height, using its child order as the index.
                    t.localPosition = new Vector3(0, t.localPosition.y + sizeH, 0);

                    UpdateItem(t, i);
                }
            }
        }
    }
}
