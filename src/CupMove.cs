using UnityEngine;

/// <summary>
/// Pushes a rigidbody sideways when the player walks into this object's trigger.
/// </summary>
public class CupMove : MonoBehaviour
{

    private Rigidbody cupbody;
    // Start is called before the first frame update
    void Start()
    {
        cupbody = this.gameObject.GetComponent<Rigidbody>();
    }

    void OnTriggerEnter(Collider cuphit)
    {
       if (cuphit.gameObject.tag == "Player")
        {
            // The vector widens to a Vector3 with zero z, so this is a one-unit push along world x
            // in the default force mode.
            cupbody.AddForce(new Vector2(1,0));
            Debug.Log("help!");
        }
    }

    void OnCollisionEnter(Collision cuphit)
    {
        Debug.Log("help!!!");
    }

    // Update is called once per frame
    void Update()
    {
    }
}
