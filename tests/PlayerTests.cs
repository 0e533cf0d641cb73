/*
 * With DEBUG defined and UNITY_EDITOR removed, only Logger.Debug is expected to reach its callback
 * and the console.
 */
#define DEBUG
#undef UNITY_EDITOR
using Xunit;

public partial class LoggerTests
{
    [Fact]
    public void DevelopmentBuildKeepsOnlyDebug()
    {
        Logger.Debug("d");
        Logger.DebugEditorOnly("e");
        Logger.AssertInEditor(false, "x");
        Assert.Equal(new[] { "debug d" }, got);
        Assert.Equal("d" + nl, output.ToString() + errors);
    }
}
