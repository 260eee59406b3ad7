using System;

// Version Info Extension
public static class A3ChannelExtension
{
    /// <summary>
    /// The Min and Max members are exclusive bounds. A channel matches only if it lies strictly
    /// between them.
    /// </summary>
    public static bool isIOS(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.IOSMin && self < AppVersionData.A3Channel.IOSMax;
    }
    public static bool isIOSTw(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.IOSTwMin && self < AppVersionData.A3Channel.IOSTwMax;
    }
    public static bool isIOSBili(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.IOSBiliMin && self < AppVersionData.A3Channel.IOSBiliMax;
    }
    public static bool isAndroid(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.AndroidMin && self < AppVersionData.A3Channel.AndroidMax;
    }

    public static bool isAndroidBili(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.AndroidBiliMin && self < AppVersionData.A3Channel.AndroidBiliMax;
    }
    public static bool isAndroidTw(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.AndroidTwMin && self < AppVersionData.A3Channel.AndroidTwMax;

    }
    public static bool isAndroidCps(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.AndroidCpsMin && self < AppVersionData.A3Channel.AndroidCpsMax;
    }
    public static bool isAndroidUo(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.AndroidUoMin && self < AppVersionData.A3Channel.AndroidUoMax;
    }

    /// <summary>
    /// Uses the same range as isAndroidTw.
    /// </summary>
    public static bool isAndroidTW(this AppVersionData.A3Channel self)
    {
        return self > AppVersionData.A3Channel.AndroidTwMin && self < AppVersionData.A3Channel.AndroidTwMax;
    }

    /// <summary>
    /// The lower bound is inclusive here, so AndroidGpMin itself counts. The range ends where
    /// AndroidMcMin begins.
    /// </summary>
    public static bool isAndroidTWGp(this AppVersionData.A3Channel self)
    {
        return self >= AppVersionData.A3Channel.AndroidGpMin && self < AppVersionData.A3Channel.AndroidMcMin;
    }

    /// <summary>
    /// AndroidMcMin is included, which splits the Tw range into Gp and Mc parts that do not
    /// overlap.
    /// </summary>
    public static bool isAndroidTWMc(this AppVersionData.A3Channel self)
    {
        return self >= AppVersionData.A3Channel.AndroidMcMin && self < AppVersionData.A3Channel.AndroidTwMax;
    }
}
