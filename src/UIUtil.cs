using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI helpers for Lua. Alpha and colour apply to every Graphic under the transform, the transform's
/// own included.
/// </summary>
public class UIUtil {
    /// <summary>With children true, each child under the transform is set the same way too.</summary>
    public static void SetActive(Transform trans, bool active, bool children) {
        trans.gameObject.SetActive(active);
        if (children) {
            for (int i = 0; i < trans.childCount; i++) {
                SetActive(trans.GetChild(i), active, true);
            }
        }
    }

    public static void SetAlpha(Transform trans, float alpha) {
        foreach (Graphic g in Graphics(trans, null)) {
            Color c = g.color;
            c.a = alpha;
            g.color = c;
        }
    }

    /// <summary>Tweens the alpha to the value over the given seconds.</summary>
    public static void DoAlpha(Transform trans, float alpha, float time) {
        foreach (Graphic g in Graphics(trans, null)) {
            DOTween.To(() => g.color.a, a => { Color c = g.color; c.a = a; g.color = c; }, alpha, time);
        }
    }

    /// <summary>The listed transforms keep their colour.</summary>
    public static void SetColor(Transform trans, Color color, List<Transform> except = null) {
        foreach (Graphic g in Graphics(trans, except)) {
            g.color = color;
        }
    }

    public static void DoColor(Transform trans, Color color, float time, List<Transform> except = null) {
        foreach (Graphic g in Graphics(trans, except)) {
            DOTween.To(() => g.color, c => g.color = c, color, time);
        }
    }

    /// <summary>A child by a path of names separated by '/', or null.</summary>
    public static Transform GetTrans(Transform trans, string path) {
        return trans.Find(path);
    }

    static List<Graphic> Graphics(Transform trans, List<Transform> except) {
        List<Graphic> list = new List<Graphic>();
        Graphic g = trans.GetComponent<Graphic>();
        if (g != null && (except == null || !except.Contains(trans))) {
            list.Add(g);
        }
        for (int i = 0; i < trans.childCount; i++) {
            list.AddRange(Graphics(trans.GetChild(i), except));
        }
        return list;
    }
}
