/*
 * Stores the game times at which effects start, in one ScriptableObject array: Clear leaves one
 * null slot, and TimeAdd fills that slot before growing the array by one.
 */
using System;
using UnityEngine;

public class ArbeitMasterDataScriptableObject : ScriptableObject
{
	//ゲーム時間の演出リスト
	public ArbeitMasterGameTimeData[] timeList;

	public void TimeAdd(ArbeitMasterGameTimeData data_)
	{
		if (timeList == null)
		{
			return;
		}

		int _nowLength = timeList.Length;

		if (timeList[_nowLength - 1] == null)
		{
			timeList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref timeList, _nowLength + 1);

			timeList[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		timeList = new ArbeitMasterGameTimeData[1];
	}
}

[Serializable]
public class ArbeitMasterGameTimeData
{
	//エフェクトを開始するゲーム時刻
	public float gameTime = 0f;
}
