// The host's part: plays the engine's role for the game's start, as a Unity player would. It makes
// the LuaManager object and runs frames until stopped, or for the seconds given on the command line.
using System.Globalization;
using UnityEngine;

static class Program {
    static void Main(string[] args) {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : float.PositiveInfinity;
        new GameObject("LuaManager").AddComponent<LuaManager>();
        PlayerLoop.Run(seconds);
    }
}
