/*
 * Declares the spawner's public Inspector-set prefabs, spawn point, materials and colors, plus a
 * private Material and a private GameObject field.
 */
using UnityEngine;

public partial class ObjectSpawner
{
    public GameObject cube, sphere, capsule;
    public Transform spawnLocation;
    public Material defaultOpaque, defaultTransparent;
    public Color red, green, blue;
    private Material finalSpawnMaterial;
    private GameObject finalSpawnObj;
}
