using UnityEngine;

/// <summary>
/// Spins the object about its local y axis at a fixed rate.
/// </summary>
public class fanspin : MonoBehaviour
{

    // Start is called before the first frame update
    private float rotationsPerMinute;

    void Start()
    {
        rotationsPerMinute = 10f;
    }

    void Update()
    {
        

        // One rotation per minute is 360 degrees per 60 seconds, 6 degrees per second, so 10 rpm
        // turns 60 degrees each second.
        transform.Rotate(0, 6.0f * rotationsPerMinute * Time.deltaTime, 0);
    }
}
