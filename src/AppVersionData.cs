/*
 * Stores build settings in a ScriptableObject: the app and data version numbers, the distribution
 * channel and a server list. The platform checks are passed to extension methods on the channel
 * enum.
 */
using UnityEngine;
using System.Collections.Generic;

public class AppVersionData : ScriptableObject
{	
	public AppVersionData.Version mVersion = new AppVersionData.Version();
	[HeaderAttribute("渠道类型")]
	public A3Channel m_A3Channel = A3Channel.ios_bili_qa;
	public List<string> ServerAddresses = new List<string>();
    public bool isAndroid {
	    get{
		    return m_A3Channel.isAndroid();
	    }
    }
    public bool isIos{
	    get{
		    return m_A3Channel.isIOS();
	    }
    }
    public bool isAndroidBili{
	    get{
		    return m_A3Channel.isAndroidBili();
	    }
    }
    public bool isAndroidUO{
	    get{
		    return m_A3Channel.isAndroidUo();
	    }
    }
    public bool isAndroidCps{
	    get{
		    return m_A3Channel.isAndroidCps();
	    }
    }
	
	/// <summary>
	/// Returns the same Version instance as mVersion, not a copy.
	/// </summary>
	public AppVersionData.Version Platform
	{
		get{
			return mVersion;
		}
	}
	[System.Serializable]
	public class AppVersion
	{
		public int major = 1;
		public int minor = 0;
		public int maintenance = 0;
		public int svnVer = 0;
		
		/// <summary>
		/// Copies all four fields from the argument into this instance.
		/// </summary>
		public void Copy (AppVersion self)
		{
			this.major = self.major;
			this.minor = self.minor;
			this.maintenance = self.maintenance;
			this.svnVer = self.svnVer;
		}
		/// <summary>
		/// Joins only major, minor and maintenance, so the defaults give 1.0.0 and svnVer is left
		/// out.
		/// </summary>
		public string Ver
		{
			get{
				return major+"."+minor+"."+maintenance;
			}
		}
		public override string ToString()
		{
			return Ver;
		}
	}
	[System.Serializable]
	public class Version
	{
		public AppVersion appVersion= new AppVersion();
		public ushort savedataVersion = 0;
		public uint manifestSupportVersion = 0;
		/// <summary>
		/// Copies into the existing appVersion object rather than sharing the argument's.
		/// </summary>
		public void Copy(AppVersionData.Version self)
		{
			this.appVersion.Copy(self.appVersion);
			this.savedataVersion = self.savedataVersion;
			this.manifestSupportVersion = self.manifestSupportVersion;
		}
	}
	/// <summary>
	/// Values without an explicit number follow the previous one, so ios_bili_begin equals
	/// ios_begin at 0, ios_bili_end is 9 and ios_tw_begin is 10, while ios_tw jumps to 101;
	/// android_begin is 108, just after ios_end.
	/// </summary>
	public enum A3Channel
	{
		ios_begin,
		ios_bili_begin = ios_begin,
		ios_bili_test,
		ios_bili_qa,
		ios_bili_tstest,
		ios_bili_yc,
		ios_bili_ts,
		ios_bili_cb1,
		ios_bili_testzjh,
		ios_bili_testdhl,
		ios_bili_end,
		ios_tw_begin,
		ios_tw = 101,
		ios_tw_qa,
		ios_tw_cb1,
		ios_tw_ts,
		ios_tw_yc,
		ios_tw_end,
		ios_end,

		android_begin,
		android_bili_begin = 999,
		android_bili_test = 1000,
		android_bili_qa,
		android_bili_cb1,
		android_bili_yc,
		android_bili_tstest,
		android_bili_prod,
		android_bili_end,
		android_uo_begin,
		android_uo = 2001,
		android_uo_end,
		android_cps_begin,
		android_cps = 3001,
		android_cps_end,
		android_tw_begin,
		android_tw = 4009,
		android_tw_google,
		android_tw_google_qa,
		android_tw_google_cb,
		android_tw_google_yc,
		android_tw_google_ts,
		/// <summary>
		/// The explicit 4020 leaves a gap from 4015 to 4019 between the google and mycard groups.
		/// </summary>
		android_tw_mycard = 4020,
		android_tw_mycard_qa,
		android_tw_mycard_cb,
		android_tw_mycard_yc,
		android_tw_mycard_ts,
		
		android_tw_end,
		
		android_end,

	}
}
