using UnityEngine;

public class Deactivate : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Only the player's collider clears the bark flags.
    /// </summary>
    void OnTriggerEnter(Collider arfCollide)
    {
        if (arfCollide.gameObject.tag == "Player")
        {
            Bork.isTextActive = false;
            Bork.isBarking = false;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }

}
