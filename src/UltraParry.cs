/*
 * Replaces one game sound event with a custom event by hooking both overloads of RoR2's
 * Util.PlaySound. Awake saves the logger and subscribes the two handlers. Each handler compares
 * the requested name with the parry event and passes either the replacement name or the original
 * arguments on to orig.
 */
using BepInEx;
using BepInEx.Logging;
using RoR2;
using UnityEngine;

[BepInPlugin("com.telvara.ultraparry", "UltraParry", "1.0.0")]
public class UltraParry : BaseUnityPlugin
{
    /// <summary>
    /// Static so the static hook handlers can log; Awake assigns it before subscribing them.
    /// </summary>
    private static ManualLogSource Log;
    private const string ParryEvent = "Play_Char_Enforcer_ProtNServe_Parry";
    private const string MyEvent = "Play_UltraParry";

    private void Awake()
    {
        Log = Logger;

        On.RoR2.Util.PlaySound_string_GameObject += OnPlaySound;
        On.RoR2.Util.PlaySound_string_GameObject_string_float += OnPlaySound2;
    }

    private static uint OnPlaySound(On.RoR2.Util.orig_PlaySound_string_GameObject orig, string soundString, GameObject obj)
    {
        if (soundString == ParryEvent)
        {
            Log.LogWarning("Parry intercepted (A)");
            return orig(MyEvent, obj);
        }

        // Every other sound still has to reach orig, or it would stop playing.
        return orig(soundString, obj);
    }

    private static uint OnPlaySound2(On.RoR2.Util.orig_PlaySound_string_GameObject_string_float orig, string soundString, GameObject obj, string rtpcName, float rtpcValue)
    {
        if (soundString == ParryEvent)
        {
            Log.LogWarning("Parry intercepted (B)");
            // Only the event name changes; the RTPC name and value pass through unchanged.
            return orig(MyEvent, obj, rtpcName, rtpcValue);
        }

        return orig(soundString, obj, rtpcName, rtpcValue);
    }
}
