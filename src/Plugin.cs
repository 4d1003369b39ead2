/*
 * Loads as a BepInEx plugin that applies Harmony patches, initializes the tutorial UI and toggles
 * it with F3. While the book is visible, two prefixes skip the game's camera look and cursor
 * updates.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;
using Beginner_s_Tutorial.ui;

namespace Beginner_s_Tutorial
{
    [BepInPlugin("torvobex.TutorialPlugin", "TutorialPlugin", "1.0.0")]
    public class TutorialPlugin : BaseUnityPlugin
    {
        private Harmony _harmony;
        public static TutorialPlugin Instance;

        private bool _f3WasDown;

        private void Awake()
        {
            Instance = this;
            _harmony = new Harmony("torvobex.TutorialPlugin");
            _harmony.PatchAll();
            TutorialUI.Init();
            Logger.LogInfo("Plugin torvobex.TutorialPlugin is loaded! Press F3 to toggle the tutorial book.");
        }

        private void Update()
        {
            bool f3Down = Input.GetKeyDown(KeyCode.F3);
            // Toggles only when F3 is reported down this frame but was not last frame.
            if (f3Down && !_f3WasDown)
                TutorialUI.Toggle();
            _f3WasDown = f3Down;
        }

        public static void LogInfo(string message)
        {
            // Does nothing if called before Awake has set Instance.
            if (Instance != null) Instance.Logger.LogInfo(message);
        }
    }

    [HarmonyPatch(typeof(CharacterMovement), "CameraLook")]
    public static class CharacterMovement_CameraLook_Patch
    {
        /// <summary>
        /// Returning false makes Harmony skip the original method while the book is shown.
        /// </summary>
        [HarmonyPrefix]
        private static bool Prefix() => !TutorialUI.IsVisible;
    }

    [HarmonyPatch(typeof(CursorHandler), "Update")]
    public static class CursorHandler_Update_Patch
    {
        [HarmonyPrefix]
        private static bool Prefix() => !TutorialUI.IsVisible;
    }
}
