// A plain stand-in for the Unity engine, which can't run here: only the members that the game's scripts
// and the example call, with Unity's names and meaning. The example plays the engine's loop.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static readonly List<Object> loaded = new List<Object>();
        public string name;

        public Object() => loaded.Add(this);

        public static T[] FindObjectsOfType<T>() where T : Object => loaded.OfType<T>().ToArray();

        // The rotation is not used.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)");
            clone.transform.position = position;
            return clone;
        }
    }

    public class GameObject : Object
    {
        private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        public Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) => this.name = name;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var script = new T();
            scripts.Add(script);
            return script;
        }

        // Calls the method on each of the object's scripts that has it, even a private one.
        public void SendMessage(string methodName)
        {
            foreach (var script in scripts)
            {
                script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public static void print(object message) => System.Console.WriteLine(message);
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public float magnitude => (float)System.Math.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity;
    }

    public static class Mathf
    {
        public static float Abs(float f) => System.Math.Abs(f);
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        // As in Unity's int overload, max is excluded.
        public static int Range(int min, int max) => random.Next(min, max);
    }

    // Mouse button 0; Unity feeds touches to the same calls.
    public static class Input
    {
        private static bool held, wasHeld;
        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button) => held && !wasHeld;

        public static bool GetMouseButtonUp(int button) => wasHeld && !held;

        // Stand-in only: the engine's side sets the pointer once a frame, before Update.
        public static void SetPointer(Vector3 position, bool pressed)
        {
            (wasHeld, held, mousePosition) = (held, pressed, position);
        }
    }
}
