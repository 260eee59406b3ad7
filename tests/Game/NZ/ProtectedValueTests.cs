using Xunit;

public class ProtectedValueTests
{
    [Fact]
    public void ProtectedDoublesAddAndMultiplyAsTheirValues()
    {
        var a = (ProtectionSorceryDouble)1.5;
        var b = (ProtectionSorceryDouble)2.25;
        Assert.Equal(3.75, (a + b).Summon(), 9);
        Assert.Equal(3.375, (a * b).Summon(), 9);
        Assert.Equal(-0.75, (a - b).Summon(), 9);
    }

    [Fact]
    public void ACryptedProtectedDoubleReadsBackTheSameValue()
    {
        var a = (ProtectionSorceryDouble)12.5;
        Assert.Equal(a.Summon(), new ProtectionSorceryDouble(a.OutputCrypted()).Summon());
        Assert.Equal(0, ((ProtectionSorceryDouble)0).Summon());
    }
}
