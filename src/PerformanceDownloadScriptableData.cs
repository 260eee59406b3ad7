/*
 * Serializable record of a parent path, a resource path and an object name.
 */
using System;

[Serializable]
public class PerformanceDownloadScriptableData
{
	public string parentPath;

	public string resourcePath;

	public string objectName;

	public PerformanceDownloadScriptableData()
	{
	}
}
