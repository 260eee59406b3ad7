using UnityEngine;
using System;

[Serializable]
public class StaffRollBGMData
{
	/// <summary>
	/// Relative to Sound/, without extension; .acb and, for streaming tracks, .awb are added on
	/// download.
	/// </summary>
	public string path;				//!< パス
	public string cueName;			//!< キュー名
	public bool streaming;			//!< ストリーミング再生か

	public float titleScrollTime;	//!< タイトル表示時間
	public float introTime;			//!< 本編のBGM再生開始時間
	public float aidleTime;			//!< 演者のアニメを再生する時間

	//-- コンストラクタ
	public StaffRollBGMData() {}
}
