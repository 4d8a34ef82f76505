using UnityEngine;

/// <summary>
/// Disables the player's CharacterController at startup so it cannot move until another script
/// enables it again.
/// </summary>
public class FreezeAtStart : MonoBehaviour
{
    CharacterController mainPlayer;
    // Start is called before the first frame update
    void Start()
    {
        mainPlayer = gameObject.GetComponent<CharacterController>();
        mainPlayer.enabled = false;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
