using UnityEngine;

/// <summary>
/// An empty behaviour that has no effect at run time.
/// </summary>
public class NewGalleryManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
