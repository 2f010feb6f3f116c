// Stand-in for BepInEx, Unity and the game. Its start loads the plugin as they would and plays the
// sound named first on a GameObject through the hooks, with any RTPC name and value that follow.
using System;
using System.Reflection;
using UnityEngine;

typeof(UltraParry).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new UltraParry(), null);
var obj = new GameObject { name = "Enforcer" };

if (args.Length < 2)
{
    On.RoR2.Util.PlaySound_string_GameObject((sound, o) => Play($"{sound} played on {o.name}"), args[0], obj);
}
else
{
    On.RoR2.Util.PlaySound_string_GameObject_string_float(
        (sound, o, rtpcName, rtpcValue) => Play($"{sound} played on {o.name} with {rtpcName} {rtpcValue}"),
        args[0], obj, args[1], float.Parse(args[2]));
}

// The game's PlaySound would hand this to the sound engine.
static uint Play(string line)
{
    Console.WriteLine(line);
    return 0;
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogWarning(object data)
        {
            Console.WriteLine($"[Warning] {data}");
        }
    }
}

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
    }
}

namespace RoR2
{
}

namespace On.RoR2
{
    public static class Util
    {
        public delegate uint orig_PlaySound_string_GameObject(string soundString, GameObject obj);
        public delegate uint orig_PlaySound_string_GameObject_string_float(string soundString, GameObject obj, string rtpcName, float rtpcValue);

        public static Func<orig_PlaySound_string_GameObject, string, GameObject, uint> PlaySound_string_GameObject;
        public static Func<orig_PlaySound_string_GameObject_string_float, string, GameObject, string, float, uint> PlaySound_string_GameObject_string_float;
    }
}
