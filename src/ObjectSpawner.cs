using UnityEngine;

public partial class ObjectSpawner : MonoBehaviour
{
    void Awake()
    {
        // Work on a copy so that setting colours here never changes the shared defaultOpaque asset
        // itself.
        finalSpawnMaterial = new Material (defaultOpaque);
        finalSpawnMaterial.color = red;
        // Before any button is pressed, a spawn gives an opaque red sphere.
        finalSpawnObj = sphere;
    }
    /// <summary>
    /// Each spawn gets its own material copy, so later colour or transparency changes affect only
    /// objects spawned after them.
    /// </summary>
    public void SpawnObject()
    {
        //spawn that Object at the position of the spawnLocation
        GameObject spawnedObject = Instantiate(finalSpawnObj, spawnLocation.position, Quaternion.identity);
        //get the MeshRenderer of that spawned Object
        MeshRenderer renderer = spawnedObject.GetComponentInChildren<MeshRenderer>();
        //apply the color to the material of the MeshRenderer
        renderer.material = new Material(finalSpawnMaterial);
    }
    public void SetObjectToCube()
    {
        //set this object to cube
        finalSpawnObj = cube;
    }
    public void SetObjectToSphere()
    {
        //set this object to sphere
        finalSpawnObj = sphere;
    }
    public void SetObjectToCapsule()
    {
        //set this object to capsule
        finalSpawnObj = capsule;
    }
    public void ChangeColorToRed()
    {
        //change the color to red
        finalSpawnMaterial.color = red;
    }
    public void ChangeColorToGreen()
    {
        //change the color to green
        finalSpawnMaterial.color = green;
    }
    public void ChangeColorToBlue()
    {
        //change the color to blue
        finalSpawnMaterial.color = blue;
    }
    public void ToggleTransparency(bool newValue)
    {
        //takes in a new value from the toggle
        //finds both current color and alpha values, then set the material to opaque or tranparent, then reset the color and alpha value
        if (newValue == true)
        {
            // The colour is carried over because the swap below replaces the whole material, so
            // the tint picked earlier would otherwise be lost.
            Color oldColorValue = finalSpawnMaterial.color;
            finalSpawnMaterial = new Material (defaultTransparent);
            finalSpawnMaterial.color = oldColorValue;
        }
        else
        {
            Color oldColorValue = finalSpawnMaterial.color;
            finalSpawnMaterial = new Material (defaultOpaque);
            finalSpawnMaterial.color = oldColorValue;
        }
    }
}
