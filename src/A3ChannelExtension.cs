/*
 * Classifies an AppVersionData.A3Channel value by checking whether it falls between marker members
 * of the enum. Most checks are strict on both ends, so the begin and end markers themselves never
 * count. isAndroidTWGp and isAndroidTWMc instead include their lower bound.
 */
using System;

// Version Info Extension
public static class A3ChannelExtension
{
    public static bool isIOS(this AppVersionData.A3Channel self)
    {
        // True only for members ordered after ios_begin and before ios_end, so the result depends
        // on the numeric order of the enum members, not on their names.
        return self > AppVersionData.A3Channel.ios_begin && self < AppVersionData.A3Channel.ios_end;
    }
    public static bool isIOSTw(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.ios_tw_begin && self < AppVersionData.A3Channel.ios_tw_end;
    }
    public static bool isIOSBili(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.ios_bili_begin && self < AppVersionData.A3Channel.ios_bili_end;
    }
    public static bool isAndroid(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.android_begin && self < AppVersionData.A3Channel.android_end;
    }

    public static bool isAndroidBili(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.android_bili_begin && self < AppVersionData.A3Channel.android_bili_end;
    }
    public static bool isAndroidTw(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.android_tw_begin && self < AppVersionData.A3Channel.android_tw_end;

    }
    public static bool isAndroidCps(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.android_cps_begin && self < AppVersionData.A3Channel.android_cps_end;
    }
    public static bool isAndroidUo(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.android_uo_begin && self < AppVersionData.A3Channel.android_uo_end;
    }

    /// <summary>
    /// Uses the same bounds as isAndroidTw, so both return the same result for every value.
    /// </summary>
    public static bool isAndroidTW(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.android_tw_begin && self < AppVersionData.A3Channel.android_tw_end;
    }

    /// <summary>
    /// The lower bound is inclusive here, so android_tw_google itself counts. The range ends where
    /// android_tw_mycard begins.
    /// </summary>
    public static bool isAndroidTWGp(this AppVersionData.A3Channel self)
    {
        return self >= AppVersionData.A3Channel.android_tw_google && self < AppVersionData.A3Channel.android_tw_mycard;
    }

    /// <summary>
    /// android_tw_mycard is included, which splits the Tw range into Gp and Mc parts that do not
    /// overlap.
    /// </summary>
    public static bool isAndroidTWMc(this AppVersionData.A3Channel self)
    {
        // Because android_tw_end is excluded, this method and isAndroidTWGp together cover
        // android_tw_google up to but not including android_tw_end.
        return self >= AppVersionData.A3Channel.android_tw_mycard && self < AppVersionData.A3Channel.android_tw_end;
    }
}
