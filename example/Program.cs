// Plays the Unity host's part: the scene sets the Inspector fields, Unity calls Awake, and each
// argument is a click on the button of that name.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

class Program
{
    static void Main(string[] buttons)
    {
        // Sets the public fields as a scene would; each prefab gets one MeshRenderer, and creating
        // it also adds it to GameObject.scene.
        var spawner = new ObjectSpawner
        {
            cube = new GameObject("Cube", new MeshRenderer()),
            sphere = new GameObject("Sphere", new MeshRenderer()),
            capsule = new GameObject("Capsule", new MeshRenderer()),
            spawnLocation = new Transform { position = new Vector3(0, 2, 5) },
            defaultOpaque = new Material("Opaque"),
            defaultTransparent = new Material("Transparent"),
            red = new Color(1, 0, 0),
            green = new Color(0, 1, 0),
            blue = new Color(0, 0, 1),
        };
        // Awake is a private instance method, so the lookup needs the NonPublic and Instance
        // flags; it runs once, before any click.
        typeof(ObjectSpawner).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(spawner, null);
        bool toggle = false;
        foreach (string button in buttons)
        {
            MethodInfo click = typeof(ObjectSpawner).GetMethod(button);
            // Only calls with a parameter flip toggle: if clicks A and C take one and B does not,
            // A gets true and C gets false.
            click.Invoke(spawner, click.GetParameters().Length == 0 ? null : new object[] { toggle = !toggle });
        }
        // The prefabs sit in the scene too, so only the renamed copies made by Instantiate are
        // listed.
        foreach (GameObject spawned in GameObject.scene.Where(o => o.name.EndsWith("(Clone)")))
        {
            Material material = spawned.GetComponentInChildren<MeshRenderer>().material;
            Console.WriteLine($"{spawned.name} at {spawned.transform.position}: {material.name} {material.color}");
        }
    }
}
