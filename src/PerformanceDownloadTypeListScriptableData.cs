/*
 * Groups the download entries of one type in an array that grows one slot at a time.
 */
using System;

[Serializable]
public class PerformanceDownloadTypeListScriptableData
{
	public PerformanceDownloadType type;

	public PerformanceDownloadScriptableData[] dataList;

	public PerformanceDownloadTypeListScriptableData()
	{
	}

	/// <summary>
	/// Fills a trailing null slot if there is one, otherwise grows the array by one; a null
	/// dataList ignores the call.
	/// </summary>
	public void Add(PerformanceDownloadScriptableData data_)
	{
		int num;
		if (this.dataList != null)
		{
			num = (int)this.dataList.Length;
			if (this.dataList[num - 1] != null)
			{
				Array.Resize<PerformanceDownloadScriptableData>(ref this.dataList, num + 1);
				this.dataList[num] = data_;
			}
			else
			{
				this.dataList[num - 1] = data_;
			}
		}
	}

	public void Clear()
	{
		this.dataList = new PerformanceDownloadScriptableData[1];
	}
}
