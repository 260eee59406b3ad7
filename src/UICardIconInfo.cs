/*
 * Drives the overlay parts of a card icon. Each nested serializable class wraps the scene objects
 * of one part, such as the selection frame, filter, gauges, marks, level, parameter numbers,
 * season, type, lock, ribbon, badges and New. Each part has a method to show or hide it, and most
 * also have a Set that writes a number as label text or picks a sprite name. All parts except New
 * show and hide through the shared static Enable, which changes scale rather than active state;
 * New toggles active state instead. The component's own Start and Update forward only to Level,
 * which keeps its title text in step each frame.
 */
using UnityEngine;

/// <summary>
/// UI機能：カードアイコン情報
/// </summary>
public class UICardIconInfo : MonoBehaviour {

    #region メソッド

    /// <summary>
    /// アクティブ切り替え
    /// </summary>
    /// <param name="go">対象ゲームオブジェクト</param>
    /// <param name="enable">有効/無効</param>
    private static void Enable(GameObject go, bool enable)
    {
        // Showing needs two steps. The object is activated if inactive, because it may have been
        // deactivated elsewhere. Its scale is then restored to one, because an object hidden by
        // this method is still active but scaled to zero.
        if (enable)
        {
            if (!go.activeSelf)
            {
                go.SetActive(true);
            }
            go.transform.localScale = Vector3.one;
        }
        else
        {
            // Hiding only collapses the scale to zero and leaves activeSelf unchanged, so the
            // object and its components stay active. A later Enable(true) just restores the scale.
            go.transform.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// Start処理
    /// </summary>
    void Start()
    {
        // レベルの処理をStartのタイミングで実行
        level.Start();
    }

    /// <summary>
    /// Update処理
    /// </summary>
    void Update()
    {
        // レベルの処理をUpdateのタイミングで実行
        level.Update();
    }

    #endregion


    #region 変数

    /// <summary>
    /// Each field below is a serializable group of scene references filled in the inspector. The
    /// nested classes use them without null checks.
    /// </summary>
    [Header("選択中フレーム")]
    public SelectFrame selectFrame;

    [Header("選択不能フィルター")]
    public DisableFilter disableFilter;

    [Header("親密度")]
    public Closeness closeness;

    [Header("開花")]
    public Evolution evolution;

    [Header("特訓")]
    public Training training;

    /// <summary>
    /// Level is the only part whose Start and Update are called by this component; no other part
    /// has per-frame work.
    /// </summary>
    [Header("レベル")]
    public Level level;

    [Header("パラメーター合計値")]
    public ParameterTotal paramTotal;

    [Header("コメディ値")]
    public ParameterCo paramCo;

    [Header("アクション値")]
    public ParameterAc paramAc;

    [Header("シリアス値")]
    public ParameterSr paramSr;

    [Header("季節")]
    public ClassSeason classSeason;

    [Header("タイプ")]
    public GroupType type;

    [Header("鍵")]
    public Lock _lock;

    [Header("リボン")]
    public RibbonClass ribbon;

    [Header("バッヂ(カウント)")]
    public BadgeCount badgeCount;

    [Header("バッヂ(旬)")]
    public BadgeSeason badgeSeason;

    [Header("New")]
    public New _new;

    #endregion

    /// <summary>
    /// 選択中フレーム
    /// </summary>
    [System.Serializable]
    public class SelectFrame
    {
        /// <summary>
        /// The frame object is the only thing this part shows or hides.
        /// </summary>
        public GameObject frame;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.frame, enable);
        }
    }

    /// <summary>
    /// 選択不能フィルター
    /// </summary>
    [System.Serializable]
    public class DisableFilter
    {
        public GameObject filter;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            // Enable(true) therefore scales the filter to zero, and Enable(false) shows it at full
            // scale.
            UICardIconInfo.Enable(this.filter, !enable);    // 選択可能で無効なのでフラグを反転させる
        }
    }

    /// <summary>
    /// 親密度
    /// </summary>
    [System.Serializable]
    public class Closeness
    {
        /// <summary>
        /// parentCloseness is the object shown and hidden. The three gauge sprites and three gauge
        /// base sprites are passed to SysUser.SetIntimacy, while plate and allBase are not used by
        /// these methods.
        /// </summary>
        public GameObject parentCloseness;
        public UISprite plate;
        public UISprite gauge01;
        public UISprite gauge02;
        public UISprite gauge03;
        public UISprite gaugeBase01;
        public UISprite gaugeBase02;
        public UISprite gaugeBase03;
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentCloseness, enable);
        }

        /// <summary>
        /// 親密度設定
        /// </summary>
        /// <param name="closenessNum">親密度</param>
        /// <param name="max">最大親密度</param>
        public void Set(int closenessNum, int max)
        {
            // Drawing is handed entirely to SysUser.SetIntimacy with the value, the maximum and
            // all six gauge sprites; this class does no range check of its own.
            SysUser.SetIntimacy(closenessNum, max, gauge01, gauge02, gauge03, gaugeBase01, gaugeBase02, gaugeBase03, true);
        }
    }

    /// <summary>
    /// 開花
    /// </summary>
    [System.Serializable]
    public class Evolution
    {
        /// <summary>
        /// Both Set overloads change only mark01 and mark02. The base sprites, plate and allBase
        /// are not touched here.
        /// </summary>
        public GameObject parentEvolution;
        public UISprite plate;
        public UISprite mark01;
        public UISprite mark02;
        public UISprite base01;
        public UISprite base02;
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentEvolution, enable);
        }

        /// <summary>
        /// 開花回数
        /// </summary>
        /// <param name="evoNum">開花回数</param>
        public void Set(int evoNum)
        {
            const int EvoMax = 2;
            // Only 0 to 2 are expected. The range check and a message built from EvoMax are passed
            // to App.Assert before the marks are set.
            App.Assert(0 <= evoNum && evoNum <= EvoMax, "【開花の回数が不正】" + EvoMax + "回以上は開花できません");
            // Marks fill cumulatively: 0 shows none, 1 shows mark01 only, and 2 shows both.
            this.mark01.enabled = (0 < evoNum);
            this.mark02.enabled = (EvoMax == evoNum);
        }

        /// <summary>
        /// 開花回数
        /// </summary>
        /// <param name="evoNum">開花回数</param>
        /// <param name="bloom_group_id">開花ID</param>
        public void Set(int evoNum, int bloom_group_id)
        {
            // 開花描画
            SysUser.SetBloom(evoNum, bloom_group_id, this.mark01, this.mark02, true);
        }
    }

    /// <summary>
    /// 特訓
    /// </summary>
    [System.Serializable]
    public class Training
    {
        /// <summary>
        /// This part follows the same pattern as Evolution, with a third mark.
        /// </summary>
        public GameObject parentTraining;
        public UISprite plate;
        public UISprite mark01;
        public UISprite mark02;
        public UISprite mark03;
        public UISprite base01;
        public UISprite base02;
        public UISprite base03;
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentTraining, enable);
        }

        /// <summary>
        /// 特訓回数
        /// </summary>
        /// <param name="traNum">特訓回数</param>
        public void Set(int traNum)
        {
            const int TraMax = 3;
            // Values outside 0 to 3 are reported to App.Assert as failing the check.
            App.Assert(0 <= traNum && traNum <= TraMax, "【特訓の回数が不正】" + TraMax + "回以上は特訓できません");
            // Marks fill cumulatively: 1 shows mark01, 2 adds mark02, and 3 shows all three.
            this.mark01.enabled = (0 < traNum);
            this.mark02.enabled = (1 < traNum);
            this.mark03.enabled = (TraMax == traNum);
        }
    }

    /// <summary>
    /// レベル
    /// </summary>
    [System.Serializable]
    public class Level
    {
        public GameObject parentLevel;
        /// <summary>
        /// The title label is tied to m_titleText. Text written to it without going through
        /// SetTitle is overwritten on the next Update, so change the title only through SetTitle.
        /// </summary>
        public UILabel title;
        public UILabel num;
        public UISprite max;
        public UISprite allBase;

        // サイズ調整用にレベルのタイトルはStartで格納し、Updateで変化していたら再度更新する
        private string m_titleText;

        /// <summary>
        /// Start処理
        /// </summary>
        public void Start()
        {
            // サイズ調整
            m_titleText = Sys.GetFixedString(this.title);
        }

        /// <summary>
        /// Update処理
        /// </summary>
        public void Update()
        {
            // 格納したタイトルが更新されていたら、再度サイズ調整
            if (this.title.text != m_titleText)
            {
                // The stored title (the fixed string taken in Start, or the text given to SetTitle)
                // is written back on the next frame. This runs each frame because
                // UICardIconInfo.Update forwards to it.
                this.title.text = m_titleText;
            }
        }

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentLevel, enable);
        }

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void EnableMax(bool enable)
        {
            // This toggles only the sprite's enabled flag, not scale or active state, so it works
            // independently of Level.Enable.
            this.max.enabled = enable;
        }

        /// <summary>
        /// レベル設定
        /// </summary>
        /// <param name="levelNum">レベル</param>
        public void Set(int levelNum)
        {
            // The level is written as plain decimal text; for example, 50 becomes "50". No
            // clamping is done here.
            this.num.text = levelNum.ToString();
        }

        /// <summary>
        /// タイトル取得
        /// </summary>
        public string GetTitle()
        {
            // The label is read again through Sys.GetFixedString instead of returning the stored
            // m_titleText.
            return Sys.GetFixedString(this.title);
        }

        /// <summary>
        /// タイトル変更
        /// </summary>
        /// <param name="titleText">タイトル</param>
        public void SetTitle(string titleText)
        {
            // The text is stored before the label is written. Without this, Update would see a
            // change and put the old stored value back.
            m_titleText = titleText;
            title.text = titleText;
        }
    }

    /// <summary>
    /// パラメーター(合計値)
    /// </summary>
    [System.Serializable]
    public class ParameterTotal
    {
        /// <summary>
        /// Only the num label is written by Set; title and allBase are kept as references only.
        /// </summary>
        public GameObject parentParameterTotal;
        public UILabel title;
        public UILabel num;
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentParameterTotal, enable);
        }

        /// <summary>
        /// パラメーター設定
        /// </summary>
        /// <param name="paramNum">パラメーター数値</param>
        public void Set(int paramNum)
        {
            // The number is written unformatted and unclamped, so a negative value shows with its
            // minus sign.
            this.num.text = paramNum.ToString();
        }
    }

    /// <summary>
    /// パラメーター1(コメディ)
    /// </summary>
    [System.Serializable]
    public class ParameterCo
    {
        /// <summary>
        /// This class has the same shape as ParameterTotal, and Set writes only the number label.
        /// </summary>
        public GameObject parentParameterCo;
        public UILabel title;
        public UILabel num;
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentParameterCo, enable);
        }

        /// <summary>
        /// パラメーター設定
        /// </summary>
        /// <param name="paramNum">パラメーター数値</param>
        public void Set(int paramNum)
        {
            this.num.text = paramNum.ToString();
        }
    }

    /// <summary>
    /// パラメーター2(アクション)
    /// </summary>
    [System.Serializable]
    public class ParameterAc
    {
        /// <summary>
        /// This class has the same shape as ParameterTotal, and Set writes only the number label.
        /// </summary>
        public GameObject parentParameterAc;
        public UILabel title;
        public UILabel num;
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentParameterAc, enable);
        }

        /// <summary>
        /// パラメーター設定
        /// </summary>
        /// <param name="paramNum">パラメーター数値</param>
        public void Set(int paramNum)
        {
            this.num.text = paramNum.ToString();
        }
    }

    /// <summary>
    /// パラメーター3(シリアス)
    /// </summary>
    [System.Serializable]
    public class ParameterSr
    {
        /// <summary>
        /// This class has the same shape as ParameterTotal, and Set writes only the number label.
        /// </summary>
        public GameObject parentParameterSr;
        public UILabel title;
        public UILabel num;
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentParameterSr, enable);
        }

        /// <summary>
        /// パラメーター設定
        /// </summary>
        /// <param name="paramNum">パラメーター数値</param>
        public void Set(int paramNum)
        {
            this.num.text = paramNum.ToString();
        }
    }

    /// <summary>
    /// 季節
    /// </summary>
    [System.Serializable]
    public class ClassSeason
    {
        /// <summary>
        /// anime is not used by this class's methods; both Set overloads change only the sprite
        /// name of allBase.
        /// </summary>
        public GameObject parentClassSeason;
        public Animator anime;
        public UISprite allBase;

        /// <summary>
        /// クラスのカード画像名の書式
        /// </summary>
        private const string PathIconClass = "Icon_Class{0:00}";

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentClassSeason, enable);
        }

        /// <summary>
        /// 季節により、クラスのカード種類を設定
        /// </summary>
        /// <param name="type">季節</param>
        public void Set(UICardIcon.Season type)
        {
            // クラスのカード画像の設定
            this.allBase.spriteName = getSeasonName(type);
        }

        /// <summary>
        /// 季節により、クラスのカード種類を設定
        /// </summary>
        /// <param name="team_type">季節</param>
        public void Set(Sys.TeamType team_type)
        {
            // クラスのカード画像の設定
            this.allBase.spriteName = getSeasonName(team_type);
        }

        /// <summary>
        /// 季節から名前取得
        /// </summary>
        /// <param name="type">季節</param>
        private string getSeasonName(UICardIcon.Season type)
        {
            // Each listed season formats its integer value padded to two digits, so a value of 3
            // would give "Icon_Class03" and 12 would give "Icon_Class12".
            switch(type)
            {
                case UICardIcon.Season.Spring:
                case UICardIcon.Season.Summer:
                case UICardIcon.Season.Autumn:
                case UICardIcon.Season.Winter:
                case UICardIcon.Season.Others:
                    return string.Format(PathIconClass, (int)type);
            }

            // Any unlisted value returns null, which Set assigns as the sprite name.
            return null;
        }

        /// <summary>
        /// 季節から名前取得
        /// </summary>
        /// <param name="team_type">チームタイプ</param>
        private string getSeasonName(Sys.TeamType team_type)
        {
            // Each season and its Ensemble variant map to the same season sprite. They go through
            // the Season overload, so the name format is applied in one place.
            switch (team_type)
            {
                case Sys.TeamType.Spring:
                case Sys.TeamType.SpringEnsemble:
                    return getSeasonName(UICardIcon.Season.Spring);
                case Sys.TeamType.Summer:
                case Sys.TeamType.SummerEnsemble:
                    return getSeasonName(UICardIcon.Season.Summer);
                case Sys.TeamType.Autumn:
                case Sys.TeamType.AutumnEnsemble:
                    return getSeasonName(UICardIcon.Season.Autumn);
                case Sys.TeamType.Winter:
                case Sys.TeamType.WinterEnsemble:
                    return getSeasonName(UICardIcon.Season.Winter);
                case Sys.TeamType.Others:
                    return getSeasonName(UICardIcon.Season.Others);
            }

            // Team types not listed above return null as the sprite name.
            return null;
        }
    }

    /// <summary>
    /// クラスカードで表示するタイプ(カードの種類)
    /// </summary>
    [System.Serializable]
    public class GroupType
    {
        /// <summary>
        /// The {0:00} part pads the group's integer value to two digits.
        /// </summary>
        private const string PathIconType = "Icon_Type{0:00}";

        public UISprite sprite;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            // The object shown and hidden is the sprite's own GameObject, since this part has no
            // separate parent object.
            UICardIconInfo.Enable(this.sprite.gameObject, enable);
        }

        /// <summary>
        /// タイプにより、クラスのカード種類を設定
        /// </summary>
        /// <param name="group">タイプ</param>
        public void Set(UICardIcon.Group group)
        {
            // クラスのカード画像の設定
            this.sprite.spriteName = getGroupName(group);
        }

        /// <summary>
        /// タイプから名前取得
        /// </summary>
        /// <param name="group">タイプ</param>
        private string getGroupName(UICardIcon.Group group)
        {
            // Only Co, Ac and Sr produce a name; any other group gives null.
            switch (group)
            {
                case UICardIcon.Group.Co:
                case UICardIcon.Group.Ac:
                case UICardIcon.Group.Sr:
                    return string.Format(PathIconType, (int)group);
            }

            return null;
        }
    }

    /// <summary>
    /// 鍵
    /// </summary>
    [System.Serializable]
    public class Lock
    {
        /// <summary>
        /// Lock has no Enable method, so Set is its show and hide switch, scaling the sprite's
        /// GameObject to one or zero.
        /// </summary>
        public UISprite sprite;
        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Set(bool enable)
        {
            // 鍵の表示切り替え
            UICardIconInfo.Enable(this.sprite.gameObject, enable);
        }
    }

    /// <summary>
    /// リボン
    /// </summary>
    [System.Serializable]
    public class RibbonClass
    {
        /// <summary>
        /// Each Ribbon value maps to one of these fixed sprite names; the names are not built from
        /// the enum value.
        /// </summary>
        private const string PathGuest      = "Ribbon_Guest";
        private const string PathLead       = "Ribbon_Lead";
        private const string PathPush       = "Ribbon_Push";
        private const string PathSet        = "Ribbon_Set";
        private const string PathSublead    = "Ribbon_Sublead";
        private const string PathSupport    = "Ribbon_Support";
        private const string PathLesson     = "Ribbon_Lesson";
        private const string PathSame       = "Ribbon_Same";

        public UISprite sprite;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.sprite.gameObject, enable);
        }

        /// <summary>
        /// クラスのリボン
        /// </summary>
        /// <param name="ribbonType">リボン種類</param>
        public void Set(UICardIcon.Ribbon ribbonType)
        {
            // クラスのカード画像の設定
            this.sprite.spriteName = getRibbonName(ribbonType);
        }

        private string getRibbonName(UICardIcon.Ribbon ribbonType)
        {
            // A value not matched below falls through to the null return, which Set assigns as the
            // sprite name.
            switch (ribbonType)
            {
                case UICardIcon.Ribbon.Guest:   return PathGuest;
                case UICardIcon.Ribbon.Lead:    return PathLead;
                case UICardIcon.Ribbon.Push:    return PathPush;
                case UICardIcon.Ribbon.Set:     return PathSet;
                case UICardIcon.Ribbon.Sublead: return PathSublead;
                case UICardIcon.Ribbon.Support: return PathSupport;
                case UICardIcon.Ribbon.Lesson:  return PathLesson;
                case UICardIcon.Ribbon.Same:    return PathSame;
            }
            return null;
        }
    };

    /// <summary>
    /// カウント型の選択バッヂ
    /// </summary>
    [System.Serializable]
    public class BadgeCount
    {
        /// <summary>
        /// 親のゲームオブジェクト
        /// </summary>
        public GameObject parentBadgeCount;

        /// <summary>
        /// カウント数
        /// </summary>
        public UILabel count;

        /// <summary>
        /// 背景画像
        /// </summary>
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            UICardIconInfo.Enable(this.parentBadgeCount, enable);
        }

        /// <summary>
        /// カウント数
        /// </summary>
        /// <param name="countNum">カウント数</param>
        public void Set(int countNum)
        {
            // As with the parameter labels, the count is written without clamping, so 0 or a
            // negative number shows as it is.
            this.count.text = countNum.ToString();
        }
    }

    /// <summary>
    /// 季節型の選択バッヂ
    /// </summary>
    [System.Serializable]
    public class BadgeSeason
    {
        /// <summary>
        /// スプライト
        /// </summary>
        private const string SpriteNameSeason       = "Badge_Season";
        /// <summary>
        /// These two names are the only results getSeasonBadgeName can give; any other badge value
        /// gives null.
        /// </summary>
        private const string SpriteNamePutiSeason   = "Badge_Season2";

        /// <summary>
        /// 親のゲームオブジェクト
        /// </summary>
        public GameObject parentBadgeSeason;

        /// <summary>
        /// アニメーター
        /// </summary>
        public Animator anime;

        /// <summary>
        /// 背景画像
        /// </summary>
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            // The component setup below runs on every call, including Enable(false).
            UICardIconInfo.Enable(this.parentBadgeSeason, enable);

            // ループアニメーションマネージャがなければ追加する
            var loopAnimationManager = AppSceneManager.CurrentGameObject.GetComponent<LoopAnimationManager>();
            // The manager is kept on the current scene's object, so season badges in that scene
            // find and share one instance. It is added only when none is present.
            if(loopAnimationManager == null) {
                loopAnimationManager = AppSceneManager.CurrentGameObject.AddComponent<LoopAnimationManager>();
            }

            LoopAnimation anim = parentBadgeSeason.GetComponent<LoopAnimation>();
            // The LoopAnimation is added and initialised only on the first call. Later calls find
            // it and skip Init, so repeated Enable calls add no duplicates.
            if(anim == null) {
                anim = parentBadgeSeason.AddComponent<LoopAnimation>();
                anim.Init(loopAnimationManager);
            }
        }

        /// <summary>
        /// 選択バッヂの切り替え
        /// </summary>
        /// <param name="badgeType">選択バッヂ(季節タイプ)</param>
        public void Set(UICardIcon.SeasonBadge badgeType)
        {
            // スプライトで季節画像に切り替え
            this.allBase.spriteName = getSeasonBadgeName(badgeType);
        }

        private string getSeasonBadgeName(UICardIcon.SeasonBadge badgeType)
        {
            switch (badgeType)
            {
                case UICardIcon.SeasonBadge.BestSeason:     return SpriteNameSeason;
                case UICardIcon.SeasonBadge.PutiSeason:     return SpriteNamePutiSeason;
            }
            return null;
        }
    }

    /// <summary>
    /// New登場
    /// </summary>
    [System.Serializable]
    public class New
    {
        /// <summary>
        /// 親のゲームオブジェクト
        /// </summary>
        public GameObject parentNew;

        /// <summary>
        /// アニメーター
        /// </summary>
        public Animator anime;

        /// <summary>
        /// サイズ
        /// </summary>
        public UISprite allBase;

        /// <summary>
        /// 有効化切り替え
        /// </summary>
        /// <param name="enable">有効/無効</param>
        public void Enable(bool enable)
        {
            // New is the only part that toggles active state instead of scale, so hiding it
            // deactivates the object and its children; anime and allBase are not used here.
            this.parentNew.SetActive(enable);
        }
    }
}
