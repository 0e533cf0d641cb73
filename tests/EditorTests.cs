/*
 * Checks Logger with UNITY_EDITOR defined. The constructor gives each test a fresh list that all
 * four callbacks append to, tagged by kind. It also redirects the process console to string
 * writers, so tests compare callback order and what the UnityEngine.Debug stub printed.
 */
#define UNITY_EDITOR
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public partial class LoggerTests
{
    static readonly string nl = Environment.NewLine;
    readonly List<string> got = new();
    readonly StringWriter output = new(), errors = new();

    public LoggerTests()
    {
        // Logger members are static and outlive a test, so this flag is reset after the test that
        // turns it off.
        Logger.UnityLogEnabled = true;
        Logger.DebugCallback = message => got.Add("debug " + message);
        Logger.LogCallback = message => got.Add("log " + message);
        Logger.WarningCallback = message => got.Add("warning " + message);
        Logger.ErrorCallback = message => got.Add("error " + message);
        Console.SetOut(output);
        Console.SetError(errors);
    }

    [Fact]
    public void LogWarningAndErrorReachConsoleAndOwnCallback()
    {
        Logger.Log("a");
        Logger.Warning("b");
        Logger.Error("c");
        Assert.Equal(new[] { "log a", "warning b", "error c" }, got);
        Assert.Equal("a" + nl, output.ToString());
        // The stub sends warnings and errors to standard error with their own prefixes, leaving
        // only the plain log on standard output.
        Assert.Equal($"Warning: b{nl}Error: c{nl}", errors.ToString());
    }

    [Fact]
    public void DebugAndDebugEditorOnlyReachConsoleAndDebugCallback()
    {
        Logger.Debug("d");
        Logger.DebugEditorOnly("e");
        Assert.Equal(new[] { "debug d", "debug e" }, got);
        Assert.Equal($"d{nl}e{nl}", output.ToString());
    }

    [Fact]
    public void AssertInEditorReportsOnlyFailures()
    {
        Logger.AssertInEditor(true, "fine");
        Logger.AssertInEditor(false, "x");
        Logger.AssertInEditor(false);
        // A failure without a message is reported as the bare prefix, with no colon.
        Assert.Equal(new[] { "error ASSERTION FAILED: x", "error ASSERTION FAILED" }, got);
    }

    [Fact]
    public void DisabledUnityLogStillFiresCallbacks()
    {
        Logger.UnityLogEnabled = false;
        Logger.Debug("d");
        Logger.DebugEditorOnly("e");
        Logger.Log("a");
        Logger.Warning("b");
        Logger.Error("c");
        Assert.Equal(new[] { "debug d", "debug e", "log a", "warning b", "error c" }, got);
        Assert.Empty(output.ToString() + errors);
    }
}
