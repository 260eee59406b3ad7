/*
 * Serializable BGM entry holding a cue sheet name, a download path and a streaming flag.
 */
using System;

[Serializable]
public class PerformanceUnitSelBGMData
{
	public string cueSheetName;

	public string downloadPath;

	public bool streaming;

	public PerformanceUnitSelBGMData()
	{
	}
}
