/*
 * On a left click, casts a ray up to interactDistance units along this object's forward axis. If
 * it hits a collider tagged "Partygoer", it starts that object's Male7 chat. Clicks are ignored
 * while Male7.IsChatting is set.
 */
using UnityEngine;

public class Male7Script : MonoBehaviour
{

    public float interactDistance = 3f;



    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {

            if (Male7.IsChatting == false)
            {
                Ray ray = new Ray(transform.position, transform.forward);


                if (Physics.Raycast(ray, out RaycastHit hit, interactDistance))
                {


                    if (hit.collider.CompareTag("Partygoer"))
                    {

                        hit.collider.transform.gameObject.GetComponent<Male7>().Chatting();
                    }

                }
            }
        }
    }
}
