/*
 * Holds the spot appearance schedule, the lane positions, the spot draw rates, and the
 * per-sequence rates and background paths used during the flux gauge, all as Unity-serialized
 * arrays inside one ScriptableObject asset. Every level of nested data fills its array through the
 * same append: sheets hold appear times, appear times hold detail rows, and rate and path holders
 * hold their own rows. Clear resets an array to a single null slot, and each Add fills that slot
 * first, then grows the array by one on each later call. Clear must run before the first Add on
 * any array.
 */
using System;
using UnityEngine;

public class ArbeitDataScriptableObject : ScriptableObject
{
	//スポット出現スケジュールツールで決めた出現時間と出現数などのリスト
	public ArbeitSpotSheetData[] sheetList;

	//出現レーンリスト
	public ArbeitLaneData[] laneList;

	//スポット抽選レートリスト
	public ArbeitSpotRateData[] rateList;

	//流行ゲージ時のスポットレートリスト
	public ArbeitFluxRateData[] fluxRateList;

	//流行ゲージ時の背景画像リスト
	public ArbeitFluxPathData[] fluxPathList;

	/// <summary>
	/// Appends to sheetList by writing into the last slot when it is null, and otherwise growing
	/// the array by one and writing there. For example, after Clear the list is [null]; Add(A)
	/// gives [A], and Add(B) gives [A, B]. Only the last slot is checked, so a null slot earlier in
	/// the list stays null.
	/// </summary>
	public void SheetAdd(ArbeitSpotSheetData data_)
	{
		// On a null list the item is dropped with no error; only Clear creates the array.
		if (sheetList == null)
		{
			return;
		}

		int _nowLength = sheetList.Length;

		// On a zero-length array this index is -1 and throws, so the list must hold at least one
		// slot, as Clear leaves it.
		if (sheetList[_nowLength - 1] == null)
		{
			sheetList[_nowLength - 1] = data_;
		}
		else
		{
			// Array.Resize replaces the field with a new array one longer, keeping the old entries
			// in order.
			Array.Resize(ref sheetList, _nowLength + 1);

			sheetList[_nowLength] = data_;
		}
	}

	/// <summary>
	/// Uses the same fill-last-slot-then-grow append as SheetAdd, for laneList.
	/// </summary>
	public void LaneAdd(ArbeitLaneData data_)
	{
		if (laneList == null)
		{
			return;
		}

		int _nowLength = laneList.Length;

		if (laneList[_nowLength - 1] == null)
		{
			laneList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref laneList, _nowLength + 1);

			laneList[_nowLength] = data_;
		}
	}

	public void RateAdd(ArbeitSpotRateData data_)
	{
		if (rateList == null)
		{
			return;
		}

		int _nowLength = rateList.Length;

		if (rateList[_nowLength - 1] == null)
		{
			rateList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref rateList, _nowLength + 1);

			rateList[_nowLength] = data_;
		}
	}

	public void FluxRateAdd(ArbeitFluxRateData data_)
	{
		if (fluxRateList == null)
		{
			return;
		}

		int _nowLength = fluxRateList.Length;

		if (fluxRateList[_nowLength - 1] == null)
		{
			fluxRateList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref fluxRateList, _nowLength + 1);

			fluxRateList[_nowLength] = data_;
		}
	}

	public void FluxPathAdd(ArbeitFluxPathData data_)
	{
		if (fluxPathList == null)
		{
			return;
		}

		int _nowLength = fluxPathList.Length;

		if (fluxPathList[_nowLength - 1] == null)
		{
			fluxPathList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref fluxPathList, _nowLength + 1);

			fluxPathList[_nowLength] = data_;
		}
	}

	/// <summary>
	/// Replaces every top-level list with a one-element array whose only slot is null, discarding
	/// previous contents.
	/// </summary>
	public void Clear()
	{
		sheetList = new ArbeitSpotSheetData[1];
		laneList = new ArbeitLaneData[1];
		rateList = new ArbeitSpotRateData[1];
		fluxRateList = new ArbeitFluxRateData[1];
		fluxPathList = new ArbeitFluxPathData[1];
	}
}

/// <summary>
/// Holds one spot's schedule: its id and kind, plus one entry per appear time in sheetData, which
/// is built with the same Clear-then-Add append.
/// </summary>
[Serializable]
public class ArbeitSpotSheetData
{
	//スポットID
	public int spotId = 0;

	//スポット種類ID
	public int kindId = 0;

	//出現時刻ごとのデータ
	public ArbeitAppearTimeDetailData[] sheetData;

	public void Add(ArbeitAppearTimeDetailData data_)
	{
		if (sheetData == null)
		{
			return;
		}

		int _nowLength = sheetData.Length;

		if (sheetData[_nowLength - 1] == null)
		{
			sheetData[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref sheetData, _nowLength + 1);

			sheetData[_nowLength] = data_;
		}
	}

	/// <summary>
	/// Leaves a single null slot, which the first Add overwrites instead of growing the array.
	/// </summary>
	public void Clear()
	{
		sheetData = new ArbeitAppearTimeDetailData[1];
	}
}

/// <summary>
/// Groups the detail rows that share one appearTime.
/// </summary>
[Serializable]
public class ArbeitAppearTimeDetailData
{
	//時刻
	public float appearTime = 0f;

	//各グループのリスト
	public ArbeitDetailData[] lineData;

	public void Add(ArbeitDetailData data_)
	{
		if (lineData == null)
		{
			return;
		}

		int _nowLength = lineData.Length;

		if (lineData[_nowLength - 1] == null)
		{
			lineData[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref lineData, _nowLength + 1);

			lineData[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		lineData = new ArbeitDetailData[1];
	}
}

/// <summary>
/// Plain value row with no behavior; each field defaults to zero.
/// </summary>
[Serializable]
public class ArbeitDetailData
{
	//レーンID
	public int laneId = 0;

	//倍率
	public float scale = 0f;

	//移動速度
	public float speed = 0f;

	//移動パターンID
	public int patternId = 0;

	//半径
	public float radius = 0f;

	//周回数
	public float laps = 0f;

	//オチモノ色ID
	public int colorId = 0;

	//個数
	public int coinNum = 0;

	//アイテム数
	public int itemCount = 0;

	//オチモノ出現率
	public float coinRate = 0;

	//アイテム出現率
	public float itemRate = 0;
}

/// <summary>
/// Pairs a lane id with its base appear position in 2D.
/// </summary>
[Serializable]
public class ArbeitLaneData
{
	//レーンId
	public int laneId = 0;

	//出現基準座標
	public Vector2 pos;
}

[Serializable]
public class ArbeitSpotRateData
{
	//スポットId
	public int spotId = 0;

	//種類別のレートのリスト
	public ArbeitRateData[] rateData;

	public void Add(ArbeitRateData data_)
	{
		if (rateData == null)
		{
			return;
		}

		int _nowLength = rateData.Length;

		if (rateData[_nowLength - 1] == null)
		{
			rateData[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref rateData, _nowLength + 1);

			rateData[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		rateData = new ArbeitRateData[1];
	}
}


/// <summary>
/// Holds one spot's rates keyed by flux gauge sequence, built the same way as ArbeitSpotRateData.
/// </summary>
[Serializable]
public class ArbeitFluxRateData
{
	//スポットId
	public int spotId = 0;

	//流行ゲージの時間ごとのレートのリスト
	public ArbeitFluxSequenceRateData[] rateData;

	public void Add(ArbeitFluxSequenceRateData data_)
	{
		if (rateData == null)
		{
			return;
		}

		int _nowLength = rateData.Length;

		if (rateData[_nowLength - 1] == null)
		{
			rateData[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref rateData, _nowLength + 1);

			rateData[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		rateData = new ArbeitFluxSequenceRateData[1];
	}
}


[Serializable]
public class ArbeitRateData : ArbeitRateDataBase
{
	//スポット種類Id
	public int kindId = 0;
}


[Serializable]
public class ArbeitFluxSequenceRateData : ArbeitRateDataBase
{
	//流行ゲージのシーケンスId
	public int sequenceId = 0;
}


/// <summary>
/// Shared rate field: ArbeitRateData keys it by kind and ArbeitFluxSequenceRateData by sequence.
/// </summary>
[Serializable]
public class ArbeitRateDataBase
{
	//レート
	public float rate = 0f;
}


[Serializable]
public class ArbeitFluxPathData
{
	//シーケンスID
	public int sequenceId = 0;

	//ゲームの状況ごとの背景ファイル名
	public ArbeitFluxResourcePathData[] dataList;

	public void Add(ArbeitFluxResourcePathData data_)
	{
		if (dataList == null)
		{
			return;
		}

		int _nowLength = dataList.Length;

		if (dataList[_nowLength - 1] == null)
		{
			dataList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref dataList, _nowLength + 1);

			dataList[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		dataList = new ArbeitFluxResourcePathData[1];
	}
}

/// <summary>
/// String fields start as empty strings, not null.
/// </summary>
[Serializable]
public class ArbeitFluxResourcePathData
{
	//親パス
	public string parentPath = string.Empty;

	//リソースパス
	public string resourcePath = string.Empty;

	//オブジェクト名
	public string objectName = string.Empty;
}
