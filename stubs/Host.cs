// Stand-in for the game, Unity and BepInEx: runs a frame for each line read.
using System;
using System.Reflection;
using UnityEngine;

new Beginner_s_Tutorial.TutorialPlugin();
new CharacterMovement();
new CursorHandler();
MonoBehaviour.Send("Awake");
while ((Input.Line = Console.ReadLine()) != null)
{
    MonoBehaviour.Send("Update");
    MonoBehaviour.Send("OnGUI");
}

namespace UnityEngine
{
    public enum KeyCode { F3 }
    public static class Input { public static string Line; public static bool GetKeyDown(KeyCode key) => Line == key.ToString(); }
    /// <summary>
    /// Creates the component apart from any object, unlike Unity, which attaches it to this
    /// GameObject.
    /// </summary>
    public class GameObject { public T AddComponent<T>() where T : MonoBehaviour, new() => new T(); }
    public static class GUILayout { public static void Box(string text) => Console.WriteLine(text); }

    public class MonoBehaviour
    {
        public static Action<string> Send;

        public MonoBehaviour() => Send += message => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

namespace BepInEx
{
    /// <summary>
    /// Discards its arguments, unlike BepInEx, which keeps them.
    /// </summary>
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class ManualLogSource { public void LogInfo(string message) => Console.WriteLine(message); }
    public class BaseUnityPlugin : MonoBehaviour { protected ManualLogSource Logger = new(); }
}

public class CharacterMovement : MonoBehaviour { private void Update() => CameraLook(); private void CameraLook() => Console.WriteLine("Camera look."); }
public class CursorHandler : MonoBehaviour { private void Update() => Console.WriteLine("Cursor lock."); }
