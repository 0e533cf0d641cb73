/*
 * Sends each message to Unity's console by severity and to a replaceable callback for that
 * severity. UnityLogEnabled turns off only the console output, never the callbacks. Debug-level
 * calls are compiled away outside editor or DEBUG builds.
 */
using UnityEngine;
using System;
using System.Diagnostics;
public class Logger
{
    public static bool UnityLogEnabled = true;
    /// <summary>
    /// Each callback starts as a no-op so calls need no null check; assigning null makes every call
    /// of that severity throw.
    /// </summary>
    public static Action<object> DebugCallback = (param) => {};
    public static Action<object> LogCallback = (param) => {};
    public static Action<object> WarningCallback = (param) => {};
    public static Action<object> ErrorCallback = (param) => {};
    
    /// <summary>
    /// Asserts that the given boolean value is true
    /// </summary>
    /// <param name="value">The boolean value</param>
    /// <param name="message">The optional message</param>
    [System.Diagnostics.Conditional("UNITY_EDITOR")]
    public static void AssertInEditor(bool value, string message=null)
    {
        // AssertInEditor(false, "x") logs "ASSERTION FAILED: x"; with no message it logs just
        // "ASSERTION FAILED".
        if(!value) Error("ASSERTION FAILED" + (message != null?": " + message:""));
    }
    
    [Conditional("UNITY_EDITOR")]
    public static void DebugEditorOnly(object message)
    {
        if (UnityLogEnabled)
            UnityEngine.Debug.Log(message);
            
        DebugCallback(message);
    }
    
    /// <summary>
    /// Multiple Conditional attributes combine as OR, so calls are kept when either symbol is
    /// defined.
    /// </summary>
    [Conditional("DEBUG"),Conditional("UNITY_EDITOR")]
    public static void Debug(object message)
    {
        if (UnityLogEnabled)
            UnityEngine.Debug.Log(message);
            
        DebugCallback(message);
    }
    
    public static void Log(object message)
    {
        if (UnityLogEnabled)
            UnityEngine.Debug.Log(message);
            
        LogCallback(message);
    }
    
    public static void Warning(object message)
    {
        if (UnityLogEnabled)
            UnityEngine.Debug.LogWarning(message);
            
        WarningCallback(message);
    }
    
    public static void Error(object message)
    {
        if (UnityLogEnabled)
            UnityEngine.Debug.LogError(message);
            
        ErrorCallback(message);
    }
}
