using UnityEngine;

/// <summary>
/// Start and Update are both empty, so this component does no work.
/// </summary>
public class SpawnPoint : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {}

    // Update is called once per frame
    void Update()
    {}
}
