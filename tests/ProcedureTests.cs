using System.Collections.Generic;
using Xunit;

public class ProcedureTests
{
    [Fact]
    public void FuncRunsOnUpdateWhileFuncUpdateRunsAtOnce()
    {
        var calls = new List<string>();
        var proc = new Procedure();
        proc.Func = () => calls.Add("next");
        Assert.Empty(calls);
        proc.Update();
        proc.FuncUpdate = () => calls.Add("now");
        Assert.Equal(new[] { "next", "now" }, calls);
    }
}
