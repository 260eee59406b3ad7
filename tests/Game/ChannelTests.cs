/*
 * Checks that sample channel values answer their platform and store range checks true or false as
 * expected.
 */
using Xunit;
using Channel = AppVersionData.A3Channel;

public class ChannelTests
{
    [Fact]
    public void StoreChannelsFallInTheirPlatformRanges()
    {
        Assert.True(Channel.ios_bili_qa.isIOS());
        Assert.True(Channel.ios_tw.isIOSTw());
        Assert.False(Channel.ios_tw.isAndroid());
        Assert.True(Channel.android_uo.isAndroidUo());
        Assert.True(Channel.android_tw_mycard_qa.isAndroidTw());
        Assert.False(Channel.android_cps.isAndroidTw());
    }
}
