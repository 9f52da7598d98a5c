/*
 * Holds per-platform version strings as mutable static fields, each defaulting to "1.0".
 */
using UnityEngine;

public class Consts : MonoBehaviour {
    public static string IOSVersion = "1.0";
    public static string AndroidVersion = "1.0";
    public static string PCVersion = "1.0";
}
