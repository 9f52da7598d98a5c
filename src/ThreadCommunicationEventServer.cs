using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands work from other threads to the main thread: DoAction queues it, and RunActions, called
/// once a frame from LuaManager.Update, runs what was queued before it started. Actions queued
/// while it runs wait for the next call.
/// </summary>
public static class ThreadCommunicationEventServer {
    private static readonly object s_Lock = new object();
    private static List<Action> s_Actions = new List<Action>();

    public static void DoAction(Action action) {
        if (action == null) return;
        lock (s_Lock) s_Actions.Add(action);
    }

    public static void DoAction(Action<bool> action, bool value) {
        if (action == null) return;
        DoAction(() => action(value));
    }

    public static void RunActions() {
        List<Action> actions;
        lock (s_Lock) {
            actions = s_Actions;
            s_Actions = new List<Action>();
        }
        foreach (Action action in actions) {
            // One failing action is logged and does not stop the others.
            try { action(); }
            catch (Exception e) { Debug.LogException(e); }
        }
    }
}
