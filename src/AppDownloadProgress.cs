/*
 * Shows download progress on either a short indicator or a long screen, chosen by m_type, and runs
 * each SetProgress sample through updateSpeed to get a speed level and catch stalls. DownloadAsset
 * must load the info asset before Init or DownloadAssetLong can use it. Init switches to the long
 * screen, which stays until UnloadResource sets the type back to Short. Init and OnShort disable
 * the idle timer; Off and UnloadResource restore it.
 */
using UnityEngine;

public class AppDownloadProgress : MonoSingleton<AppDownloadProgress>
{
	private const float SecSpeedInterval = 0.5f;
	private const ulong SpeedLv1 = 8192UL;
	private const ulong SpeedLv2 = 12800UL;
	private const ulong SpeedLv3 = 24576UL;
	private const float SecSpeedTimeout = 2f;

	private DownloadProgressLong m_long;
	private DownloadProgressShort m_short;
	private AppDownloadProgress.DownloadType m_type;
	private DownloadInfoScriptableObject m_dataInfo;

	private int m_speed;

	private int m_speedLv;
	private float m_secSpeed;
	private float m_secTimeout;
	private float m_secSpeedTimeout;

	private float m_oldSec;
	private ulong m_totalSize;
	private ulong m_oldSize;
	private ulong m_timeoutSize;

	/// <summary>
	/// Seconds the same size may repeat before the timeout dialog opens: 10 for up to two retries,
	/// 20 after that.
	/// </summary>
	public float SecTimeout
	{
		get
		{
			switch (AppAssetManager.ResourceUrl.TotalRetryCount)
			{
			    case 0:  return 10f;
			    case 1:  return 10f;
			    case 2:  return 10f;
			    default: return 20f;
			}
		}
	}
	
	public static bool IsLong
	{
		get
		{
			return MonoSingleton<AppDownloadProgress>.Instance.m_long != null;
		}
	}

	/// <summary>
	/// Short selects m_short; any other type selects m_long, which is only set between Init and
	/// UnloadResource.
	/// </summary>
	private static DownloadProgress Current
	{
		get {
			return (MonoSingleton<AppDownloadProgress>.Instance.m_type == AppDownloadProgress.DownloadType.Short) ? MonoSingleton<AppDownloadProgress>.Instance.m_short : MonoSingleton<AppDownloadProgress>.Instance.m_long;
		}
	}
	
	protected override void onAwake()
	{
		m_speedLv = 3;
		m_speed = m_speedLv;
	}

	public static AppResourceManager.Request DownloadAsset(string tagName)
	{
		var ret = AppResourceManager.Download("ScriptableObject/Download/DownloadInfo.asset", tagName, delegate(string path)
		{
			MonoSingleton<AppDownloadProgress>.Instance.m_dataInfo = AppResourceManager.Load<DownloadInfoScriptableObject>(path, tagName);
		});
		return ret;
	}
	
	public static void DownloadAssetLong(string tagName)
	{
		// Does nothing until DownloadAsset's callback has stored the info asset.
		if(MonoSingleton<AppDownloadProgress>.Instance != null && MonoSingleton<AppDownloadProgress>.Instance.m_dataInfo != null)
		{
			DownloadProgressLong.DownloadAssetLong(MonoSingleton<AppDownloadProgress>.Instance.m_dataInfo, tagName);
		}
	}
	
	public void Create(string tagName)
	{
		m_short = DownloadProgressShort.Create(tagName);
	}
	
	public void Delete()
	{
		m_short.Off();
		m_short = null;
	}
	
	public static void UnloadResource()
	{
		AppIdleTimerDisabled.Off();
		MonoSingleton<AppDownloadProgress>.Instance.unloadResource();
	}
	
	private void unloadResource()
	{
		if(m_long != null)
		{
			Current.Off();
			
			m_long.Resource();
			m_long = null;
		}
		
		m_type = AppDownloadProgress.DownloadType.Short;
	}
	
	public static void Init(string tagName, System.Action finishDel, System.Action downloadDel)
	{
		AppIdleTimerDisabled.On();
		MonoSingleton<AppDownloadProgress>.Instance.init(tagName, finishDel, downloadDel);
	}
	
	private void init(string tagName, System.Action finishDel, System.Action downloadDel)
	{
		// Off only hides a short indicator, so when the type is already Long nothing is turned off
		// here.
		if(IsOn)
		{
			Off();
		}
		
		m_type = AppDownloadProgress.DownloadType.Long;
		m_long = DownloadProgressLong.Create(m_dataInfo, tagName);
		
		m_long.Init(m_dataInfo, tagName, finishDel, downloadDel);
	}
	
	public static void DownloadStart()
	{
		MonoSingleton<AppDownloadProgress>.Instance.downloadStart();
	}
	
	private void downloadStart()
	{
		m_long.DownloadStart();
	}
	
	public static void OnShort()
	{
		AppIdleTimerDisabled.On();
		MonoSingleton<AppDownloadProgress>.Instance.onShort();
	}
	
	private void onShort()
	{
		if(m_type != AppDownloadProgress.DownloadType.Long)
		{
			m_type = AppDownloadProgress.DownloadType.Short;
		}
	}
	
	public static void SetProgress(AppAssetOrder.Info info)
	{
		MonoSingleton<AppDownloadProgress>.Instance.setProgress(info);
	}
	
	private void setProgress(AppAssetOrder.Info info)
	{
		this.updateSpeed(info.totalSize, info.totalSizeMax);
		Current.SetProgress(info, m_speed);
	}
	
	public static void Off()
	{
		AppIdleTimerDisabled.Off();
		// The long screen is left as it is; only UnloadResource turns it off.
		if(MonoSingleton<AppDownloadProgress>.Instance.m_type != AppDownloadProgress.DownloadType.Long)
		{
			Current.Off();
		}
	}
	
	public static bool IsOn
	{
		get
		{
			return Current.IsOn;
		}
	}

	/// <summary>
	/// Called once per progress sample: the speed level comes from the bytes summed over about half
	/// a second of real time, and m_speed drops to 0 once the reported size has not changed for 2
	/// seconds of frame time.
	/// </summary>
	private void updateSpeed(ulong size, ulong sizeMax)
	{
		float realtimeSinceStartup = Time.realtimeSinceStartup;
		float num =  realtimeSinceStartup- this.m_oldSec;
		this.m_oldSec = realtimeSinceStartup;
		this.m_secSpeed += num;
        // At a window boundary this sample is not added to the total. Example: 10000 bytes in the
        // window with sizeMax 1000000 fails the first test and passes the second, giving level 2.
        if (this.m_secSpeed >= 0.5f)
		{
			this.m_secSpeed = 0f;
			// Each level also needs sizeMax above its threshold, so a small download with sizeMax
			// of 8192 or less always gets level 5.
			if (this.m_totalSize < 8192UL && 8192UL < sizeMax)
			{
				this.m_speedLv = 1;
			}
			else if (this.m_totalSize < 12800UL && 12800UL < sizeMax)
			{
				this.m_speedLv = 2;
			}
			else if (this.m_totalSize < 24576UL && 24576UL < sizeMax)
			{
				this.m_speedLv = 3;
			}
			else
			{
				this.m_speedLv = 5;
			}
			this.m_totalSize = 0UL;
		}
		else
		{
			// With no previous size the whole reported size counts; a shrinking size adds nothing.
			if (this.m_oldSize > 0UL)
			{
				if (size > this.m_oldSize)
				{
					this.m_totalSize += (size - this.m_oldSize);
				}
			}
			else
			{
				this.m_totalSize += size;
			}
			this.m_oldSize = size;
		}
		bool flag = false;
		// The stall timer runs only while the size repeats and no error dialog is open.
		if (this.m_timeoutSize != size || DialogResourceError.IsActive)
		{
			this.m_secTimeout = 0f;
		}
		else
		{
			this.m_secTimeout += Time.deltaTime;
            if (this.m_secTimeout >= this.SecTimeout)
			{
				this.m_secTimeout = 0f;
				AppResource.OpenErrorDialog(AppResource.ErrorType.TimeOut, "ClientTimeOut");
			}
		}
		if (this.m_timeoutSize != size)
		{
			this.m_secSpeedTimeout = 0f;
		}
		else
		{
			this.m_secSpeedTimeout += Time.deltaTime;
            if (this.m_secSpeedTimeout >= 2f)
			{
				this.m_secSpeedTimeout = 2f;
				flag = true;
			}
		}
		this.m_timeoutSize = size;
		if (flag)
		{
			this.m_speed = 0;
		}
		else
		{
			this.m_speed = this.m_speedLv;
		}
	}

	public void ResetSpeed()
	{
		// Starting from now keeps the first sample from counting time before the reset; otherwise
		// m_oldSec is 0 and the first elapsed time is the whole time since startup.
		m_oldSec = Time.realtimeSinceStartup;
		m_oldSize = 0UL;
		m_secTimeout = 0f;
		m_timeoutSize = 0UL;
		m_secSpeedTimeout = 0f;
		m_speedLv = 3;
		m_speed = m_speedLv;
		m_secSpeed = 0f;
		m_totalSize = 0UL;
	}
	
    private enum DownloadType
    {
        Short,
        Long
    }
}
