/*
 * Holds Inspector-assigned references to the objects of the lesson result screen and publishes the
 * first instance through a static field, so other scripts can reach them. The references form a
 * title animation, five character belts that share one 23-field layout, and an information belt
 * with master, mission and eight drop-item slots. The class only stores these fields and reads
 * none of them. Awake claims the static slot if it is empty and OnDestroy empties it, so the
 * handle is set only while a result screen exists.
 */
using UnityEngine;

public class LessonResult : MonoBehaviour {
    #region Fields

        #region Static
    /// <summary>
    /// Stays null until some LessonResult has woken; as a public static field, any script can also
    /// overwrite it.
    /// </summary>
    public static LessonResult instance = null;
        #endregion

        #region Public        

        // ↓↓↓↓ オブジェクト群↓↓↓↓ 
        //演出系オブジェクトの参照
        public GameObject ctrlTitleAnimation;
        /// <summary>
        /// Parent animation for the five character belts; each belt's fields repeat under the
        /// prefixes ctrlCheBelt01 to ctrlCheBelt05.
        /// </summary>
        public GameObject ctrlChrBeltSetAnimation;
        /// <summary>
        /// Each belt holds 23 references in this same order. Code that handles belts by number
        /// cannot loop over them and must name each prefixed field, so a change to one belt needs
        /// the same change in all five.
        /// </summary>
        public GameObject ctrlCheBelt01CtrlChrImgChr;           //キャラクター用のレベル帯①キャラ画像オブジェクト
        public GameObject ctrlCheBelt01CtrlChrBase;             //キャラクター用のレベル帯①背景画像
        public GameObject ctrlCheBelt01CtrlLevelUpAnimation;    //キャラクター用のレベル帯①レベルアップ用アニメーション
        public GameObject ctrlCheBelt01CtrlInfoAnimation;       //キャラクター用のレベル帯①情報欄アニメーション
        /// <summary>
        /// The name, level, parameter and closeness entries are typed GameObject rather than
        /// UILabel, unlike LessonMenu's labels, so code that writes their text must first get the
        /// component from the object.
        /// </summary>
        public GameObject ctrlCheBelt01CtrlInfoCtrlNameLabelByname;     //キャラクター用のレベル帯①キャラクター情報欄②呼称
        public GameObject ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase; //キャラクター用のレベル帯①キャラクター情報欄②呼称フレーム
        public GameObject ctrlCheBelt01CtrlInfoCtrlNameLabelName;       //キャラクター用のレベル帯①キャラクター情報欄②名前
        public GameObject ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax;      //キャラクター用のレベル帯①キャラクター情報欄①現レベル「S/MAX」
        public GameObject ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum;  //キャラクター用のレベル帯①キャラクター情報欄①現レベル
        public GameObject ctrlCheBelt01CtrlInfoCtrlLevelLabelExp;       //キャラクター用のレベル帯①キャラクター情報欄①獲得経験値
        public GameObject ctrlCheBelt01CtrlInfoCtrlLevelGauge;          //キャラクター用のレベル帯①キャラクター情報欄①レベルゲージ
        public GameObject ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum;     //キャラクター用のレベル帯①キャラクター情報欄③現 Cool パラメータ
        public GameObject ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum;     //キャラクター用のレベル帯①キャラクター情報欄③現 Active パラメータ
        public GameObject ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum;     //キャラクター用のレベル帯①キャラクター情報欄③現 Spiritual パラメータ
        /// <summary>
        /// Closeness is the largest group in each belt: two text labels, three gauges, three frames
        /// and one info label.
        /// </summary>
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax;          //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ情報「S/MAX」
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum;  //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ情報「現経験値」
        /// <summary>
        /// Gauges 01 to 03 pair by number with GaugeBase01 to 03 below, so each layer's fill and
        /// frame share one number.
        /// </summary>
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGauge01;    //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ①（最下部の赤帯）
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGauge02;    //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ②
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGauge03;    //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ③（最上部の金帯）
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01;    //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ①フレーム（最下部フレーム）
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02;    //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ②フレーム
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03;    //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ③フレーム
        public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo;      //キャラクター用のレベル帯①キャラクター情報欄④絆ゲージ情報「獲得経験値/consts.LessonResultKizunaGauge」

        /// <summary>
        /// Unity stores these links by field name in the scene or prefab, so renaming a field drops
        /// its link unless the old name is kept with FormerlySerializedAs.
        /// </summary>
        public GameObject ctrlCheBelt02CtrlChrImgChr;           //キャラクター用のレベル帯②キャラ画像オブジェクト
        public GameObject ctrlCheBelt02CtrlChrBase;             //キャラクター用のレベル帯②背景画像
        public GameObject ctrlCheBelt02CtrlLevelUpAnimation;    //キャラクター用のレベル帯②レベルアップ用アニメーション
        public GameObject ctrlCheBelt02CtrlInfoAnimation;       //キャラクター用のレベル帯②情報欄アニメーション
        public GameObject ctrlCheBelt02CtrlInfoCtrlNameLabelByname;     //キャラクター用のレベル帯②キャラクター情報欄②呼称
        public GameObject ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase; //キャラクター用のレベル帯②キャラクター情報欄②呼称フレーム
        public GameObject ctrlCheBelt02CtrlInfoCtrlNameLabelName;       //キャラクター用のレベル帯②キャラクター情報欄②名前
        public GameObject ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax;      //キャラクター用のレベル帯②キャラクター情報欄①現レベル「S/MAX」
        public GameObject ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum;  //キャラクター用のレベル帯②キャラクター情報欄①現レベル
        public GameObject ctrlCheBelt02CtrlInfoCtrlLevelLabelExp;       //キャラクター用のレベル帯②キャラクター情報欄①獲得経験値
        public GameObject ctrlCheBelt02CtrlInfoCtrlLevelGauge;          //キャラクター用のレベル帯②キャラクター情報欄①レベルゲージ
        public GameObject ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum;     //キャラクター用のレベル帯②キャラクター情報欄③現 Cool パラメータ
        public GameObject ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum;     //キャラクター用のレベル帯②キャラクター情報欄③現 Active パラメータ
        public GameObject ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum;     //キャラクター用のレベル帯②キャラクター情報欄③現 Spiritual パラメータ
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax;          //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ情報「S/MAX」
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum;  //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ情報「現経験値」
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGauge01;    //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ①（最下部の赤帯）
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGauge02;    //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ②
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGauge03;    //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ③（最上部の金帯）
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01;    //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ①フレーム（最下部フレーム）
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02;    //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ②フレーム
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03;    //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ③フレーム
        public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo;      //キャラクター用のレベル帯②キャラクター情報欄④絆ゲージ情報「獲得経験値/consts.LessonResultKizunaGauge」

        /// <summary>
        /// An unassigned reference reads as null, so calling SetActive or GetComponent on it
        /// throws. Every slot of a belt that code uses must be wired in the Inspector.
        /// </summary>
        public GameObject ctrlCheBelt03CtrlChrImgChr;           //キャラクター用のレベル帯③キャラ画像オブジェクト
        public GameObject ctrlCheBelt03CtrlChrBase;             //キャラクター用のレベル帯③背景画像
        public GameObject ctrlCheBelt03CtrlLevelUpAnimation;    //キャラクター用のレベル帯③レベルアップ用アニメーション
        public GameObject ctrlCheBelt03CtrlInfoAnimation;       //キャラクター用のレベル帯③情報欄アニメーション
        public GameObject ctrlCheBelt03CtrlInfoCtrlNameLabelByname;     //キャラクター用のレベル帯③キャラクター情報欄②呼称
        public GameObject ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase; //キャラクター用のレベル帯③キャラクター情報欄②呼称フレーム
        public GameObject ctrlCheBelt03CtrlInfoCtrlNameLabelName;       //キャラクター用のレベル帯③キャラクター情報欄②名前
        public GameObject ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax;      //キャラクター用のレベル帯③キャラクター情報欄①現レベル「S/MAX」
        public GameObject ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum;  //キャラクター用のレベル帯③キャラクター情報欄①現レベル
        public GameObject ctrlCheBelt03CtrlInfoCtrlLevelLabelExp;       //キャラクター用のレベル帯③キャラクター情報欄①獲得経験値
        public GameObject ctrlCheBelt03CtrlInfoCtrlLevelGauge;          //キャラクター用のレベル帯③キャラクター情報欄①レベルゲージ
        public GameObject ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum;     //キャラクター用のレベル帯③キャラクター情報欄③現 Cool パラメータ
        public GameObject ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum;     //キャラクター用のレベル帯③キャラクター情報欄③現 Active パラメータ
        public GameObject ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum;     //キャラクター用のレベル帯③キャラクター情報欄③現 Spiritual パラメータ
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax;          //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ情報「S/MAX」
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum;  //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ情報「現経験値」
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGauge01;    //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ①（最下部の赤帯）
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGauge02;    //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ②
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGauge03;    //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ③（最上部の金帯）
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01;    //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ①フレーム（最下部フレーム）
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02;    //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ②フレーム
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03;    //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ③フレーム
        public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo;      //キャラクター用のレベル帯③キャラクター情報欄④絆ゲージ情報「獲得経験値/consts.LessonResultKizunaGauge」

        public GameObject ctrlCheBelt04CtrlChrImgChr;           //キャラクター用のレベル帯④キャラ画像オブジェクト
        public GameObject ctrlCheBelt04CtrlChrBase;             //キャラクター用のレベル帯④背景画像
        public GameObject ctrlCheBelt04CtrlLevelUpAnimation;    //キャラクター用のレベル帯④レベルアップ用アニメーション
        public GameObject ctrlCheBelt04CtrlInfoAnimation;       //キャラクター用のレベル帯④情報欄アニメーション
        public GameObject ctrlCheBelt04CtrlInfoCtrlNameLabelByname;     //キャラクター用のレベル帯④キャラクター情報欄②呼称
        public GameObject ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase; //キャラクター用のレベル帯④キャラクター情報欄②呼称フレーム
        public GameObject ctrlCheBelt04CtrlInfoCtrlNameLabelName;       //キャラクター用のレベル帯④キャラクター情報欄②名前
        public GameObject ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax;      //キャラクター用のレベル帯④キャラクター情報欄①現レベル「S/MAX」
        public GameObject ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum;  //キャラクター用のレベル帯④キャラクター情報欄①現レベル
        public GameObject ctrlCheBelt04CtrlInfoCtrlLevelLabelExp;       //キャラクター用のレベル帯④キャラクター情報欄①獲得経験値
        public GameObject ctrlCheBelt04CtrlInfoCtrlLevelGauge;          //キャラクター用のレベル帯④キャラクター情報欄①レベルゲージ
        public GameObject ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum;     //キャラクター用のレベル帯④キャラクター情報欄③現 Cool パラメータ
        public GameObject ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum;     //キャラクター用のレベル帯④キャラクター情報欄③現 Active パラメータ
        public GameObject ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum;     //キャラクター用のレベル帯④キャラクター情報欄③現 Spiritual パラメータ
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax;          //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ情報「S/MAX」
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum;  //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ情報「現経験値」
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGauge01;    //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ①（最下部の赤帯）
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGauge02;    //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ②
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGauge03;    //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ③（最上部の金帯）
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01;    //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ①フレーム（最下部フレーム）
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02;    //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ②フレーム
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03;    //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ③フレーム
        public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo;      //キャラクター用のレベル帯④キャラクター情報欄④絆ゲージ情報「獲得経験値/consts.LessonResultKizunaGauge」

        /// <summary>
        /// Fifth and last belt; adding a sixth would need 23 new fields in this order plus matching
        /// Inspector wiring.
        /// </summary>
        public GameObject ctrlCheBelt05CtrlChrImgChr;           //キャラクター用のレベル帯⑤キャラ画像オブジェクト
        public GameObject ctrlCheBelt05CtrlChrBase;             //キャラクター用のレベル帯⑤背景画像
        public GameObject ctrlCheBelt05CtrlLevelUpAnimation;    //キャラクター用のレベル帯⑤レベルアップ用アニメーション
        public GameObject ctrlCheBelt05CtrlInfoAnimation;       //キャラクター用のレベル帯⑤情報欄アニメーション
        public GameObject ctrlCheBelt05CtrlInfoCtrlNameLabelByname;     //キャラクター用のレベル帯⑤キャラクター情報欄②呼称
        public GameObject ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase; //キャラクター用のレベル帯⑤キャラクター情報欄②呼称フレーム
        public GameObject ctrlCheBelt05CtrlInfoCtrlNameLabelName;       //キャラクター用のレベル帯⑤キャラクター情報欄②名前
        public GameObject ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax;      //キャラクター用のレベル帯⑤キャラクター情報欄①現レベル「S/MAX」
        public GameObject ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum;  //キャラクター用のレベル帯⑤キャラクター情報欄①現レベル
        public GameObject ctrlCheBelt05CtrlInfoCtrlLevelLabelExp;       //キャラクター用のレベル帯⑤キャラクター情報欄①獲得経験値
        public GameObject ctrlCheBelt05CtrlInfoCtrlLevelGauge;          //キャラクター用のレベル帯⑤キャラクター情報欄①レベルゲージ
        public GameObject ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum;     //キャラクター用のレベル帯⑤キャラクター情報欄③現 Cool パラメータ
        public GameObject ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum;     //キャラクター用のレベル帯⑤キャラクター情報欄③現 Active パラメータ
        public GameObject ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum;     //キャラクター用のレベル帯⑤キャラクター情報欄③現 Spiritual パラメータ
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax;          //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ情報「S/MAX」
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum;  //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ情報「現経験値」
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGauge01;    //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ①（最下部の赤帯）
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGauge02;    //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ②
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGauge03;    //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ③（最上部の金帯）
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01;    //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ①フレーム（最下部フレーム）
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02;    //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ②フレーム
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03;    //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ③フレーム
        public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo;      //キャラクター用のレベル帯⑤キャラクター情報欄④絆ゲージ情報「獲得経験値/consts.LessonResultKizunaGauge」
        
        /// <summary>
        /// Unlike the character belts, the information belt's master, mission and drop blocks each
        /// have their own layout, so none of them share field names.
        /// </summary>
        public GameObject ctrlInfoBeltSetAnimation;               //情報欄セットアニメーション
        public GameObject ctrlInfoBeltSetCtrlMasterLabelTitle;    //情報帯ブロック①マスター情報欄　「Master Rank up!!」
        public GameObject ctrlInfoBeltSetCtrlMasterLabelNum;    //情報帯ブロック①マスター情報欄「xx」
        public GameObject ctrlInfoBeltSetCtrlMasterImgChr;      //情報帯ブロック①マスター情報欄「マスター画像」
        /// <summary>
        /// The three master icons are separate fields, so code that chooses how many to show must
        /// address each one by name.
        /// </summary>
        public GameObject ctrlInfoBeltSetCtrlMasterIcon01;      //情報帯ブロック①マスター情報欄アイコン①
        public GameObject ctrlInfoBeltSetCtrlMasterIcon02;      //情報帯ブロック①マスター情報欄アイコン②
        public GameObject ctrlInfoBeltSetCtrlMasterIcon03;      //情報帯ブロック①マスター情報欄アイコン③
        public GameObject ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation;    //情報帯ブロック②ミッション情報欄マルアイコン①アニメーション
        public GameObject ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation;    //情報帯ブロック②ミッション情報欄マルアイコン②アニメーション
        public GameObject ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation;    //情報帯ブロック②ミッション情報欄マルアイコン③アニメーション
        public GameObject ctrlInfoBeltSetCtrlMissionLabelInfo01;            //情報帯ブロック②ミッション情報欄「情報1行目」
        public GameObject ctrlInfoBeltSetCtrlMissionLabelInfo02;            //情報帯ブロック②ミッション情報欄「情報2行目」
        public GameObject ctrlInfoBeltSetCtrlMissionLabelInfo03;            //情報帯ブロック②ミッション情報欄「情報3行目」
        /// <summary>
        /// There are eight drop slots, each listed as a parent object, then its multiplier label,
        /// then its image. No array holds them, so callers must address each slot by its numbered
        /// name.
        /// </summary>
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop01;                //情報帯ブロック③ドロップアイテム欄①
        /// <summary>
        /// Like the belt labels, this is a plain GameObject, so the multiplier text is set through
        /// a component fetched from it.
        /// </summary>
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop01LabelNum;        //情報帯ブロック③ドロップアイテム欄①倍率       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop;         //情報帯ブロック③ドロップアイテム欄①横に表示するドロップ品画像       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop02;                //情報帯ブロック③ドロップアイテム欄②
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop02LabelNum;        //情報帯ブロック③ドロップアイテム欄②倍率        
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop;         //情報帯ブロック③ドロップアイテム欄②横に表示するドロップ品画像       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop03;                //情報帯ブロック③ドロップアイテム欄③
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop03LabelNum;        //情報帯ブロック③ドロップアイテム欄③倍率       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop;         //情報帯ブロック③ドロップアイテム欄③横に表示するドロップ品画像       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop04;                //情報帯ブロック③ドロップアイテム欄④
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop04LabelNum;        //情報帯ブロック③ドロップアイテム欄④倍率       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop;         //情報帯ブロック③ドロップアイテム欄④横に表示するドロップ品画像       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop05;                //情報帯ブロック③ドロップアイテム欄⑤
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop05LabelNum;        //情報帯ブロック③ドロップアイテム欄⑤倍率       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop;         //情報帯ブロック③ドロップアイテム欄⑤横に表示するドロップ品画像       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop06;                //情報帯ブロック③ドロップアイテム欄⑥
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop06LabelNum;        //情報帯ブロック③ドロップアイテム欄⑥倍率       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop;         //情報帯ブロック③ドロップアイテム欄⑥横に表示するドロップ品画像        
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop07;                //情報帯ブロック③ドロップアイテム欄⑦
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop07LabelNum;        //情報帯ブロック③ドロップアイテム欄⑦倍率       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop;         //情報帯ブロック③ドロップアイテム欄⑦横に表示するドロップ品画像       
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop08;                //情報帯ブロック③ドロップアイテム欄⑧
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop08LabelNum;        //情報帯ブロック③ドロップアイテム欄⑧倍率        
        /// <summary>
        /// Last of the eight slots; a ninth would need three new fields and Inspector wiring.
        /// </summary>
        public GameObject ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop;         //情報帯ブロック③ドロップアイテム欄⑧横に表示するドロップ品画像 
        #endregion
        // ↑↑↑↑ オブジェクト群↑↑↑↑        

        #endregion

    #region MonoBehaviour methods

        #region Initialize
    private void Awake()
    {
        // Only the first LessonResult to wake takes the slot, and a later copy is not reachable
        // through instance. Scripts that read instance in Start see it set, because Unity runs
        // Awake on loaded objects before any Start.
        if (instance == null) {
            instance = this;
        }
    }
        #endregion

		#region Event
	private void OnDestroy(){
		// Emptying the slot means code that reads instance afterwards gets null, and a result
		// screen loaded later can claim it in its Awake.
		instance = null;
	}
		#endregion

    #endregion

}
