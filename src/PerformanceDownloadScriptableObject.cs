/*
 * Holds per-place download lists and BGM entries in arrays that grow one slot per add.
 */
using System;
using UnityEngine;

public class PerformanceDownloadScriptableObject : ScriptableObject
{
	public PerformanceDownloadTypeListScriptableData[] placeList;

	public PerformanceUnitSelBGMData[] bgmList;

	public PerformanceDownloadScriptableObject()
	{
	}

	/// <summary>
	/// Ignored while placeList is null. After Clear leaves one null slot, the first add fills index
	/// 0, and the second resizes the array to length 2 and writes index 1.
	/// </summary>
	public void AddPlace(PerformanceDownloadTypeListScriptableData data_)
	{
		int num;
		if (this.placeList != null)
		{
			num = (int)this.placeList.Length;
			if (this.placeList[num - 1] != null)
			{
				Array.Resize<PerformanceDownloadTypeListScriptableData>(ref this.placeList, num + 1);
				this.placeList[num] = data_;
			}
			else
			{
				this.placeList[num - 1] = data_;
			}
		}
	}

	public void AddSound(PerformanceUnitSelBGMData data_)
	{
		int num;
		if (this.bgmList != null)
		{
			num = (int)this.bgmList.Length;
			if (this.bgmList[num - 1] != null)
			{
				Array.Resize<PerformanceUnitSelBGMData>(ref this.bgmList, num + 1);
				this.bgmList[num] = data_;
			}
			else
			{
				this.bgmList[num - 1] = data_;
			}
		}
	}

	/// <summary>
	/// Resets both lists to one empty slot, which is the state the add methods expect.
	/// </summary>
	public void Clear()
	{
		this.placeList = new PerformanceDownloadTypeListScriptableData[1];
		this.bgmList = new PerformanceUnitSelBGMData[1];
	}
}
