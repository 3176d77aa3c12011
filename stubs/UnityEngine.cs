// A plain stand-in for the Unity engine: only the members that ObjectSpawner and the example call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);
    public record struct Color(float r, float g, float b, float a = 1);
    public struct Quaternion { public static Quaternion identity; }

    public class Object
    {
        public string name;
        /// <summary>
        /// Rotation is ignored here; Unity applies it to the clone.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)", original.components.Select(c => (Object)c.MemberwiseClone()).ToArray());
            clone.transform.position = position;
            return clone;
        }
    }
    public class MonoBehaviour : Object { }
    public class Transform : Object { public Vector3 position; }
    /// <summary>
    /// Reading this plain field never copies; Unity's getter gives each renderer its own instance.
    /// </summary>
    public class MeshRenderer : Object { public Material material; }
    public class Material : Object
    {
        public Color color;
        public Material(string name) { this.name = name; }
        public Material(Material source) { name = source.name; color = source.color; }
    }
    public class GameObject : Object
    {
        // The scene
        public static List<GameObject> scene = new();
        public Transform transform = new();
        public Object[] components;
        public GameObject(string name, params Object[] components)
        {
            this.name = name;
            this.components = components;
            scene.Add(this);
        }
        public T GetComponentInChildren<T>() => components.OfType<T>().FirstOrDefault();
    }
}
