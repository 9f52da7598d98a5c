/*
 * Forwards an exception to Unity's log, stack trace included.
 */
using System;

public static class LogTool {
    public static void LogException(Exception e) {
        UnityEngine.Debug.LogException(e);
    }
}
