using UnityEngine;

/// <summary>
/// Moves the player back to a fixed start point after a fall or when Y is pressed.
/// </summary>
public class StartPPosition : MonoBehaviour
{

    GameObject player1;
    // Start is called before the first frame update
    public void Start()
    {
        player1 = this.gameObject;
        Debug.Log("reset player position");
    }

    private void OnTriggerEnter(Collider catchCollide)
    {
        // The Respawn tag marks the catch volume under the level; the point below must match the
        // one in Update.
        if(catchCollide.gameObject.tag == "Respawn")
        { player1.transform.position = new Vector3(2, 1.5f, -4); //use for when player fall off platform
        Debug.Log("ARGHGHGHH");
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Manual reset; with the CharacterController enabled, setting the position directly may be
        // overridden by its own movement.
        if(Input.GetKeyDown(KeyCode.Y))
        {
            player1.transform.position = new Vector3(2, 1.5f, -4);
            Debug.Log("reset player position");
        }
    }
}
