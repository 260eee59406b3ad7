using UnityEngine;

/// <summary>
/// This holds the inspector references for five character belts on the sweep result screen. Each
/// belt has the same fields for image, level, parameters and closeness gauges.
/// </summary>
public class LessonSweepResult : MonoBehaviour {
	
	//singleton instance
	public static LessonSweepResult instance = null;
	
	/// <summary>
	/// タイトル
	/// </summary>
	public GameObject ctrlTitleAnimation;
	
	/// <summary>
	/// ベルト
	/// </summary>
	public GameObject ctrlChrBeltSetAnimation;

	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlChrImgChr;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlChrBase;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlLevelUpAnimation;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoAnimation;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlNameLabelByname;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlNameLabelName;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlLevelLabelExp;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlLevelGauge;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGauge01;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGauge02;

	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGauge03;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03;
	
	/// <summary>
	/// キャラクター1
	/// </summary>
	public GameObject ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo;

	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlChrImgChr;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlChrBase;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlLevelUpAnimation;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoAnimation;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlNameLabelByname;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlNameLabelName;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlLevelLabelExp;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlLevelGauge;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGauge01;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGauge02;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGauge03;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03;
	
	/// <summary>
	/// キャラクター2
	/// </summary>
	public GameObject ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo;

	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlChrImgChr;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlChrBase;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlLevelUpAnimation;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoAnimation;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlNameLabelByname;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlNameLabelName;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlLevelLabelExp;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlLevelGauge;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGauge01;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGauge02;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGauge03;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03;
	
	/// <summary>
	/// キャラクター3
	/// </summary>
	public GameObject ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo;

	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlChrImgChr;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlChrBase;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlLevelUpAnimation;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoAnimation;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlNameLabelByname;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlNameLabelName;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlLevelLabelExp;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlLevelGauge;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGauge01;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGauge02;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGauge03;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03;
	
	/// <summary>
	/// キャラクター4
	/// </summary>
	public GameObject ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo;

	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlChrImgChr;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlChrBase;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlLevelUpAnimation;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoAnimation;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlNameLabelByname;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlNameLabelName;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlLevelLabelExp;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlLevelGauge;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGauge01;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGauge02;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGauge03;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03;
	
	/// <summary>
	/// キャラクター5
	/// </summary>
	public GameObject ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo;

    // Use this for initialization
	void Awake () 
	{
		//generate singleton
		if (instance == null) {
			// Only the first instance to wake becomes the shared one, and later instances never
			// replace it while it exists.
			instance = this;
		}
	}

	/// <summary>
	/// OnDestroy clears the shared reference unconditionally, even when the object being destroyed
	/// is not the registered one. A duplicate instance that is destroyed therefore leaves the
	/// reference null.
	/// </summary>
	void OnDestroy () 
	{
		//delete singleton
		instance = null;
	}
}
