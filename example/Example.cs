/*
 * Calls the Logger methods with a console-echoing LogCallback, then logs again after turning
 * UnityLogEnabled off.
 */
#:project ../src/Logger.csproj
#define UNITY_EDITOR
Logger.LogCallback = message => System.Console.WriteLine("LogCallback got: " + message);
Logger.Log("Log");
Logger.Warning("Warning");
Logger.Error("Error");
Logger.Debug("Debug");
Logger.DebugEditorOnly("DebugEditorOnly");
Logger.AssertInEditor(false, "AssertInEditor");
Logger.UnityLogEnabled = false;
Logger.Log("muted Log");
