/*
 * Creates one PerformanceData and hands that same object and tag to the download and load
 * managers, which callers reach through the properties. The constructor without a parent builds no
 * load manager, so Load is null for it.
 */
using UnityEngine;

public class PerformanceDataManager
{
	PerformanceData 			m_data;
	PerformanceDownloadManager	m_download;
	PerformanceLoadManager		m_load;

	public PerformanceDataManager(int theaterId_, long[] unitNoList_, string tagName_)
	{
		m_data		= new PerformanceData(theaterId_, unitNoList_, tagName_);
		m_download	= new PerformanceDownloadManager(m_data, tagName_);
	}
	
	public PerformanceDataManager(int theaterId_, long[] unitNoList_, GameObject parent, string tagName_)
	{
		m_data		= new PerformanceData(theaterId_, unitNoList_, tagName_);
		m_download	= new PerformanceDownloadManager(m_data, tagName_);
		m_load		= new PerformanceLoadManager(m_data, parent, tagName_);
	}
	
	/// <summary>
	/// The test character list goes both to PerformanceData and to the load manager.
	/// </summary>
	public PerformanceDataManager(int theaterId_, PerformanceTestMain.Charactor[] charaList_, GameObject parent, string tagName_)
	{
		m_data		= new PerformanceData(theaterId_, charaList_, tagName_);
		m_download	= new PerformanceDownloadManager(m_data, tagName_);
		m_load		= new PerformanceLoadManager(m_data, charaList_, parent, tagName_);
	}
	
	public PerformanceData Data
	{
		get
		{
			return m_data;
		}
	}
	
	public PerformanceDownloadManager Download
	{
		get
		{
			return m_download;
		}
	}
	
	public PerformanceLoadManager Load
	{
		get
		{
			return m_load;
		}
	}
}
