// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement), which is
// not rebuilt: only the members that src/ and the example call, holding plain values. Components,
// Awake on AddComponent, messages sent by name and coroutines behave as the engine does them.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>Base of everything in a scene.</summary>
    public class Object
    {
        public string name;

        /// <summary>The example keeps such objects across loads itself.</summary>
        public static void DontDestroyOnLoad(Object target) { }
    }

    /// <summary>A scene object: a name, an active flag and its components.</summary>
    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public bool activeSelf = true;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T GetComponent<T>() where T : class
        {
            foreach (var component in components)
                if (component is T found) return found;
            return null;
        }

        /// <summary>Adds the component and sends it Awake, as the engine does.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            component.SendMessage("Awake");
            return component;
        }
    }

    /// <summary>A part of a GameObject.</summary>
    public class Component : Object
    {
        public GameObject gameObject;

        /// <summary>Calls the named method, private or public, if the component has one.</summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)?.Invoke(this, null);
        }
    }

    /// <summary>A component that can be turned off.</summary>
    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    /// <summary>A script: it runs coroutines started by name.</summary>
    public class MonoBehaviour : Behaviour
    {
        class Running { public IEnumerator routine; public float since, wait; }
        readonly List<Running> coroutines = new List<Running>();

        /// <summary>Calls the named method and runs it to its first yield.</summary>
        public void StartCoroutine(string methodName, object value)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Resume(new Running { routine = (IEnumerator)method.Invoke(this, new[] { value }) });
        }

        /// <summary>
        /// The engine's step after Update: a coroutine goes on once its WaitForSeconds has passed in
        /// scaled time, so a Time.timeScale of 0 holds it.
        /// </summary>
        public void ResumeCoroutines()
        {
            foreach (var running in coroutines.ToArray())
                if (Time.time > running.since && Time.time - running.since >= running.wait)
                {
                    coroutines.Remove(running);
                    Resume(running);
                }
        }

        void Resume(Running running)
        {
            if (!running.routine.MoveNext()) return;
            running.since = Time.time;
            running.wait = (running.routine.Current as WaitForSeconds)?.seconds ?? 0;
            coroutines.Add(running);
        }
    }

    /// <summary>What a coroutine yields to wait in scaled time.</summary>
    public class WaitForSeconds
    {
        public float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>Position, rotation and scale of a GameObject.</summary>
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    /// <summary>The physics body; only its kinematic flag is kept.</summary>
    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    /// <summary>Keeps the Euler angles it was made from.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = euler };
    }

    /// <summary>Saved settings: a key-value store of ints, 0 for a missing key.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }
    }

    /// <summary>Records the level asked for; the example then loads it.</summary>
    public static class Application
    {
        public static int loadedLevel = -1;
        public static string loadedLevelName;
        public static void LoadLevel(string name) { loadedLevelName = name; loadedLevel = -1; }
        public static void LoadLevel(int index) { loadedLevel = index; loadedLevelName = null; }
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float time;
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public enum ScreenOrientation { Portrait = 1, LandscapeLeft = 3 }

    public static class Screen
    {
        public static ScreenOrientation orientation = ScreenOrientation.Portrait;
    }
}

namespace UnityEngine.UI
{
    public class Slider : Component
    {
        public float value;
    }

    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement { }
