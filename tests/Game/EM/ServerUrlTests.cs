using Xunit;

public class ServerUrlTests
{
    [Fact]
    public void NextGoesRoundTheLinesWithATrailingSlash()
    {
        var lines = new LocalizedString.ServerURL(new[] { "http://127.0.0.1:1/", "http://127.0.0.1:2" });
        Assert.Equal("http://127.0.0.1:1/", lines.Next());
        Assert.Equal("http://127.0.0.1:2/", lines.Next());
        Assert.Equal("http://127.0.0.1:1/", lines.Next());
        Assert.Equal(0, lines.Idx);
    }

    [Fact]
    public void ErrorsAndRetriesAreKeptPerLine()
    {
        var lines = new LocalizedString.ServerURL(new[] { "a", "b" });
        lines.Next();
        lines.CurrentLineErrNo = 12;
        lines.AddCurrentRetryCount();
        lines.Next();
        lines.AddCurrentRetryCount();
        Assert.Equal("00120000", lines.ErrNo);
        Assert.Equal(2, lines.TotalRetryCount);
        Assert.Equal(1, lines.CurrentRetryCount());
        lines.CleanRetryCount();
        Assert.Equal(0, lines.TotalRetryCount);
    }
}
