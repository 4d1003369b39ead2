/*
 * Draws a one-line mouse hint box on each GUI pass while a static flag, flipped by Toggle, is set;
 * Init creates its host object.
 */
using UnityEngine;

namespace Beginner_s_Tutorial.ui
{
    public class TutorialUI : MonoBehaviour
    {
        public static bool IsVisible { get; private set; }

        public static void Init() => new GameObject().AddComponent<TutorialUI>();

        public static void Toggle() => IsVisible = !IsVisible;

        private void OnGUI()
        {
            if (IsVisible)
                GUILayout.Box("Move the mouse to look around.");
        }
    }
}
